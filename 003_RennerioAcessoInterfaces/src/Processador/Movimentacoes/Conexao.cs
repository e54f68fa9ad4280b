/*
 * Plain record of a running connection: the equipment type and codes, an untyped connection
 * object, its Thread and an untyped class object.
 */
namespace Rennerio.Acesso.Interfaces.Processador.Movimentacoes
{
    public class Conexao
    {
        public string TipoEquipamento { get; set; }
        public int CodigoCliente { get; set; }
        public int CodigoEquipamento { get; set; }
        /// <summary>
        /// This is typed object, so whoever reads it must cast it back to the type that was stored.
        /// </summary>
        public object ObjetoConexao { get; set; }
        public System.Threading.Thread ObjetoThread { get; set; }
        public object ObjetoClasse { get; set; }
    }
}
