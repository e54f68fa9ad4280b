/*
 * Makes a timed full backup of the RENNERIO-ACESSO SQL Server database and copies the .bak file to
 * a remote server. A one-minute timer compares the clock with the backup time in the parameter
 * record. On a match, RealizarBackup runs an SMO backup to a stamped file, and the backup's
 * Complete event calls TransfereBKPViaFTP, which uploads that same file by SFTP or FTP. Both steps
 * build the file path from the shared location and dataAtual fields. Failures in either step are
 * emailed when a backup address is set.
 */
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Renci.SshNet;
using System;
using System.ComponentModel;
using Microsoft.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceProcess;
using Timer = System.Timers.Timer;

namespace Rennerio.Acesso.Service
{
    class ServiceBackup : ServiceBase, IGenericoView
    {
        private GenericoNegocios _negocios;
        private Server servidor;
        private Timer tmrBackup = new Timer();
        /// <summary>
        /// Stamp in yyyyMMdd HHmmss form set by RealizarBackup. TransfereBKPViaFTP rebuilds the
        /// file path from it, so it must not change before the upload ends.
        /// </summary>
        private string dataAtual;
        /// <summary>
        /// OnStart replaces this value with the Backups folder beside the executable before the
        /// timer can fire.
        /// </summary>
        private string location = "C:/Backups";
        private Classes.ADM_ParametroDTO parametro = null;               
        private System.ComponentModel.IContainer components = null;
        public ServiceBackup()
        {
            InitializeComponent();
            _negocios = new GenericoNegocios(this);
            parametro = _negocios.ParametroDTO;
        }
        /// <summary>
        /// Runs every minute but backs up only when hour and minute equal HoraBackup, so a tick at
        /// 03:00:40 triggers a backup set for 03:00 and seconds are ignored.
        /// </summary>
        private void TmrBackup_Elapsed(object sender,System.Timers.ElapsedEventArgs e)
        {
            var hora = DateTime.Now;
            if(parametro.HoraBackup.Hour == hora.Hour && parametro.HoraBackup.Minute == hora.Minute)
            {
                RealizarBackup(); 
                // Reloading the record after each backup lets a changed backup time or
                // notification setting apply at the next match without a restart.
                parametro = _negocios.ParametroDTO;
            }
        }
        private void RealizarBackup()
        {
            try
            {
                dataAtual = DateTime.Now.ToString("yyyyMMdd HHmmss");
                // made here, not in OnStart: under Mono SqlClient's first use throws, and this catch sends the notice
                servidor = new Server(new ServerConnection(new SqlConnection(ConnectString)));
                Backup bkpDatabase = new Backup();
                bkpDatabase.Action = BackupActionType.Database;
                bkpDatabase.Database = "RENNERIO-ACESSO";
                // With the location set by OnStart, the file becomes <exe folder>\Backups\yyyyMMdd
                // HHmmss.bak.
                BackupDeviceItem bkpDevice = new BackupDeviceItem(location + dataAtual + ".bak", DeviceType.File);
                bkpDatabase.Devices.Add(bkpDevice);
                bkpDatabase.Complete += new ServerMessageEventHandler(this.BkpDatabase_Complete);
                bkpDatabase.SqlBackup(servidor);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // The error is emailed only when EmailBackup is non-blank. Plain email takes
                // precedence over EmailTake, and with neither flag set the error goes only to
                // Debug output.
                if (parametro.EmailBackup != null && parametro.EmailBackup.Trim().Length > 0)
                {
                    if (parametro.UtilizaNotificacaoEmail)
                    {
                        _negocios.EnviaEmail("Falha envio para FTP", ex.Message, new string[] { parametro.EmailBackup });
                    }
                    else if (parametro.UtilizaNotificacaoEmailTake)
                    {
                        _negocios.EnviaEmailTake(parametro.EmailBackup, ex.Message);
                    }
                }
            }
        }
        private void BkpDatabase_Complete(object sender, ServerMessageEventArgs e)
        {
            TransfereBKPViaFTP();
        }
        /// <summary>
        /// Faz transporte do arquivo .bak via FTP
        /// </summary>
        private void TransfereBKPViaFTP()
        {
            try
            {
                // A fresh read for the FTP settings. This local shadows the field, and the catch
                // block below still uses the field for the notification address.
                var parametro = _negocios.Parametro(0);
                if (parametro.HostFTP.Trim().Length > 0)
                {
                    var hostFTP = parametro.HostFTP.Trim();
                    var arquivo = location + dataAtual + ".bak";
                    // Any host containing sftp, with or without the scheme, goes through SSH. All
                    // other hosts use plain FTP.
                    if (hostFTP.Contains("sftp"))
                    {

                        if (!hostFTP.Contains("sftp://")) hostFTP = "sftp://" + hostFTP;
                        hostFTP = hostFTP.Replace("sftp://", "");
                        // int.Parse throws on a blank or non-numeric PortaFTP. The inner catch
                        // prints and rethrows, and the outer catch sends the notice.
                        using (var client1 = new SftpClient(hostFTP, int.Parse(parametro.PortaFTP), parametro.UsuarioFTP, parametro.SenhaFTP))
                        {
                            try
                            {
                                client1.Connect();
                                using (var fileStream = new FileStream(arquivo, FileMode.Open))
                                {
                                    client1.UploadFile(fileStream, Path.Combine("/", dataAtual + ".bak"));
                                }
                                client1.Disconnect();
                            }
                            catch (Exception ex) { Console.WriteLine("Erro: " + ex.Message); throw; }
                        }
                    }
                    else
                    {
                        if (!hostFTP.Contains("ftp://")) hostFTP = "ftp://" + hostFTP;
                        hostFTP = hostFTP + ":" + parametro.PortaFTP + "/" + dataAtual + ".bak";
                        using (var client = new WebClient())
                        {
                            client.Credentials = new NetworkCredential(parametro.UsuarioFTP, parametro.SenhaFTP);
                            client.UploadFile(hostFTP, "STOR", arquivo);
                        }
                    }
                }
            }catch(Exception ex)
            {
                Debug.Print(ex.Message);
                if (parametro.EmailBackup != null && parametro.EmailBackup.Trim().Length > 0)
                {
                    if (parametro.UtilizaNotificacaoEmail)
                    {
                        _negocios.EnviaEmail("Falha envio para FTP", ex.Message, new string[] { parametro.EmailBackup });
                    }
                    else if (parametro.UtilizaNotificacaoEmailTake)
                    {
                        _negocios.EnviaEmailTake(parametro.EmailBackup, ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Reads the connection string from the third line of Rennerio.bwd beside the executable,
        /// passed through Framework.Util.Traduz. If the file is absent, a fixed string is returned
        /// instead. A file with fewer than three lines makes linhas[2] throw inside
        /// RealizarBackup's try.
        /// </summary>
        public static string ConnectString
        {
            get
            {
                var pathBase = System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly();
                string CaminhoArquivoBWD = pathBase.Location.Replace(pathBase.ManifestModule.Name, "Rennerio.bwd");
                if (File.Exists(CaminhoArquivoBWD))
                {
                    var linhas = File.ReadAllLines(CaminhoArquivoBWD);
                    return Framework.Util.Traduz(linhas[2]).Replace("RENNERIO-ACESSO", "RENNERIO-ACESSO");
                }
                return "Data Source=db-server.example, 2022;Initial Catalog=RENNERIO-ACESSO;Persist Security Info=True;User ID=sa;Connection Timeout=30;";
            }
        }
        protected override void OnStart(string[] args)
        {
            var pathBase = System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly();
            // The trailing backslash is needed because RealizarBackup appends the stamp directly
            // to location.
            location = pathBase.Location.Replace(pathBase.ManifestModule.Name, "Backups\\");
            tmrBackup.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            tmrBackup.Elapsed += TmrBackup_Elapsed;
            tmrBackup.Start();
        }

        /// <summary>
        /// Pausing only stops the timer, so a backup time that passes while paused is skipped, not
        /// run late.
        /// </summary>
        protected override void OnPause()
        {
            tmrBackup.Stop();
        }

        protected override void OnContinue()
        {
            tmrBackup.Start();
        }

        protected override void OnStop()
        {
            tmrBackup.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "ServiceBackup";
        }
    }
}
