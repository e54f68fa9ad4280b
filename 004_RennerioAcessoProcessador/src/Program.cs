/*
 * Starts the desktop application. It applies the visual skin and makes sure a connection file
 * exists next to the executable and that a connection can be made, asking the user through setup
 * dialogs when either check fails. It then runs the main menu form, but only when no other process
 * with the same name is running. Cancelling any setup dialog ends the process. If the main menu
 * throws, the error is logged and a new copy of the executable is launched before this process is
 * killed.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using Rennerio.Acesso.WindowsForms;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using Rennerio.Acesso.WindowsForms.Processador.Movimentacoes;

namespace Rennerio.Acesso.Processador
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string versao = Application.ProductVersion;
            // Stays None unless the main menu run sets it; only Retry triggers the relaunch at the
            // end.
            DialogResult result = DialogResult.None;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // esperar 1 segundo antes de carregar
            Thread.CurrentThread.Join(1000);

            // registrar o skin
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");

            Assembly currentAssembly = Assembly.GetEntryAssembly();
            // Swaps the module file name in the assembly location for "Rennerio.bwd", so
            // C:\App\X.exe becomes C:\App\Rennerio.bwd.
            string caminho = currentAssembly.Location.Replace(currentAssembly.ManifestModule.Name, "Rennerio.bwd");

            // One form instance serves both the missing-file case and the failed-connection case
            // below.
            frmAlterarCaminhoBanco alterarCaminhoBanco = new frmAlterarCaminhoBanco(true);

            if (!File.Exists(caminho))
            {
                // On OK the save handler is called directly with null sender and arguments, as if
                // its save button had been pressed.
                if (alterarCaminhoBanco.ShowDialog().Equals(DialogResult.OK))
                    alterarCaminhoBanco.btnGravar_Click(null, null);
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
                // The file exists but the form reports no working connection, so the user is asked
                // again for connection data.
                if (!alterarCaminhoBanco.existeConexao())
                {
                    if (alterarCaminhoBanco.ShowDialog().Equals(DialogResult.OK))
                        alterarCaminhoBanco.btnGravar_Click(null, null);
                    else
                    {
                        MessageBox.Show("É necessario entrar com dados de conexão valido para inciar o software!");
                        Application.Exit();
                        Application.ExitThread();
                        Process.GetCurrentProcess().Kill();
                    }
                }
            }

            // Checked again because the step above may still leave no file; the initial
            // configuration form is then the last chance before exiting.
            if (!File.Exists(caminho))
            {
                frmConfiguracaoInicial frmConfInicial = new frmConfiguracaoInicial(false);

                if (frmConfInicial.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    Application.Exit();
                    Application.ExitThread();
                    Process.GetCurrentProcess().Kill();
                }
            }

            // The returned list includes this process itself, so a count above one means another
            // instance with the same name is running.
            Process[] Processos = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);

            if (Processos != null && Processos.Length != 0)
            {
                // A second instance only shows this warning, then falls through to the shutdown at
                // the end without restarting.
                if (Processos.Length > 1)
                    MessageBox.Show("Programa ja está em execução. \n Devido a isso não poderá ser aberto novamente.", "Atenção", 
                                                                                                                  MessageBoxButtons.OK, 
                                                                                                                  MessageBoxIcon.Exclamation, 
                                                                                                                  MessageBoxDefaultButton.Button1, 
                                                                                                                  MessageBoxOptions.RightAlign);
                else
                {
                    try
                    {
                        WindowsForms.Processador.Movimentacoes.frmMenuPrincipal frmMenu = new WindowsForms.Processador.Movimentacoes.frmMenuPrincipal();
                        Application.Run(frmMenu);

                        // Read after the message loop ends; the relaunch check below only reacts
                        // to Retry.
                        result = frmMenu.DialogResult;
                    }
                    catch (Exception ex)
                    {
                        // Marks the run as failed so the end of Main starts a fresh copy of the
                        // program.
                        result = DialogResult.Retry;
                        Debug.Print(ex.Message);
                        // Any failure while writing to the event log is swallowed so the restart
                        // path still runs.
                        try { EventLog.WriteEntry("RENNERIO", ex.ToString(), EventLogEntryType.Error); } catch (Exception) { }
                    }
                }
            }

            Application.Exit();
            Application.ExitThread();
            try
            {
                // Starts the same executable again through the shell; a failure to start is only
                // printed to debug output.
                if (result == DialogResult.Retry)
                    Process.Start(new ProcessStartInfo(Application.ExecutablePath) { UseShellExecute = true });
            }
            catch (Win32Exception ex) 
            {
                Debug.Print(ex.Message);
            }
            
            // Ends this process whatever forms or threads are still alive after the exit calls.
            Process.GetCurrentProcess().Kill();
        }
    }
}
