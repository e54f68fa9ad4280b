/*
 * Lets the user edit one block record and browse the list of blocks in a DevExpress grid. The form
 * passes itself as the IBlocoView to a BlocoNegocios instance, which the buttons call to save,
 * check for units and delete. Data moves between them through the Bloco and ListaBlocos
 * properties. Reading Bloco refreshes a cached DTO from the text box, and setting it fills the
 * text box and chooses which of Save or Delete is enabled.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public class frmBloco : Form, IBlocoView
    {
        #region | Atributos |

        /// <summary>
        /// Holds the last DTO shown, so a record picked from the grid keeps its IDScond when the
        /// getter overwrites only Bloco and CodigoCliente.
        /// </summary>
        private APL_BlocoDTO _bloco = null;
        private int _codigoCliente = 0;

        private BlocoNegocios _negocios;

        #endregion | Atributos |

        #region | Controles |

        private IContainer components = null;
        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnExcluir;
        private SimpleButton btnLimpar;
        private SimpleButton btnSalvar;
        private PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcBlocos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBlocos;
        private LabelControl lblBloco;
        private TextEdit txtBloco;
        private BindingSource BSLBlocoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDScond;

        #endregion | Controles |

        #region | Propriedades |

        public APL_BlocoDTO Bloco
        {
            get
            {
                if (_bloco == null)
                {
                    _bloco = new APL_BlocoDTO();
                }
                // Each read writes into the same cached object, for example "  A1 " becomes "A1",
                // so anyone holding that object sees later edits.
                _bloco.Bloco = txtBloco.Text.Trim();
                _bloco.CodigoCliente = CodigoCliente;
                return _bloco;
            }
            set
            {
                _bloco = value;
                if (value == null)
                {
                    value = new APL_BlocoDTO();
                }
                txtBloco.Text = value.Bloco;

                // An IDScond of 0 marks a new record, which enables only Save. A positive id
                // enables only Delete, and a negative id disables both.
                btnSalvar.Enabled = value.IDScond == 0;
                btnExcluir.Enabled = value.IDScond > 0;
            }
        }

        public List<APL_BlocoDTO> ListaBlocos
        {
            set
            {
                BSLBlocoDTO.Clear();
                BSLBlocoDTO.DataSource = value;
            }
        }

        /// <summary>
        /// Must be set before Bloco is read, since the getter copies it into the DTO; it defaults
        /// to 0.
        /// </summary>
        public int CodigoCliente { get => _codigoCliente; set => _codigoCliente = value; }

        #endregion | Propriedades |

        #region | Construtor

        public frmBloco()
        {
            InitializeComponent();
            _negocios = new BlocoNegocios(this);
        }

        #endregion | Construtor

        #region | Work Events

        private void frmBloco_Load(object sender, EventArgs e)
        {
            // Clears the text box and sets the buttons for a new record before the list loads.
            Bloco = null;
            _negocios.RetornaListaBloco();
            // Rua is checked first, so if both flags are set the Rua captions win. With neither
            // flag set, the designer's BLOCO captions stay.
            if (_negocios.ParametroDTO.ModeloHorizontalRua)
            {
                this.Text = "RUA";
                lblBloco.Text = "Rua";
                colBloco.Caption = "Rua";
                gvBlocos.ViewCaption = "Rua";
            }
            else if (_negocios.ParametroDTO.ModeloHorizontalQuadra)
            {
                this.Text = "Quadra";
                lblBloco.Text = "Quadra";
                colBloco.Caption = "Quadra";
                gvBlocos.ViewCaption = "Quadra";
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarBloco())
            {
                XtraMessageBox.Show("Salvo com sucesso.", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar.", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Bloco = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // ExcluirBloco is called only when this check reports no units.
            if (_negocios.ExisteUnidadeCadastrada())
            {
                XtraMessageBox.Show("Não é possivel excluir bloco que exista unidade cadastrada.", "Atenção");
            }
            else if (_negocios.ExcluirBloco())
            {
                XtraMessageBox.Show("Excluido com sucesso.", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir.", "Atenção");
            }
        }

        private void gvBlocos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles are not data rows, for example the auto-filter row this view shows.
            if (e.RowHandle < 0)
                return;
            // The grid is read-only, so a left double-click is the only way to load a row for
            // editing.
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                // The bound row object itself becomes _bloco, so later getter reads write into
                // that list item.
                Bloco = (APL_BlocoDTO)gvBlocos.GetRow(e.RowHandle);
            }
        }

        #endregion | Work Events

        #region | Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// colCodigoCliente is never made visible, so only the Bloco and Id columns show; txtBloco
        /// accepts at most 15 characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBloco));
            tlpPrincipal = new TableLayoutPanel();
            btnExcluir = new SimpleButton();
            btnLimpar = new SimpleButton();
            btnSalvar = new SimpleButton();
            pnlPrincipal = new PanelControl();
            lblBloco = new LabelControl();
            txtBloco = new TextEdit();
            gcBlocos = new DevExpress.XtraGrid.GridControl();
            BSLBlocoDTO = new BindingSource(components);
            gvBlocos = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            colIDScond = new DevExpress.XtraGrid.Columns.GridColumn();
            tlpPrincipal.SuspendLayout();
            ((ISupportInitialize)pnlPrincipal).BeginInit();
            pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)txtBloco.Properties).BeginInit();
            ((ISupportInitialize)gcBlocos).BeginInit();
            ((ISupportInitialize)BSLBlocoDTO).BeginInit();
            ((ISupportInitialize)gvBlocos).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGround1920x1080;
            tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 4;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.01001F));
            tlpPrincipal.Controls.Add(btnExcluir, 2, 1);
            tlpPrincipal.Controls.Add(btnLimpar, 1, 1);
            tlpPrincipal.Controls.Add(btnSalvar, 0, 1);
            tlpPrincipal.Controls.Add(pnlPrincipal, 0, 0);
            tlpPrincipal.Controls.Add(gcBlocos, 3, 0);
            tlpPrincipal.Dock = DockStyle.Fill;
            tlpPrincipal.Location = new Point(0, 0);
            tlpPrincipal.Margin = new Padding(4, 4, 4, 4);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tlpPrincipal.Size = new Size(921, 207);
            tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            btnExcluir.Anchor = AnchorStyles.None;
            btnExcluir.ImageOptions.Image = Properties.Resources.cancel_16x16;
            btnExcluir.Location = new Point(316, 160);
            btnExcluir.Margin = new Padding(4, 4, 4, 4);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new Size(133, 31);
            btnExcluir.TabIndex = 3;
            btnExcluir.Text = "EXCLUIR";
            btnExcluir.Click += new EventHandler(btnExcluir_Click);
            // 
            // btnLimpar
            // 
            btnLimpar.Anchor = AnchorStyles.None;
            btnLimpar.ImageOptions.Image = Properties.Resources.clear_16x16;
            btnLimpar.Location = new Point(163, 160);
            btnLimpar.Margin = new Padding(4, 4, 4, 4);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new Size(133, 31);
            btnLimpar.TabIndex = 2;
            btnLimpar.Text = "LIMPAR";
            btnLimpar.Click += new EventHandler(btnLimpar_Click);
            // 
            // btnSalvar
            // 
            btnSalvar.Anchor = AnchorStyles.None;
            btnSalvar.ImageOptions.Image = Properties.Resources.apply_16x16;
            btnSalvar.Location = new Point(10, 160);
            btnSalvar.Margin = new Padding(4, 4, 4, 4);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(133, 31);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "SALVAR";
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            tlpPrincipal.SetColumnSpan(pnlPrincipal, 3);
            pnlPrincipal.Controls.Add(lblBloco);
            pnlPrincipal.Controls.Add(txtBloco);
            pnlPrincipal.Dock = DockStyle.Fill;
            pnlPrincipal.Location = new Point(4, 4);
            pnlPrincipal.Margin = new Padding(4, 4, 4, 4);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new Size(451, 136);
            pnlPrincipal.TabIndex = 0;
            // 
            // lblBloco
            // 
            lblBloco.Location = new Point(89, 53);
            lblBloco.Margin = new Padding(4, 15, 4, 4);
            lblBloco.Name = "lblBloco";
            lblBloco.Size = new Size(30, 16);
            lblBloco.TabIndex = 1;
            lblBloco.Text = "Bloco";
            // 
            // txtBloco
            // 
            txtBloco.Location = new Point(131, 49);
            txtBloco.Margin = new Padding(4, 4, 4, 4);
            txtBloco.Name = "txtBloco";
            txtBloco.Properties.MaxLength = 15;
            txtBloco.Size = new Size(147, 22);
            txtBloco.TabIndex = 0;
            // 
            // gcBlocos
            // 
            gcBlocos.DataSource = BSLBlocoDTO;
            gcBlocos.Dock = DockStyle.Fill;
            gcBlocos.EmbeddedNavigator.Margin = new Padding(4, 4, 4, 4);
            gcBlocos.Location = new Point(463, 4);
            gcBlocos.MainView = gvBlocos;
            gcBlocos.Margin = new Padding(4, 4, 4, 4);
            gcBlocos.Name = "gcBlocos";
            tlpPrincipal.SetRowSpan(gcBlocos, 2);
            gcBlocos.Size = new Size(454, 199);
            gcBlocos.TabIndex = 4;
            gcBlocos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvBlocos });
            // 
            // BSLBlocoDTO
            // 
            BSLBlocoDTO.DataSource = typeof(APL_BlocoDTO);
            // 
            // gvBlocos
            // 
            gvBlocos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigoCliente, colBloco, colIDScond });
            gvBlocos.DetailHeight = 431;
            gvBlocos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvBlocos.GridControl = gcBlocos;
            gvBlocos.Name = "gvBlocos";
            gvBlocos.OptionsBehavior.Editable = false;
            gvBlocos.OptionsBehavior.ReadOnly = true;
            gvBlocos.OptionsDetail.EnableMasterViewMode = false;
            gvBlocos.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvBlocos.OptionsSelection.EnableAppearanceHideSelection = false;
            gvBlocos.OptionsView.ColumnAutoWidth = false;
            gvBlocos.OptionsView.ShowAutoFilterRow = true;
            gvBlocos.OptionsView.ShowGroupPanel = false;
            gvBlocos.OptionsView.ShowViewCaption = true;
            gvBlocos.ViewCaption = "BLOCOS";
            gvBlocos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gvBlocos_RowClick);
            // 
            // colCodigoCliente
            // 
            colCodigoCliente.FieldName = "CodigoCliente";
            colCodigoCliente.MinWidth = 27;
            colCodigoCliente.Name = "colCodigoCliente";
            colCodigoCliente.Width = 100;
            // 
            // colBloco
            // 
            colBloco.FieldName = "Bloco";
            colBloco.MinWidth = 27;
            colBloco.Name = "colBloco";
            colBloco.Visible = true;
            colBloco.VisibleIndex = 0;
            colBloco.Width = 100;
            // 
            // colIDScond
            // 
            colIDScond.Caption = "Id";
            colIDScond.FieldName = "IDScond";
            colIDScond.MinWidth = 27;
            colIDScond.Name = "colIDScond";
            colIDScond.Visible = true;
            colIDScond.VisibleIndex = 1;
            colIDScond.Width = 100;
            // 
            // frmBloco
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(921, 207);
            this.Controls.Add(tlpPrincipal);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBloco";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BLOCO";
            this.Load += new EventHandler(frmBloco_Load);
            tlpPrincipal.ResumeLayout(false);
            ((ISupportInitialize)pnlPrincipal).EndInit();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ((ISupportInitialize)txtBloco.Properties).EndInit();
            ((ISupportInitialize)gcBlocos).EndInit();
            ((ISupportInitialize)BSLBlocoDTO).EndInit();
            ((ISupportInitialize)gvBlocos).EndInit();
            this.ResumeLayout(false);
        }

        #endregion | Designer
    }
}
