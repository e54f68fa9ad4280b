/*
 * Passes virtual-key queries for a date range, optionally narrowed to one unit id, straight to a
 * virtual-key repository on the same session.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.Negocios
{
    public class ConvidadoNegocios : BaseNegocios
    {
        private readonly APT_ChaveVirtualRepository chaveVirtualRepository;
        public ConvidadoNegocios(ISession session) : base(session)
        {
            chaveVirtualRepository = new APT_ChaveVirtualRepository(session);
        }

        /// <summary>
        /// Here the unit is a numeric id, not the unit text taken by the bicycle, pet and vehicle
        /// listings.
        /// </summary>
        public List<APT_ChaveVirtualDTO> retornaListaChavesPorUnidadeEDataInicialFinal(int unidadeId, DateTime dataInicial, DateTime dataFinal)
        {
            return chaveVirtualRepository.retornaListaPorUnidadeEDataInicialFinal(unidadeId, dataInicial, dataFinal);
        }

        public List<APT_ChaveVirtualDTO> retornaListaChavesPorDataInicialFinal(DateTime dataInicial, DateTime dataFinal)
        {
            return chaveVirtualRepository.retornaListaPorDataInicialFinal(dataInicial, dataFinal);
        }
    }
}
