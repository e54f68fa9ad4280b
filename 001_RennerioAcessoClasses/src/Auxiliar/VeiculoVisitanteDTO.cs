/*
 * Flattens a visitor's vehicle into one record keyed by visit, visitor and vehicle codes, with
 * type, plate, model and colour capped by MaxLength.
 */
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Acesso.Classes.Auxiliar
{
    public class VeiculoVisitanteDTO
    {
        public int CodigoVisita { get; set; }
        public int CodigoVisitante { get; set; }
        public int CodigoVeiculo { get; set; }

        [MaxLength(20)]
        public string TipoVeiculo { get; set; }

        [MaxLength(10)]
        public string Placa { get; set; }

        [MaxLength(100)]
        public string Veiculo { get; set; }

        [MaxLength(30)]
        public string Cor { get; set; }
    }
}
