/*
 * Drives ServiceBackup through the Servico helpers, which create the service and call its members
 * and fields by name. The test starts local SMTP, FTP or SFTP servers, and parameters are set
 * through Servico.Parametro before the service is created. Upload tests set the location and
 * dataAtual fields themselves, write the .bak file by hand and call TransfereBKPViaFTP. They then
 * read either the uploaded copy or the failure e-mail from the test folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ServiceBackupTests
    {
        [Fact]
        public void BackupSmoFalhaNoStandInEAvisaPorEmail()
        {
            string pasta = Servico.PastaTemporaria();
            // The smtp.py process is expected to write each mail it receives as an .eml file in
            // pasta.
            using (var smtp = new StandIn("../services/smtp.py", "--dir \"" + pasta + "\""))
            {
                Servico.Parametro(p => { Servico.Email(p, smtp.Porta); p.EmailBackup = "ti@condominio.test"; p.UtilizaNotificacaoEmail = true; });
                var servico = Servico.Criar("ServiceBackup");
                // OnStart and OnStop run first, with an empty argument array, before the backup
                // call.
                Servico.Chamar(servico, "OnStart", new object[] { new string[0] });
                Servico.Chamar(servico, "OnStop");

                // SMO's BACKUP DATABASE is SQL Server's T-SQL: on the PostgreSQL stand-in it fails and the notice goes out.
                Servico.Chamar(servico, "RealizarBackup");

                // Single requires that exactly one mail arrived.
                string email = File.ReadAllText(Directory.GetFiles(pasta, "*.eml").Single());
                // The recipient is expected on the second line of the file.
                Assert.Contains("<ti@condominio.test>", email.Split('\n')[1]);
                Assert.Contains("Subject: Falha envio para FTP", email);
            }
        }

        [Fact]
        public void ArquivoBakSobePorFtp()
        {
            string pasta = Servico.PastaTemporaria(), destino = Path.Combine(pasta, "ftp");
            using (var ftp = new StandIn("../services/ftp.py", "--dir \"" + destino + "\" --user backup --password segredo"))
            {
                Servico.Parametro(p => { p.HostFTP = "127.0.0.1"; p.PortaFTP = ftp.Porta.ToString(); p.UsuarioFTP = "backup"; p.SenhaFTP = "segredo"; });
                var servico = Servico.Criar("ServiceBackup");
                // location ends in a slash. The .bak written below is named after dataAtual inside
                // that folder.
                Servico.Definir(servico, "location", pasta + "/");
                Servico.Definir(servico, "dataAtual", "20240102 030405");
                File.WriteAllText(Path.Combine(pasta, "20240102 030405.bak"), "conteudo do backup");

                // What SMO's Complete event calls once the .bak is written.
                Servico.Chamar(servico, "TransfereBKPViaFTP");

                // The upload must land under destino with the same name and content.
                Assert.Equal("conteudo do backup", File.ReadAllText(Path.Combine(destino, "20240102 030405.bak")));
            }
        }

        [Fact]
        public void ArquivoBakSobePorSftp()
        {
            // Climbs from the test binaries' folder until it finds a parent holding
            // stubs/services.
            string pasta = Servico.PastaTemporaria(), destino = Path.Combine(pasta, "sftp"), raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(raiz, "stubs", "services"))) raiz = Path.GetDirectoryName(raiz);
            int porta = StandIn.PortaLivre();
            // sftp.sh gets the port, user, password and target folder, and must exit with 0. The
            // finally block later kills the sshd it left running, using the pid file under /run
            // for that port.
            var sshd = Process.Start("bash", "\"" + Path.Combine(raiz, "stubs", "services", "sftp.sh") + "\" " + porta + " backupsftp segredo \"" + destino + "\"");
            sshd.WaitForExit();
            Assert.Equal(0, sshd.ExitCode);
            try
            {
                Servico.Parametro(p => { p.HostFTP = "sftp://127.0.0.1"; p.PortaFTP = porta.ToString(); p.UsuarioFTP = "backupsftp"; p.SenhaFTP = "segredo"; });
                var servico = Servico.Criar("ServiceBackup");
                Servico.Definir(servico, "location", pasta + "/");
                Servico.Definir(servico, "dataAtual", "20240102 030405");
                File.WriteAllText(Path.Combine(pasta, "20240102 030405.bak"), "conteudo do backup");

                Servico.Chamar(servico, "TransfereBKPViaFTP");

                Assert.Equal("conteudo do backup", File.ReadAllText(Path.Combine(destino, "20240102 030405.bak")));
            }
            finally { Process.GetProcessById(int.Parse(File.ReadAllText("/run/sftp-stand-in-" + porta + "/sshd.pid").Trim())).Kill(); }
        }

        [Fact]
        public void SftpQueFalhaAvisaPorEmail()
        {
            string pasta = Servico.PastaTemporaria();
            using (var smtp = new StandIn("../services/smtp.py", "--dir \"" + pasta + "\""))
            {
                // An SFTP host where nothing answers.
                Servico.Parametro(p => { Servico.Email(p, smtp.Porta); p.EmailBackup = "ti@condominio.test"; p.UtilizaNotificacaoEmail = true;
                    // PortaLivre returns a port with nothing listening, so the upload fails and
                    // the failure mail is sent.
                    p.HostFTP = "sftp://127.0.0.1"; p.PortaFTP = StandIn.PortaLivre().ToString(); p.UsuarioFTP = "backupsftp"; p.SenhaFTP = "segredo"; });
                var servico = Servico.Criar("ServiceBackup");
                Servico.Definir(servico, "location", pasta + "/");
                Servico.Definir(servico, "dataAtual", "20240102 030405");
                File.WriteAllText(Path.Combine(pasta, "20240102 030405.bak"), "conteudo do backup");

                Servico.Chamar(servico, "TransfereBKPViaFTP");

                string email = File.ReadAllText(Directory.GetFiles(pasta, "*.eml").Single());
                Assert.Contains("<ti@condominio.test>", email.Split('\n')[1]);
                Assert.Contains("Subject: Falha envio para FTP", email);
            }
        }
    }
}
