using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    public partial class frmRNotificacoes : Form, IRelatorioView
    {
        #region Atributos

        RelatorioNegocios _negocios;

        #endregion Atributos

        #region Assessores (Propertys)

        List<ADM_NotificacaoDTO> Notificacoes
        {
            set
            {
                BSNotificacaoDTO.Clear();
                BSNotificacaoDTO.DataSource = value;
                gvNotificacoes.BestFitColumns();
            }
        }
        #endregion

        #region Construtor

        public frmRNotificacoes()
        {
            InitializeComponent();
            _negocios = new RelatorioNegocios(this);
        }

        #endregion

        private void frmRNotificacoes_Load(object sender, EventArgs e)
        {
            dtInicial.DateTime = DateTime.Now.AddDays(-1);
            dtFinal.DateTime = DateTime.Now;
        }

        #region Métodos de Eventos

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                this.Notificacoes = _negocios.RetornaNotificacoesPorData(dtInicial.DateTime, dtFinal.DateTime);
#if (DEBUG)
                _negocios.GravarLog("", "", "RELATORIO - NOTIFICACOES", "GEROU RELATORIO", false);
#endif
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                xrlGenerico relatorio = new xrlGenerico(this.Text + "  " + (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""), !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");

                relatorio.Detail.Controls.Add(new WinControlContainer() { WinControl = gcNotificacoes });

                using (var printTool = new ReportPrintTool(relatorio))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
