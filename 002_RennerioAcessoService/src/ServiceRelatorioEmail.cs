/*
 * A Windows service that, once a day at a configured hour and minute, builds a PDF of the previous
 * day's access records and sends it by email as an attachment. A one-minute timer started in
 * OnStart calls TmrRelatorio_Elapsed, which compares the clock with parametro.HoraRelatorio and,
 * on a match, reloads the parameters and calls GerarPDF. GerarPDF writes the file into a
 * "Relatorios" folder under the shared documents folder, named after yesterday's date, then hands
 * off through EnviarRelatorio and RelatorioEmail to SendEmail. The field listaAcessos carries
 * state from generation to mailing, marking a day with no records so the email body can say so.
 * Each step on this path catches its own exceptions and writes them to the Application event log,
 * so a failed run does not stop the timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.ServiceProcess;
using System.Timers;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Interfaces;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.IO;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Service
{
    /// <summary>
    /// Implements IGenericoView so the constructor can pass itself to RelatorioEmailNegocios.
    /// </summary>
    class ServiceRelatorioEmail : ServiceBase, IGenericoView
    {
		private RelatorioEmailNegocios _negocios;

        private System.Diagnostics.EventLog eventLog;

        /// <summary>
        /// Yesterday's date as yyyyMMdd, set by GerarPDF for the file name and the PDF heading; the
        /// local of the same name in TmrRelatorio_Elapsed shadows it.
        /// </summary>
        private string dataAtual;
        /// <summary>
        /// Holds the report time, SMTP settings, sender and Bcc list. It is loaded in the
        /// constructor, replaced in OnStart, and refreshed at the start of each run.
        /// </summary>
        private ADM_ParametroDTO parametro = null;

        /// <summary>
        /// Set to "VAZIA" by GerarPDF when yesterday had no records; RelatorioEmail reads it to add
        /// the no-access sentence.
        /// </summary>
        private string listaAcessos = "";

        private System.Timers.Timer tmrRelatorio = new System.Timers.Timer();

        private System.ComponentModel.IContainer components = null;


        public ServiceRelatorioEmail()
        {
            InitializeComponent();

            // Registers the "ServiceRelatorioEmail" source in the Application log the first time;
            // later starts find it already registered.
            eventLog = new System.Diagnostics.EventLog();
            if (!System.Diagnostics.EventLog.SourceExists("ServiceRelatorioEmail"))
            {
                System.Diagnostics.EventLog.CreateEventSource("ServiceRelatorioEmail", "Application");
            }
            eventLog.Source = "ServiceRelatorioEmail";
            eventLog.Log = "Application";

			_negocios = new RelatorioEmailNegocios(this);
			parametro = new ADM_ParametroDTO();
			parametro = _negocios.ParametroDTO;
		}

        /// <summary>
        /// Runs once a minute on a timer thread and starts the daily report when the current hour
        /// and minute match the configured time.
        /// </summary>
        private void TmrRelatorio_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                var dataAtual = DateTime.Now;

                // Only hour and minute are compared, so the date part of HoraRelatorio is ignored.
                // With HoraRelatorio at 07:30, the tick falling anywhere in 07:30:00–07:30:59
                // matches, and a one-minute interval normally puts one tick in that window.
                if (parametro.HoraRelatorio.Hour == dataAtual.Hour && parametro.HoraRelatorio.Minute == dataAtual.Minute)
                {
					// Reloads parameters so changed recipients or SMTP settings apply to this run;
					// the time check above used the values already loaded.
					parametro = _negocios.ParametroDTO;
					// Clears the empty-day marker so a previous empty day does not leak into
					// today's email.
					listaAcessos = "";
                    GerarPDF();
                }
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        private void GerarPDF()
        {
            try
            {
                eventLog.WriteEntry("ENTROU PDF - " + DateTime.Now);

                GridControl gridControl = new GridControl();
                List<PRO_AcessosDTO> lista = new List<PRO_AcessosDTO>();
                // Covers the whole previous calendar day. A run on the 15th queries from the 14th
                // at 00:00:00 to the 14th at 23:59:59.
                var ontem = DateTime.Now.AddDays(-1);
                var diaInicio = ontem.Date;
                var diaFim = new DateTime(ontem.Year, ontem.Month, ontem.Day, 23, 59, 59);

                lista = _negocios.RetornaAcessosPorData(diaInicio,diaFim);

                dataAtual = ontem.ToString("yyyyMMdd");

                // The folder is created if needed. RelatorioEmail rebuilds this same path and file
                // name to find the attachment, so both must stay in step.
                string commonDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                string serviceFolderPath = Path.Combine(commonDocumentsPath, "Relatorios");
                if (!Directory.Exists(serviceFolderPath))
                    Directory.CreateDirectory(serviceFolderPath);

                string outputPath = Path.Combine(serviceFolderPath, dataAtual + ".pdf");

                // An empty day gets a short two-paragraph PDF from iText instead of an empty grid
                // report.
                if (lista.Count == 0)
                {
                    listaAcessos = "VAZIA";

                    // The using blocks close the writer and document, so the file is complete
                    // before EnviarRelatorio attaches it.
                    using (var pdfWriter = new iText.Kernel.Pdf.PdfWriter(outputPath))
                    {
                        using (var pdfDocument = new iText.Kernel.Pdf.PdfDocument(pdfWriter))
                        {
                            var document = new iText.Layout.Document(pdfDocument);

                            // Create a paragraph and add it to the document
                            var paragraph = new iText.Layout.Element.Paragraph($"Relatório referente há: {dataAtual}.")
                                .SetTextAlignment(iText.Layout.Properties.TextAlignment.CENTER)
                                .SetFontSize(12);
                            document.Add(paragraph);

                            paragraph = new iText.Layout.Element.Paragraph($"Não houve acessos no período.")
                                .SetTextAlignment(iText.Layout.Properties.TextAlignment.CENTER)
                                .SetFontSize(12);
                            document.Add(paragraph);
                        }
                    }
                }
                else
                {
                    // Each record is projected into aux, so the grid shows only these seven
                    // fields, with DataHora pre-formatted as dd/MM/yyyy HH:mm:ss text, sorted by
                    // equipment description.
                    gridControl.DataSource = lista
                        .Select(s => new aux
                        {
                            Bloco = s.Bloco,
                            DescricaoEquipamento = s.DescricaoEquipamento,
                            TipoEquipamento = s.TipoEquipamento,
                            Unidade = s.Unidade,
                            NomePessoa = s.NomePessoa,
                            DataHora = s.DataHora.ToString("dd/MM/yyyy HH:mm:ss"),
                            Observacao = s.Observacao
                        })
                        .OrderBy(o => o.DescricaoEquipamento);

                    // The grid is hosted in the report's detail band through a
                    // WinControlContainer, and the report supplies the page layout used for
                    // export.
                    XtraReport report = new XtraReport { Name = "Relatorios" };
                    report.Bands.Add(new DetailBand()
                    {
                        Controls = {
                                new WinControlContainer() { WinControl = gridControl  }
                            }
                    });
                    report.Landscape = true;
                    report.DisplayName = "Simple Static Report";
                    report.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Letter;
                    // System.Drawing margins take left, right, top and bottom in hundredths of an
                    // inch: a quarter inch at the sides and half an inch at top and bottom.
                    report.Margins = (DevExpress.Drawing.DXMargins)new System.Drawing.Printing.Margins(25, 25, 50, 50);
                    report.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

                    // Exported as PDF/A-2b to the same path the empty-day branch would use.
                    report.ExportToPdf(outputPath, new DevExpress.XtraPrinting.PdfExportOptions { PdfACompatibility = PdfACompatibility.PdfA2b });
                    report.Dispose();
                }

                gridControl.Dispose();

                // Reached from both branches, but only when no exception occurred; a failure
                // anywhere above is logged and no email is sent.
                EnviarRelatorio();

            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
            
        }
        #region Metodos Publicos

        /// <summary>
        /// Responsável por chamar o envio do relatório diario.
        /// </summary>
        public void EnviarRelatorio()
        {
            // Any exception from RelatorioEmail is logged here, so GerarPDF continues normally.
            try
            {
                RelatorioEmail();
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Monta e envia por e-mail o relatório diário de acessos com o PDF em anexo.
        /// </summary>
        public void RelatorioEmail()
        {
            try
            {
                eventLog.WriteEntry("EMAIL - " + DateTime.Now);

                StringBuilder body = new StringBuilder();
                body.AppendLine("<!DOCTYPE html> ");
                body.AppendLine("<html>");
                body.AppendLine("<head lang='pt-BR'>");
                body.AppendLine("    <!-- Required meta tags -->");
                body.AppendLine("    <meta charset='utf-8'>");
                body.AppendLine("    <meta name='viewport' content='width=device-width, initial-scale=1'>");
                body.AppendLine("    <!-- Bootstrap CSS -->");
                body.AppendLine("    <link href='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/css/bootstrap.min.css' rel='stylesheet' integrity='sha384-+0n0xVW2eSR5OomGNYDnhzAbDsOXxcvSN1TPprVMTNDbiYZCxYbOOl7+AMvyTG2x' crossorigin='anonymous'>");
                body.AppendLine("    <title>RELATÓRIO DIÁRIO DE ACESSOS</title>");
                body.AppendLine("</head>");
                body.AppendLine("<body>");
                body.AppendLine("    <br/>");
                body.AppendLine("    <div class='container'>");
                body.AppendLine("        <div class='row'>");
                body.AppendLine("            <div class='col-12'>");
                body.AppendLine("                <div class='card text-center'>");
                body.AppendLine("                    <div class='card-header'>");
                // The heading uses yesterday at send time, which matches the attached file's date
                // when the email goes out on the same day it was generated.
                body.AppendLine($"                       RELATÓRIO DE ACESSOS - {DateTime.Now.AddDays(-1).ToString("dd/MM/yyyy")}.");
                body.AppendLine("                    </div>");
                body.AppendLine("                    <div class='card-body'>");
                body.AppendLine("                        <h5 class='card-title'></h5>");
                body.AppendLine("                        <br />");

                // Days with records add nothing here; their data appears only in the attached PDF.
                if (listaAcessos == "VAZIA")
                    body.AppendLine("                        <p>Não houve acessos no período.</p>");

                body.AppendLine("                        <br />");
                body.AppendLine("                        <br />");
                body.AppendLine("                        <p class='card-text'>Não responda este email.</p>");
                body.AppendLine("                    </div>");
                body.AppendLine("                    <div class='card-footer text-muted'>");
                body.AppendLine("                        ");
                body.AppendLine("                    </div>");
                body.AppendLine("                </div>");
                body.AppendLine("            </div>");
                body.AppendLine("        </div>");
                body.AppendLine("    </div>");
                body.AppendLine("    <script src='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/js/bootstrap.bundle.min.js' integrity='sha384-gtEjrD/SeCtmISkJkNUaaKMoLD0//ElJ19smozuHV6z3Iehds+3Ulb9Bn9Plx0x4' crossorigin='anonymous'>");
                body.AppendLine("    </script>");
                body.AppendLine("</body>");
                body.AppendLine("</html>");

                // Sent from EmailUsuario to a fixed mailbox. Disposing the message at the end of
                // the using also disposes the attachment, releasing the PDF file.
                using (MailMessage mail = new MailMessage(parametro.EmailUsuario, "relatorios@acessos.example", $"RELATÓRIO DE ACESSOS", body.ToString()))
                {
                    if (!String.IsNullOrEmpty(parametro.EmailRelatorios))
                    {
                        // EmailRelatorios is semicolon-separated; "a;b;" splits into "a", "b" and
                        // "", and the empty entry is skipped below. A malformed entry makes
                        // Bcc.Add throw, and the catch logs it without sending.
                        string[] emails = parametro.EmailRelatorios.Split(';');
                        foreach(var email in  emails)
                        {
                            if (!String.IsNullOrEmpty(email))
                                mail.Bcc.Add(email);
                        }
                    }

                    // The fixed mailbox is added as Bcc as well as being the To recipient.
                    mail.Bcc.Add("relatorios@acessos.example");

                    string commonDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                    string serviceFolderPath = Path.Combine(commonDocumentsPath, "Relatorios");
                    // Rebuilds GerarPDF's path from the clock; if the file is not there, creating
                    // the Attachment throws and the error is logged.
                    string outputPath = Path.Combine(serviceFolderPath, DateTime.Now.AddDays(-1).ToString("yyyyMMdd") + ".pdf");

                    mail.Attachments.Add(new Attachment(outputPath));

                    // The returned bool is not checked, so send failures show only in the event
                    // log entries written by SendEmail.
                    SendEmail(parametro, mail);

                    body.Clear();
                }

            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Envia email 
        /// </summary>
        /// <param name="pParametro">Parâmetros de configuração do servidor de e-mail</param>         
        /// <param name="pMail">Formatação do e-mail a ser enviado</param>         
        /// <param name="pHtml">Flag para enviar no formato html ou static</param>         
        private bool SendEmail(ADM_ParametroDTO pParametro, MailMessage pMail, bool pHtml = true)
        {
            try
            {
                eventLog.WriteEntry("SendEmail - " + DateTime.Now);

                // EmailPorta is converted to an integer here; a non-numeric value throws, is
                // logged, and makes the method return false.
                using (SmtpClient smtp = new SmtpClient(pParametro.EmailHost, Convert.ToInt32(pParametro.EmailPorta)))
                {
                    smtp.UseDefaultCredentials = pParametro.EmailUsaConfigPadrao;
                    smtp.EnableSsl = pParametro.EmailHabilitaSSL;
                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtp.Credentials = new NetworkCredential(pParametro.EmailUsuario, pParametro.EmailSenha);
                    // IsBodyHtml is set here rather than by the caller; the default true makes the
                    // body built in RelatorioEmail render as HTML.
                    pMail.IsBodyHtml = pHtml;

                    smtp.Send(pMail);
                    return true;
                }
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
            // Reached only after an exception, since the success path returns inside the using.
            return false;
        }

        #endregion

        protected override void OnStart(string[] args)
        {
            // Loads parameters through Parametro(0), replacing the values from the constructor,
            // before the configured time is logged.
            parametro = _negocios.Parametro(0);

            eventLog.WriteEntry("HORA DEFINIDA - " + parametro.HoraRelatorio.ToString("HH:mm"));

    		eventLog.WriteEntry("O serviço foi iniciado.", EventLogEntryType.Information);

            // Replaces the field's initial timer. Each start creates a new one that fires every
            // 60,000 ms and calls TmrRelatorio_Elapsed.
            tmrRelatorio = new System.Timers.Timer();
            tmrRelatorio.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            tmrRelatorio.Elapsed += TmrRelatorio_Elapsed;
            tmrRelatorio.Start();
        }

        /// <summary>
        /// Pausing stops the ticks, so a report time that falls inside the pause is missed rather
        /// than sent later.
        /// </summary>
        protected override void OnPause()
        {
            tmrRelatorio.Stop();
        }

        /// <summary>
        /// Resumes the timer created in OnStart without reloading parameters.
        /// </summary>
        protected override void OnContinue()
        {
            tmrRelatorio.Start();
        }

        protected override void OnStop()
        {
            eventLog.WriteEntry("O serviço foi parado.", EventLogEntryType.Information);

            tmrRelatorio.Stop();
            // Detaches the handler so this timer can no longer start a report after the service
            // stops.
            tmrRelatorio.Elapsed -= TmrRelatorio_Elapsed;
        }


        /// <summary>
        /// Disposes the container created by InitializeComponent, then lets ServiceBase release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container and sets ServiceName to the same text as the event log
        /// source.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ServiceName = "ServiceRelatorioEmail";
        }

        /// <summary>
        /// Row shape bound to the grid. Every column is a string, so DataHora keeps the text format
        /// chosen in GerarPDF.
        /// </summary>
        private class aux
        {
            public string TipoEquipamento { get; set; }
            public string DescricaoEquipamento { get; set; }
            public string Bloco { get; set; }
            public string Unidade { get; set; }
            public string NomePessoa { get; set; }
            public string Observacao { get; set; }
            public string DataHora { get; set; }
        }
    }
}
