/*
 * Lists the users stored on a biometric terminal in a grid and moves the fingerprint templates of
 * the rows the operator selects into the database, then deletes those users from the terminal. The
 * terminal answers requests through events, so each button handler sends a request and blocks on
 * the shared ManualResetEvent until a callback sets it or a timeout passes. Loading asks for the
 * user count, waits, then asks for the info list, whose callbacks fill the list and bind it once
 * the count is reached. Unloading matches each selected row to a person, requests its data, and
 * deletes the user only after the data callback has saved the templates and signalled. The
 * callbacks must be attached in Load before any button is used, and they are detached on closing.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Processador.Movimentacoes;
using Rennerio.Acesso.Negocios.Processador.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Monitoramento.Consultas;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UCBioBSPCOMLib;
using UCSAPICOMLib;

namespace Rennerio.Acesso.WindowsForms.Processador.Movimentacoes
{
    public partial class frmImportarTemplateVirdi : Form, IImportarTemplateVirdiView
    {
        private ImportarTemplateVirdiNegocios _negocios;
        /// <summary>
        /// Set by the count and user-data callbacks and waited on by the button handlers; each
        /// handler resets it after its wait so the next request starts unsignalled.
        /// </summary>
        private ManualResetEvent mr = new ManualResetEvent(false);
        /// <summary>
        /// Rebuilt on each count reply and bound to the grid only after the last expected record
        /// arrives.
        /// </summary>
        private List<UsuariosVirdi> usuarios = null;
        private Int32 countTotal = 0;
        /// <summary>
        /// Counts info-list callbacks since the last count reply. With countTotal 3, records arrive
        /// as 1, 2 and 3; the third binds the list, and a fourth would be neither added nor bound.
        /// </summary>
        private Int32 count = 0;
        private APL_PessoaDTO Pessoa = null;
        /// <summary>
        /// Together with Pessoa, marks the pending user-data request; the data callback ignores any
        /// reply that does not match it.
        /// </summary>
        private UsuariosVirdi usuarioSolicitado = null;

        public frmImportarTemplateVirdi(csConexaoVirdiTerminal pConexao, Equipamento pEquipamento)
        {
            InitializeComponent();
            // The callbacks below set the binding source directly, with no Invoke, and this
            // setting turns off the grid's detection of cross-thread access.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            _conexao = pConexao;
            _equipamento = pEquipamento;
            // The business object receives this form as its view.
            this._negocios = new ImportarTemplateVirdiNegocios(this);
        }

        public csConexaoVirdiTerminal _conexao { get; set; }
        public Equipamento _equipamento { get; set; }

        private void frmImportarTemplateVirdi_Load(object sender, EventArgs e)
        {
            // Without these handlers no callback would set mr, and every wait in the button
            // handlers would time out.
            _conexao.ucsAPI.EventGetUserCount += UcsAPI_EventGetUserCount;
            _conexao.ucsAPI.EventGetUserInfoList += UcsAPI_EventGetUserInfoList;
            _conexao.ucsAPI.EventGetUserData += UcsAPI_EventGetUserData;
        }

        private void frmImportarTemplateVirdi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching keeps the connection from calling into this form after it has closed.
            _conexao.ucsAPI.EventGetUserCount -= UcsAPI_EventGetUserCount;
            _conexao.ucsAPI.EventGetUserInfoList -= UcsAPI_EventGetUserInfoList;
            _conexao.ucsAPI.EventGetUserData -= UcsAPI_EventGetUserData;
        }

        private void UcsAPI_EventGetUserCount(Int32 ClientID, Int32 TerminalID, Int32 AdminCount, Int32 UserCount)
        {
            try
            {
                // A fresh count and list make a reload start from zero instead of appending to the
                // previous load.
                count = 0;
                countTotal = UserCount;
                usuarios = new List<UsuariosVirdi>();

                // Releases the five-second wait in btnCarregarUsuarios_Click.
                mr.Set();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void UcsAPI_EventGetUserInfoList(Int32 ClientID, Int32 TerminalID)
        {
            try
            {
                count++;

                // terminalUserData holds only the latest reply, so each record is copied here
                // before the next callback overwrites it. Card takes RFID[0], so a reply with an
                // empty RFID throws and goes to the catch without being added.
                UsuariosVirdi user = new UsuariosVirdi
                {
                    AccessDateType = _conexao.terminalUserData.AccessDateType,
                    AccessGroup = _conexao.terminalUserData.AccessGroup,
                    AuthType = _conexao.terminalUserData.AuthType,
                    CardNumber = _conexao.terminalUserData.CardNumber,
                    CurrentIndex = _conexao.terminalUserData.CurrentIndex,
                    EndAccessDate = _conexao.terminalUserData.EndAccessDate,
                    ErrorCode = _conexao.terminalUserData.ErrorCode,
                    FaceData = _conexao.terminalUserData.FaceData,
                    FaceNumber = _conexao.terminalUserData.FaceNumber,
                    IsAdmin = _conexao.terminalUserData.IsAdmin,
                    IsAndOperation = _conexao.terminalUserData.IsAndOperation,
                    IsBlacklist = _conexao.terminalUserData.IsBlacklist,
                    IsCard = _conexao.terminalUserData.IsCard,
                    IsCardID = _conexao.terminalUserData.IsCardID,
                    IsFinger = _conexao.terminalUserData.IsFinger,
                    IsFPCard = _conexao.terminalUserData.IsFPCard,
                    IsIdentify = _conexao.terminalUserData.IsIdentify,
                    IsPassword = _conexao.terminalUserData.IsPassword,
                    MaxFaceNumber = _conexao.terminalUserData.MaxFaceNumber,
                    MaxFingerNumber = _conexao.terminalUserData.MaxFingerNumber,
                    MaxUserNumber = _conexao.terminalUserData.MaxUserNumber,
                    Password = _conexao.terminalUserData.Password,
                    PictureData = _conexao.terminalUserData.PictureData,
                    PictureDataLength = _conexao.terminalUserData.PictureDataLength,
                    RegFaceNumber = _conexao.terminalUserData.RegFaceNumber,
                    RegFingerNumber = _conexao.terminalUserData.RegFingerNumber,
                    SampleNumber = _conexao.terminalUserData.SampleNumber,
                    SecurityLevel = _conexao.terminalUserData.SecurityLevel,
                    StartAccessDate = _conexao.terminalUserData.StartAccessDate,
                    TotalFingerCount = _conexao.terminalUserData.TotalFingerCount,
                    TotalNumber = _conexao.terminalUserData.TotalNumber,
                    UniqueID = _conexao.terminalUserData.UniqueID,
                    UserID = _conexao.terminalUserData.UserID,
                    UserName = _conexao.terminalUserData.UserName,
                    Card = _conexao.terminalUserData.RFID[0]
                };
                if (count <= countTotal)
                { usuarios.Add(user); }

                if (count == countTotal)
                {
                    BSUsuariosVirdi.DataSource = usuarios;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // If the final record throws, the rows already collected are still bound so the
                // grid is not left empty.
                if (count == countTotal && BSUsuariosVirdi.DataSource != usuarios)
                { BSUsuariosVirdi.DataSource = usuarios; }
            }

        }

        private void UcsAPI_EventGetUserData(Int32 ClientID, Int32 TerminalID)
        {
            try
            {
                // Replies for other users, or arriving with no person chosen, do not set mr, so
                // the wait times out and that user is not deleted.
                if (Pessoa != null && usuarioSolicitado != null && _conexao.terminalUserData.UserID == usuarioSolicitado.UserID)
                {

                    if (_conexao.terminalUserData.TotalFingerCount > 0)
                    {
                        // get_FingerID maps the position x to the finger ID y used to read the
                        // samples of that finger.
                        for (Int32 x = 0; x < _conexao.terminalUserData.TotalFingerCount; x++)
                        {
                            APL_TemplateDTO template = new APL_TemplateDTO();
                            Int32 y = _conexao.terminalUserData.get_FingerID(x);

                            template.IDBiometria = Pessoa.CodigoPessoa;
                            template.CodigoCliente = Pessoa.CodigoCliente;
                            template.Unidade = Pessoa.Unidade;
                            template.Tipo = "VIRDI";
                            // The label comes from the position x + 1, not from y. For example, x
                            // = 4 gives IDTemplate 5 and "MINDINHO - L"; positions above 10 fall
                            // back to the default label.
                            template.IDTemplate = x + 1;
                            switch (template.IDTemplate)
                            {
                                case 1: template.Dedo = "INDICADOR - R"; break;
                                case 2: template.Dedo = "MEDIO - R"; break;
                                case 3: template.Dedo = "ANELAR - R"; break;
                                case 4: template.Dedo = "MINDINHO - R"; break;
                                case 5: template.Dedo = "MINDINHO - L"; break;
                                case 6: template.Dedo = "ANELAR - L"; break;
                                case 7: template.Dedo = "MEDIO - L"; break;
                                case 8: template.Dedo = "INDICADOR - L"; break;
                                case 9: template.Dedo = "POLEGAR - L"; break;
                                case 10: template.Dedo = "POLEGAR - R"; break;
                                default: template.Dedo = "INDICADOR - R"; break;
                            }
                            template.Panico = false;

                            // Samples 0 and 1 of the same finger are stored as Base64 in Template
                            // and TemplateAux before saving.
                            template.Template = Convert.ToBase64String(_conexao.terminalUserData.get_FPSampleData(y, 0) as byte[]);
                            template.TemplateAux = Convert.ToBase64String(_conexao.terminalUserData.get_FPSampleData(y, 1) as byte[]);
                            _negocios.SalvarOuAtualizarTemplate(template);
                        }
                    }

                    // Signalled only after every template is saved, so the delete cannot come
                    // first; with zero fingers it is still set and the user is deleted with
                    // nothing saved.
                    mr.Set();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void btnCarregarUsuarios_Click(object sender, EventArgs e)
        {
            BSUsuariosVirdi.Clear();
            // Blocks the UI thread for up to five seconds; on timeout the list is not requested
            // and the unload button keeps its state.
            _conexao.terminalUserData.GetUserCountFromTerminal(0, _equipamento.CodigoEquipamento);
            if (mr.WaitOne(TimeSpan.FromSeconds(5)))
            {
                // The rows come back later through UcsAPI_EventGetUserInfoList, so the unload
                // button is enabled before the grid is filled.
                _conexao.terminalUserData.GetUserInfoListFromTerminal(0, _equipamento.CodigoEquipamento);
                btnDescarregar.Enabled = true;
            }
            // Reset whether or not the wait succeeded, so a late signal cannot release a later
            // wait.
            mr.Reset();

        }

        private void btnDescarregar_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Ao descarregar um usuário do terminal ele será apagado do leitor.\nAo utilizar esse processo tome muito cuidado para que não aja duplicação de ID entre o leitor e o banco de dados!\nDeseja continuar?",
                                                           "Atenção",
                                                           MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Row handles of the check-box selection are captured once before the loop changes
                // anything.
                List<int> lstRows = gvUsuarios.GetSelectedRows().ToList();
                List<APL_PessoaDTO> lstPessoas = _negocios.RetornaListaDePessoas();

                // One picker is reused for every row that does not match automatically and is
                // disposed after the loop.
                frmCPessoa frm_cPessoa = new frmCPessoa { ListaPessoas = lstPessoas };

                // The bar's maximum is the selected row count; it advances once for each row that
                // resolves to a user.
                pgrDescarregar.Properties.Maximum = lstRows.Count;
                pgrDescarregar.EditValue = 0;
                pgrDescarregar.Refresh();

                foreach (int row in lstRows)
                {
                    try
                    {
                        // Cleared per row so a person from an earlier row can never receive this
                        // row's templates.
                        Pessoa = null;
                        UsuariosVirdi user = (UsuariosVirdi)gvUsuarios.GetRow(row);
                        usuarioSolicitado = user;
                        if (user != null)
                        {
                            pgrDescarregar.EditValue = (int)pgrDescarregar.EditValue + 1;
                            pgrDescarregar.Refresh();


                            // Case-insensitive substring match of the terminal name inside each
                            // person's name; "ANA" matches both "ANA LIMA" and "MARIANA", giving
                            // two results and sending the row to the picker.
                            List<APL_PessoaDTO> lstPessoa = lstPessoas.Where(w => w.Nome.ToUpper().Contains(user.UserName.ToUpper())).ToList();
                            if (lstPessoa != null && lstPessoa.Count == 1)
                            {
                                Pessoa = lstPessoa.FirstOrDefault();
                                _conexao.terminalUserData.GetUserDataFromTerminal(0, _equipamento.CodigoEquipamento, user.UserID);

                                // Deletes only when the data callback signalled within ten
                                // seconds, meaning the templates were saved.
                                if (mr.WaitOne(TimeSpan.FromSeconds(10)))
                                {
                                    _conexao.terminalUserData.DeleteUserFromTerminal(0, _equipamento.CodigoEquipamento, user.UserID);
                                }
                                mr.Reset();
                            }
                            else
                            {
                                // The reused dialog keeps its last DialogResult, so it is reset
                                // and filtered by the terminal name; any result other than OK
                                // skips the row and leaves the user on the terminal.
                                frm_cPessoa.DialogResult = DialogResult.None;
                                frm_cPessoa.FiltraPessoa = user.UserName;
                                if (frm_cPessoa.ShowDialog()== DialogResult.OK)
                                {
                                    Pessoa = frm_cPessoa.PessoaSelecionada;
                                    _conexao.terminalUserData.GetUserDataFromTerminal(0, _equipamento.CodigoEquipamento, user.UserID);

                                    if (mr.WaitOne(TimeSpan.FromSeconds(10)))
                                    {
                                        _conexao.terminalUserData.DeleteUserFromTerminal(0, _equipamento.CodigoEquipamento, user.UserID);
                                    }
                                    mr.Reset();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one row is logged and the loop continues with the next.
                        Debug.Print(ex.Message);
                    }
                }
                frm_cPessoa.Dispose();

                gvUsuarios.ClearSelection();
                // Reloading from the terminal drops the deleted users from the grid and resets the
                // count and list.
                btnCarregarUsuarios_Click(sender, e);
            }
        }
    }
}
