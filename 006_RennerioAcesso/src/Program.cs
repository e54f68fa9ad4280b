/*
 * Starts the desktop application behind a copy check tied to the machine's disk drive identifier.
 * Main applies the visual skin, reads the drive ID, Base64-encodes it, and looks for a validation
 * file next to the executable. Without that file it offers serial validation, restarting the
 * process on success and exiting otherwise. It then makes sure connection data is configured,
 * checks the file's first line against the encoded drive ID, and only on a match shows login and
 * then the main menu.
 */
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Rennerio.Acesso.Framework;
using Rennerio.Acesso.WindowsForms;

namespace Rennerio.Acesso
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal do aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");

            // Passed unchanged to the connection-path form's constructor.
            Boolean activeWinBak = true;

            string idDiskDrive = Util.GetIDDiskDrive();

            // A null or empty drive ID skips every check and falls straight to the final exit, so
            // no form ever opens.
            if (idDiskDrive != null && idDiskDrive.Length > 0)
            {
                // The encoded form, not the raw ID, is what the serial form receives and what the
                // stored hash is checked against.
                idDiskDrive = Convert.ToBase64String(Encoding.UTF8.GetBytes(idDiskDrive));

                Assembly assembly = Assembly.GetEntryAssembly();
                // Swaps the module file name in the executable's full path for the validation file
                // name, so the file is looked up in the executable's folder; for example,
                // C:\App\X.exe becomes C:\App\ followed by that file name.
                string path = assembly.Location.Replace(assembly.ManifestModule.Name, "Rennerio.bwd");

                if (!File.Exists(path))
                {
                    if (MessageBox.Show("Está cópia ainda não foi validada! Deseja fazer isso?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (new frmValidaSerial(idDiskDrive).ShowDialog() == DialogResult.OK)
                        {
                            // Launches a fresh instance through the shell and kills this one, so
                            // the new run starts from the top with the file present.
                            var proc = new ProcessStartInfo(Application.ExecutablePath);
                            proc.UseShellExecute = true;
                            Process.Start(proc);
                            Process.GetCurrentProcess().Kill();
                        }
                    }
                    else
                    {
                        // Declining validation ends the process here.
                        Application.Exit();
                        Application.ExitThread();
                        Process.GetCurrentProcess().Kill();
                    }
                }

                frmAlterarCaminhoBanco frmCaminhoBanco = new frmAlterarCaminhoBanco(activeWinBak);


                // If the file is still absent, the connection form is always shown; otherwise it
                // is shown only when existeConexao returns false.
                if (!File.Exists(path))
                {
                    if (frmCaminhoBanco.ShowDialog().Equals(DialogResult.OK))
                    {
                        // Invokes the form's save handler directly, with null sender and
                        // arguments, once the dialog returns OK.
                        frmCaminhoBanco.btnGravar_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show("É necessario entrar com dados de conexão valido para inciar o software!");
                        Application.Exit();
                        Application.ExitThread();
                        Process.GetCurrentProcess().Kill();
                    }
                }
                else
                {

                    if (!frmCaminhoBanco.existeConexao())
                    {
                        if (frmCaminhoBanco.ShowDialog().Equals(DialogResult.OK))
                        {
                            frmCaminhoBanco.btnGravar_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show("É necessario entrar com dados de conexão valido para inciar o software!");
                            Application.Exit();
                            Application.ExitThread();
                            Process.GetCurrentProcess().Kill();
                        }
                    }
                }

                frmLogin frmLogin = new frmLogin("https://updates.example/Acesso/atualizacao-acesso-client.xml");

                if (File.Exists(path))
                {
                    String[] valores = File.ReadAllLines(path);

                    // Only the first line is used; it goes through Util.Traduz and is then
                    // verified as a hash of the encoded drive ID.
                    if (Util.VerifyHashedPassword(Util.Traduz(valores[0]), idDiskDrive))
                    {
                        frmConexaoProcessador frm = new frmConexaoProcessador();
                        // The main menu runs only when login returns OK; any other result falls
                        // through to the exit.
                        if (frmLogin.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            Application.Run(new frmMenuPrincipal());
                        }
                    }
                    else
                    {
                        MessageBox.Show("Valide novamente esta cópia do programa.");
                        // A mismatch deletes the validation file, so the next launch asks for
                        // validation again.
                        File.Delete(path);
                    }
                }
            }
            // Reached by every path that has not already terminated, including after the main menu
            // closes.
            Application.Exit();
            Application.ExitThread();
            Process.GetCurrentProcess().Kill();
        }
    }
}
