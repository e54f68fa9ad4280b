/*
 * Lists people from the business layer in a multi-select grid and appends the checked rows to a
 * chosen .xlsx workbook through OLE DB, saving each person's linked image as a JPEG along the way.
 * The constructor builds the business object with the form as its view, and Load binds the grid to
 * the list it returns. The export button opens the file dialog, opens one connection for the run,
 * and inserts one sheet row per selected person while advancing the progress bar. A failure on one
 * row is shown and the loop moves on, while a failure before the loop ends the run.
 */
using Rennerio.Acesso.Negocios;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Framework;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmExportar : Form, IExportadorView
    {
        public frmExportar()
        {
            InitializeComponent();

            _negocios = new ExportarNegocios(this);
        }
        /// <summary>
        /// Workbook connection template: {0} takes the chosen file path. HDR=Yes treats the first
        /// sheet row as column names, so the bracketed names in the INSERT must match those header
        /// cells, and ReadOnly=False allows the inserts.
        /// </summary>
        private string _Conexao = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0 Xml;HDR=Yes;ReadOnly=False';";

        private void frmExportar_Load(object sender, EventArgs e)
        {
            // The export later casts each grid row to APL_PessoaExportarDTO, so this list must
            // hold that type.
            gcPessoas.DataSource = _negocios.RetornaListaPessoas();
        }
        private void btnCarregarExcel_Click(object sender, EventArgs e)
        {

        }
        private void btnDescarregarSelecionados_Click(object sender, EventArgs e)
        {
            // Disabled for the whole run and re-enabled at the end of the method, after every
            // catch block, so a caught error never leaves it off.
            btnDescarregarSelecionados.Enabled = false;
            try
            {
                // Cancelling the dialog skips the export entirely; the button is still re-enabled.
                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {
                    // One connection serves every insert in the batch and is closed when this
                    // block ends; an error opening it goes to the outermost catch.
                    using (OleDbConnection _Conn = new OleDbConnection(string.Format(_Conexao, ofdExcel.FileName)))
                    {
                        _Conn.Open();

                        var Origem = @"C:\Exportar\Fotos\Arquivos\";
                        // When the folder is missing it is created and then deleted again; this
                        // block only writes to the console, and any error here is caught without
                        // stopping the export.
                        try
                        {
                            if (Directory.Exists(Origem)) 
                            {
                                Console.WriteLine("That path exists already.");
                            }
                            else
                            {
                            // Try to create the directory.
                            DirectoryInfo di = Directory.CreateDirectory(Origem);
                            Console.WriteLine("The directory was created successfully at {0}.", Directory.GetCreationTime(Origem));
                            // Delete the directory.
                            di.Delete();
                            Console.WriteLine("The directory was deleted successfully.");
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("The process failed: {0}", ex.Message);
                        }

					    try
                        {
                            // With CheckBoxRowSelect these are the handles of the checked rows,
                            // not data-source indexes; GetRow turns each handle into its bound
                            // object.
                            var resultado = gvPessoas.GetSelectedRows().ToList();
                            if (resultado != null || resultado.Count > 0)
                            {
                                // The bar runs from 0 to the selected count. For example, 5
                                // checked rows go 0 to 5, one step per row, even for rows that
                                // fail, because the increment comes after the per-row catch.
                                pgbStatus.Properties.Maximum = resultado.Count;
                                pgbStatus.EditValue = 0;
                                pgbStatus.Refresh();

                                foreach (var linha in resultado)
                                {
                                    APL_PessoaExportarDTO _linhaSelecionada = (APL_PessoaExportarDTO)gvPessoas.GetRow(linha);

                                    try
                                    {
                                        APL_ImagemDTO _retornoImagem = null;
                                        // An image is fetched only for a positive code, and the
                                        // file is named after that code. For example, code 42 is
                                        // saved as C:\Exportar\Fotos\42.jpg.
                                        if (_linhaSelecionada.CodigoImagem > 0)
                                        {
                                            try
                                            {
                                                _retornoImagem = _negocios.RetornaImagemPorCodigo(_linhaSelecionada.CodigoImagem);
                                                if (_retornoImagem != null)
                                                {
                                                    using (Image _imagem = Rennerio.Acesso.Framework.Util.ConvertStringInImage(_retornoImagem.Img))
                                                    {
                                                        _imagem.Save(@"C:\Exportar\Fotos\" + _linhaSelecionada.CodigoImagem.ToString() + ".jpg");
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // An image failure is only printed to debug output,
                                                // and the person's row is still inserted.
                                                System.Diagnostics.Debug.Print(ex.Message);
                                            }

                                        }

                                        // A new command is created for each row on the shared open
                                        // connection.
                                        using (OleDbCommand _Comando = _Conn.CreateCommand())
                                        {
                                            // OLE DB binds the ? placeholders by position, not by
                                            // name, so the AddWithValue calls below must keep the
                                            // same order as this column list. [Pessoas$] addresses
                                            // the worksheet named Pessoas.
                                            _Comando.CommandText = $"Insert into [Pessoas$] "
                                                + " ([Bloco]"
                                                + " ,[Unidade]"
                                                + " ,[Tipo Cadastro]"
                                                + " ,[Nome]"
                                                + " ,[Tipo Pessoa]"
                                                + " ,[Residencial]"
                                                + " ,[Celular]"
                                                + " ,[Recado]"
                                                + " ,[RG]"
                                                + " ,[CPF]"
                                                + " ,[Email]"
                                                + " ,[FotoBase])"
                                                + " VALUES "
                                                + "( ? , ? , ? , ? , ? , ? , ? , ? , ? , ? , ? , ? )";

                                            // Bloco is always written as the constant "PADRAO",
                                            // whatever the grid shows.
                                            _Comando.Parameters.AddWithValue("@Bloco", "PADRAO");
                                            // Unidade and TipoCadastro are used without a null
                                            // check, so a null value throws, the per-row catch
                                            // shows the error, and that row is not inserted.
                                            _Comando.Parameters.AddWithValue("@Unidade", _linhaSelecionada.Unidade.Replace("'", ""));
                                            _Comando.Parameters.AddWithValue("@TipoCadastro", _linhaSelecionada.TipoCadastro.Replace("'", ""));
                                            // The other text fields become an empty string when
                                            // null, and apostrophes are removed from every value.
                                            _Comando.Parameters.AddWithValue("@Nome", (_linhaSelecionada.Nome != null ? _linhaSelecionada.Nome.Replace("'", "") : ""));
                                            _Comando.Parameters.AddWithValue("@TipoPessoa", (_linhaSelecionada.TipoPessoa != null ? _linhaSelecionada.TipoPessoa.Replace("'", "") : ""));
                                            _Comando.Parameters.AddWithValue("@Residencial", (_linhaSelecionada.Telefone != null ? _linhaSelecionada.Telefone.Replace("'", "") : ""));
                                            _Comando.Parameters.AddWithValue("@Celular", (_linhaSelecionada.Celular != null ? _linhaSelecionada.Celular.Replace("'", "") : ""));
                                            _Comando.Parameters.AddWithValue("@Recado", (_linhaSelecionada.Recado != null ? _linhaSelecionada.Recado.Replace("'", "") : ""));
                                            _Comando.Parameters.AddWithValue("@RG", (_linhaSelecionada.RG != null ? _linhaSelecionada.RG.Replace("'", "") : ""));
                                            _Comando.Parameters.AddWithValue("@CPF", (_linhaSelecionada.CPF != null ? _linhaSelecionada.CPF.Replace("'", "") : ""));
                                            _Comando.Parameters.AddWithValue("@Email", (_linhaSelecionada.Email != null ? _linhaSelecionada.Email.Replace("'", "") : ""));
                                            // FotoBase holds the image code as text, the same
                                            // number used as the JPEG file name, or an empty
                                            // string when there is no image.
                                            _Comando.Parameters.AddWithValue("@FotoBase", (_linhaSelecionada.CodigoImagem > 0 ? _linhaSelecionada.CodigoImagem.ToString().Replace("'", "") : ""));

                                            _Comando.ExecuteNonQuery();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Each failing row shows its own modal message, and the
                                        // loop then moves on to the next row.
                                        XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }

                                    pgbStatus.EditValue = Convert.ToInt32(pgbStatus.EditValue) + 1;
                                    pgbStatus.Refresh();

                                }
                            }

                            // Clears the checks so a second run does not export the same people
                            // again.
                            gvPessoas.ClearSelection();
                        }
                        catch (Exception ex)
                        {
                            // Catches errors from reading the selection or setting up the progress
                            // bar; the connection is still closed.
                            XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the dialog or from opening the connection.
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnDescarregarSelecionados.Enabled = true;

        }

        #region Designer

        /// <summary>
        /// Layout: row 0 holds the grid, row 1 the progress bar and row 2 the export button, each
        /// spanning both columns.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel2;
        private ProgressBarControl pgbStatus;
        private SimpleButton btnDescarregarSelecionados;
        /// <summary>
        /// Filtered to *.xlsx, and the only source of the workbook path used in the connection
        /// string.
        /// </summary>
        private OpenFileDialog ofdExcel;
        
        /// <summary>
        /// Created in the constructor with this form as its view, and used for both the person list
        /// and the image lookup.
        /// </summary>
        private ExportarNegocios _negocios;
        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaNome;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaTipoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaResidencial;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaRecado;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaRG;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaEmail;
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportar));
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.gcPessoas = new DevExpress.XtraGrid.GridControl();
			this.gvPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPessoaBloco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaTipoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaNome = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaTipoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaResidencial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaCelular = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaRecado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaRG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaCPF = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pgbStatus = new DevExpress.XtraEditors.ProgressBarControl();
			this.btnDescarregarSelecionados = new DevExpress.XtraEditors.SimpleButton();
			this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pgbStatus.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel2.Controls.Add(this.gcPessoas, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.pgbStatus, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.btnDescarregarSelecionados, 0, 2);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(879, 469);
			this.tableLayoutPanel2.TabIndex = 3;
			// 
			// gcPessoas
			// 
			this.tableLayoutPanel2.SetColumnSpan(this.gcPessoas, 2);
			this.gcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcPessoas.Location = new System.Drawing.Point(3, 3);
			this.gcPessoas.MainView = this.gvPessoas;
			this.gcPessoas.Name = "gcPessoas";
			this.gcPessoas.Size = new System.Drawing.Size(873, 387);
			this.gcPessoas.TabIndex = 6;
			this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas});
			// 
			// gvPessoas
			// 
			this.gvPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPessoaBloco,
            this.colPessoaUnidade,
            this.colPessoaTipoCadastro,
            this.colPessoaNome,
            this.colPessoaTipoPessoa,
            this.colPessoaResidencial,
            this.colPessoaCelular,
            this.colPessoaRecado,
            this.colPessoaRG,
            this.colPessoaCPF,
            this.colPessoaEmail});
			this.gvPessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gvPessoas.GridControl = this.gcPessoas;
			this.gvPessoas.Name = "gvPessoas";
			this.gvPessoas.OptionsBehavior.Editable = false;
			this.gvPessoas.OptionsBehavior.ReadOnly = true;
			this.gvPessoas.OptionsDetail.EnableMasterViewMode = false;
			this.gvPessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvPessoas.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gvPessoas.OptionsSelection.MultiSelect = true;
			this.gvPessoas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gvPessoas.OptionsView.ColumnAutoWidth = false;
			this.gvPessoas.OptionsView.ShowAutoFilterRow = true;
			this.gvPessoas.OptionsView.ShowGroupPanel = false;
			// 
			// colPessoaBloco
			// 
			this.colPessoaBloco.Caption = "Bloco";
			this.colPessoaBloco.FieldName = "Bloco";
			this.colPessoaBloco.Name = "colPessoaBloco";
			this.colPessoaBloco.Visible = true;
			this.colPessoaBloco.VisibleIndex = 1;
			// 
			// colPessoaUnidade
			// 
			this.colPessoaUnidade.Caption = "Unidade";
			this.colPessoaUnidade.FieldName = "Unidade";
			this.colPessoaUnidade.Name = "colPessoaUnidade";
			this.colPessoaUnidade.Visible = true;
			this.colPessoaUnidade.VisibleIndex = 2;
			// 
			// colPessoaTipoCadastro
			// 
			this.colPessoaTipoCadastro.Caption = "Tipo de Cadastro";
			this.colPessoaTipoCadastro.FieldName = "TipoCadastro";
			this.colPessoaTipoCadastro.Name = "colPessoaTipoCadastro";
			this.colPessoaTipoCadastro.Visible = true;
			this.colPessoaTipoCadastro.VisibleIndex = 3;
			// 
			// colPessoaNome
			// 
			this.colPessoaNome.Caption = "Nome";
			this.colPessoaNome.FieldName = "Nome";
			this.colPessoaNome.Name = "colPessoaNome";
			this.colPessoaNome.Visible = true;
			this.colPessoaNome.VisibleIndex = 4;
			// 
			// colPessoaTipoPessoa
			// 
			this.colPessoaTipoPessoa.Caption = "Tipo de Pessoa";
			this.colPessoaTipoPessoa.FieldName = "TipoPessoa";
			this.colPessoaTipoPessoa.Name = "colPessoaTipoPessoa";
			this.colPessoaTipoPessoa.Visible = true;
			this.colPessoaTipoPessoa.VisibleIndex = 5;
			// 
			// colPessoaResidencial
			// 
			this.colPessoaResidencial.Caption = "Residencial";
			this.colPessoaResidencial.FieldName = "Telefone";
			this.colPessoaResidencial.Name = "colPessoaResidencial";
			this.colPessoaResidencial.Visible = true;
			this.colPessoaResidencial.VisibleIndex = 6;
			// 
			// colPessoaCelular
			// 
			this.colPessoaCelular.Caption = "Celular";
			this.colPessoaCelular.FieldName = "Celular";
			this.colPessoaCelular.Name = "colPessoaCelular";
			this.colPessoaCelular.Visible = true;
			this.colPessoaCelular.VisibleIndex = 7;
			// 
			// colPessoaRecado
			// 
			this.colPessoaRecado.Caption = "Recado";
			this.colPessoaRecado.FieldName = "Recado";
			this.colPessoaRecado.Name = "colPessoaRecado";
			this.colPessoaRecado.Visible = true;
			this.colPessoaRecado.VisibleIndex = 8;
			// 
			// colPessoaRG
			// 
			this.colPessoaRG.Caption = "RG";
			this.colPessoaRG.FieldName = "RG";
			this.colPessoaRG.Name = "colPessoaRG";
			this.colPessoaRG.Visible = true;
			this.colPessoaRG.VisibleIndex = 9;
			// 
			// colPessoaCPF
			// 
			this.colPessoaCPF.Caption = "CPF";
			this.colPessoaCPF.FieldName = "CPF";
			this.colPessoaCPF.Name = "colPessoaCPF";
			this.colPessoaCPF.Visible = true;
			this.colPessoaCPF.VisibleIndex = 10;
			// 
			// colPessoaEmail
			// 
			this.colPessoaEmail.Caption = "Email";
			this.colPessoaEmail.FieldName = "Email";
			this.colPessoaEmail.Name = "colPessoaEmail";
			this.colPessoaEmail.Visible = true;
			this.colPessoaEmail.VisibleIndex = 11;
			// 
			// pgbStatus
			// 
			this.tableLayoutPanel2.SetColumnSpan(this.pgbStatus, 2);
			this.pgbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgbStatus.Location = new System.Drawing.Point(3, 396);
			this.pgbStatus.Name = "pgbStatus";
			this.pgbStatus.Size = new System.Drawing.Size(873, 31);
			this.pgbStatus.TabIndex = 5;
			// 
			// btnDescarregarSelecionados
			// 
			this.btnDescarregarSelecionados.AllowFocus = false;
			this.btnDescarregarSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.SetColumnSpan(this.btnDescarregarSelecionados, 2);
			this.btnDescarregarSelecionados.Location = new System.Drawing.Point(3, 433);
			this.btnDescarregarSelecionados.Name = "btnDescarregarSelecionados";
			this.btnDescarregarSelecionados.Size = new System.Drawing.Size(873, 33);
			this.btnDescarregarSelecionados.TabIndex = 3;
			this.btnDescarregarSelecionados.Text = "DESCARREGAR SELECIONADOS";
			this.btnDescarregarSelecionados.Click += new System.EventHandler(this.btnDescarregarSelecionados_Click);
			// 
			// ofdExcel
			// 
			this.ofdExcel.Filter = "Excel|*.xlsx";
			this.ofdExcel.FileName = "Arquivo XLSX";
			this.ofdExcel.Title = "Planilha de importação";
			// 
			// frmExportar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(879, 469);
			this.Controls.Add(this.tableLayoutPanel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmExportar";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Exportar";
			this.Load += new System.EventHandler(this.frmExportar_Load);
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pgbStatus.Properties)).EndInit();
			this.ResumeLayout(false);

		}

        #endregion

		#endregion
	}
}
