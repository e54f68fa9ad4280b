/*
 * Two report windows, one for pets and one for extensions, get their rows from a RelatorioNegocios
 * instance that is built with the form as its view, and show those rows in a read-only DevExpress
 * grid through a BindingSource. The pet window also builds a photo mosaic. It collects the
 * distinct image codes of the loaded pets, fetches those images and the block list, and adds one
 * picture per image with a tooltip describing its pet. Both windows print by placing their grid
 * control in a generic report, with header and footer taken from the parameter record, and then
 * opening a preview dialog. Pets are loaded on Shown, and extensions on Load.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    /// <summary>
    /// Pet report with two tabs: a grid list, and an image mosaic whose tooltips show each pet's
    /// unit and details.
    /// </summary>
    public class frmRPets : Form, IRelatorioView
    {
        #region Construtores
        RelatorioNegocios _negocios;

        public frmRPets()
        {
            InitializeComponent();
            // The business object is created after InitializeComponent and receives this form as
            // its IRelatorioView, so it and its ParametroDTO already exist when the Load and Shown
            // handlers run.
            _negocios = new RelatorioNegocios(this);
        }
        #endregion

        #region Métodos Privados
        /// <summary>
        /// Write-only property. Assigning a list rebinds the grid and, when the list is not null,
        /// appends one picture per returned image to the mosaic panel. It is assigned only from
        /// frmRPets_Shown.
        /// </summary>
        private List<APL_PetDTO> ListaPets
        {
            set
            {
                // Clearing before rebinding drops the rows of any list that was bound before.
                BSPetDTO.Clear();
                BSPetDTO.DataSource = value;

                if (value != null)
                {
                    // Only positive image codes are requested, and Distinct keeps one entry per
                    // code. For example, pets with codes 0, 7, 7 and 12 give [7, 12]. When no pet
                    // has an image, ToArray yields an empty array, not null.
                    var _ListaCodigoImagem = value.Where(w => w.CodigoImagem > 0).Select(s => s.CodigoImagem).Distinct().ToArray();

                    if (_ListaCodigoImagem != null)
                    {
                        var _ListaImagens = _negocios.RetornaListaImagensPorCodigo(_ListaCodigoImagem);
                        // Blocks are loaded once here and searched in memory for each image below.
                        var ListaBlocos = _negocios.RetornaListaBlocos();

                        if (_ListaImagens != null)
                        {
                            for (int i = 0; i < _ListaImagens.Count; i++)
                            {
                                var atual = _ListaImagens[i];

                                // When several pets share one image code, only the first matching
                                // pet in the list supplies the tooltip text. For example, two pets
                                // with code 7 give one picture described by the earlier pet.
                                var pet = value.Where(w => w.CodigoImagem == atual.CodigoImagem).FirstOrDefault();

                                // If no block matches the pet's IDScondBloco, the ternaries below
                                // leave the block label empty.
                                var bloco = ListaBlocos.Where(w => w.IDScond == pet.IDScondBloco).FirstOrDefault();

                                string mensagem = "";

                                // Labels follow the site layout. Rua gives "Rua"/"Lote"; otherwise
                                // Quadra gives "Quadra"/"Lote"; in the remaining case the labels
                                // are "Bloco"/"Unidade". Name, breed and size follow in every
                                // case. Rua is tested first, so it wins when both flags are set.
                                if (_negocios.ParametroDTO.ModeloHorizontalRua)
                                {
                                    mensagem = "Rua: " + (bloco != null ? bloco.Bloco : "") + Environment.NewLine +
                                                "Lote: " + pet.Unidade + Environment.NewLine +
                                                "Nome: " + pet.Nome + Environment.NewLine +
                                                "Raça: " + pet.Raca + Environment.NewLine +
                                                "Porte: " + pet.Porte + Environment.NewLine;
                                }
                                else
                                {
                                    mensagem = (_negocios.ParametroDTO.ModeloHorizontalQuadra ? "Quadra: " : "Bloco: ") + (bloco != null ? bloco.Bloco : "") + Environment.NewLine +
                                                (_negocios.ParametroDTO.ModeloHorizontalQuadra ? "Lote: " : "Unidade: ") + pet.Unidade + Environment.NewLine +
                                                "Nome: " + pet.Nome + Environment.NewLine +
                                                "Raça: " + pet.Raca + Environment.NewLine +
                                                "Porte: " + pet.Porte + Environment.NewLine;
                                }

                                // Each picture is 175 by 175 and gets its loop index as Name and
                                // Tag, so mosaic order matches the order of the returned image
                                // list. The image is decoded from the string in Img.
                                PictureBox pic = new PictureBox()
                                {
                                    Anchor = AnchorStyles.None,
                                    Height = 175,
                                    Width = 175,
                                    SizeMode = PictureBoxSizeMode.StretchImage,
                                    Name = i.ToString(),
                                    Tag = i,
                                    Image = i < _ListaImagens.Count ? Util.ConvertStringInImage(atual.Img) : null
                                };

                                // A separate ToolTip is created for each picture and carries only
                                // that picture's message.
                                ToolTip tt = new ToolTip();

                                tt.SetToolTip(pic, mensagem);

                                pic.Refresh();

                                // Pictures are appended to the flow panel, which places them one
                                // after another and wraps them. Pictures added earlier are not
                                // removed.
                                flpMosaico.Controls.Add(pic);
                            }

                            flpMosaico.Refresh();
                        }
                    }
                }

                // Column widths are fitted after every assignment, including a null list.
                gvPets.BestFitColumns();
            }
        }
        #endregion

        #region Eventos Métodos

        /// <summary>
        /// Loading runs on Shown, after the window first appears, so the window is visible before
        /// the pets and images are fetched.
        /// </summary>
        private void frmRPets_Shown(object sender, EventArgs e)
        {
            ListaPets = _negocios.RetornaListaPets();
        }

        /// <summary>
        /// The report title is the form caption, plus two spaces, plus the configured header (or
        /// nothing when unset). The footer is the configured footer or an empty string. The grid
        /// control itself goes into the detail band.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                xrlGenerico x = new xrlGenerico(this.Text + "  " +
                    (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""),
                    !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");

                x.Detail.Controls.Add(new DevExpress.XtraReports.UI.WinControlContainer() { WinControl = gcPets });

                // The print tool is disposed once the modal preview closes.
                using (ReportPrintTool tool = new ReportPrintTool(x))
                {
                    tool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or previewing the report is written to debug output
                // and shown in a message box, and the form stays open.
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The Rua and Quadra layouts both rename the unit column to "Lote". In every other case
        /// its caption stays as the designer set it.
        /// </summary>
        private void frmRPets_Load(object sender, EventArgs e)
        {
            if (_negocios.ParametroDTO.ModeloHorizontalRua)
            {
                colUnidade.Caption = "Lote";
            }
            else if (_negocios.ParametroDTO.ModeloHorizontalQuadra)
            {
                colUnidade.Caption = "Lote";
            }
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcPets;
        private GridView gvPets;
        private BindingSource BSPetDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPet;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colRaca;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colPorte;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpImagens;
        private DevExpress.XtraTab.XtraTabPage xtpLista;
        private FlowLayoutPanel flpMosaico;

        /// <summary>
        /// Disposing the container releases the components registered with it, such as the
        /// BindingSource. Child controls are disposed by the base form.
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
        /// Builds a one-column table with the tab control in a full-height row and the print button
        /// in a 50-pixel row. The list tab opens first and holds a read-only grid with an
        /// auto-filter row. The CodigoPet, CodigoCliente and CodigoImagem columns are bound but
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRPets));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpImagens = new DevExpress.XtraTab.XtraTabPage();
            this.xtpLista = new DevExpress.XtraTab.XtraTabPage();
            this.gcPets = new DevExpress.XtraGrid.GridControl();
            this.BSPetDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.flpMosaico = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpImagens.SuspendLayout();
            this.xtpLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPetDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPets)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.xtcPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(3, 3);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpLista;
            this.xtcPrincipal.Size = new System.Drawing.Size(778, 505);
            this.xtcPrincipal.TabIndex = 2;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpLista,
            this.xtpImagens});
            // 
            // xtpImagens
            // 
            this.xtpImagens.Controls.Add(this.flpMosaico);
            this.xtpImagens.Name = "xtpImagens";
            this.xtpImagens.Size = new System.Drawing.Size(772, 477);
            this.xtpImagens.Text = "LISTA IMAGENS";
            this.xtpImagens.Tooltip = "Passe o mouse na imagem para vizualizar os dados";
            // 
            // xtpLista
            // 
            this.xtpLista.Controls.Add(this.gcPets);
            this.xtpLista.Name = "xtpLista";
            this.xtpLista.Size = new System.Drawing.Size(772, 477);
            this.xtpLista.Text = "LISTA DE PET'S";
            // 
            // gcPets
            // 
            this.gcPets.DataSource = this.BSPetDTO;
            this.gcPets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPets.Location = new System.Drawing.Point(0, 0);
            this.gcPets.MainView = this.gvPets;
            this.gcPets.Name = "gcPets";
            this.gcPets.Size = new System.Drawing.Size(772, 477);
            this.gcPets.TabIndex = 1;
            this.gcPets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPets});
            // 
            // BSPetDTO
            // 
            this.BSPetDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_PetDTO);
            // 
            // gvPets
            // 
            this.gvPets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPet,
            this.colCodigoCliente,
            this.colUnidade,
            this.colRaca,
            this.colNome,
            this.colTipo,
            this.colPorte,
            this.colCodigoImagem});
            this.gvPets.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPets.GridControl = this.gcPets;
            this.gvPets.Name = "gvPets";
            this.gvPets.OptionsBehavior.Editable = false;
            this.gvPets.OptionsBehavior.ReadOnly = true;
            this.gvPets.OptionsDetail.EnableMasterViewMode = false;
            this.gvPets.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPets.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPets.OptionsView.ColumnAutoWidth = false;
            this.gvPets.OptionsView.ShowAutoFilterRow = true;
            this.gvPets.OptionsView.ShowGroupPanel = false;
            this.gvPets.ViewCaption = "LISTA DE UNIDADES";
            // 
            // colCodigoPet
            // 
            this.colCodigoPet.FieldName = "CodigoPet";
            this.colCodigoPet.Name = "colCodigoPet";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 0;
            // 
            // colRaca
            // 
            this.colRaca.FieldName = "Raca";
            this.colRaca.Name = "colRaca";
            this.colRaca.Visible = true;
            this.colRaca.VisibleIndex = 1;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 2;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 3;
            // 
            // colPorte
            // 
            this.colPorte.FieldName = "Porte";
            this.colPorte.Name = "colPorte";
            this.colPorte.Visible = true;
            this.colPorte.VisibleIndex = 4;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(327, 521);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // flpMosaico
            // 
            this.flpMosaico.AutoScroll = true;
            this.flpMosaico.AutoSize = true;
            this.flpMosaico.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpMosaico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMosaico.Location = new System.Drawing.Point(0, 0);
            this.flpMosaico.Name = "flpMosaico";
            this.flpMosaico.Size = new System.Drawing.Size(772, 477);
            this.flpMosaico.TabIndex = 0;
            // 
            // frmRPets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRPets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE PET'S";
            this.Load += new System.EventHandler(this.frmRPets_Load);
            this.Shown += new System.EventHandler(this.frmRPets_Shown);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpImagens.ResumeLayout(false);
            this.xtpImagens.PerformLayout();
            this.xtpLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPetDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPets)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }

    /// <summary>
    /// Extension report: one read-only grid and a print button, loaded when the form loads.
    /// </summary>
    public class frmRRamais : Form, IRelatorioView
    {
        #region Construtores
        RelatorioNegocios _negocios;

        public frmRRamais()
        {
            InitializeComponent();
            _negocios = new RelatorioNegocios(this);
        }
        #endregion

        #region Métodos Privados

        /// <summary>
        /// Write-only property that rebinds the grid to the given list and then fits the column
        /// widths.
        /// </summary>
        private List<APL_RamalDTO> ListaRamais
        {
            set
            {
                BSRamalDTO.Clear();
                BSRamalDTO.DataSource = value;
                gvRamais.BestFitColumns();
            }
        }

        #endregion

        /// <summary>
        /// Same printing path as the pet report, with the extension grid placed in the report.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                xrlGenerico x = new xrlGenerico(this.Text + "  " +
                    (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""),
                    !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");

                x.Detail.Controls.Add(new DevExpress.XtraReports.UI.WinControlContainer() { WinControl = gcRamais });

                using (ReportPrintTool tool = new ReportPrintTool(x))
                {
                    tool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the pet report, data is fetched on Load, before the window is first shown.
        /// </summary>
        private void frmRRamais_Load(object sender, EventArgs e)
        {
            ListaRamais = _negocios.RetornaListaRamais();
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcRamais;
        private GridView gvRamais;
        private BindingSource BSRamalDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRamal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colRamal;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the extension grid above a 50-pixel button row. The CodigoRamal and CodigoCliente
        /// columns are bound but hidden, so Ramal, Descrição and Ordem are visible, in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRRamais));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcRamais = new DevExpress.XtraGrid.GridControl();
            this.gvRamais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BSRamalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.colCodigoRamal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRamais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRamais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRamalDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcRamais, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(327, 521);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gcRamais
            // 
            this.gcRamais.DataSource = this.BSRamalDTO;
            this.gcRamais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRamais.Location = new System.Drawing.Point(3, 3);
            this.gcRamais.MainView = this.gvRamais;
            this.gcRamais.Name = "gcRamais";
            this.gcRamais.Size = new System.Drawing.Size(778, 505);
            this.gcRamais.TabIndex = 0;
            this.gcRamais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRamais});
            // 
            // gvRamais
            // 
            this.gvRamais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoRamal,
            this.colCodigoCliente,
            this.colRamal,
            this.colDescricao,
            this.colOrdem});
            this.gvRamais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRamais.GridControl = this.gcRamais;
            this.gvRamais.Name = "gvRamais";
            this.gvRamais.OptionsBehavior.Editable = false;
            this.gvRamais.OptionsBehavior.ReadOnly = true;
            this.gvRamais.OptionsDetail.EnableMasterViewMode = false;
            this.gvRamais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRamais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRamais.OptionsView.ColumnAutoWidth = false;
            this.gvRamais.OptionsView.ShowAutoFilterRow = true;
            this.gvRamais.OptionsView.ShowGroupPanel = false;
            // 
            // BSRamalDTO
            // 
            this.BSRamalDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_RamalDTO);
            // 
            // colCodigoRamal
            // 
            this.colCodigoRamal.FieldName = "CodigoRamal";
            this.colCodigoRamal.Name = "colCodigoRamal";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colRamal
            // 
            this.colRamal.FieldName = "Ramal";
            this.colRamal.Name = "colRamal";
            this.colRamal.Visible = true;
            this.colRamal.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colOrdem
            // 
            this.colOrdem.FieldName = "Ordem";
            this.colOrdem.Name = "colOrdem";
            this.colOrdem.Visible = true;
            this.colOrdem.VisibleIndex = 2;
            // 
            // frmRRamais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRRamais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIOS DE RAMAIS";
            this.Load += new System.EventHandler(this.frmRRamais_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRamais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRamais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRamalDTO)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
