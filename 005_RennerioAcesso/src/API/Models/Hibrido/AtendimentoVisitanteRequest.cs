/*
 * Plain request body describing a visitor, document type and number, and the unit and person being
 * visited.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.API.Models.Hibrido
{
    public class AtendimentoVisitanteRequest
    {
        public string nome { get; set; }
        public string tipoDocumento { get; set; }
        public string documento { get; set; }
        public bool prestador { get; set; }
        public int codigoUnidadeVisitada { get; set; }
        public int codigoPessoaVisitada { get; set; }
    }
}
