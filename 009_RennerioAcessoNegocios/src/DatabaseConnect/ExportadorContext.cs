/*
 * Entity Framework context for the export database, with the APL_Imagem and APL_Pessoa sets. Its
 * connection string comes from the third line of a Rennerio.bwd file next to the program, passed
 * through Framework.Util.Traduz, or from a fixed local SQL Server string when that file is
 * missing.
 */
using System.Data.Entity;
using Rennerio.Acesso.Classes;


namespace Rennerio.Acesso.Negocios.DatabaseConnect
{
    public class ExportadorContext : DbContext
    {

        public static string ConnectString
        {
            get
            {

                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();
                // The file name takes the place of the entry module's name in its full path, so
                // C:\app\Acesso.exe gives C:\app\Rennerio.bwd.
                string Diretorio = assembly.Location.Replace(assembly.ManifestModule.Name, "Rennerio.bwd");

                if (System.IO.File.Exists(Diretorio))
                {
                    string[] bwd = System.IO.File.ReadAllLines(Diretorio);
                    // The file needs at least three lines, or reading bwd[2] throws.
                    return Framework.Util.Traduz(bwd[2]).Replace("RENNERIO-ACESSO", "RENNERIO-ACESSO");
                }
                else
                    return "Data Source=localhost, 1433;Initial Catalog=RENNERIO-ACESSO;Persist Security Info=True;User ID=sa;Password=<password>;Connection Timeout=30;";
            }
        }

        public ExportadorContext() : base(ConnectString)
        {
            Database.SetInitializer(new CreateDatabaseIfNotExists<ExportadorContext>());

        }

        public DbSet<APL_ImagemDTO> APL_Imagem { get; set; }
        public DbSet<APL_PessoaExportarDTO> APL_Pessoa { get; set; }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // With pluralizing removed, each table keeps its entity class name unchanged.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
        }
    }
}
