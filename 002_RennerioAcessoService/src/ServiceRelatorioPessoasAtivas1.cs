/*
 * Generates a monthly report of active people and route equipment as a PDF and emails it from a
 * Windows service. A 24-hour timer calls tmrRelatorioAtivos_Elapsed, which acts only on day 1 of
 * the month and passes GerarPDF a date one month earlier. GerarPDF builds the rows through
 * listaPessoas and the business object, writes the PDF under the shared documents folder, then
 * calls GerarCorpoEmail, which attaches that same file and sends it through SendEmail. The two
 * grid controls are fields reused by each run, and GerarCorpoEmail clears their data sources after
 * sending. Errors in each step are written to the Application event log instead of stopping the
 * service.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using iText.Kernel.Pdf;
using iText.Layout;
using iText.Layout.Element;
using iText.Layout.Properties;
using TextAlignment = iText.Layout.Properties.TextAlignment;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.ServiceProcess;
using System.Text;
using System.Timers;

namespace Rennerio.Acesso.Service
{
    partial class ServiceRelatorioPessoasAtivas1 : ServiceBase, IGenericoView
    {
        /// <summary>
        /// Business object created with this instance as its view; it supplies the people, route
        /// and equipment lists as well as the parameters.
        /// </summary>
        private RelatorioPessoasAtivasNegocios _negocios;
        /// <summary>
        /// Mail settings used by GerarCorpoEmail and SendEmail; the constructor replaces this
        /// initial instance with _negocios.ParametroDTO.
        /// </summary>
        ADM_ParametroDTO parametro = new ADM_ParametroDTO();
        System.Timers.Timer tmrRelatorioAtivos;
        System.Diagnostics.EventLog eventLog;

        /// <summary>
        /// Kept between runs: GerarPDF assigns its data source and hosts it in the report, and
        /// GerarCorpoEmail resets it to null after the email is sent.
        /// </summary>
        GridControl gcListaPessoas;
        GridControl gcListaRotaEquipamentos;
        public ServiceRelatorioPessoasAtivas1()
        {
            InitializeComponent();

            eventLog = new System.Diagnostics.EventLog();
            // Every catch block below writes its error under this source in the Application log.
            eventLog.Source = "ServiceRelatorioPessoasAtivas1"; // nome do processo
            eventLog.Log = "Application"; // Local onde sera inserido log no caso Log de Aplicação.

            tmrRelatorioAtivos = new System.Timers.Timer();
            _negocios = new RelatorioPessoasAtivasNegocios(this);
            // Captured once at construction; GerarCorpoEmail and SendEmail use this field, while
            // GerarPDF reads the header and footer from _negocios.ParametroDTO.
            this.parametro = _negocios.ParametroDTO;

            gcListaPessoas = new GridControl();
            gcListaRotaEquipamentos = new GridControl();
        }

        #region Servico

        protected override void OnStart(string[] args)
        {
            eventLog.WriteEntry("O serviço foi iniciado.", System.Diagnostics.EventLogEntryType.Information);
            // The first tick arrives 24 hours after start, then every 24 hours at the same time of
            // day, so the day-1 check is evaluated once per day.
            tmrRelatorioAtivos.Interval = TimeSpan.FromHours(24).TotalMilliseconds;
            tmrRelatorioAtivos.Elapsed += tmrRelatorioAtivos_Elapsed;
            tmrRelatorioAtivos.Start();
        }

        protected override void OnStop()
        {
            eventLog.WriteEntry("O serviço foi parado.", System.Diagnostics.EventLogEntryType.Information);
            tmrRelatorioAtivos.Stop();
            tmrRelatorioAtivos.Dispose();
        }

        protected override void OnContinue()
        {
            this.tmrRelatorioAtivos.Start();
        }
        #endregion

        #region Relatorio

        private void tmrRelatorioAtivos_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Only a tick on day 1 produces a report; AddMonths(-1) keeps day 1 and the time of
            // day, so the first day of the previous month is passed. On any other day the tick
            // does nothing.
            if (DateTime.Now.Day == 1)
                GerarPDF(DateTime.Now.AddMonths(-1));
        }

        /// <summary>
        /// Builds the report file for the month of dataMesAnterior, then triggers the email; an
        /// exception while loading data or writing the file is logged and the email step is not
        /// reached.
        /// </summary>
        private void GerarPDF(DateTime dataMesAnterior)
        {
            try
            {
                var listaPessoas_ = listaPessoas(dataMesAnterior);
                var listaRotaEquipamentos = _negocios.RetornaTodosRotaEquipamento();

                // The folder is created on demand under the all-users documents folder;
                // GerarCorpoEmail rebuilds this same path to find the attachment.
                string documentsFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                string folderPath = Path.Combine(documentsFolderPath, "RelatorioAtivos");
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }

                // Named by the run date, not the report month, so a second run on the same day
                // overwrites the file.
                string caminho = Path.Combine(folderPath, DateTime.Now.ToString("yyyyMMdd") + ".pdf");

                // With no people the PDF holds only a centered line naming the reference date, and
                // the route-equipment list fetched above is not printed.
                if (listaPessoas_.Count == 0)
                {
                    using (PdfWriter writer = new PdfWriter(caminho))
                    {
                        using (PdfDocument pdf = new PdfDocument(writer))
                        {
                            // Closing the PdfDocument at the end of its using block writes the
                            // file before the email step reads it.
                            Document document = new Document(pdf);
                            // Day, month and year are printed without padding; since
                            // dataMesAnterior is day 1, this names the first day of the reported
                            // month.
                            Paragraph header = new Paragraph($"Relatório referente há: {dataMesAnterior.Day}/{dataMesAnterior.Month}/{dataMesAnterior.Year}.")
                                    .SetTextAlignment(TextAlignment.CENTER)
                                    .SetFontSize(12);
                            document.Add(header);
                        }
                    }
                }
                else
                {
                    var listaRotas = _negocios.RetornaListaRotas();
                    // Each row's route becomes "code - description" when the code exists in
                    // listaRotas, or an empty string otherwise; rows are sorted by person name.
                    // The query is deferred, so it runs when the grid enumerates it.
                    gcListaPessoas.DataSource = listaPessoas_.Select(s => new RelatorioAtivosDTO
                    {
                        CodigoPessoa = s.CodigoPessoa,
                        NomePessoa = s.NomePessoa,
                        NomeRota = listaRotas.Any(w => w.CodigoRota == s.CodigoRota) ? $"{s.CodigoRota} - {listaRotas.FirstOrDefault(w => w.CodigoRota == s.CodigoRota).Descricao}" : "",
                        Inicio = s.Inicio,
                        Saida = s.Saida,
                        Excluido = s.Excluido,
                    }).OrderBy(o => o.NomePessoa);

                    // Same route lookup as for people, applied to equipment; rows are ordered by
                    // equipment type.
                    gcListaRotaEquipamentos.DataSource = listaRotaEquipamentos.Select(s => new RelatorioEquipamentoDTO
                    {
                        NomeRota = listaRotas.Any(w => w.CodigoRota == s.CodigoRota) ? $"{s.CodigoRota} - {listaRotas.FirstOrDefault(w => w.CodigoRota == s.CodigoRota).Descricao}" : "",
                        Descricao = s.Descricao,
                        TipoEquipamento = s.TipoEquipamento
                    }).OrderBy(o => o.TipoEquipamento);

                    DateTime dataInicioMes = new DateTime(dataMesAnterior.Year, dataMesAnterior.Month, 1);

                    // The range runs from the first to the last day of the month:
                    // AddMonths(1).AddDays(-1) from day 1 gives day 30 for a 30-day month and day
                    // 28 or 29 for February.
                    var titulo = "Relatório de Ativos " + dataInicioMes.ToString("dd/MM/yyyy") + " - " + dataInicioMes.AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy");
                    // The configured header text is appended to the title after two spaces, and
                    // the configured footer is passed as the second argument; either becomes an
                    // empty string when null or empty.
                    using (xrlGenerico report = new xrlGenerico($"{titulo}  {(!string.IsNullOrEmpty(this._negocios.ParametroDTO.CabecalhoRelatorio) ? this._negocios.ParametroDTO.CabecalhoRelatorio : "")}", !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : ""))
                    {
                        // The Detail band gets the people grid and Detail1 the equipment grid,
                        // each wrapped so the report can render a WinForms control.
                        report.Detail.Controls.Add(new WinControlContainer() { WinControl = gcListaPessoas });
                        report.Detail1.Controls.Add(new WinControlContainer() { WinControl = gcListaRotaEquipamentos });

                        PdfExportOptions advOptions = new PdfExportOptions();
                        // The exported file follows PDF/A-2b.
                        advOptions.PdfACompatibility = PdfACompatibility.PdfA2b;
                        report.ExportToPdf(caminho, advOptions);
                    }
                }

                // Reached from both branches, so an email is attempted even when the report lists
                // no people.
                GerarCorpoEmail(dataMesAnterior);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Sends the month's report by email with an HTML body and the PDF from GerarPDF attached;
        /// failures are logged, not thrown.
        /// </summary>
        public void GerarCorpoEmail(DateTime data)
        {
            try
            {
                // Normalised to the first day of the month so the range in the body matches the
                // PDF title.
                data = new DateTime(data.Year, data.Month, 1);

                StringBuilder builder = new StringBuilder();
                builder.AppendLine("<!DOCTYPE html> ");
                builder.AppendLine("<html>");
                builder.AppendLine("<head lang='pt-BR'>");
                builder.AppendLine("    <!-- Required meta tags -->");
                builder.AppendLine("    <meta charset='utf-8'>");
                builder.AppendLine("    <meta name='viewport' content='width=device-width, initial-scale=1'>");
                builder.AppendLine("    <!-- Bootstrap CSS -->");
                builder.AppendLine("    <link href='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/css/bootstrap.min.css' rel='stylesheet' integrity='sha384-+0n0xVW2eSR5OomGNYDnhzAbDsOXxcvSN1TPprVMTNDbiYZCxYbOOl7+AMvyTG2x' crossorigin='anonymous'>");
                builder.AppendLine("    <title>RELATÓRIO MENSAL DE ATIVOS</title>");
                builder.AppendLine("</head>");
                builder.AppendLine("<body>");
                builder.AppendLine("    <br/>");
                builder.AppendLine("    <div class='container'>");
                builder.AppendLine("        <div class='row'>");
                builder.AppendLine("            <div class='col-12'>");
                builder.AppendLine("                <div class='card text-center'>");
                builder.AppendLine("                    <div class='card-header'>");
                builder.AppendLine("                       RELATÓRIO DE ATIVOS  " + data.ToString("dd/MM/yyyy") + " - " + data.AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy"));
                builder.AppendLine("                    </div>");
                builder.AppendLine("                    <div class='card-body'>");
                builder.AppendLine("                        <h5 class='card-title'></h5>");
                builder.AppendLine("                        <br />");
                builder.AppendLine("                        <br />");
                builder.AppendLine("                        <br />");
                builder.AppendLine("                        <p class='card-text'>Não responda este email.</p>");
                builder.AppendLine("                    </div>");
                builder.AppendLine("                    <div class='card-footer text-muted'>");
                builder.AppendLine("                        ");
                builder.AppendLine("                    </div>");
                builder.AppendLine("                </div>");
                builder.AppendLine("            </div>");
                builder.AppendLine("        </div>");
                builder.AppendLine("    </div>");
                builder.AppendLine("    <script src='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/js/bootstrap.bundle.min.js' integrity='sha384-gtEjrD/SeCtmISkJkNUaaKMoLD0//ElJ19smozuHV6z3Iehds+3Ulb9Bn9Plx0x4' crossorigin='anonymous'>");
                builder.AppendLine("    </script>");
                builder.AppendLine("</body>");
                builder.AppendLine("</html>");

                // The sender is the configured user account, and one fixed recipient is always
                // included.
                using (MailMessage mail = new MailMessage(parametro.EmailUsuario, "relatorios@mail.example", "RELATÓRIO DE ATIVOS", builder.ToString()))
                {
                    if (!string.IsNullOrEmpty(parametro.EmailRelatorios))
                    {
                        // Extra recipients come from a semicolon-separated list; empty pieces,
                        // such as the one after a trailing semicolon, are skipped, and a malformed
                        // address throws and aborts the whole email through the catch below.
                        var to = parametro.EmailRelatorios.Split(';');
                        foreach (var t in to)
                        {
                            if (!string.IsNullOrEmpty(t))
                                mail.To.Add(new MailAddress(t));
                        }
                    }

                    string documentsFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                    string folderPath = Path.Combine(documentsFolderPath, "RelatorioAtivos");
                    // The path is rebuilt from the current date, so it finds the file from
                    // GerarPDF only while the date is unchanged; if the file is missing, the
                    // Attachment constructor throws and nothing is sent.
                    string arquivoAnexo = Path.Combine(folderPath, DateTime.Now.ToString("yyyyMMdd") + ".pdf");

                    mail.Attachments.Add(new Attachment(arquivoAnexo));

                    // SendEmail logs its own failures and returns false instead of throwing.
                    SendEmail(this.parametro, mail, true);

                    // Reached only when no exception occurred above; otherwise the grids keep the
                    // last data until the next run assigns new data.
                    gcListaPessoas.DataSource = null;
                    gcListaRotaEquipamentos.DataSource = null;
                    builder.Clear();
                }
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Sends one message over SMTP using the parameter settings and returns true on success, or
        /// logs the error and returns false.
        /// </summary>
        private bool SendEmail(ADM_ParametroDTO pParametro, MailMessage pMail, bool pHtml = true)
        {
            try
            {
                using (SmtpClient smtp = new SmtpClient(pParametro.EmailHost, Convert.ToInt32(pParametro.EmailPorta)))
                {
                    smtp.UseDefaultCredentials = pParametro.EmailUsaConfigPadrao;
                    smtp.EnableSsl = pParametro.EmailHabilitaSSL;
                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    // Assigned after UseDefaultCredentials, so these explicit credentials replace
                    // whatever that flag set.
                    smtp.Credentials = new NetworkCredential(pParametro.EmailUsuario, pParametro.EmailSenha);
                    // The body type is set here rather than on the caller's MailMessage;
                    // GerarCorpoEmail passes true.
                    pMail.IsBodyHtml = pHtml;
                    smtp.Send(pMail);

                    return true;
                }
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);

                return false;
            }
        }

        /// <summary>
        /// Combines excluded and still-registered people into one list, each with an active period
        /// clamped to the month of pPeriodo; excluded people come first, in the order returned.
        /// </summary>
        public List<APL_SituacaoCadastralDTO> listaPessoas(DateTime pPeriodo)
        {
            var listaExcluidos = _negocios.RetornaPessoasExcluidasPorData(pPeriodo);
            var listaIncluidos = _negocios.RetornaListaPessoasPorData(pPeriodo);

            List<APL_SituacaoCadastralDTO> lista = new List<APL_SituacaoCadastralDTO>();

            foreach (var item in listaExcluidos)
            {
                DateTime dtinicio = DateTime.MinValue, dtExpiracao = DateTime.MinValue;
                // Excluded before the pPeriodo moment or within that month: the period ends on the
                // exclusion date. Example: excluded on day 10 gives an end on day 10, and a start
                // on the registration date if registered that month, otherwise on day 1.
                if (item.DataExclusao < pPeriodo || (item.DataExclusao.Year == pPeriodo.Year && item.DataExclusao.Month == pPeriodo.Month))
                {
                    dtinicio = item.DataCadastroPessoa.Year == pPeriodo.Year && item.DataCadastroPessoa.Month == pPeriodo.Month
                        ? item.DataCadastroPessoa
                        : new DateTime(pPeriodo.Year, pPeriodo.Month, 1);

                    dtExpiracao = item.DataExclusao;
                }
                else
                {
                    // The exclusion falls after the reported month, so the person counts as active
                    // for the whole month, from day 1 to its last day.
                    dtinicio = new DateTime(pPeriodo.Year, pPeriodo.Month, 1);
                    dtExpiracao = new DateTime(pPeriodo.Year, pPeriodo.Month, DateTime.DaysInMonth(pPeriodo.Year, pPeriodo.Month));
                }
                var situacaoCadastral = new APL_SituacaoCadastralDTO(item, dtinicio, dtExpiracao);

                lista.Add(situacaoCadastral);
            }

            foreach (var item in listaIncluidos)
            {
                // Still-registered people start on their registration date when it falls in the
                // month, otherwise on day 1; all end on the last day, for example day 31 in a
                // 31-day month.
                DateTime dtinicio = item.DataCadastro.Year == pPeriodo.Year && item.DataCadastro.Month == pPeriodo.Month
                    ? item.DataCadastro
                    : new DateTime(pPeriodo.Year, pPeriodo.Month, 1);

                DateTime dtExpiracao = new DateTime(pPeriodo.Year, pPeriodo.Month, DateTime.DaysInMonth(pPeriodo.Year, pPeriodo.Month));
                var situacaoCadastral = new APL_SituacaoCadastralDTO(item, dtinicio, dtExpiracao);

                lista.Add(situacaoCadastral);
            }

            return lista;
        }
        #endregion
    }

    /// <summary>
    /// Row shape bound to the people grid; NomeRota holds the combined "code - description" text.
    /// </summary>
    public class RelatorioAtivosDTO
    {
        public int CodigoPessoa { get; set; }
        public string NomePessoa { get; set; }
        public string NomeRota { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Saida { get; set; }
        public bool Excluido { get; set; }
    }

    /// <summary>
    /// Row shape bound to the equipment grid, with the same route text as the people rows.
    /// </summary>
    public class RelatorioEquipamentoDTO
    {
        public string NomeRota { get; set; }
        public string Descricao { get; set; }
        public string TipoEquipamento { get; set; }
    }
}
