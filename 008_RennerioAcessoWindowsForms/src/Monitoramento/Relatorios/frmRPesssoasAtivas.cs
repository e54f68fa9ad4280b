/*
 * Builds a monthly report of routes and people from a chosen month and year. The Load event fills
 * the year list, and the query button checks that the period is not in the future. It then reloads
 * the route lookup editors and binds two grids: route–equipment links grouped by route, and people
 * still active in the period. The print buttons place both grids in an xrlGenerico report and open
 * a preview. All data comes through one RelatorioNegocios instance, which receives this form as
 * its view.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors.Controls;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    public partial class frmRPesssoasAtivas : Form, IRelatorioView
    {
        /// <summary>
        /// Created in the constructor with this form as its IRelatorioView, and used by every
        /// handler afterwards.
        /// </summary>
        RelatorioNegocios _negocios = null;
        public frmRPesssoasAtivas()
        {
            InitializeComponent();
            _negocios = new RelatorioNegocios(this);
        }
        private void frmRPesssoasAtivas_Load(object sender, EventArgs e)
        {
            // The year combo must be filled before the first query, because btnConsultar_Click
            // casts its EditValue to int.
            PreencherComboBoxAnos();

        }
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // The month combo has text editing disabled, so its value is one of the twelve
                // month names, which ObterNumeroDoMes turns into a month number.
                int mes = _negocios.ObterNumeroDoMes(cbxMeses.EditValue.ToString());
                int ano = (int)cbxAno.EditValue;
                DateTime dataAtual = DateTime.Now;
                // The query date is the first day of the chosen month, so the current month passes
                // the check below. For example, choosing MARÇO 2024 gives 2024-03-01.
                DateTime dataConsulta = new DateTime(ano, mes, 1);

                if (dataConsulta > dataAtual)
                {
                    XtraMessageBox.Show("Período maior que a data atual. Insira um período válido.", "Atenção");
                    return;
                }
                // Both checked combo editors show CodigoRota as "ROTA <code> - <description>". If
                // the list is null, the previous items are kept.
                IList<APL_RotaDTO> lstRotas = _negocios.RetornaRotas();
                if (lstRotas != null)
                {
                    this.repoNomeRotas.Items.Clear();
                    this.repoRotas.Items.Clear();
                    foreach (APL_RotaDTO obj in lstRotas)
                    {
                        this.repoNomeRotas.Items.Add(obj.CodigoRota, "ROTA " + obj.CodigoRota + " - " + obj.Descricao);
                        this.repoRotas.Items.Add(obj.CodigoRota, "ROTA " + obj.CodigoRota + " - " + obj.Descricao);
                    }
                }
                // Routes are bound before people, and both use the same validated period.
                setRotas();
                setPessoas(dataConsulta);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
        private void setPessoas(DateTime pPeriodo)
        {
            IList<APL_SituacaoCadastralDTO> lstPessoasExcluidas = _negocios.RetornaPessoasExcluidasPorData(pPeriodo);
            IList<APL_PessoaDTO> lstPessoas = _negocios.RetornaListaPessoasPorData(pPeriodo);
            List<APL_SituacaoCadastralDTO> lstPessoasAtivas = new List<APL_SituacaoCadastralDTO>();
            foreach (APL_SituacaoCadastralDTO obj in lstPessoasExcluidas)
            {
                DateTime dataCadastro = DateTime.MinValue;
                DateTime dataExcluida = DateTime.MinValue;
                
                // An excluded person counts only if the exclusion happened on or after the period
                // start. With a period of 2024-03-01, an exclusion on 2024-03-05 is kept and one
                // on 2024-02-20 is dropped.
                if (obj.DataExclusao >= pPeriodo)
                {
                    dataCadastro = obj.DataCadastroPessoa;
                    dataExcluida = obj.DataExclusao;
                    lstPessoasAtivas.Add(new APL_SituacaoCadastralDTO(obj, dataCadastro, dataExcluida));
                }
            }
            foreach (APL_PessoaDTO objNoDelete in lstPessoas)
            {
                DateTime dataCadastro = objNoDelete.DataCadastro;
                // People with no exclusion get 1800-01-01 as their exclusion date, so the Saida
                // column still holds a date.
                DateTime dataExcluida = new DateTime(1800, 01, 01, 00,00,00);
                lstPessoasAtivas.Add(new APL_SituacaoCadastralDTO(objNoDelete, dataCadastro,dataExcluida));
            }
            // The old rows are cleared before the new list is bound, so results from an earlier
            // query do not remain.
            BSPessoas.Clear();
            BSPessoas.DataSource = lstPessoasAtivas;
            this.gvPessoas.BestFitColumns();
        }
        private void setRotas()
        {
            IList<APL_RotaEquipamentoDTO> lstRotasEquip = _negocios.RetornaTodosRotaEquipamento();
            BSRotasEquipamentosDTO.Clear();
            BSRotasEquipamentosDTO.DataSource = lstRotasEquip;
            this.gvRotaEquipamento.BestFitColumns();
            // Groups the route grid by its CodigoRota field after binding, so equipment rows
            // appear under each route.
            gvRotaEquipamento.Columns["CodigoRota"].Group();

        }
        private void PreencherComboBoxAnos()
        {
            int anoAtual = DateTime.Now.Year;
            // Gives 21 entries in descending order. For example, in 2025 the list runs from 2025
            // down to 2005.
            int numeroDeAnos = 20;

            cbxAno.Properties.Items.Clear();

            // Adiciona o ano atual primeiro
            cbxAno.Properties.Items.Add(anoAtual);

            // Adiciona os anos anteriores
            for (int ano = anoAtual - 1; ano >= anoAtual - numeroDeAnos; ano--)
            {
                cbxAno.Properties.Items.Add(ano);
            }
            // Selects the current year so that EditValue holds an int.
            cbxAno.SelectedIndex = 0;
        }

        private void btnImprimirPessoas_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is the form caption followed by the configured header, when there is
                // one. The footer is empty when no footer is configured.
                var relatorio = new xrlGenerico(this.Text + "  " + (!String.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""), (!String.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : ""));
                

                // The people grid goes into the Detail band and the route grid into Detail1, so
                // the report prints what the grids currently show.
                relatorio.Detail.Controls.Add(new WinControlContainer() { WinControl = gcPessoas });
                relatorio.Detail1.Controls.Add(new WinControlContainer() { WinControl = gcRotaEquipamento });
                // The preview dialog is modal, and the print tool is disposed when the dialog
                // closes.
                using (var printTool = new ReportPrintTool(relatorio, false))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
        private void btnImprimirRotas_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the same report as the people print button, with the same header, footer
                // and bands.
                var relatorio = new xrlGenerico(this.Text + "  " + (!String.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""), (!String.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : ""));
                relatorio.Detail.Controls.Add(new WinControlContainer() { WinControl = gcPessoas });
                relatorio.Detail1.Controls.Add(new WinControlContainer() { WinControl = gcRotaEquipamento });
                using (var printTool = new ReportPrintTool(relatorio, false))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
