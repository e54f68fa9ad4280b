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
    public partial class frmRAcessosFiltros : Form, IRelatorioView
    {
        #region Atributos

        RelatorioNegocios _negocios;

        #endregion Atributos

        #region Assessores (Propertys)

        List<PRO_AcessosDTO> Acessos
        {
            set
            {
                BSAcessosDTO.Clear();
                BSAcessosDTO.DataSource = value;
                gvAcessos.BestFitColumns();
            }
        }
        #endregion

        #region Construtor

        public frmRAcessosFiltros()
        {
            InitializeComponent();
            _negocios = new RelatorioNegocios(this);
        }

        #endregion

        private void frmRAcessosFiltros_Load(object sender, EventArgs e)
        {
            dtInicial.DateTime = DateTime.Now.AddDays(-1);
            dtFinal.DateTime = DateTime.Now;

            //Adaptação do retangulo para o cliente
            if (_negocios.ParametroDTO.ModeloHorizontalRua)
            {
                colBloco.Caption = "Rua";
                colUnidade.Caption = "Lote";
            }
            else if (_negocios.ParametroDTO.ModeloHorizontalQuadra)
            {
                colBloco.Caption = "Quadra";
                colUnidade.Caption = "Lote";
            }
        }

        #region Métodos de Eventos

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                List<string> diasEscolhidos = new List<string>();
                foreach (object dia in clDiasSemana.CheckedItems)
                    diasEscolhidos.Add(dia.ToString());

                string horaInicial = ckFiltrarHorario.Checked ? tmHoraInicial.Time.ToString("HH:mm") : null;
                string horaFinal = ckFiltrarHorario.Checked ? tmHoraFinal.Time.ToString("HH:mm") : null;

                this.Acessos = _negocios.RetornaAcessosPorPeriodo(((DateTime?)dtInicial.EditValue)?.Date, ((DateTime?)dtFinal.EditValue)?.Date.AddDays(1).AddSeconds(-1), horaInicial, horaFinal, diasEscolhidos);
#if (DEBUG)
                _negocios.GravarLog("", "", "RELATORIO - ACESSOS COM FILTROS", "GEROU RELATORIO", false);
#endif
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show("Erro ao consultar acessos: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                xrlGenerico relatorio = new xrlGenerico(this.Text + "  " + (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""), !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");

                relatorio.Detail.Controls.Add(new WinControlContainer() { WinControl = gcAcessos });

                using (var printTool = new ReportPrintTool(relatorio))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show("Erro ao imprimir relatório: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
