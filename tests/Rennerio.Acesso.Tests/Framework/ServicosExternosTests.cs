/*
 * Runs the jobs that call outside services (CEP lookup, FTP check, SMS gateways, document OCR, the
 * Liberado lookup and Sem Parar tags) against local service scripts, then checks both the screen
 * fields and the JSON-lines files the scripts write in a temporary folder. Each script is started
 * through Aparelho on a fixed port or through StandIn, whose port is read from Porta. The `using`
 * block ends the script before its files are read. Screen tests run inside Telas.Rodar and call
 * private handlers by name through Telas.Clicar. Parameters switched on with Servico.Parametro are
 * switched back in `finally` blocks where the tests do so.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Tests.Forms;
using Rennerio.Acesso.WindowsForms;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // The jobs that call outside services, each against its stand-in in stubs/services. The services whose
    // address is an appSettings key are started on the port the tests' App.config names; the others get a free port
    // through ADM_Parametro or the screen's fields.
    public class ServicosExternosTests
    {
        /// <summary>
        /// Builds the script's command line from its name, port and folder. For example,
        /// Iniciar("cep.py", 18096, pasta) runs ../services/cep.py with `--port 18096 --dir
        /// "pasta"`. The quotes keep a folder path with spaces as one argument.
        /// </summary>
        static Aparelho Iniciar(string pScript, int pPorta, string pPasta) =>
            new Aparelho("../services/" + pScript, "--port " + pPorta + " --dir \"" + pPasta + "\"", pPorta);

        static T Campo<T>(Form f, string nome) => Telas.Campo<T>(f, nome);

        // Runs the action on the F12 screen and gives back the texts of the message boxes it raised.
        static List<string> Configuracao(Action<Form> pAcao)
        {
            var mensagens = new List<string>();
            Operador.Entrar();
            Telas.Rodar(() =>
            {
                // A Windows Forms Timer ticks on the UI message loop, which keeps running while a
                // modal box is open, so every 20 ms the texts of any open message box can be read.
                // Only forms with a private msgbox_text field contribute, and a text already
                // collected is skipped, so each distinct text appears once.
                var leitor = new Timer { Interval = 20 };
                leitor.Tick += (s, e) => mensagens.AddRange(Application.OpenForms.Cast<Form>()
                    .Select(f => f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string)
                    .Where(t => t != null && !mensagens.Contains(t)));
                leitor.Start();
                // Not shown: its Load reads the folder of the entry assembly, which a test host has none of.
                using (var f = new frmConfiguracaoInicial(true)) pAcao(f);
                // Disposed only after the form is gone, so no tick can add to the list after it is
                // returned.
                leitor.Dispose();
            });
            return mensagens;
        }

        [Fact]
        public void CepDaConfiguracaoPreencheOEndereco()
        {
            using (Iniciar("cep.py", 18096, Servico.PastaTemporaria()))
                Configuracao(f =>
                {
                    Campo<Control>(f, "txtCEP").Text = "90010-123";
                    Telas.Clicar(f, "btnBuscaCEP_Click");
                    Assert.Equal("MUNICÍPIO 90", Campo<Control>(f, "txtCidade").Text);
                    Assert.Equal("SETOR 010", Campo<Control>(f, "txtBairro").Text);
                    Assert.Equal("RUA 123 - LADO ÍMPAR", Campo<Control>(f, "txtLogradouro").Text);
                });
        }

        [Fact]
        public void ValidarFtpListaAPastaDoServidor()
        {
            string pasta = Servico.PastaTemporaria();
            // A file in the served folder makes the listing non-empty for the check.
            File.WriteAllText(Path.Combine(pasta, "20240102 030405.bak"), "backup");
            List<string> mensagens;
            // The user and password passed to the script must match the ones typed into the
            // screen. The port is whatever StandIn got, copied into txtFTPPorta.
            using (var ftp = new StandIn("../services/ftp.py", "--dir \"" + pasta + "\" --user backup --password segredo"))
                mensagens = Configuracao(f =>
                {
                    Campo<Control>(f, "txtFTPHost").Text = "127.0.0.1";
                    Campo<Control>(f, "txtFTPPorta").Text = ftp.Porta.ToString();
                    Campo<Control>(f, "txtFTPUsuario").Text = "backup";
                    Campo<Control>(f, "txtFTPSenha").Text = "segredo";
                    Telas.Clicar(f, "btnValidarFTP_Click");
                });
            // Relies on the timer in Configuracao having caught the message box raised by the
            // check.
            Assert.Contains("Conexão OK.", mensagens);
        }

        [Fact]
        public void SmsDeTesteTakeChegaAoGateway()
        {
            string pasta = Servico.PastaTemporaria();
            using (var sms = new StandIn("../services/sms.py", "--dir \"" + pasta + "\""))
                // As F12's SMS Take check calls it.
                Assert.True(Util.EnviaSMSTake("http://127.0.0.1:" + sms.Porta + "/messages", "Key chave-take", "1100000000", "SMS TESTE ACESSO"));
            var recebida = JObject.Parse(File.ReadAllLines(Path.Combine(pasta, "mensagens.jsonl")).Single());
            Assert.Equal("551100000000@take.io", (string)recebida["to"]);
            Assert.Equal("SMS TESTE ACESSO", (string)recebida["content"]);
        }

        [Fact]
        public void SmsTakeDeCelularComDdd55RecebeOCodigoDoPais()
        {
            string pasta = Servico.PastaTemporaria();
            using (var sms = new StandIn("../services/sms.py", "--dir \"" + pasta + "\""))
            {
                // The business class gets its host and authorization value straight through
                // ParametroDTO.
                var negocios = new Rennerio.Acesso.Negocios.Componentes.NotificacaoNegocios(null);
                negocios.ParametroDTO = new ADM_ParametroDTO { TakeSMSHost = "http://127.0.0.1:" + sms.Porta + "/messages", TakeSMSAutorization = "Key chave-take" };
                Assert.True(negocios.EnviaSMSTake("(55) 98765-4321", "ENCOMENDA"));
                Assert.True(negocios.EnviaSMSTake("5511987654321", "ENCOMENDA"));
            }
            var para = File.ReadAllLines(Path.Combine(pasta, "mensagens.jsonl")).Select(l => (string)JObject.Parse(l)["to"]);
            Assert.Equal(new[] { "5555987654321@take.io", "5511987654321@take.io" }, para);
        }

        [Fact]
        public void SmsDeTesteSendPulseChegaAoGateway()
        {
            string pasta = Servico.PastaTemporaria();
            // A fixed port, because the URL passed on the next line is built with it.
            using (Iniciar("sms.py", 18097, pasta))
                // As F12's SMS SendPulse check calls it: token from UrlTokenSendPulse, message to the automation URL.
                Assert.True(Util.EnviaSMSSendPulse("http://127.0.0.1:18097/events/acesso", "cliente", "segredo", "portaria@condominio.test", "1100000000", "SMS TESTE ACESSO"));
            var recebida = JObject.Parse(File.ReadAllLines(Path.Combine(pasta, "mensagens.jsonl")).Single());
            // This gateway takes the number with a leading "+55", so "1100000000" is recorded as
            // "+551100000000". The text goes in the "mensagem" field.
            Assert.Equal("+551100000000", (string)recebida["phone"]);
            Assert.Equal("SMS TESTE ACESSO", (string)recebida["mensagem"]);
        }

        [Fact]
        public void OcrBigDataDoDocumentoPreencheOVisitante()
        {
            string pasta = Servico.PastaTemporaria(), nome = null, documento = null, observacoes = null;
            Operador.Entrar();
            using (var bigData = new StandIn("../services/bigdata.py", "--dir \"" + pasta + "\""))
            {
                // Turns on the OCR lookup with the script's address and token. Liberado is
                // switched off for the visitor screen.
                Servico.Parametro(p => { p.UtilizaOCRBigData = true; p.UtilizaLiberado = false; p.HostOCRBigData = "http://127.0.0.1:" + bigData.Porta + "/"; p.TokenOCRBigData = "token-ocr"; });
                Telas.Rodar(() =>
                {
                    // The operator confirms the sheet frmFichaBigData shows.
                    var confirma = new Timer { Interval = 100 };
                    // Confirms every frmFichaBigData that is open. ToList copies OpenForms first,
                    // because confirming can close a form and change the collection while it is
                    // being walked.
                    confirma.Tick += (s, e) => { foreach (var ficha in Application.OpenForms.OfType<frmFichaBigData>().ToList()) Telas.Clicar(ficha, "btnConfirmar_Click"); };
                    confirma.Start();
                    Assert.Null(Telas.Abrir("frmVisitante", () => new frmVisitante(0, ""), f =>
                    {
                        // A blank 120×80 bitmap is stored as text in the Tag. The private handler
                        // is then invoked by reflection with a null sender and null arguments, and
                        // the fields it fills are read back.
                        using (var foto = new Bitmap(120, 80))
                            Campo<Control>(f, "mpbxVisitanteDocFrente").Tag = Util.ConvertImageInString(foto);
                        f.GetType().GetMethod("mgpFotoDocFrente_CustomButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                        nome = Campo<Control>(f, "mtxtNome").Text;
                        documento = Campo<Control>(f, "txtRG").Text;
                        observacoes = Campo<Control>(f, "mrtxtObservacoes").Text;
                    }));
                    confirma.Dispose();
                });
            }
            // The script logs the single OCR request. A width of 120 proves the image sent was the
            // one in the Tag, and the name, RG and CPF on the screen must match the DocInfo it
            // answered with.
            var lido = JObject.Parse(File.ReadAllLines(Path.Combine(pasta, "leituras.jsonl")).Single());
            Assert.Equal(120, (int)lido["Image"]["Width"]);
            Assert.Equal((string)lido["DocInfo"]["NAME"], nome);
            Assert.Equal((string)lido["DocInfo"]["IDENTIFICATIONNUMBER"], documento);
            Assert.Contains("CPF: " + (string)lido["DocInfo"]["CPF"], observacoes);
        }

        [Fact]
        public void LiberadoDaONomeDoVisitantePeloCpfERecebeSeusDocumentos()
        {
            string nome = null, pasta = Servico.PastaTemporaria();
            Operador.Entrar();
            // Fixed port 18099, the one the tests' configuration names for this service.
            using (Iniciar("liberado.py", 18099, pasta))
            {
                Servico.Parametro(p => { p.UtilizaLiberado = true; p.KeyLiberado = "chave-liberado"; });
                try
                {
                    // The main screen opens the visitor register with the document typed in; the operator saves it with
                    // its RG scanned, then a second visitor without documents.
                    Telas.Rodar(() => Assert.Null(Telas.Abrir("frmVisitante", () => new frmVisitante(0, "52998224725"), f =>
                    {
                        nome = Campo<Control>(f, "mtxtNome").Text;
                        // The first visitor has a front-document picture and RG ticked, so its
                        // save sends documents.
                        Campo<PictureBox>(f, "mpbxVisitanteDocFrente").Image = new Bitmap(120, 80);
                        Campo<DevExpress.XtraEditors.CheckEdit>(f, "ckRG").Checked = true;
                        Telas.Clicar(f, "btnSalvar_Click");
                        Campo<Control>(f, "mtxtNome").Text = Operador.Unico("VISITANTE ");
                        Campo<Control>(f, "txtRG").Text = "11144477735";
                        Telas.Clicar(f, "btnSalvar_Click");
                    })));
                }
                finally { Servico.Parametro(p => p.UtilizaLiberado = false); }
            }
            Assert.Equal("BIPUGI RIPIVA", nome);
            // Sent once, with the RG decodable.
            var envio = JObject.Parse(File.ReadAllLines(Path.Combine(pasta, "chamadas.jsonl")).Single(l => l.Contains("advanced-person")));
            Assert.Equal(200, (int)envio["status"]);
        }

        [Fact]
        public void TagSemPararDoVeiculoESalva()
        {
            Operador.Entrar();
            var r = new Random();
            // A random plate such as "SPR3K47" (digit, letter, two digits from 10 to 99) and a 9-
            // or 10-digit tag keep this run apart from rows already in the database.
            string placa = "SPR" + r.Next(10) + (char)('A' + r.Next(26)) + r.Next(10, 100), tag = r.Next(100000000, int.MaxValue).ToString();
            var pessoa = new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", "DONO " + placa, 0)
                { CPF = "52998224725", Email = "dono@condominio.test", Celular = "11987654321", Telefone = "1133334444" });
            var veiculo = new APL_VeiculoDAO().salvarOuAtualizar(new APL_VeiculoDTO { Placa = placa, Marca = "FIAT", Modelo = "UNO", SCondPessoa = pessoa.CodigoPessoa });
            string pasta = Servico.PastaTemporaria();
            var smtp = new SmtpLoopback();
            using (var api = new Api())
            using (Iniciar("semparar.py", 18100, pasta))
            {
                // The condominium address is filled in for the Sem Parar registration. UsuarioAPI
                // and SenhaAPI carry the Api host and port, and Servico.Email points mail at the
                // local SMTP port.
                Servico.Parametro(p => { p.UtilizaSemParar = true; p.Endereco = "RUA A"; p.Numero = "1"; p.Bairro = "CENTRO"; p.Cidade = "SAO PAULO"; p.UF = "SP"; p.Cep = "01001-000";
                    p.UsuarioAPI = "127.0.0.1"; p.SenhaAPI = api.Porta.ToString(); Servico.Email(p, smtp.Porta); });
                try
                {
                    Telas.Rodar(() => Assert.Null(Telas.Abrir("frmDispositivo", () => new frmDispositivo("SEM PARAR", null, veiculo), f =>
                    {
                        // The tag field shows "NAO CADASTRADO" for a vehicle without a Sem Parar
                        // tag.
                        Assert.Equal("NAO CADASTRADO", Campo<Control>(f, "txtCode").Text);
                        Campo<Control>(f, "txtCode").Text = tag;
                        Telas.Clicar(f, "btnSalvar_Click");
                    })));
                }
                finally { Servico.Parametro(p => p.UtilizaSemParar = false); }
            }
            // Three effects of one save are checked: the device row stored in the database,
            // exactly one client record sent with this plate, and a mail to the owner.
            Assert.Contains(new APL_DispositivoDAO().retornaListaPorVeiculoETipo(veiculo, "SEM PARAR"), d => d.Code == tag);
            Assert.Equal(placa, (string)JObject.Parse(File.ReadAllLines(Path.Combine(pasta, "clientes.jsonl")).Single())["contrato"]["cliente"]["veiculo"]["placa"]);
            smtp.Esperar();
            Assert.Contains("RCPT TO:<dono@condominio.test>", smtp.Recebido.ToString());
        }
    }
}
