/*
 * Starts the application by applying the "Sharp Plus" skin, then checking that the connection file
 * Rennerio.bwd exists next to the executable and that a database connection works. If either check
 * fails, it asks for connection data in frmAlterarCaminhoBanco. It opens frmTelaPrincipal only
 * after that.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using Rennerio.Acesso.WindowsForms;
using Rennerio.Acesso.WindowsForms.Imagens.Movimentacoes;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;

namespace Rennerio.Acesso.Imagens
{
    internal static class Program
    {
        /// <summary>
        /// Ponto de entrada do mural de câmeras: skin, conexão com o banco (Rennerio.bwd) e a tela principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // registrar o skin
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");

            Assembly currentAssembly = Assembly.GetEntryAssembly();
            // The file path is built by replacing the module's file name in the entry assembly's
            // location, so C:\App\X.exe becomes C:\App\Rennerio.bwd.
            string caminho = currentAssembly.Location.Replace(currentAssembly.ManifestModule.Name, "Rennerio.bwd");

            frmAlterarCaminhoBanco alterarCaminhoBanco = new frmAlterarCaminhoBanco(true);

            if (!File.Exists(caminho) || !alterarCaminhoBanco.existeConexao())
            {
                // After OK, btnGravar_Click is called directly with null sender and args, so that
                // handler has to accept nulls.
                if (alterarCaminhoBanco.ShowDialog().Equals(DialogResult.OK))
                    alterarCaminhoBanco.btnGravar_Click(null, null);
                else
                {
                    MessageBox.Show("É necessario entrar com dados de conexão valido para inciar o software!");
                    Application.Exit();
                    Application.ExitThread();
                    // Killing the process here means Main never reaches Application.Run when no
                    // valid connection was given.
                    Process.GetCurrentProcess().Kill();
                }
            }

            Application.Run(new frmTelaPrincipal());
        }
    }
}
