/*
 * Windows Forms screen for editing a client's routes. The form implements IRotaView and hands
 * itself to a RotaNegocios object, and the event handlers call that object to load, save, delete
 * and list routes. The number combo drives the screen: each selection change asks the business
 * object for the route with the matching number and passes it to the Rota setter, which fills the
 * editors and enables or locks the buttons. The Rota getter reads the editors back into the same
 * DTO. Combo positions map to route numbers as index plus one, except the last item, which maps to
 * 66 and locks the editors.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    /// <summary>
    /// The view half of a view/business pair: it holds no persistence logic of its own and exposes
    /// its state through Rota, ListaRotas and CodigoCliente.
    /// </summary>
    public class frmRota : Form, IRotaView
    {
        #region [METODOS]
        /// <summary>
        /// Métodos para gerenciar o estado habilitado dos controles na interface de usuário.
        /// Esses métodos alteram o estado habilitado da maioria dos controles e o tipo da rota.
        /// </summary>
        public void DesabilitaControles()
        {
            // Locks every editor plus Salvar and Excluir, but leaves the number combo and the
            // association button alone, so the user can still move to another route.
            txtDescricao.Enabled = false;
            ckDomingo.Enabled = false;
            ckSegunda.Enabled = false;
            ckTerca.Enabled = false;
            ckQuarta.Enabled = false;
            ckQuinta.Enabled = false;
            ckSexta.Enabled = false;
            ckSabado.Enabled = false;
            ckFeriado.Enabled = false;
            dtSemanaInicio.Enabled = false;
            dtSemanaFinal.Enabled = false;
            dtFimInicio.Enabled = false;
            dtFimFinal.Enabled = false;
            btnSalvar.Enabled = false;
            btnExcluir.Enabled = false;

            // This marker is what btnAssociaEquipamentoRota_Click passes to
            // frmAssociaEquipamentosRota while a route numbered 66 is loaded.
            TipoRota = "VFACIAL";

            // Debug.Print is compiled only into DEBUG builds.
            System.Diagnostics.Debug.Print(TipoRota);

        }

        /// <summary>
        /// Mirror of DesabilitaControles. It enables Salvar and Excluir unconditionally, so the
        /// Rota setter must re-apply their real state afterwards.
        /// </summary>
        public void HabilitaControles()
        {
            txtDescricao.Enabled = true;
            ckDomingo.Enabled = true;
            ckSegunda.Enabled = true;
            ckTerca.Enabled = true;
            ckQuarta.Enabled = true;
            ckQuinta.Enabled = true;
            ckSexta.Enabled = true;
            ckSabado.Enabled = true;
            ckFeriado.Enabled = true;
            dtSemanaInicio.Enabled = true;
            dtSemanaFinal.Enabled = true;
            dtFimInicio.Enabled = true;
            dtFimFinal.Enabled = true;
            btnExcluir.Enabled = true;
            btnSalvar.Enabled = true;
            // Clearing the marker means the association dialog gets an empty TipoRota for every
            // route other than 66.
            TipoRota = "";

            System.Diagnostics.Debug.Print(TipoRota);

        }
        #endregion

        #region [PROPRIEDADES]

        /// <summary>
        /// Created in the constructor with this form as its view; all loading, saving, deleting and
        /// listing go through it.
        /// </summary>
        private Rennerio.Acesso.Negocios.Monitoramento.Cadastros.RotaNegocios _negocios;
        /// <summary>
        /// Cached DTO reused by the getter. Fields not read from controls, such as CodigoRota, keep
        /// the values of the last route assigned through the setter.
        /// </summary>
        private Rennerio.Acesso.Classes.APL_RotaDTO _rota;
        private string TipoRota = "";

        public Rennerio.Acesso.Classes.APL_RotaDTO Rota
        {
            get
            {
                if (_rota == null)
                    _rota = new Rennerio.Acesso.Classes.APL_RotaDTO();

                // The client code comes from the form, not from the loaded route.
                _rota.CodigoCliente = this.CodigoCliente;

                // Combo items are 1 to 63, then VISITANTE, then FACIAL - VISITA, so index 4 gives
                // 5, index 63 gives 64, and index 64 gives 66.
                if (cbxNumero.Properties.Items.Count == 65 && cbxNumero.Text == "FACIAL - VISITA")
                    _rota.Numero = cbxNumero.SelectedIndex + 2;
                else
                    _rota.Numero = cbxNumero.SelectedIndex + 1;
                _rota.Descricao = txtDescricao.Text.Trim();
                _rota.Segunda = ckSegunda.Checked;
                _rota.Terca = ckTerca.Checked;
                _rota.Quarta = ckQuarta.Checked;
                _rota.Quinta = ckQuinta.Checked;
                _rota.Sexta = ckSexta.Checked;
                _rota.Sabado = ckSabado.Checked;
                _rota.Domingo = ckDomingo.Checked;
                _rota.Feriado = ckFeriado.Checked;
                _rota.DataHoraInicialSemana = dtSemanaInicio.Time;
                _rota.DataHoraFinalSemana = dtSemanaFinal.Time;
                _rota.DataHoraInicialFim = dtFimInicio.Time;
                _rota.DataHoraFinalFim = dtFimFinal.Time;

                return _rota;
            }
            set
            {
                // The value is stored before the null replacement. A null therefore leaves _rota
                // null for the getter to rebuild, and the blank DTO below only feeds the editors.
                _rota = value;

                if (value == null)
                    value = new Rennerio.Acesso.Classes.APL_RotaDTO();

                txtDescricao.Text = value.Descricao;

                ckSegunda.Checked = value.Segunda;
                ckTerca.Checked = value.Terca;
                ckQuarta.Checked = value.Quarta;
                ckQuinta.Checked = value.Quinta;
                ckSexta.Checked = value.Sexta;
                ckSabado.Checked = value.Sabado;
                ckDomingo.Checked = value.Domingo;
                ckFeriado.Checked = value.Feriado;

                dtSemanaInicio.Time = value.DataHoraInicialSemana;
                dtSemanaFinal.Time = value.DataHoraFinalSemana;
                dtFimInicio.Time = value.DataHoraInicialFim;
                dtFimFinal.Time = value.DataHoraFinalFim;

                //DEBUG PARA ADICIONAR ROTA RESERVADA
                if (cbxNumero.Text == "60 - RESERVADO")
                {
                    // When item 60 is selected, the description is forced and Salvar, Excluir and
                    // association are disabled, whatever record came back.
                    txtDescricao.Text = "RESERVADO";
                    btnSalvar.Enabled = false;
                    btnSalvar.Text = value.CodigoRota > 0 ? "ATUALIZAR" : "SALVAR";
                    btnExcluir.Enabled = false;
                    btnAssociaEquipamentoRota.Enabled = false;
                }
                else
                {
                    // A positive CodigoRota changes the caption to ATUALIZAR and enables Excluir
                    // and association. Zero or less keeps SALVAR with both disabled.
                    btnSalvar.Enabled = true;
                    btnSalvar.Text = value.CodigoRota > 0 ? "ATUALIZAR" : "SALVAR";
                    btnExcluir.Enabled = value.CodigoRota > 0;
                    btnAssociaEquipamentoRota.Enabled = value.CodigoRota > 0;
                }

                // DEBUG VERIFICA SE E ROTA VFACIAL E DESABILITA 
                if (value.Numero == 66)
                {
                    // The test uses the returned DTO's Numero, not the combo text. It locks the
                    // editors and sets TipoRota to VFACIAL.
                    DesabilitaControles();
                }
                else
                {
                    // This block runs after the reserved check and overrides it for Salvar and
                    // Excluir, so the next two lines restate the reserved and CodigoRota rules.
                    // The association button keeps the state set above.
                    HabilitaControles();
                    btnSalvar.Enabled = cbxNumero.Text != "60 - RESERVADO";
                    btnExcluir.Enabled = cbxNumero.Text != "60 - RESERVADO" && value.CodigoRota > 0;
                }

            }
        }

        public List<Rennerio.Acesso.Classes.APL_RotaDTO> ListaRotas
        {
            set
            {
                // Clear empties the currently bound list before the new list becomes the grid's
                // source. BestFitColumns then sizes columns to the new rows, since ColumnAutoWidth
                // is off.
                BSRotaDTO.Clear();
                BSRotaDTO.DataSource = value;
                gvRotas.BestFitColumns();

            }
        }

        /// <summary>
        /// Defaults to 0 when the form is built without a client code.
        /// </summary>
        private int codigoCliente = 0;
        public int CodigoCliente
        {
            get { return codigoCliente; }
            set { codigoCliente = value; }

        }
        #endregion

        #region[EVENTOS]
        private void frmRota_Load(object sender, EventArgs e)
        {
            // Builds exactly 65 items: indices 0 to 62 hold numbers 1 to 63, with index 59 as the
            // text "60 - RESERVADO". Other handlers test that count of 65.
            for (int i = 1; i <= 63; i++)
            {
                if (i == 60)
                {
                    cbxNumero.Properties.Items.Add($"{i} - RESERVADO");
                }
                else
                {
                    cbxNumero.Properties.Items.Add(i);
                }
            }

            // DEBUG ADICIONA NOMES
            cbxNumero.Properties.Items.Add("VISITANTE");
            cbxNumero.Properties.Items.Add("FACIAL - VISITA");

            // Setting the first index fires SelectedIndexChanged, so route 1 is loaded into the
            // editors as the form opens.
            cbxNumero.SelectedIndex = 0;

            // The list is requested only after the combo is filled and the first route is loaded.
            _negocios.RetornaListaRotas();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // On success, re-running the combo handler reloads the current number from the
            // business object, so the editors and captions show the stored record.
            if (_negocios.SalvarOuAtualizarRota())
            {
                cbxNumero_SelectedIndexChanged(sender, e);
                DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Reloads the selected number and discards unsaved edits. The designer keeps this
            // button hidden.
            cbxNumero_SelectedIndexChanged(sender, e);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Same reload-after-success pattern as saving; on failure the editors keep their
            // current values.
            if (_negocios.ExcluirRota())
            {
                cbxNumero_SelectedIndexChanged(sender, e);
                DevExpress.XtraEditors.XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao tentar excluir", "Atenção");
            }
        }

        private void cbxNumero_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same index-to-number mapping as the Rota getter. The text check picks out the last
            // item, which skips 65 and maps to 66.
            if (cbxNumero.Properties.Items.Count == 65 && cbxNumero.Text == "FACIAL - VISITA")
            {
                Rota = _negocios.RetornaRotaPorNumero(cbxNumero.SelectedIndex + 2);
            }
            else
            {
                Rota = _negocios.RetornaRotaPorNumero(cbxNumero.SelectedIndex + 1);
            }
        }

        private void gvRotas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles, such as the auto-filter row enabled in the designer, are ignored,
            // and only a left double click acts.
            if (e.RowHandle >= 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
                {
                    var rota = (APL_RotaDTO)gvRotas.GetRow(e.RowHandle);
                    // Inverse of the combo mapping: Numero 66 selects index 64 and Numero 5
                    // selects index 4. The selection change then loads the route, but only if the
                    // index actually changes.
                    if (cbxNumero.Properties.Items.Count == 65 && rota.Numero == 66)
                    {
                        cbxNumero.SelectedIndex = rota.Numero - 2;
                    }
                    else
                    {
                        cbxNumero.SelectedIndex = rota.Numero - 1;
                    }


                }
            }
        }
        #endregion

        #region[PONTE EQUIPAMENTOS X ROTA]

        private void btnAssociaEquipamentoRota_Click(object sender, EventArgs e)
        {
            // Passes the route built from the current editor values, along with TipoRota, to a
            // modal dialog that is disposed when it closes.
            using (Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes.frmAssociaEquipamentosRota frmAssocia = new Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes.frmAssociaEquipamentosRota(Rota, TipoRota))
            {
                frmAssocia.ShowDialog();
            }
        }


        #endregion

        #region [Construtores]

        public frmRota(int pCodigoCliente = 0)
        {

            // Controls are created first, then the business object receives this form as its
            // IRotaView. _negocios must exist before Load runs.
            InitializeComponent();
            _negocios = new RotaNegocios(this);
            CodigoCliente = pCodigoCliente;
        }

        #endregion

        #region [DISPOSE]
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the components container before the base form's
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlRota;
        private DevExpress.XtraGrid.GridControl gcRotas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRotas;
        private DevExpress.XtraEditors.CheckEdit ckTerca;
        private DevExpress.XtraEditors.CheckEdit ckSegunda;
        private DevExpress.XtraEditors.CheckEdit ckFeriado;
        private DevExpress.XtraEditors.CheckEdit ckDomingo;
        private DevExpress.XtraEditors.CheckEdit ckSabado;
        private DevExpress.XtraEditors.CheckEdit ckSexta;
        private DevExpress.XtraEditors.CheckEdit ckQuinta;
        private DevExpress.XtraEditors.CheckEdit ckQuarta;
        private DevExpress.XtraEditors.GroupControl gpHorarioFinal;
        private DevExpress.XtraEditors.LabelControl lblAteFim;
        private DevExpress.XtraEditors.LabelControl lblDasFim;
        private DevExpress.XtraEditors.GroupControl gpHorarioSemana;
        private DevExpress.XtraEditors.LabelControl lblSemanaAte;
        private DevExpress.XtraEditors.LabelControl lblSemanaDas;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        /// <summary>
        /// Its editor is set to DisableTextEditor, so Text always equals the selected item's text,
        /// which the string comparisons rely on.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbxNumero;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        /// <summary>
        /// The designer binds gcRotas to this source, typed as APL_RotaDTO. ListaRotas swaps its
        /// contents.
        /// </summary>
        private System.Windows.Forms.BindingSource BSRotaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colSegunda;
        private DevExpress.XtraGrid.Columns.GridColumn colTerca;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarta;
        private DevExpress.XtraGrid.Columns.GridColumn colQuinta;
        private DevExpress.XtraGrid.Columns.GridColumn colSexta;
        private DevExpress.XtraGrid.Columns.GridColumn colSabado;
        private DevExpress.XtraGrid.Columns.GridColumn colDomingo;
        private DevExpress.XtraGrid.Columns.GridColumn colFeriado;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraInicialSemana;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFinalSemana;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraInicialFim;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFinalFim;
        private DevExpress.XtraEditors.TimeEdit dtFimFinal;
        private DevExpress.XtraEditors.TimeEdit dtFimInicio;
        private DevExpress.XtraEditors.TimeEdit dtSemanaFinal;
        private DevExpress.XtraEditors.TimeEdit dtSemanaInicio;
        private DevExpress.XtraEditors.SimpleButton btnAssociaEquipamentoRota;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRota));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnAssociaEquipamentoRota = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRota = new DevExpress.XtraEditors.PanelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.cbxNumero = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gpHorarioFinal = new DevExpress.XtraEditors.GroupControl();
            this.dtFimFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtFimInicio = new DevExpress.XtraEditors.TimeEdit();
            this.lblAteFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDasFim = new DevExpress.XtraEditors.LabelControl();
            this.gpHorarioSemana = new DevExpress.XtraEditors.GroupControl();
            this.dtSemanaFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtSemanaInicio = new DevExpress.XtraEditors.TimeEdit();
            this.lblSemanaAte = new DevExpress.XtraEditors.LabelControl();
            this.lblSemanaDas = new DevExpress.XtraEditors.LabelControl();
            this.ckFeriado = new DevExpress.XtraEditors.CheckEdit();
            this.ckDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.ckSabado = new DevExpress.XtraEditors.CheckEdit();
            this.ckSexta = new DevExpress.XtraEditors.CheckEdit();
            this.ckQuinta = new DevExpress.XtraEditors.CheckEdit();
            this.ckQuarta = new DevExpress.XtraEditors.CheckEdit();
            this.ckTerca = new DevExpress.XtraEditors.CheckEdit();
            this.ckSegunda = new DevExpress.XtraEditors.CheckEdit();
            this.gcRotas = new DevExpress.XtraGrid.GridControl();
            this.BSRotaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvRotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegunda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuarta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuinta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSexta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomingo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeriado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraInicialSemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFinalSemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraInicialFim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFinalFim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRota)).BeginInit();
            this.pnlRota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioFinal)).BeginInit();
            this.gpHorarioFinal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioSemana)).BeginInit();
            this.gpHorarioSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFeriado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSexta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSegunda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRotas)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnAssociaEquipamentoRota, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 2);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pnlRota, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcRotas, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.Size = new System.Drawing.Size(909, 265);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnAssociaEquipamentoRota
            // 
            this.btnAssociaEquipamentoRota.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpPrincipal.SetColumnSpan(this.btnAssociaEquipamentoRota, 3);
            this.btnAssociaEquipamentoRota.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.btnAssociaEquipamentoRota.Location = new System.Drawing.Point(8, 190);
            this.btnAssociaEquipamentoRota.Name = "btnAssociaEquipamentoRota";
            this.btnAssociaEquipamentoRota.Size = new System.Drawing.Size(437, 28);
            this.btnAssociaEquipamentoRota.TabIndex = 1;
            this.btnAssociaEquipamentoRota.Text = "ASSOCIA EQUIPAMENTO A ROTA";
            this.btnAssociaEquipamentoRota.Click += new System.EventHandler(this.btnAssociaEquipamentoRota_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(312, 229);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 4;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(161, 229);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 3;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Visible = false;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(10, 229);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlRota
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlRota, 3);
            this.pnlRota.Controls.Add(this.lblNumero);
            this.pnlRota.Controls.Add(this.cbxNumero);
            this.pnlRota.Controls.Add(this.txtDescricao);
            this.pnlRota.Controls.Add(this.lblDescricao);
            this.pnlRota.Controls.Add(this.gpHorarioFinal);
            this.pnlRota.Controls.Add(this.gpHorarioSemana);
            this.pnlRota.Controls.Add(this.ckFeriado);
            this.pnlRota.Controls.Add(this.ckDomingo);
            this.pnlRota.Controls.Add(this.ckSabado);
            this.pnlRota.Controls.Add(this.ckSexta);
            this.pnlRota.Controls.Add(this.ckQuinta);
            this.pnlRota.Controls.Add(this.ckQuarta);
            this.pnlRota.Controls.Add(this.ckTerca);
            this.pnlRota.Controls.Add(this.ckSegunda);
            this.pnlRota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRota.Location = new System.Drawing.Point(3, 3);
            this.pnlRota.Name = "pnlRota";
            this.pnlRota.Size = new System.Drawing.Size(447, 179);
            this.pnlRota.TabIndex = 0;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(12, 18);
            this.lblNumero.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(37, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Numero";
            // 
            // cbxNumero
            // 
            this.cbxNumero.Location = new System.Drawing.Point(12, 37);
            this.cbxNumero.Name = "cbxNumero";
            this.cbxNumero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNumero.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxNumero.Size = new System.Drawing.Size(116, 20);
            this.cbxNumero.TabIndex = 1;
            this.cbxNumero.SelectedIndexChanged += new System.EventHandler(this.cbxNumero_SelectedIndexChanged);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(134, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(303, 20);
            this.txtDescricao.TabIndex = 3;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(134, 18);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição";
            // 
            // gpHorarioFinal
            // 
            this.gpHorarioFinal.Controls.Add(this.dtFimFinal);
            this.gpHorarioFinal.Controls.Add(this.dtFimInicio);
            this.gpHorarioFinal.Controls.Add(this.lblAteFim);
            this.gpHorarioFinal.Controls.Add(this.lblDasFim);
            this.gpHorarioFinal.Location = new System.Drawing.Point(226, 100);
            this.gpHorarioFinal.Name = "gpHorarioFinal";
            this.gpHorarioFinal.Size = new System.Drawing.Size(216, 64);
            this.gpHorarioFinal.TabIndex = 13;
            this.gpHorarioFinal.Text = "Horario de sab, dom. e feriados";
            // 
            // dtFimFinal
            // 
            this.dtFimFinal.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtFimFinal.Location = new System.Drawing.Point(111, 39);
            this.dtFimFinal.Name = "dtFimFinal";
            this.dtFimFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFimFinal.TabIndex = 3;
            // 
            // dtFimInicio
            // 
            this.dtFimInicio.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtFimInicio.Location = new System.Drawing.Point(5, 39);
            this.dtFimInicio.Name = "dtFimInicio";
            this.dtFimInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimInicio.Size = new System.Drawing.Size(100, 20);
            this.dtFimInicio.TabIndex = 1;
            // 
            // lblAteFim
            // 
            this.lblAteFim.Location = new System.Drawing.Point(111, 23);
            this.lblAteFim.Name = "lblAteFim";
            this.lblAteFim.Size = new System.Drawing.Size(16, 13);
            this.lblAteFim.TabIndex = 2;
            this.lblAteFim.Text = "até";
            // 
            // lblDasFim
            // 
            this.lblDasFim.Location = new System.Drawing.Point(5, 23);
            this.lblDasFim.Name = "lblDasFim";
            this.lblDasFim.Size = new System.Drawing.Size(18, 13);
            this.lblDasFim.TabIndex = 0;
            this.lblDasFim.Text = "Das";
            // 
            // gpHorarioSemana
            // 
            this.gpHorarioSemana.Controls.Add(this.dtSemanaFinal);
            this.gpHorarioSemana.Controls.Add(this.dtSemanaInicio);
            this.gpHorarioSemana.Controls.Add(this.lblSemanaAte);
            this.gpHorarioSemana.Controls.Add(this.lblSemanaDas);
            this.gpHorarioSemana.Location = new System.Drawing.Point(5, 100);
            this.gpHorarioSemana.Name = "gpHorarioSemana";
            this.gpHorarioSemana.Size = new System.Drawing.Size(215, 64);
            this.gpHorarioSemana.TabIndex = 12;
            this.gpHorarioSemana.Text = "Horario de segunda a sexta";
            // 
            // dtSemanaFinal
            // 
            this.dtSemanaFinal.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtSemanaFinal.Location = new System.Drawing.Point(111, 39);
            this.dtSemanaFinal.Name = "dtSemanaFinal";
            this.dtSemanaFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSemanaFinal.Size = new System.Drawing.Size(100, 20);
            this.dtSemanaFinal.TabIndex = 3;
            // 
            // dtSemanaInicio
            // 
            this.dtSemanaInicio.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtSemanaInicio.Location = new System.Drawing.Point(5, 39);
            this.dtSemanaInicio.Name = "dtSemanaInicio";
            this.dtSemanaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSemanaInicio.Size = new System.Drawing.Size(100, 20);
            this.dtSemanaInicio.TabIndex = 1;
            // 
            // lblSemanaAte
            // 
            this.lblSemanaAte.Location = new System.Drawing.Point(111, 23);
            this.lblSemanaAte.Name = "lblSemanaAte";
            this.lblSemanaAte.Size = new System.Drawing.Size(16, 13);
            this.lblSemanaAte.TabIndex = 2;
            this.lblSemanaAte.Text = "até";
            // 
            // lblSemanaDas
            // 
            this.lblSemanaDas.Location = new System.Drawing.Point(5, 23);
            this.lblSemanaDas.Name = "lblSemanaDas";
            this.lblSemanaDas.Size = new System.Drawing.Size(18, 13);
            this.lblSemanaDas.TabIndex = 0;
            this.lblSemanaDas.Text = "Das";
            // 
            // ckFeriado
            // 
            this.ckFeriado.Location = new System.Drawing.Point(376, 75);
            this.ckFeriado.Name = "ckFeriado";
            this.ckFeriado.Properties.Caption = "FER";
            this.ckFeriado.Size = new System.Drawing.Size(44, 20);
            this.ckFeriado.TabIndex = 11;
            // 
            // ckDomingo
            // 
            this.ckDomingo.Location = new System.Drawing.Point(326, 75);
            this.ckDomingo.Name = "ckDomingo";
            this.ckDomingo.Properties.Caption = "DOM";
            this.ckDomingo.Size = new System.Drawing.Size(44, 20);
            this.ckDomingo.TabIndex = 10;
            // 
            // ckSabado
            // 
            this.ckSabado.Location = new System.Drawing.Point(276, 75);
            this.ckSabado.Name = "ckSabado";
            this.ckSabado.Properties.Caption = "SAB";
            this.ckSabado.Size = new System.Drawing.Size(44, 20);
            this.ckSabado.TabIndex = 9;
            // 
            // ckSexta
            // 
            this.ckSexta.Location = new System.Drawing.Point(226, 75);
            this.ckSexta.Name = "ckSexta";
            this.ckSexta.Properties.Caption = "SEX";
            this.ckSexta.Size = new System.Drawing.Size(44, 20);
            this.ckSexta.TabIndex = 8;
            // 
            // ckQuinta
            // 
            this.ckQuinta.Location = new System.Drawing.Point(176, 75);
            this.ckQuinta.Name = "ckQuinta";
            this.ckQuinta.Properties.Caption = "QUI";
            this.ckQuinta.Size = new System.Drawing.Size(44, 20);
            this.ckQuinta.TabIndex = 7;
            // 
            // ckQuarta
            // 
            this.ckQuarta.Location = new System.Drawing.Point(126, 75);
            this.ckQuarta.Name = "ckQuarta";
            this.ckQuarta.Properties.Caption = "QUA";
            this.ckQuarta.Size = new System.Drawing.Size(44, 20);
            this.ckQuarta.TabIndex = 6;
            // 
            // ckTerca
            // 
            this.ckTerca.Location = new System.Drawing.Point(76, 75);
            this.ckTerca.Name = "ckTerca";
            this.ckTerca.Properties.Caption = "TER";
            this.ckTerca.Size = new System.Drawing.Size(44, 20);
            this.ckTerca.TabIndex = 5;
            // 
            // ckSegunda
            // 
            this.ckSegunda.Location = new System.Drawing.Point(26, 75);
            this.ckSegunda.Name = "ckSegunda";
            this.ckSegunda.Properties.Caption = "SEG";
            this.ckSegunda.Size = new System.Drawing.Size(44, 20);
            this.ckSegunda.TabIndex = 4;
            // 
            // gcRotas
            // 
            this.gcRotas.DataSource = this.BSRotaDTO;
            this.gcRotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRotas.Location = new System.Drawing.Point(456, 3);
            this.gcRotas.MainView = this.gvRotas;
            this.gcRotas.Name = "gcRotas";
            this.tlpPrincipal.SetRowSpan(this.gcRotas, 3);
            this.gcRotas.Size = new System.Drawing.Size(450, 259);
            this.gcRotas.TabIndex = 5;
            this.gcRotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRotas});
            // 
            // BSRotaDTO
            // 
            this.BSRotaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_RotaDTO);
            // 
            // gvRotas
            // 
            this.gvRotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoRota,
            this.colCodigoCliente,
            this.colNumero,
            this.colDescricao,
            this.colSegunda,
            this.colTerca,
            this.colQuarta,
            this.colQuinta,
            this.colSexta,
            this.colSabado,
            this.colDomingo,
            this.colFeriado,
            this.colDataHoraInicialSemana,
            this.colDataHoraFinalSemana,
            this.colDataHoraInicialFim,
            this.colDataHoraFinalFim});
            this.gvRotas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRotas.GridControl = this.gcRotas;
            this.gvRotas.Name = "gvRotas";
            this.gvRotas.OptionsBehavior.Editable = false;
            this.gvRotas.OptionsBehavior.ReadOnly = true;
            this.gvRotas.OptionsDetail.EnableMasterViewMode = false;
            this.gvRotas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRotas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRotas.OptionsView.ColumnAutoWidth = false;
            this.gvRotas.OptionsView.ShowAutoFilterRow = true;
            this.gvRotas.OptionsView.ShowGroupPanel = false;
            this.gvRotas.OptionsView.ShowViewCaption = true;
            this.gvRotas.ViewCaption = "LISTA DE ROTAS";
            this.gvRotas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRotas_RowClick);
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colSegunda
            // 
            this.colSegunda.FieldName = "Segunda";
            this.colSegunda.Name = "colSegunda";
            this.colSegunda.Visible = true;
            this.colSegunda.VisibleIndex = 2;
            // 
            // colTerca
            // 
            this.colTerca.FieldName = "Terca";
            this.colTerca.Name = "colTerca";
            this.colTerca.Visible = true;
            this.colTerca.VisibleIndex = 3;
            // 
            // colQuarta
            // 
            this.colQuarta.FieldName = "Quarta";
            this.colQuarta.Name = "colQuarta";
            this.colQuarta.Visible = true;
            this.colQuarta.VisibleIndex = 4;
            // 
            // colQuinta
            // 
            this.colQuinta.FieldName = "Quinta";
            this.colQuinta.Name = "colQuinta";
            this.colQuinta.Visible = true;
            this.colQuinta.VisibleIndex = 5;
            // 
            // colSexta
            // 
            this.colSexta.FieldName = "Sexta";
            this.colSexta.Name = "colSexta";
            this.colSexta.Visible = true;
            this.colSexta.VisibleIndex = 6;
            // 
            // colSabado
            // 
            this.colSabado.FieldName = "Sabado";
            this.colSabado.Name = "colSabado";
            this.colSabado.Visible = true;
            this.colSabado.VisibleIndex = 7;
            // 
            // colDomingo
            // 
            this.colDomingo.FieldName = "Domingo";
            this.colDomingo.Name = "colDomingo";
            this.colDomingo.Visible = true;
            this.colDomingo.VisibleIndex = 8;
            // 
            // colFeriado
            // 
            this.colFeriado.FieldName = "Feriado";
            this.colFeriado.Name = "colFeriado";
            this.colFeriado.Visible = true;
            this.colFeriado.VisibleIndex = 9;
            // 
            // colDataHoraInicialSemana
            // 
            this.colDataHoraInicialSemana.FieldName = "DataHoraInicialSemana";
            this.colDataHoraInicialSemana.Name = "colDataHoraInicialSemana";
            this.colDataHoraInicialSemana.Visible = true;
            this.colDataHoraInicialSemana.VisibleIndex = 10;
            // 
            // colDataHoraFinalSemana
            // 
            this.colDataHoraFinalSemana.FieldName = "DataHoraFinalSemana";
            this.colDataHoraFinalSemana.Name = "colDataHoraFinalSemana";
            this.colDataHoraFinalSemana.Visible = true;
            this.colDataHoraFinalSemana.VisibleIndex = 11;
            // 
            // colDataHoraInicialFim
            // 
            this.colDataHoraInicialFim.FieldName = "DataHoraInicialFim";
            this.colDataHoraInicialFim.Name = "colDataHoraInicialFim";
            this.colDataHoraInicialFim.Visible = true;
            this.colDataHoraInicialFim.VisibleIndex = 12;
            // 
            // colDataHoraFinalFim
            // 
            this.colDataHoraFinalFim.FieldName = "DataHoraFinalFim";
            this.colDataHoraFinalFim.Name = "colDataHoraFinalFim";
            this.colDataHoraFinalFim.Visible = true;
            this.colDataHoraFinalFim.VisibleIndex = 13;
            // 
            // frmRota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(909, 265);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRota";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ROTAS";
            this.Load += new System.EventHandler(this.frmRota_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRota)).EndInit();
            this.pnlRota.ResumeLayout(false);
            this.pnlRota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioFinal)).EndInit();
            this.gpHorarioFinal.ResumeLayout(false);
            this.gpHorarioFinal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioSemana)).EndInit();
            this.gpHorarioSemana.ResumeLayout(false);
            this.gpHorarioSemana.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFeriado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRotas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
