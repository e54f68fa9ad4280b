/*
 * Entity Framework context for the licensing database, with client, equipment and integrator sets.
 * Its connection string comes from the third line of a Licenciamento.bwd file next to the program,
 * passed through Framework.Util.Traduz.
 */
using Rennerio.Acesso.Classes.Licenciamento;
using System.Data.Entity;

namespace Rennerio.Acesso.Negocios.Licenciamento.DataBaseConnect
{
    public class LicenciamentoContext : DbContext
    {


        public static string ConnectString
        {
            get
            {

                // Uses the executing assembly when there is no entry assembly.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly();
                string Diretorio = assembly.Location.Replace(assembly.ManifestModule.Name, "Licenciamento.bwd");

                if (System.IO.File.Exists(Diretorio))
                {
                    string[] bwd = System.IO.File.ReadAllLines(Diretorio);
                    return Framework.Util.Traduz(bwd[2]).Replace("LICENCIAMENTO", "LICENCIAMENTO");
                }
                else
                   return "name=LicenciamentoContext";
            }
        }
        public LicenciamentoContext() : base(ConnectString)
        {
        }

        
        public DbSet<ClienteDTO> Cliente { get; set; }
        public DbSet<EquipamentoDTO> Equipamento { get; set; }
        public DbSet<IntegradorDTO> Integrador { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
        }
    }
}
