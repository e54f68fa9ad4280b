using System;
using System.Windows.Forms;
using Rennerio.Acesso.WindowsForms.Licenciamento;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;

namespace Rennerio.Acesso.Licenciamento
{
    internal static class Program
    {
        /// <summary>
        /// Ponto de entrada do cadastro de licenciamento: skin e a tela principal (integradores, clientes e
        /// equipamentos no banco de licenciamento, LicenciamentoContext).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // registrar o skin
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");

            Application.Run(new frmPrincipal());
        }
    }
}
