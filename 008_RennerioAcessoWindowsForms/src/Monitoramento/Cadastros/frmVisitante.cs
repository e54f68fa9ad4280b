/*
 * Edits visitor records: the form passes itself to VisitanteNegocios as its IVisitanteView, and
 * the Visitante property moves data between the screen controls and a visitor DTO in both
 * directions. The constructor clears the form and can prefill the document and name, while Load
 * asks the business object for the list; the grid is filled only through the ListaVisitante
 * setter. Double-clicking a grid row, or leaving the document box while no record is loaded, puts
 * a visitor on screen. Saving checks required fields and parameter-driven rules, then hands the
 * three photos to the business object. Document photos keep their image string in Tag so the
 * header buttons can post it to the OCR service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Componentes;
using DevExpress.XtraEditors;
using Rennerio.Acesso.Classes.Auxiliar;
using RestSharp;
using Rennerio.Acesso.Framework.SDK;
using Newtonsoft.Json;
using System.Net;
using System.Drawing;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmVisitante : Form, IVisitanteView
    {
        #region Variaveis Globais

        /// <summary>
        /// When true, it is passed to SalvarOuAtualizarVisitante, and a successful save sets
        /// DialogResult to OK, which closes the form if it was shown modally.
        /// </summary>
        public bool drRetornaNovo = false;
        /// <summary>
        /// Created in the constructor with this form as its argument; every lookup, save, delete
        /// and parameter read in this form goes through it.
        /// </summary>
        private VisitanteNegocios _negocios;
        private ValidaCpf validaCpf;

        /// <summary>
        /// Defaults to 0 and is copied into the DTO on every read of Visitante.
        /// </summary>
        int _codigoCliente = 0;
        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        /// <summary>
        /// Null means no record is loaded; txtRG_Validating looks a visitor up by document only in
        /// that state.
        /// </summary>
        APL_VisitanteDTO _visitante;
        public APL_VisitanteDTO Visitante
        {
            // Reuses the loaded DTO, so values with no control here (visitor code, image codes)
            // survive, and overwrites only the editable fields with trimmed control text.
            // TipoDocumento is always set to "RG", whichever document checkbox is ticked.
            get
            {
                if (_visitante == null)
                    _visitante = new APL_VisitanteDTO();
                _visitante.CodigoCliente = CodigoCliente;
                _visitante.Nome = mtxtNome.Text.Trim();
                _visitante.Empresa = mtxtEmpresa.Text.Trim();
                _visitante.Telefone = mtxtTelefone.Text.Trim();
                _visitante.Bloqueado = mckBloqueado.Checked;
                _visitante.Observacao = mrtxtObservacoes.Text.Trim();
                _visitante.TipoDocumento = "RG";
                _visitante.Documento = txtRG.Text.Trim();
                return _visitante;
            }
            set
            {
                // The field is set before null is swapped for an empty DTO, so clearing leaves
                // _visitante null while the controls are still filled with empty values.
                _visitante = value;
                if (value == null) value = new APL_VisitanteDTO();
                mtxtNome.Text = value.Nome;
                mtxtEmpresa.Text = value.Empresa;
                mtxtTelefone.Text = value.Telefone;
                mckBloqueado.Checked = value.Bloqueado;
                mrtxtObservacoes.Text = value.Observacao;
                txtRG.Text = value.Documento;

                // All three pictures are cleared first, so a visitor without image codes never
                // shows the previous visitor's photos.
                mpbxVisitante.Image = null;
                mpbxVisitanteDocFrente.Image = null;
                mpbxVisitanteDocVerso.Image = null;
                // A code of 0 or less means no stored image; otherwise the image string is fetched
                // and decoded, and a null result from the lookup leaves the box empty.
                if (value.CodigoImagem > 0)
                {
                    APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                    if(imagem != null) mpbxVisitante.Image = Util.ConvertStringInImage(imagem.Img);
                }
                if (value.CodigoImagemDocFrente > 0)
                {
                    APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(value.CodigoImagemDocFrente);
                    if (imagem != null){ 
                        mpbxVisitanteDocFrente.Image = Util.ConvertStringInImage(imagem.Img);
                        // The raw string is kept in Tag because the OCR buttons send this string,
                        // not the decoded picture.
                        mpbxVisitanteDocFrente.Tag = imagem.Img;
                    }
                }
                if (value.CodigoImagemDocVerso > 0)
                {
                    APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(value.CodigoImagemDocVerso);
                    if (imagem != null) {
                        mpbxVisitanteDocVerso.Image = Util.ConvertStringInImage(imagem.Img);
                        mpbxVisitanteDocVerso.Tag = imagem.Img;
                    }
                }
                // A code above zero marks an existing record. For example, code 15 shows ATUALIZAR
                // and enables delete only for the user named "Master", while code 0 shows SALVAR
                // with delete disabled.
                btnSalvar.Text = value.CodigoVisitante > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoVisitante > 0 && _negocios.UsuarioLogado.NomeUsuario == "Master";
            }
        }

        /// <summary>
        /// Write-only: the binding source is cleared, rebound to the new list, and the grid columns
        /// are resized to fit the new rows.
        /// </summary>
        public List<APL_VisitanteDTO> ListaVisitante
        {
            set {
                BSVisitanteDTO.Clear();
                BSVisitanteDTO.DataSource = value;
                gvVisitantes.BestFitColumns();
            }
        }

        #endregion
        /// <summary>
        /// Both parameters are optional, so the form can open blank or with a client code and a
        /// document already filled in.
        /// </summary>
        public frmVisitante(int pCodigoCliente = 0, string pRG = "") 
        {
            InitializeComponent();
            _negocios = new VisitanteNegocios(this);
            validaCpf = new ValidaCpf();
            // Assigning null resets every field and picture, sets the button text to SALVAR and
            // disables delete.
            Visitante = null;
            txtRG.Text = pRG;
            // The name lookup runs only when a document was passed and UtilizaLiberado is on; if
            // the lookup reports failure, its message is shown and the form disposes itself.
            if (pRG != "")
            {
                if (_negocios.ParametroDTO.UtilizaLiberado)
                {
                    (Boolean valido, String msg) dados = _negocios.RetornaNomePorCPF(txtRG.Text);
                    if (dados.valido)
                        mtxtNome.Text = dados.msg;
                    else
                    {
                        XtraMessageBox.Show(dados.msg);
                        Dispose();
                    }
                }
            }
            CodigoCliente = pCodigoCliente;
            // The document label shows the configured document type instead of the designer text
            // "RG*".
            lblDocumentoVisitante.Text = _negocios.ParametroDTO.TipoDocumento;
            // Without OCR enabled, the document groups lose their header buttons, so the
            // validation handlers below cannot be reached.
            if (!_negocios.ParametroDTO.UtilizaOCRBigData)
            {
                mgpFotoDocFrente.CustomHeaderButtons.Clear();
                mgpFotoDocVerso.CustomHeaderButtons.Clear();
            }
        }

        #region Eventos

        /// <summary>
        /// Delete starts disabled for any user other than "Master", and the document-type
        /// checkboxes are hidden unless UtilizaLiberado is on.
        /// </summary>
        private void frmVisitante_Load(object sender, EventArgs e)
        {
            if (_negocios.UsuarioLogado.NomeUsuario != "Master")
            {
                btnExcluir.Enabled = false;
            }
            _negocios.RetornarListaVisitante();

            if (!_negocios.ParametroDTO.UtilizaLiberado)
            {
                lbltipoDoc.Visible = false;
                ckCNH.Visible = false;
                ckRG.Visible = false;
            }

        }

        /// <summary>
        /// The picture is built from the string the selection dialog returns; unlike the document
        /// photos, no Tag is stored, because this photo is never sent for OCR.
        /// </summary>
        private void mbtnCarregaFoto_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSelecionarFoto frm = new frmSelecionarFoto(true))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        mpbxVisitante.Image = Util.ConvertStringInImage(frm.Imagem);
                        mpbxVisitante.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
              

        /// <summary>
        /// The checks run in order and each failure returns without saving: required fields, a
        /// non-empty document, a CPF check when UtilizaCortex is on, a visitor photo when the photo
        /// is required, and a document type whenever a front document image exists and
        /// UtilizaLiberado is on.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
           // These two lists are paired by index: txtRG goes with the document label and mtxtNome
           // with the name label.
           List<Control> controlesObrigatorios = new List<Control> { txtRG, mtxtNome };
           List<LabelControl> labelObrigatorios = new List<LabelControl> { lblDocumentoVisitante, mlblNome };
           ResetLabelBackColor(labelObrigatorios);

            bool validado = ValidadorCampos(controlesObrigatorios, labelObrigatorios);

            if (validado) 
            {
                if( txtRG.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("É necessario informar o numero de RG");
                    return;
                }
                if (_negocios.ParametroDTO.UtilizaCortex)// Restrição de CPF exclusivo Cortex 
                {
                    if (validaCpf.ValidarCPF(txtRG.Text.Trim()) == false)//Valida o campo caso esteja errado mensagem
                    {
                        XtraMessageBox.Show("CPF Inválido", "Atenção");
                        return;
                    }
                }
                if (_negocios.ParametroDTO.UtilizaFotoVisitanteObrigatoria)
                {
                    if (mpbxVisitante.Image == null)
                    {
                        XtraMessageBox.Show("É necessario tirar foto do visitante!");
                        return;
                    }
                }

                APL_VisitanteDTO paramRemove = new APL_VisitanteDTO();
                paramRemove = Visitante;
                // True only when UtilizaLiberado is on and RG is ticked; ticking CNH, or the
                // option being off, sends false.
                bool utilizaDocumentoVisitanteValidado = false;
                if (_negocios.ParametroDTO.UtilizaLiberado)
                {

                    if (mpbxVisitanteDocFrente.Image != null)
                    {

                        // For example, with UtilizaLiberado on, a front photo loaded and neither
                        // box ticked, the user is asked to choose and focus moves to the RG box.
                        if (!ckRG.Checked && !ckCNH.Checked)
                        {
                            XtraMessageBox.Show("Escolha o tipo de documento que foi digitalizado!", "Atenção");
                            ckRG.Focus(); 
                            return;
                        }
                    }
                    if (ckRG.Checked) utilizaDocumentoVisitanteValidado = true;
                }

                // Pictures are passed as Image objects, so an empty picture box sends null for
                // that image.
                if (_negocios.SalvarOuAtualizarVisitante(drRetornaNovo, mpbxVisitante.Image, mpbxVisitanteDocFrente.Image, mpbxVisitanteDocVerso.Image, utilizaDocumentoVisitanteValidado))
                {
                    XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                    ResetLabelBackColor(labelObrigatorios);
                    // The checkboxes are cleared only when they are visible, which happens only
                    // when UtilizaLiberado is on.
                    if (drRetornaNovo) 
                    {
                        DialogResult = DialogResult.OK;
                        if (ckCNH.Visible)
                        {
                            ckRG.Checked = false;
                            ckCNH.Checked = false;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Erro ao salvar!", "Atenção");
                }
            }
            else
            {
                XtraMessageBox.Show("Por favor, preencha todos os campos obrigatórios.", "Preencher");
            }
        }

        /// <summary>
        /// Clears the form and puts back the normal look on the labels that validation may have
        /// highlighted.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Visitante = null;
            List<LabelControl> labelObrigatorios = new List<LabelControl> { lblDocumentoVisitante, mlblNome, mlblTelefone };
            ResetLabelBackColor(labelObrigatorios);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // A true result shows the warning and deletes nothing; the delete runs only when the
            // check returns false.
            if (_negocios.validaExclusaoVisitante())
            {
                XtraMessageBox.Show("Não é possivel apagar um visitante com visita cadastrada.");
                List<LabelControl> labelObrigatorios = new List<LabelControl> { lblDocumentoVisitante, mlblNome, mlblTelefone };
                ResetLabelBackColor(labelObrigatorios);
            }
            else
            {
                if (_negocios.ExcluirVisitante())
                {
                    XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao excluir!", "Atenção");
                }
            }
        }

        #endregion

        #region Eventos DevExpress

        /// <summary>
        /// A negative handle marks a non-data row, such as the auto-filter row, so only a left
        /// double-click on a real visitor row loads it.
        /// </summary>
        private void gvVisitantes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    Visitante = (APL_VisitanteDTO)gvVisitantes.GetRow(e.RowHandle);
                }
            }
        }

        #endregion

        /// <summary>
        /// The lookup by document runs only while no record is loaded, so editing the document of a
        /// loaded visitor never swaps in another record. If nothing is found, the trimmed text is
        /// written back.
        /// </summary>
        private void txtRG_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_visitante == null)
            {
                string documento = txtRG.Text.Trim();
                APL_VisitanteDTO encontrado = _negocios.RetornaVisitantePeloRG(documento);
                if (encontrado != null) Visitante = encontrado;
                if (_visitante == null)
                {
                    txtRG.Text = documento;
                }
            }

            // The name lookup needs exactly 11 characters. For example, "12345678901" triggers it
            // when UtilizaLiberado is on, while a 9-character entry does not.
            if (txtRG.Text.Length == 11)
            {
                if (_negocios.ParametroDTO.UtilizaLiberado)
                {
                    (Boolean valido, String msg) dados = _negocios.RetornaNomePorCPF(txtRG.Text);

                    if (dados.valido)
                        mtxtNome.Text = dados.msg;
                    else
                        XtraMessageBox.Show(dados.msg);
                }
            }

        }

        /// <summary>
        /// The front photo keeps its source string in Tag so the OCR header button has something to
        /// send.
        /// </summary>
        private void mbtnCarregaFotoDocFrente_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSelecionarFoto frm = new frmSelecionarFoto(false))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        mpbxVisitanteDocFrente.Image = Util.ConvertStringInImage(frm.Imagem);
                        mpbxVisitanteDocFrente.Tag = frm.Imagem;
                        mpbxVisitanteDocFrente.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Same flow as the front photo, but it fills the back picture and its Tag.
        /// </summary>
        private void mbtnCarregaFotoVerso_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSelecionarFoto frm = new frmSelecionarFoto(false))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        mpbxVisitanteDocVerso.Image = Util.ConvertStringInImage(frm.Imagem);
                        mpbxVisitanteDocVerso.Tag = frm.Imagem;
                        mpbxVisitanteDocVerso.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void mgpFoto_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            
        }

        /// <summary>
        /// Tag is set only by loading a photo or a stored image, so a null Tag means there is
        /// nothing to send.
        /// </summary>
        private void mgpFotoDocFrente_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (mpbxVisitanteDocFrente.Tag != null)
            {
                ValidaDocumentoBigData(mpbxVisitanteDocFrente.Tag.ToString());
            }
            else
            {
                XtraMessageBox.Show("Não a imagem.", "Atenção");
            }
            
        }

        private void mgpFotoDocVerso_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (mpbxVisitanteDocVerso.Tag != null)
            {
                ValidaDocumentoBigData(mpbxVisitanteDocVerso.Tag.ToString());
            }
            else
            {
                XtraMessageBox.Show("Não a imagem.", "Atenção");
            }
        }

        /// <summary>
        /// Sends one POST to the configured host. The JSON body carries a DOC_IMG array holding a
        /// single entry of "DOC_IMG=" followed by the image string, and a Bearer header carries the
        /// configured token. Only a 200 reply is deserialized; any other status shows a warning,
        /// and exceptions are printed to debug output and shown to the user.
        /// </summary>
        private void ValidaDocumentoBigData(string pBase64Imagem)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                var rest = new RestSharp.RestClient(_negocios.ParametroDTO.HostOCRBigData);

                var request = new RestRequest(RestSharp.Method.POST);
                var parametros = new
                {
                    DOC_IMG = new string[] { "DOC_IMG=" + pBase64Imagem }
                };

                request.AddJsonBody(parametros);

                request.AddParameter("Authorization", $"Bearer {_negocios.ParametroDTO.TokenOCRBigData}", ParameterType.HttpHeader);

                IRestResponse response = rest.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    RetornoAPIBigData dados = JsonConvert.DeserializeObject<RetornoAPIBigData>(response.Content);

                    // If the reply body deserializes to null, nothing is shown and the form is
                    // left unchanged.
                    if (dados != null)
                    {
                        // The cursor goes back to normal before the modal sheet opens, so the user
                        // is not left with a wait cursor while reading it; finally resets it again
                        // in every case.
                        this.Cursor = Cursors.Default;

                        using (frmFichaBigData frmFicha = new frmFichaBigData(dados, pBase64Imagem))
                        {
                            if (frmFicha.ShowDialog() == DialogResult.OK)
                            {
                                txtRG.Text = dados.DocInfo.IDENTIFICATIONNUMBER;
                                mtxtNome.Text = dados.DocInfo.NAME;
                                // This replaces any existing observations with the extra document
                                // data, one item per line.
                                mrtxtObservacoes.Text = 
                                    "CPF: "           + dados.DocInfo.CPF           + Environment.NewLine + 
                                    "NOME DO PAI: "   + dados.DocInfo.FATHERNAME    + Environment.NewLine + 
                                    "NOME DA MÃE: "   + dados.DocInfo.MOTHERNAME    + Environment.NewLine + 
                                    "DATA NASC.: "    + dados.DocInfo.BIRTHDATE;

                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("A Big Data não retornou informação valida.", "Atenção");
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            
        }

        /// <summary>
        /// Marks a field that failed validation with a bold font and a light salmon text colour;
        /// ResetLabelBackColor undoes both.
        /// </summary>
        private void AplicarConfiguracaoLabel(LabelControl label)
        {
            if (label != null)
            {
                label.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Bold);
                label.ForeColor = Color.LightSalmon;
            }
        }

        /// <summary>
        /// A control fails when it is disabled, blank, or a DateEdit whose date equals 01/01/2000.
        /// A label is highlighted only when a label exists at the same index. Any failure makes the
        /// whole result false, but every control is still checked.
        /// </summary>
        private bool ValidadorCampos(List<Control> requiredControls, List<LabelControl> associatedLabels)
        {
            try
            {
                bool isValid = true;
                List<LabelControl> controlesLimpar = new List<LabelControl>();


                for (int i = 0; i < requiredControls.Count; i++)
                {
                    Control control = requiredControls[i];
                    LabelControl label = null;

                    // Verifica se o controle está desabilitado ou vazio
                    if (!control.Enabled || string.IsNullOrWhiteSpace(control.Text))
                    {
                        isValid = false;
                        if (i < associatedLabels.Count)
                        {
                            label = associatedLabels[i];
                            AplicarConfiguracaoLabel(label);
                        }
                    } else  if (control is DateEdit dateEdit)
                    {
                        if (dateEdit.DateTime.Date == DateTime.Parse("01/01/2000"))
                        {
                            isValid = false;
                            if (i < associatedLabels.Count)
                            {
                                label = associatedLabels[i];
                                AplicarConfiguracaoLabel(label);
                            }
                        }
                    }

                    if (label == null && string.IsNullOrWhiteSpace(control.Text) && !(control is DevExpress.XtraEditors.DateEdit dataEdit && dataEdit.DateTime.Date == DateTime.Parse("01/01/2000")))
                    {
                            controlesLimpar.Add(label);
                    }
                }

                ResetLabelBackColor(controlesLimpar);

                return isValid;
            }
            catch (Exception )
            {

                throw;
            }
        }

        /// <summary>
        /// Restores the default text colour and a regular font on each label; every entry must be
        /// non-null.
        /// </summary>
        private void ResetLabelBackColor(List<LabelControl> labels)
        {
            
                foreach (var label in labels)
                {
                    label.ResetForeColor();
                    label.Font = new System.Drawing.Font(label.Font,System.Drawing.FontStyle.Regular);
                }
           
        }
        
        private void txtRG_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// RG and CNH exclude each other. Ticking RG unticks and disables CNH, and unticking RG
        /// re-enables it; unticking CNH here fires its own handler, which leaves RG enabled.
        /// </summary>
        private void ckRG_EditValueChanged(object sender, EventArgs e)
        {
            if (ckRG.Checked == true)
            {
                ckCNH.Enabled = false;
                ckCNH.Checked = false;
            }
            else
            {
                ckCNH.Enabled = true ;
            }
        }

        /// <summary>
        /// Mirror of the RG handler: ticking CNH unticks and disables RG, and unticking CNH
        /// re-enables RG.
        /// </summary>
        private void ckCNH_EditValueChanged(object sender, EventArgs e)
        {
           

            if (ckCNH.Checked == true)
            {
                ckRG.Enabled = false;
                ckRG.Checked = false;
            }
            else
            {
                ckRG.Enabled = true;
            }
        }
    }
}
