/*
 * Plain data holders for equipment entries: Equipamentos and Equipamento have identical members,
 * the route and synchronisation contracts take lists of Equipamento, and CamerasDVR feeds the
 * sector contract.
 */
namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public class Equipamentos
    {
        public string TipoEquipamento { get; set; }

        public int CodigoEquipamento { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// This is an untyped slot, so readers must cast it back to whatever type was stored in it.
        /// </summary>
        public object Objeto { get; set; }

        public System.DateTime UltimoRecebimento { get; set; }
    }

    public class Equipamento
    {
        public string TipoEquipamento { get; set; }

        public int CodigoEquipamento { get; set; }

        public string Descricao { get; set; }

        public object Objeto { get; set; }

        public System.DateTime UltimoRecebimento { get; set; }
    }

    public class CamerasDVR
    {
        public int CodigoCamera { get; set; }

        public string Descricao { get; set; }
    }
}
