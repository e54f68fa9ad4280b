using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.WindowsForms.Properties;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    public partial class frmRPessoas : Form, IRelatorioView
    {
        RelatorioNegocios _negocios;
        private string _tipoCadastro = "";

        public frmRPessoas(string pTipoCadastro = "MORADOR")
        {
            InitializeComponent();
            _negocios = new RelatorioNegocios(this);
            _tipoCadastro = pTipoCadastro;
            if (pTipoCadastro == "MORADOR")
            { this.Text = "RELATÓRIO DE MORADORES"; }
            else if (pTipoCadastro == "AUTORIZADO")
            { this.Text = "RELATÓRIO DE AUTORIZADOS"; }
            else if (pTipoCadastro == "FUNCIONARIO")
            { this.Text = "RELATÓRIO DE FUNCIONARIOS"; }

        }

        private void frmRPessoas_Shown(object sender, EventArgs e)
        {           
            this.ListaPessoas = _negocios.RetornaListaPessoas(_tipoCadastro);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                xrlGenerico xrl = new xrlGenerico(this.Text + "  " +
                    (!String.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""),
                    (!String.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : ""));
                xrl.Detail.Controls.Add(new WinControlContainer { WinControl = gcPessoas });
               using (ReportPrintTool tool = new ReportPrintTool(xrl, false))
                {
                    tool.ShowPreviewDialog();
                }                               


            }
            catch (Exception ex)
            {
                #if DEBUG
                Debug.Print(ex.Message);                
                #endif
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public List<APL_PessoaDTO> ListaPessoas
        {
            set
            {
                BSPessoaDTO.Clear();
                BSPessoaDTO.DataSource = value;
                gvPessoas.BestFitColumns();
            }
        }

        private void frmRPessoas_Load(object sender, EventArgs e)
        {

        }
    }
}
