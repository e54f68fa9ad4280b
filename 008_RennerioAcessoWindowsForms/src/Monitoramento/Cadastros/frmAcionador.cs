/*
 * A CRUD screen for a client's acionador records: the constructor stores the client code and hands
 * this form, as IAcionadorView, to AcionadorNegocios. The save and delete calls take no arguments,
 * so the form's state reaches them only through that instance. The Acionador property moves data
 * between the editors and one reused DTO. Loading fills the relay list, clears the editors, asks
 * for the list and loads equipment for the shown type. Changing the equipment type rebuilds the
 * equipment lookup, and double-clicking a grid row loads that record into the editors.
 */
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmAcionador : Form, IAcionadorView
    {
        private AcionadorNegocios _negocios;
        /// <summary>
        /// The last DTO set through Acionador. The getter reuses it, so fields it never writes,
        /// such as CodigoAcionador, survive from the loaded row.
        /// </summary>
        private APL_AcionadorDTO _acionador;
        private int _codigoCliente;

        /// <summary>
        /// Reading this property copies the editors into the DTO. Writing it does the reverse and
        /// also updates the save and delete buttons.
        /// </summary>
        public APL_AcionadorDTO Acionador
        {
            get
            {
                // After Acionador = null this builds a fresh DTO, so the next save carries no
                // CodigoAcionador from an earlier record.
                if (_acionador == null)
                {
                    _acionador = new APL_AcionadorDTO();
                }

                _acionador.CodigoCliente = CodigoCliente;
                _acionador.Descricao = txtDescricao.Text.Trim();
                _acionador.TipoEquipamento = cbxTipoEquipamento.Text.Trim();
                // A null lookup writes 0; btnSalvar_Click stops the save first when no equipment
                // is chosen.
                _acionador.CodigoEquipamento = luEquipamento.EditValue != null ? (int)luEquipamento.EditValue : 0;
                // Relay items 1 to 12 sit at indices 0 to 11, so index 0 gives Rele 1 and index 11
                // gives Rele 12.
                _acionador.Rele = cbxRele.SelectedIndex + 1;
                _acionador.HabilitaMorador = ckHabilitaMorador.Checked;
                _acionador.HabilitaVisitante = ckHabilitaVisitante.Checked;

                return _acionador;
            }
            set
            {
                // The field takes the value before the null substitution below, so clearing also
                // drops the record being edited.
                _acionador = value;

                if (value == null)
                {
                    value = new APL_AcionadorDTO();
                }

                txtDescricao.Text = value.Descricao;
                cbxTipoEquipamento.Text = value.TipoEquipamento;

                if (value.CodigoEquipamento > 0)
                {
                    luEquipamento.EditValue = value.CodigoEquipamento;
                }
                else
                {
                    luEquipamento.EditValue = null;
                }

                // This is the inverse of the getter's index + 1: Rele 5 selects index 4, and a
                // Rele of 0 maps to index -1.
                cbxRele.SelectedIndex = value.Rele - 1;
                ckHabilitaMorador.Checked = value.HabilitaMorador;
                ckHabilitaVisitante.Checked = value.HabilitaVisitante;
                // A positive CodigoAcionador marks an existing record; only then can it be
                // deleted.
                btnSalvar.Text = value.CodigoAcionador > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoAcionador > 0;
            }
        }
        public List<APL_AcionadorDTO> ListaAcionadores
        {
            set
            {
                // The grid's column widths come only from BestFitColumns, because ColumnAutoWidth
                // is off.
                BSAcionadorDTO.Clear();
                BSAcionadorDTO.DataSource = value;
                gvAcionadores.BestFitColumns();
            }
        }
        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public frmAcionador(int pCodigoCliente)
        {
            InitializeComponent();

            _negocios = new AcionadorNegocios(this);
            CodigoCliente = pCodigoCliente;
        }

        private void frmAcionador_Load(object sender, EventArgs e)
        {
            // The items must exist before SelectedIndex = 0 below, or there is no item at that
            // index.
            for (int i = 1; i <= 12; i++)
            {
                cbxRele.Properties.Items.Add(i);
            }

            cbxRele.SelectedIndex = 0;
            // This resets the editors and the button states before the list is loaded.
            Acionador = null;

            _negocios.RetornaListaAcionadores();
            // This is called directly so the equipment lookup gets a data source for whatever type
            // the combo shows once loading is done.
            cbxTipoEquipamento_SelectedIndexChanged(sender, e);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Guards the getter's fallback to equipment code 0.
            if (luEquipamento.EditValue == null)
            {
                XtraMessageBox.Show("Selecione um equipamento.");
                return;
            }
            
            if(_negocios.SalvarOuAtualizarAcionador())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Acionador = null;

        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirAcionador())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        /// <summary>
        /// A single click does nothing; only a left double-click on a data row loads it.
        /// </summary>
        private void gvAcionadores_RowClick(object sender, RowClickEventArgs e)
        {
            // Non-data rows, such as the auto-filter row the grid shows, have negative handles.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                // GetRow returns the bound DTO itself, so later edits and saves go to that same
                // instance.
                Acionador = (APL_AcionadorDTO)gvAcionadores.GetRow(e.RowHandle);
            }
        }

        private void cbxTipoEquipamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared first, so a type text with no matching case leaves the lookup
            // empty instead of keeping the previous type's equipment.
            luEquipamento.Properties.DataSource = null;

            if (cbxTipoEquipamento.EditValue != null)
            {
                // Matching uses the exact item strings set in InitializeComponent; renaming an
                // item there without changing its case here leaves that type without equipment.
                switch (cbxTipoEquipamento.Text)
                {
                    case "Linear - Controladora Ethernet I & II":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.CONTROLADORA);
                        break;
                    case "Linear - Modulo Guarita":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.MODULO);
                        break;
                    case "Anviz - Terminal Biométrico":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.ANVIZ);
                        break;
                    case "Virdi - Terminal Biométrico":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.VIRDI);
                        break;
                    case "Control ID - Terminal Biométrico":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.CONTROLID);
                        break;
                    case "Control ID - Catraca":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.CONTROLID_CATRACA);
                        break;
                    case "ZK - Terminal Biométrico":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.ZK);
                        break;
                    case "Idemia - Morpho":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.MORPHOACCESS);
                        break;
                    case "Control ID - Leitor Facial":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.CONTROLID_FACIAL);
                        break;
                    case "Intelbras - Leitor Facial":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.INTELBRAS);
                        break;
                    case "HikVision - Leitor Facial":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.HIKVISION);
                        break;
                    case "Dahua - Camera IP":

                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.DAHUA);
                        break;
                    case "ZKTeco - Leitor Facial":
                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.ZKTECO);
                        break;
                    case "Control ID - Antena UHF":
                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.CONTROLID_UHF);
                        break;
                    case "Intelbras - LPR":
                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.INTELBRAS_LPR);
                        break;
                    case "Bravas - Placa":
                        luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.Bravas_LPRPlaca);

                        break;
                }
            }
        }
        private void BSAcionadorDTO_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
