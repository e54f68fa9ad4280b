/*
 * Imports spreadsheet rows of six kinds (people, vehicles, devices, service providers, pets and
 * bicycles) into the access system, through one form with a tab per kind. Each tab follows the
 * same two steps. A load handler asks for a workbook, opens it through the ACE OLE DB provider,
 * reads a fixed sheet into a list of DTOs and binds that list to the tab's grid. A download
 * handler then walks the ticked grid rows and passes each DTO to the matching save method of
 * ImportadorNegocios. All load handlers share the ofdExcel dialog and the _Conexao template, and
 * device rows also need the user to pick an existing person or vehicle before they are saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

// Acesso
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;

// DevExpress
using DevExpress.XtraEditors;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmImportador : Form, IImportadorView
    {
        #region Atributos
        /// <summary>
        /// Created in frmImportador_Load with this form as its view. Every download handler calls
        /// its SalvarOuAtualizar methods, and the device download also reads its Pessoas and
        /// Veiculos lists, so none of them can work before Load has run.
        /// </summary>
        private ImportadorNegocios _negocios;
        public string pBloc;
        /// <summary>
        /// Connection string template; string.Format replaces {0} with the chosen workbook path.
        /// HDR=Yes makes the provider treat the first sheet row as column names, which is why the
        /// load handlers index the reader by header text such as "Nome" or "Tipo Cadastro".
        /// </summary>
        private string _Conexao = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0 Xml;HDR=Yes;ReadOnly=False';";
        #endregion

        #region Construtor
        public frmImportador()
        {
            InitializeComponent();
        }
        #endregion

        #region Metodos Privados
        // Rows of a sheet that could not be read are left out of the grid; the user is told how many and the last error.
        private void AvisaLinhasIgnoradas(int pLinhasIgnoradas, string pUltimoErro)
        {
            // Zero means every row was read, and nothing is shown. Only the last message is kept:
            // if three rows fail, the box shows the count 3 and the third row's error text.
            if (pLinhasIgnoradas > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Linhas ignoradas na planilha: " + pLinhasIgnoradas + Environment.NewLine + pUltimoErro, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Eventos do Form
        private void frmImportador_Load(object sender, EventArgs e)
        {
            _negocios = new ImportadorNegocios(this);
        }
        #endregion

        #region Eventos dos Botões
        /// <summary>
        /// Loads the Pessoas sheet into the people grid. The download button is turned off first
        /// and turned back on only when at least one person was read, so a cancelled dialog or a
        /// workbook that fails to open leaves it disabled, even if an earlier list is still on
        /// screen.
        /// </summary>
        private void btnCarregarArquivos_Click(object sender, EventArgs e)
        {
            btnBaixarPessoasSelecionadas.Enabled = false;
            try
            {
                // On Cancel the handler ends, and the only change is the disabled download button.
                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {                    
                    // The using blocks close the connection, command and reader even when reading
                    // throws, so the workbook is released before the outer catch shows its
                    // message.
                    using (OleDbConnection conn = new OleDbConnection(string.Format(_Conexao, ofdExcel.FileName)))
                    {
                        // Open failures, such as a locked file, a file that is not a workbook or a
                        // missing provider, throw here and are shown by the outer catch.
                        conn.Open();                        
                        using (OleDbCommand comm = new OleDbCommand())
                        {
                            txtFileNameArquivo.Text = ofdExcel.FileName;
                            // The chosen path is copied to the read-only text box, then the
                            // dialog's FileName is cleared so the next load starts without a
                            // preselected name.
                            ofdExcel.FileName = "";

                            List<APL_PessoaDTO> lItens = new List<APL_PessoaDTO>();
                            // Number of rows that threw while being read, and the message of the
                            // last one. They are passed to AvisaLinhasIgnoradas after the reader
                            // closes.
                            int linhasIgnoradas = 0;
                            string ultimoErro = "";
                            comm.Connection = conn;
                            comm.CommandType = System.Data.CommandType.Text;
                            // The workbook must contain a sheet named Pessoas; the $ suffix
                            // addresses the whole worksheet. A missing sheet makes ExecuteReader
                            // throw into the outer catch, and no rows load.
                            comm.CommandText = "SELECT *  FROM [Pessoas$]";
                            using (OleDbDataReader dr = comm.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    // The try wraps a single row, so a bad row is counted and
                                    // skipped while the rest of the sheet still loads. A header
                                    // missing from the sheet makes the indexer throw
                                    // IndexOutOfRangeException, which drops every row the same
                                    // way.
                                    try
                                    {
                                        APL_PessoaDTO obj = new APL_PessoaDTO();

                                        // An empty cell comes back as DBNull, and Convert.ToString
                                        // turns DBNull into an empty string, so blank cells end up
                                        // as "".
                                        obj.Nome = dr["Nome"] != null ? Convert.ToString(dr["Nome"]) : "";
                                        // Rows whose name is blank or only spaces are left out
                                        // without being counted as ignored.
                                        if (obj.Nome.Trim().Length > 0)
                                        {
                                            obj.Bloco = dr["Bloco"] != null ? Convert.ToString(dr["Bloco"]) : "";
                                            obj.Unidade = dr["Unidade"] != null ? Convert.ToString(dr["Unidade"]) : "";
                                            obj.TipoCadastro = dr["Tipo Cadastro"] != null ? Convert.ToString(dr["Tipo Cadastro"]) : "";
                                            obj.TipoPessoa = dr["Tipo Pessoa"] != null ? Convert.ToString(dr["Tipo Pessoa"]) : "";
                                            // The sheet's Residencial column is stored in
                                            // Telefone, the field behind the grid column captioned
                                            // Residencial.
                                            obj.Telefone = dr["Residencial"] != null ? Convert.ToString(dr["Residencial"]) : "";
                                            obj.Celular = dr["Celular"] != null ? Convert.ToString(dr["Celular"]) : "";
                                            obj.Recado = dr["Recado"] != null ? Convert.ToString(dr["Recado"]) : "";
                                            obj.RG = dr["RG"] != null ? Convert.ToString(dr["RG"]) : "";
                                            obj.CPF = dr["CPF"] != null ? Convert.ToString(dr["CPF"]) : "";
                                            obj.Email = dr["Email"] != null ? Convert.ToString(dr["Email"]) : "";
                                            // An empty FotoBase cell gives 0. Any other value goes
                                            // through Convert.ToInt32: a numeric cell 12 gives 12,
                                            // a fractional value rounds to the nearest integer
                                            // with ties to even (2.5 gives 2), and text such as
                                            // "abc" throws FormatException, so the whole row
                                            // counts as ignored.
                                            obj.CodigoImagem = dr["FotoBase"] != null && dr["FotoBase"].ToString() != "" ? Convert.ToInt32(dr["FotoBase"]) : 0;

                                            lItens.Add(obj);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        linhasIgnoradas++;
                                        ultimoErro = ex.Message;
                                    }
                                }
                            }
                            // The warning appears before the grid is rebound, so the previous
                            // contents are still on screen while it is open.
                            AvisaLinhasIgnoradas(linhasIgnoradas, ultimoErro);
                            // The new list replaces the previous load's rows.
                            gcPessoas.DataSource = lItens;
                            // ColumnAutoWidth is off in the designer, so these fitted widths stay
                            // and a wide sheet scrolls sideways.
                            gvPessoas.BestFitColumns();
                            // The list is never null at this point, so the button's state depends
                            // only on the count: zero rows read leaves it disabled.
                            btnBaixarPessoasSelecionadas.Enabled = lItens != null && lItens.Count > 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves each ticked person row through SalvarOuAtualizarPessoa, advancing pgbStatusPessoas
        /// and collecting one line per failed save. The button stays disabled during the run and is
        /// re-enabled afterwards, whether the run finished or threw.
        /// </summary>
        private void btnBaixarPessoasSelecionadas_Click(object sender, EventArgs e)
        {
            btnBaixarPessoasSelecionadas.Enabled = false;
            try
            {
                // Collects one line for each row whose save returned false; the summary box shows
                // them at the end.
                string erros = "";
                // GetSelectedRows returns the handles of the rows ticked in the grid's checkbox
                // column; the designer sets the CheckBoxRowSelect mode.
                List<int> lItens = gvPessoas.GetSelectedRows().ToList();
                if (lItens != null || lItens.Count > 0)
                {
                    // The bar's range equals the number of ticked rows, and the reset lets a
                    // second run start from empty. Example: 4 rows ticked gives Maximum 4, and the
                    // bar is full after the fourth step.
                    pgbStatusPessoas.Properties.Maximum = lItens.Count;
                    pgbStatusPessoas.EditValue = 0;
                    // The loop runs on the UI thread, so without an explicit Refresh the bar would
                    // not repaint until the handler returned.
                    pgbStatusPessoas.Refresh();

                    foreach (int linha in lItens)
                    {
                        // The grid is bound to a List<APL_PessoaDTO>, so each handle yields a
                        // person DTO. A null result is skipped but still advances the bar.
                        APL_PessoaDTO obj = (APL_PessoaDTO)gvPessoas.GetRow(linha);

                        if (obj != null)
                        {
                            // A false return becomes an error line naming type, name, block and
                            // unit. An exception instead leaves the loop for the outer catch, so
                            // the rows after it are not saved and no summary is shown.
                            if (!_negocios.SalvarOuAtualizarPessoa(obj))
                            {
                                erros += "Erro ao importar: " + obj.TipoCadastro + " - " + obj.Nome + " (" + obj.Bloco + " - " + obj.Unidade + ")" + Environment.NewLine;
                            }
                        }
                        // EditValue was set to the int 0 above, so the unboxing cast to int holds
                        // on every step.
                        pgbStatusPessoas.EditValue = (int)pgbStatusPessoas.EditValue + 1;
                        pgbStatusPessoas.Refresh();
                    }
                }
                // Shown after every run that does not throw; with no failures the text is only the
                // completion line.
                DevExpress.XtraEditors.XtraMessageBox.Show("Importação concluída. " + Environment.NewLine + erros);
                // Removing the ticks means a second click does not save the same rows again unless
                // they are ticked anew.
                gvPessoas.ClearSelection();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnBaixarPessoasSelecionadas.Enabled = true;
        }

        /// <summary>
        /// Vehicle version of the people loader. It reads the Veiculos sheet into APL_VeiculoDTO
        /// rows with the same button, dialog and ignored-row handling.
        /// </summary>
        private void btnCarregarExcelVeiculos_Click(object sender, EventArgs e)
        {
            btnBaixarVeiculosSelecionadas.Enabled = false;
            try
            {
                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {
                    using (OleDbConnection conn = new OleDbConnection(string.Format(_Conexao, ofdExcel.FileName)))
                    {
                        conn.Open();
                        using (OleDbCommand comm = new OleDbCommand())
                        {
                            txtFileNameVeiculos.Text = ofdExcel.FileName;
                            ofdExcel.FileName = "";

                            List<APL_VeiculoDTO> lItens = new List<APL_VeiculoDTO>();
                            int linhasIgnoradas = 0;
                            string ultimoErro = "";
                            comm.Connection = conn;
                            comm.CommandType = System.Data.CommandType.Text;
                            comm.CommandText = "SELECT *  FROM [Veiculos$]";
                            using (OleDbDataReader dr = comm.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    try
                                    {
                                        APL_VeiculoDTO obj = new APL_VeiculoDTO();

                                        // The people sheet has a blank-name filter and this sheet
                                        // has none, so every row that reads without an exception
                                        // reaches the grid.
                                        obj.Bloco = dr["Bloco"] != null ? Convert.ToString(dr["Bloco"]) : "";
                                        obj.Unidade = dr["Unidade"] != null ? Convert.ToString(dr["Unidade"]) : "";
                                        obj.Placa = dr["Placa"] != null ? Convert.ToString(dr["Placa"]) : "";
                                        obj.Marca = dr["Marca"] != null ? Convert.ToString(dr["Marca"]) : "";
                                        obj.Modelo = dr["Modelo"] != null ? Convert.ToString(dr["Modelo"]) : "";
                                        // The colour is upper-cased, so "prata" is stored as
                                        // "PRATA".
                                        obj.Cor = dr["Cor"] != null ? Convert.ToString(dr["Cor"]).ToUpper() : "";

                                        lItens.Add(obj);
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        linhasIgnoradas++;
                                        ultimoErro = ex.Message;
                                    }
                                }
                            }
                            AvisaLinhasIgnoradas(linhasIgnoradas, ultimoErro);
                            gcVeiculos.DataSource = lItens;
                            gvVeiculos.BestFitColumns();
                            btnBaixarVeiculosSelecionadas.Enabled = lItens != null && lItens.Count > 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves ticked vehicle rows through SalvarOuAtualizarVeiculo, with the same progress bar,
        /// error list and button handling as the people download. Failures are listed by plate,
        /// model, block and unit.
        /// </summary>
        private void btnBaixarVeiculosSelecionadas_Click(object sender, EventArgs e)
        {
            btnBaixarVeiculosSelecionadas.Enabled = false;
            try
            {
                string erros = "";
                List<int> lItens = gvVeiculos.GetSelectedRows().ToList();
                if (lItens != null || lItens.Count > 0)
                {
                    pgbStatusVeiculos.Properties.Maximum = lItens.Count;
                    pgbStatusVeiculos.EditValue = 0;
                    pgbStatusVeiculos.Refresh();

                    foreach (int linha in lItens)
                    {
                        APL_VeiculoDTO obj = (APL_VeiculoDTO)gvVeiculos.GetRow(linha);

                        if (obj != null)
                        {
                            if (!_negocios.SalvarOuAtualizarVeiculo(obj))
                            {
                                erros += "Erro ao importar: " + obj.Placa + " - " + obj.Modelo + " (" + obj.Bloco + " - " + obj.Unidade + ")" + Environment.NewLine;
                            }
                        }
                        pgbStatusVeiculos.EditValue = (int)pgbStatusVeiculos.EditValue + 1;
                        pgbStatusVeiculos.Refresh();
                    }
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("Importação concluída. " + Environment.NewLine + erros);
                gvVeiculos.ClearSelection();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnBaixarVeiculosSelecionadas.Enabled = true;
        }

        /// <summary>
        /// Loads the Dispositivos sheet, maps each row's type to one of three device types and
        /// fills in fixed defaults. A row whose type matches none of the three is dropped before it
        /// reaches the grid.
        /// </summary>
        private void btnCarregarExcelDispositivos_Click(object sender, EventArgs e)
        {
            btnBaixarDispositivosSelecionados.Enabled = false;
            try
            {
                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {
                    using (OleDbConnection conn = new OleDbConnection(string.Format(_Conexao, ofdExcel.FileName)))
                    {
                        conn.Open();
                        using (OleDbCommand comm = new OleDbCommand())
                        {
                            txtFileNameDispositivos.Text = ofdExcel.FileName;
                            ofdExcel.FileName = "";

                            List<APL_DispositivoDTO> lItens = new List<APL_DispositivoDTO>();
                            int linhasIgnoradas = 0;
                            string ultimoErro = "";
                            comm.Connection = conn;
                            comm.CommandType = System.Data.CommandType.Text;
                            comm.CommandText = "SELECT *  FROM [Dispositivos$]";
                            using (OleDbDataReader dr = comm.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    try
                                    {
                                        APL_DispositivoDTO obj = new APL_DispositivoDTO();

                                        // Block and unit read here are only a starting value: for
                                        // each device that is saved, the download step replaces
                                        // them with those of the chosen person or vehicle.
                                        obj.Bloco = dr["Bloco"] != null ? Convert.ToString(dr["Bloco"]) : "";
                                        obj.Unidade = dr["Unidade"] != null ? Convert.ToString(dr["Unidade"]) : "";
                                        obj.Tipo = dr["Tipo"] != null ? Convert.ToString(dr["Tipo"]) : "";
                                        obj.Marca = dr["Marca"] != null ? Convert.ToString(dr["Marca"]) : "";
                                        obj.Facility = dr["Facility"] != null ? Convert.ToString(dr["Facility"]) : "";
                                        // Code and the responsible name or plate are upper-cased.
                                        // The second value becomes the lookup filter in the
                                        // download step.
                                        obj.Code = dr["Code"] != null ? Convert.ToString(dr["Code"]).ToUpper() : "";
                                        obj.Observacao = dr["Nome ou Placa Responsavel"] != null ? Convert.ToString(dr["Nome ou Placa Responsavel"]).ToUpper() : "";
                                        // Client and route codes start at 0. For each device that
                                        // is saved, the download step replaces CodigoRota with the
                                        // chosen owner's route, and CodigoCliente stays 0.
                                        obj.CodigoCliente = 0;
                                        obj.CodigoRota = 0;
                                        obj.NumeroRota = 1;
                                        // The validity window runs from one year before
                                        // DataCadastro to ten years after it, whatever
                                        // DataCadastro the new DTO holds.
                                        obj.DataValidadeInicial = obj.DataCadastro.AddYears(-1);
                                        obj.DataValidadeFinal = obj.DataCadastro.AddYears(10);
                                        // This overwrites the Marca just read from the sheet with
                                        // a fixed value, so the sheet's Marca column never reaches
                                        // the grid or the save.
                                        obj.Marca = "Linear";
                                        obj.Bloqueado = false;

                                        // Order matters because the checks match substrings and
                                        // are case-sensitive. "TAG PASSIVO" contains both PASSIV
                                        // and TAG, and it stays "TAG PASSIVO" only because PASSIV
                                        // is tested first. "CONTROLE X" becomes "CONTROLE REMOTO",
                                        // "TAG 125" becomes "CARTÃO - TAG", and lower-case "tag"
                                        // matches nothing.
                                        if (obj.Tipo.Contains("PASSIV"))
                                        {
                                            obj.Tipo = "TAG PASSIVO";
                                        }
                                        else if (obj.Tipo.Contains("CONTROLE"))
                                        {
                                            obj.Tipo = "CONTROLE REMOTO";
                                        }
                                        else if (obj.Tipo.Contains("TAG"))
                                        {
                                            obj.Tipo = "CARTÃO - TAG";
                                        }
                                        else
                                        {
                                            // An unmatched type is blanked so the length check
                                            // below drops the row. Such rows are not counted as
                                            // ignored and get no warning.
                                            obj.Tipo = "";
                                        }

                                        if(obj.Tipo.Length > 0)
                                        {
                                            lItens.Add(obj);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        linhasIgnoradas++;
                                        ultimoErro = ex.Message;
                                    }
                                }
                            }
                            AvisaLinhasIgnoradas(linhasIgnoradas, ultimoErro);
                            gcDispositivos.DataSource = lItens;
                            gvDispositivos.BestFitColumns();
                            btnBaixarDispositivosSelecionados.Enabled = lItens != null && lItens.Count > 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves ticked device rows, but each row first needs the user to choose its owner. Remote
        /// controls and passive tags are tied to a vehicle, and card tags to a person. The chosen
        /// record supplies the block, unit, route and owner code that are saved, and cancelling the
        /// lookup reports the row as an error.
        /// </summary>
        private void btnBaixarDispositivosSelecionados_Click(object sender, EventArgs e)
        {
            btnBaixarDispositivosSelecionados.Enabled = false;
            try
            {
                string erros = "";
                List<int> lItens = gvDispositivos.GetSelectedRows().ToList();
                if (lItens != null || lItens.Count > 0)
                {
                    pgbStatusDispositivos.Properties.Maximum = lItens.Count;
                    pgbStatusDispositivos.EditValue = 0;
                    pgbStatusDispositivos.Refresh();

                    // Both lookup dialogs are created once and reused for every row. Each gets the
                    // full list held by _negocios.
                    Monitoramento.Consultas.frmCPessoa consultaPessoa = new Monitoramento.Consultas.frmCPessoa();
                    consultaPessoa.ListaPessoas = _negocios.Pessoas;

                    Monitoramento.Consultas.frmCVeiculo consultaVeiculo = new Monitoramento.Consultas.frmCVeiculo();
                    consultaVeiculo.ListaVeiculos = _negocios.Veiculos;

                    // The finally disposes both dialogs even when a save throws, because a form
                    // shown with ShowDialog is not disposed when it closes.
                    try
                    {

                    foreach (int linha in lItens)
                    {
                        // Clears the result left by the previous row's dialog before the next row
                        // is handled.
                        consultaPessoa.DialogResult = DialogResult.None;
                        consultaVeiculo.DialogResult = DialogResult.None;

                        APL_DispositivoDTO obj = (APL_DispositivoDTO)gvDispositivos.GetRow(linha);

                        if (obj != null)
                        {
                            // After the mapping in the loader, this matches "CONTROLE REMOTO" and
                            // "TAG PASSIVO"; "CARTÃO - TAG" goes to the person branch.
                            if (obj.Tipo.Contains("CONTROLE") || obj.Tipo.Contains("PASSIVO"))
                            {
                                // The upper-cased name-or-plate value from the sheet becomes the
                                // plate filter of the vehicle lookup.
                                consultaVeiculo.FiltraPlaca = obj.Observacao;                              
                                if(consultaVeiculo.ShowDialog() == DialogResult.OK)
                                {
                                    // The device takes block, unit, route and code from the
                                    // vehicle picked in the dialog. The person code is zeroed so
                                    // the device refers only to that vehicle.
                                    obj.CodigoPessoa = 0;
                                    obj.CodigoVeiculo = consultaVeiculo.VeiculoSelecionado.CodigoVeiculo;
                                    obj.CodigoRota = consultaVeiculo.VeiculoSelecionado.CodigoRota;
                                    obj.Bloco = consultaVeiculo.VeiculoSelecionado.Bloco;
                                    obj.Unidade = consultaVeiculo.VeiculoSelecionado.Unidade;

                                    if (!_negocios.SalvarOuAtualizarDispositivos(obj))
                                    {
                                        erros += "Erro ao importar: " + obj.Tipo + " - " + obj.Marca + " (" + obj.Code + " - " + obj.Facility + ")" + Environment.NewLine;
                                    }
                                }
                                else
                                {
                                    // Closing the lookup without OK leaves the device without an
                                    // owner, so it is not saved and is reported with the same line
                                    // as a failed save.
                                    erros += "Erro ao importar: " + obj.Tipo + " - " + obj.Marca + " (" + obj.Code + " - " + obj.Facility + ")" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                consultaPessoa.FiltraPessoa = obj.Observacao;
                                if (consultaPessoa.ShowDialog() == DialogResult.OK)
                                {
                                    // Same as the vehicle branch, but the device takes the
                                    // person's code, route, block and unit, and the vehicle code
                                    // is zeroed.
                                    obj.CodigoPessoa = consultaPessoa.PessoaSelecionada.CodigoPessoa;
                                    obj.CodigoVeiculo = 0;
                                    obj.CodigoRota = consultaPessoa.PessoaSelecionada.CodigoRota;
                                    obj.Bloco = consultaPessoa.PessoaSelecionada.Bloco;
                                    obj.Unidade = consultaPessoa.PessoaSelecionada.Unidade;

                                    if (!_negocios.SalvarOuAtualizarDispositivos(obj))
                                    {
                                        erros += "Erro ao importar: " + obj.Tipo + " - " + obj.Marca + " (" + obj.Code + " - " + obj.Facility + ")" + Environment.NewLine;
                                    }
                                }
                                else
                                {
                                    erros += "Erro ao importar: " + obj.Tipo + " - " + obj.Marca + " (" + obj.Code + " - " + obj.Facility + ")" + Environment.NewLine;
                                }
                            }
                        }
                        pgbStatusDispositivos.EditValue = (int)pgbStatusDispositivos.EditValue + 1;
                        pgbStatusDispositivos.Refresh();
                    }
                    }
                    finally
                    {
                        consultaPessoa.Dispose();
                        consultaVeiculo.Dispose();
                    }
                }

                // Failures from both branches, whether the lookup was cancelled or the save
                // returned false, are listed together here, one line per device.
                DevExpress.XtraEditors.XtraMessageBox.Show("Importação concluída. " + Environment.NewLine + erros);
                gvDispositivos.ClearSelection();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnBaixarDispositivosSelecionados.Enabled = true;
        }

        /// <summary>
        /// Loads the Prestadores sheet as APL_VisitanteDTO rows, each with its document type set to
        /// RG.
        /// </summary>
        private void btnCarregarExcelPrestador_Click(object sender, EventArgs e)
        {
            btnBaixarPrestador.Enabled = false;
            try
            {
                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {
                    using (OleDbConnection conn = new OleDbConnection(string.Format(_Conexao, ofdExcel.FileName)))
                    {
                        conn.Open();
                        using (OleDbCommand comm = new OleDbCommand())
                        {
                            txtFileNamePrestadores.Text = ofdExcel.FileName;
                            ofdExcel.FileName = "";

                            List<APL_VisitanteDTO> lItens = new List<APL_VisitanteDTO>();
                            int linhasIgnoradas = 0;
                            string ultimoErro = "";
                            comm.Connection = conn;
                            comm.CommandType = System.Data.CommandType.Text;
                            comm.CommandText = "SELECT *  FROM [Prestadores$]";
                            using (OleDbDataReader dr = comm.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    try
                                    {
                                        APL_VisitanteDTO obj = new APL_VisitanteDTO();

                                        obj.TipoDocumento = "RG";
                                        obj.Documento = dr["Documento"] != null ? Convert.ToString(dr["Documento"]) : "";
                                        obj.Nome = dr["Nome"] != null ? Convert.ToString(dr["Nome"]) : "";
                                        obj.Empresa = dr["Empresa"] != null ? Convert.ToString(dr["Empresa"]) : "";
                                        
                                        // Only rows with a non-empty document are kept. The value
                                        // is not trimmed, so a document of only spaces still
                                        // passes.
                                        if (obj.Documento != "")
                                        {
                                            lItens.Add(obj);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        linhasIgnoradas++;
                                        ultimoErro = ex.Message;
                                    }
                                }
                            }
                            AvisaLinhasIgnoradas(linhasIgnoradas, ultimoErro);
                            gcPrestadores.DataSource = lItens;
                            gvPrestadores.BestFitColumns();
                            btnBaixarPrestador.Enabled = lItens != null && lItens.Count > 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves ticked provider rows through SalvarOuAtualizarVisitante. This handler and the pet
        /// and bicycle downloads move the bar through Position rather than EditValue, with the same
        /// effect.
        /// </summary>
        private void btnBaixarPrestador_Click(object sender, EventArgs e)
        {
            btnBaixarPrestador.Enabled = false;
            try
            {
                string erros = "";
                List<int> lItens = gvPrestadores.GetSelectedRows().ToList();
                if (lItens != null || lItens.Count > 0)
                {
                    pgbStatusPrestador.Properties.Maximum = lItens.Count;
                    pgbStatusPrestador.Position = 0;
                    pgbStatusPrestador.Refresh();

                    foreach (int linha in lItens)
                    {
                        APL_VisitanteDTO obj = (APL_VisitanteDTO)gvPrestadores.GetRow(linha);

                        if (obj != null)
                        {
                            if (!_negocios.SalvarOuAtualizarVisitante(obj))
                            {
                                erros += "Erro ao importar: " + obj.Documento + " - " + obj.Nome + " (" + obj.Empresa + ")" + Environment.NewLine;
                            }
                        }
                        // The bar also advances for null rows, so it ends at Maximum.
                        pgbStatusPrestador.Position += 1;
                        pgbStatusPrestador.Refresh();
                    }
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("Importação concluída. " + Environment.NewLine + erros);
                gvPrestadores.ClearSelection();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnBaixarPrestador.Enabled = true;
        }

        /// <summary>
        /// Saves ticked pet rows through SalvarOuAtualizarPets, listing failures by name, breed and
        /// unit.
        /// </summary>
        private void btnBaixarPets_Click(object sender, EventArgs e)
        {
            btnBaixarPets.Enabled = false;
            try
            {
                string erros = "";
                List<int> lItens = gvPets.GetSelectedRows().ToList();
                if (lItens != null || lItens.Count > 0)
                {
                    pgbStatusPets.Properties.Maximum = lItens.Count;
                    pgbStatusPets.Position = 0;
                    pgbStatusPets.Refresh();

                    foreach (int linha in lItens)
                    {
                        APL_PetDTO obj = (APL_PetDTO)gvPets.GetRow(linha);

                        if (obj != null)
                        {
                            if (!_negocios.SalvarOuAtualizarPets(obj))
                            {
                                erros += "Erro ao importar: " + obj.Nome + " - " + obj.Raca + " (" + obj.Unidade + ")" + Environment.NewLine;
                            }
                        }
                        pgbStatusPets.Position += 1;
                        pgbStatusPets.Refresh();
                    }
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("Importação concluída. " + Environment.NewLine + erros);
                gvPets.ClearSelection();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnBaixarPets.Enabled = true;
        }
        /// <summary>
        /// Loads the Pets sheet. Rows with a blank or all-space name are dropped without being
        /// counted.
        /// </summary>
        private void btnCarregarExcelPets_Click(object sender, EventArgs e)
        {
            btnBaixarPets.Enabled = false;
            try
            {
                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {                    
                    using (OleDbConnection conn = new OleDbConnection(string.Format(_Conexao, ofdExcel.FileName)))
                    {
                        conn.Open();                        
                        using (OleDbCommand comm = new OleDbCommand())
                        {
                            txtFileNamePets.Text = ofdExcel.FileName;
                            ofdExcel.FileName = "";

                            List<APL_PetDTO> lItens = new List<APL_PetDTO>();
                            int linhasIgnoradas = 0;
                            string ultimoErro = "";
                            comm.Connection = conn;
                            comm.CommandType = System.Data.CommandType.Text;
                            comm.CommandText = "SELECT *  FROM [Pets$]";
                            using (OleDbDataReader dr = comm.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    try
                                    {
                                        APL_PetDTO obj = new APL_PetDTO();

                                        obj.Nome = dr["Nome"] != null ? Convert.ToString(dr["Nome"]) : "";
                                        if (obj.Nome.Trim().Length > 0)
                                        {
                                            obj.Unidade = dr["Unidade"] != null ? Convert.ToString(dr["Unidade"]) : "";
                                            obj.Raca = dr["Raca"] != null ? Convert.ToString(dr["Raca"]) : "";
                                            obj.Tipo = dr["Tipo"] != null ? Convert.ToString(dr["Tipo"]) : "";
                                            obj.Porte = dr["Porte"] != null ? Convert.ToString(dr["Porte"]) : "";
                                            obj.Bloco = dr["Bloco"] != null ? Convert.ToString(dr["Bloco"]) : "";

                                            lItens.Add(obj);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        linhasIgnoradas++;
                                        ultimoErro = ex.Message;
                                    }
                                }
                            }
                            AvisaLinhasIgnoradas(linhasIgnoradas, ultimoErro);
                            gcPets.DataSource = lItens;
                            gvPets.BestFitColumns();
                            btnBaixarPets.Enabled = lItens != null && lItens.Count > 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves ticked bicycle rows through SalvarOuAtualizarBicicleta, listing failures by brand,
        /// colour and unit.
        /// </summary>
        private void btnBaixarBicicletas_Click(object sender, EventArgs e)
        {
            btnBaixarBicicletas.Enabled = false;
            try
            {
                string erros = "";
                List<int> lItens = gvBicicletas.GetSelectedRows().ToList();
                if (lItens != null || lItens.Count > 0)
                {
                    pgbStatusBicicleta.Properties.Maximum = lItens.Count;
                    pgbStatusBicicleta.Position = 0;
                    pgbStatusBicicleta.Refresh();

                    foreach (int linha in lItens)
                    {
                        APL_BicicletaDTO obj = (APL_BicicletaDTO)gvBicicletas.GetRow(linha);

                        if (obj != null)
                        {
                            if (!_negocios.SalvarOuAtualizarBicicleta(obj))
                            {
                                erros += "Erro ao importar: " + obj.Marca + " - " + obj.Cor + " (" + obj.Unidade + ")" + Environment.NewLine;
                            }
                        }
                        pgbStatusBicicleta.Position += 1;
                        pgbStatusBicicleta.Refresh();
                    }
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("Importação concluída. " + Environment.NewLine + erros);
                gvBicicletas.ClearSelection();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnBaixarBicicletas.Enabled = true;
        }
        /// <summary>
        /// Loads the Bicicletas sheet. Marca is the key column: the other fields are read only for
        /// rows whose Marca is not blank.
        /// </summary>
        private void btnCarregarExcelBicicletas_Click(object sender, EventArgs e)
        {
            btnBaixarBicicletas.Enabled = false;
            try
            {
                if (ofdExcel.ShowDialog() == DialogResult.OK)
                {
                    using (OleDbConnection conn = new OleDbConnection(string.Format(_Conexao, ofdExcel.FileName)))
                    {
                        conn.Open();
                        using (OleDbCommand comm = new OleDbCommand())
                        {
                            txtFileNameBicicleta.Text = ofdExcel.FileName;
                            ofdExcel.FileName = "";

                            List<APL_BicicletaDTO> lItens = new List<APL_BicicletaDTO>();
                            comm.Connection = conn;
                            comm.CommandType = System.Data.CommandType.Text;
                            comm.CommandText = "SELECT *  FROM [Bicicletas$]";
                            using (OleDbDataReader dr = comm.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    try
                                    {
                                        APL_BicicletaDTO obj = new APL_BicicletaDTO();

                                        obj.Marca = dr["Marca"] != null ? Convert.ToString(dr["Marca"]) : "";
                                        if (obj.Marca.Trim().Length > 0)
                                        {
                                            obj.Unidade = dr["Unidade"] != null ? Convert.ToString(dr["Unidade"]) : "";
                                            obj.Cor = dr["Cor"] != null ? Convert.ToString(dr["Cor"]) : "";
                                            obj.Descricao = dr["Descricao"] != null ? Convert.ToString(dr["Descricao"]) : "";
                                            obj.Bloco = dr["Bloco"] != null ? Convert.ToString(dr["Bloco"]) : "";
                                            
                                            lItens.Add(obj);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A row that throws is written to debug output and left
                                        // out. This loader keeps no ignored-row count, so no
                                        // warning box appears.
                                        Debug.Print(ex.Message);
                                    }
                                }
                            }
                            gcBicicletas.DataSource = lItens;
                            gvBicicletas.BestFitColumns();
                            btnBaixarBicicletas.Enabled = lItens != null && lItens.Count > 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
