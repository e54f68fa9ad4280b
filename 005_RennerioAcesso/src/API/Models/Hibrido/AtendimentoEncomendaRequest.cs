/*
 * Request body for a hybrid parcel service call; Convert copies the description and size onto an
 * encomenda DTO and marks it with status "F".
 */
using Rennerio.Acesso.Classes;
using System;

namespace Rennerio.Acesso.API.Models.Hibrido
{
    public class AtendimentoEncomendaRequest
    {
        public string descricao { get; set; }
        public string tamanho { get; set; }
        public bool entregue { get; set; }
        public int codigoUnidadeDestino { get; set; }

        /// <summary>
        /// Writes into the DTO passed in and returns that same instance, so existing fields not set
        /// here are kept.
        /// </summary>
        public APL_EncomendaDTO Convert(APL_EncomendaDTO encomendaDTO)
        {
            encomendaDTO.Descricao = descricao;
            encomendaDTO.TipoVolume = tamanho;
            encomendaDTO.Status = "F";
            return encomendaDTO;
        }

        /// <summary>
        /// Same mapping applied to a blank DTO.
        /// </summary>
        public APL_EncomendaDTO New()
        {
            return Convert(new APL_EncomendaDTO());
        }
    }
}
