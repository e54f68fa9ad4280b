/*
 * Edits one housing unit and the people tied to it: the Unidade, Morador and ListaMoradores
 * properties carry data between the form's editors and DTOs, and the presenter in _negocios fills
 * or reads them. Getters rebuild their DTO from the editors on every read. They reuse one cached
 * instance per field, so key values loaded earlier, such as CodigoPessoa, CodigoImagem or
 * PerfilFenmeto, survive between reads. Setters push a DTO into the editors and switch buttons on
 * or off. Setting Unidade enables the tab control and asks _negocios to reload the unit's lists,
 * which then come back through setters such as ListaMoradores.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Componentes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Classes.Auxiliar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.Data;
using System.Drawing.Imaging;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmUnidade : Form, IUnidadeView
    {
        #region Atributos
        /// <summary>
        /// Business object for this view; the Unidade setter uses it to reload the unit's lists,
        /// and the Morador setter uses it to fetch a stored photo by code.
        /// </summary>
        private UnidadeNegocios _negocios;
        private ValidaCpf validaCpf;

        /// <summary>
        /// Cached DTOs; the Morador getter creates its instance when needed and the Morador setter
        /// replaces it, so fields no editor covers are carried through a save.
        /// </summary>
        private APL_PessoaDTO _morador;
        private APL_PessoaDTO _autorizado;
        private APL_PessoaDTO _funcionario;
        private APL_VeiculoDTO _veiculo;
        private APL_PetDTO _pet;
        private APL_BicicletaDTO _bicicleta;
        #endregion

        #region Controles
        /// <summary>
        /// Controls are grouped by a one-letter prefix per tab; the m-prefixed editors are the ones
        /// the Morador property reads and writes, and the other groups repeat the same set of grid,
        /// BindingSource, panel and Salvar/Limpar/Excluir buttons.
        /// </summary>
        private TableLayoutPanel tlpPrincipal;
        private XtraTabControl xtcUnidades;
        private XtraTabPage xtpMoradores;
        private XtraTabPage xtpFuncionarios;
        private XtraTabPage xtpAutorizados;
        private TextEdit txtUnidade;
        private SimpleButton btnBuscarUnidade;
        private TableLayoutPanel tlpBotoesUnidade;
        private SimpleButton ubtnExcluir;
        private SimpleButton ubtnSalvar;
        private TableLayoutPanel tlpMoradores;
        private SimpleButton mbtnExcluir;
        private SimpleButton mbtnLimpar;
        private SimpleButton mbtnSalvar;
        private PanelControl mpnlMorador;
        private GridControl mgcMoradores;
        private GridView mgvMoradores;
        private LabelControl mlblNome;
        private SimpleButton mbtnCarregaFoto;
        private GroupControl mgpFoto;
        private DateEdit mdtNascimento;
        private LabelControl mlblDataNasc;
        private LabelControl mlblEmail;
        private TextEdit mtxtEmail;
        private LabelControl mlblTipo;
        private ComboBoxEdit mcbxTipo;
        private TextEdit mtxtNome;
        private TextEdit mtxtRecado;
        private LabelControl mlblRecado;
        private TextEdit mtxtCelular;
        private LabelControl mlblCelular;
        private TextEdit mtxtTelefone;
        private LabelControl mlblTelefone;
        private PictureBox mpbxMorador;
        private RichTextBox mrtxtObservacoes;
        private LabelControl mlblObservacoes;
        private CheckEdit mckPermiteTerceiros;
        private LookUpEdit mluRota;
        private LabelControl mlblRota;
        private TextEdit mtxtCNH;
        private LabelControl mlblCNH;
        private TextEdit mtxtRG;
        private LabelControl mlblRG;
        private TextEdit mtxtCPF;
        private LabelControl mlblCPF;
        /// <summary>
        /// Holds the resident rows; the ListaMoradores setter swaps its data source.
        /// </summary>
        private BindingSource BSMorador;
        private XtraTabPage xtpVeiculos;
        private XtraTabPage xtpPets;
        private TableLayoutPanel tlpFuncionarios;
        private SimpleButton fbtnExcluir;
        private SimpleButton fbtnLimpar;
        private SimpleButton fbtnSalvar;
        private PanelControl fpnlFuncionario;
        private RichTextBox frtxtObservacoes;
        private LabelControl flblObservacoes;
        private CheckEdit fckPermiteTerceiros;
        private LookUpEdit fluRota;
        private LabelControl flblRota;
        private TextEdit ftxtCNH;
        private LabelControl flblCNH;
        private TextEdit ftxtRG;
        private LabelControl flblRG;
        private TextEdit ftxtCPF;
        private LabelControl flblCPF;
        private TextEdit ftxtRecado;
        private LabelControl flblRecado;
        private TextEdit ftxtCelular;
        private LabelControl flblCelular;
        private TextEdit ftxtTelefone;
        private LabelControl flblTelefone;
        private SimpleButton fbtnCarregarFoto;
        private GroupControl fgpFoto;
        private PictureBox fpbxFuncionario;
        private DateEdit fdtNascimento;
        private LabelControl flblNascimento;
        private LabelControl flblEmail;
        private TextEdit ftxtEmail;
        private LabelControl flblTipo;
        private ComboBoxEdit fcbxTipo;
        private TextEdit ftxtNome;
        private LabelControl flblNome;
        private GridControl fgcFuncionario;
        private GridView fgvFuncionario;
        private TableLayoutPanel tlpAutorizados;
        private SimpleButton abtnExcluir;
        private SimpleButton abtnLimpar;
        private SimpleButton abtnSalvar;
        private PanelControl apnlAutorizado;
        private RichTextBox artxtObservacoes;
        private LabelControl alblObservacoes;
        private CheckEdit ackPermiteTerceiros;
        private LookUpEdit aluRota;
        private LabelControl alblRota;
        private TextEdit atxtCNH;
        private LabelControl alblCNH;
        private TextEdit atxtRG;
        private LabelControl alblRG;
        private TextEdit atxtCPF;
        private LabelControl alblCPF;
        private TextEdit atxtRecado;
        private LabelControl alblRecado;
        private TextEdit atxtCelular;
        private LabelControl alblCelular;
        private TextEdit atxtTelefone;
        private LabelControl alblTelefone;
        private SimpleButton abtnCarregarFoto;
        private GroupControl agpFoto;
        private PictureBox apbxAutorizado;
        private DateEdit adtNascimento;
        private LabelControl alblNascimento;
        private LabelControl alblEmail;
        private TextEdit atxtEmail;
        private LabelControl alblTipo;
        private ComboBoxEdit acbxTipo;
        private TextEdit atxtNome;
        private LabelControl alblNome;
        private GridControl agcAutorizado;
        private GridView agvAutorizado;
        private BindingSource BSFuncionario;
        private BindingSource BSAutorizado;
        private OpenFileDialog ofdImagem;
        private GridColumn colCodigoPessoa;
        private GridColumn colCodigoCliente;
        private GridColumn colUnidade;
        private GridColumn colTipoCadastro;
        private GridColumn colNome;
        private GridColumn colCodigoImagem;
        private GridColumn colTipoPessoa;
        private GridColumn colEmail;
        private GridColumn colDataNascimento;
        private GridColumn colTelefone;
        private GridColumn colCelular;
        private GridColumn colRecado;
        private GridColumn colCPF;
        private GridColumn colRG;
        private GridColumn colCNH;
        private GridColumn colCodigoRota;
        private GridColumn colPermiteTerceiros;
        private GridColumn colObservacoes;
        private TableLayoutPanel vtlpVeiculos;
        private SimpleButton vbtnExcluir;
        private SimpleButton vbtnLimpar;
        private SimpleButton vbtnSalvar;
        private PanelControl vpnlVeiculos;
        private GridControl vgcVeiculos;
        private GridView vgvVeiculos;
        private TableLayoutPanel btlpPets;
        private SimpleButton pbtnExcluir;
        private SimpleButton pbtnLimpar;
        private SimpleButton pbtnSalvar;
        private PanelControl ppnlPets;
        private GridControl pgcPets;
        private GridView pgvPets;
        private BindingSource BSVeiculo;
        private BindingSource BSPet;
        private GridColumn colCodigoPet;
        private GridColumn colCodigoCliente2;
        private GridColumn colUnidade2;
        private GridColumn colRaca;
        private GridColumn colNome1;
        private GridColumn colTipo;
        private GridColumn colPorte;
        private GridColumn colCodigoImagem2;
        private SimpleButton vbtnCarregarFoto;
        private GroupControl vgpFoto;
        private PictureBox vpbxVeiculos;
        private TextEdit vtxtPlaca;
        private LabelControl vlblPlaca;
        private TextEdit vtxtCor;
        private LabelControl vlblCor;
        private TextEdit vtxtModelo;
        private LabelControl vlblModelo;
        private TextEdit vtxtMarca;
        private LabelControl vlblMarca;
        private SimpleButton pbtnCarregarFoto;
        private GroupControl pgpFoto;
        private PictureBox ppbxPet;
        private LabelControl plblPorte;
        private ComboBoxEdit pcbxPorte;
        private TextEdit ptxtNome;
        private LabelControl plblNome;
        private TextEdit ptxtEspecie;
        private LabelControl plblEspecie;
        private LabelControl plblTipo;
        private ComboBoxEdit pcbxTipo;
        private LookUpEdit vluRota;
        private LabelControl labelControl1;
        private ToolTip ttInfo;
        private GridColumn colCodigoPessoa1;
        private GridColumn colCodigoCliente3;
        private GridColumn colUnidade3;
        private GridColumn colTipoCadastro1;
        private GridColumn colNome2;
        private GridColumn colCodigoImagem3;
        private GridColumn colTipoPessoa1;
        private GridColumn colEmail1;
        private GridColumn colDataNascimento1;
        private GridColumn colTelefone1;
        private GridColumn colCelular1;
        private GridColumn colRecado1;
        private GridColumn colCPF1;
        private GridColumn colRG1;
        private GridColumn colCNH1;
        private GridColumn colCodigoRota1;
        private GridColumn colPermiteTerceiros1;
        private GridColumn colObservacoes1;
        private GridColumn colCodigoPessoa2;
        private GridColumn colCodigoCliente4;
        private GridColumn colUnidade4;
        private GridColumn colTipoCadastro2;
        private GridColumn colNome3;
        private GridColumn colCodigoImagem4;
        private GridColumn colTipoPessoa2;
        private GridColumn colEmail2;
        private GridColumn colDataNascimento2;
        private GridColumn colTelefone2;
        private GridColumn colCelular2;
        private GridColumn colRecado2;
        private GridColumn colCPF2;
        private GridColumn colRG2;
        private GridColumn colCNH2;
        private GridColumn colCodigoRota2;
        private GridColumn colPermiteTerceiros2;
        private GridColumn colObservacoes2;
        private XtraTabPage xtpBicicletas;
        private TableLayoutPanel btlpBicicleta;
        private SimpleButton bbtnExcluir;
        private SimpleButton bbtnLimpar;
        private SimpleButton bbtnSalvar;
        private PanelControl bpnlPrincipal;
        private SimpleButton bbtnCarregarFoto;
        private GroupControl bgpFoto;
        private PictureBox bpbxImagem;
        private TextEdit btxtCor;
        private LabelControl blblCor;
        private TextEdit btxtMarca;
        private LabelControl blblMarca;
        private GridControl bgcBicicleta;
        private GridView bgvBicicleta;
        private BindingSource BSBicicletaDTO;
        private TextEdit btxtDescricao;
        private LabelControl blblDescricao;
        private GridColumn colCodigoBicicleta;
        private GridColumn colCodigoCliente5;
        private GridColumn colUnidade5;
        private GridColumn colMarca1;
        private GridColumn colDescricao;
        private GridColumn colCor1;
        private GridColumn colCodigoImagem5;
        private DateEdit mdtAcessoFinal;
        private LabelControl labelControl3;
        private DateEdit mdtAcessoInicial;
        private LabelControl labelControl2;
        private DateEdit fdtAcessoFinal;
        private LabelControl labelControl4;
        private DateEdit fdtAcessoInicial;
        private LabelControl labelControl5;
        private DateEdit adtAcessoFinal;
        private LabelControl labelControl6;
        private DateEdit adtAcessoInicial;
        private LabelControl labelControl7;
        private DateEdit vdtAcessoFinal;
        private LabelControl labelControl8;
        private DateEdit vdtAcessoInicial;
        private LabelControl labelControl9;
        private GridColumn colCodigoVeiculo;
        private GridColumn colCodigoCliente1;
        private GridColumn colUnidade1;
        private GridColumn colMarca;
        private GridColumn colModelo;
        private GridColumn colCor;
        private GridColumn colPlaca;
        private GridColumn colCodigoImagem1;
        private GridColumn colCodigoRota3;
        private GridColumn colSCondPessoa;
        private GridColumn colTipoVeiculo;
        private GridColumn colIDScondBloco;
        private GridColumn colBloco;
        private GridColumn colValidadeAcessoInicial;
        private GridColumn colValidadeAcessoFinal;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCCVeicResp;
        /// <summary>
        /// Read into and loaded from Morador.Administrador, so its state applies to the resident
        /// being edited.
        /// </summary>
        private CheckEdit ckAdministrador;
        /// <summary>
        /// Shown by the Morador setter only for a blocked person; it is hidden again whenever a
        /// person who is not blocked is loaded.
        /// </summary>
        private LabelControl lblStatus;
        private TextEdit txtStatus;
        private CheckEdit fckUtilizaCarona;
        private CheckEdit ackUtilizaCarona;
        #endregion

        #region Propriedades
        /// <summary>
        /// Plain backing-field property; the Unidade getter copies this value into the unit DTO on
        /// each read.
        /// </summary>
        public int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }
            set
            {
                _codigoCliente = value;
            }
        }        

        /// <summary>
        /// Each read refreshes the cached unit DTO from the form: the client code, the trimmed unit
        /// text and, when a block is set, its IDScond and name.
        /// </summary>
        public APL_UnidadeDTO Unidade
        {
            get
            {
                // Created on first read, or after the setter stored null, so callers never receive
                // null.
                if (_unidade == null)
                {
                    _unidade = new APL_UnidadeDTO();
                }

                // These overwrite whatever the DTO held, so text typed in txtUnidade wins over a
                // value assigned through the setter.
                _unidade.CodigoCliente  = this.CodigoCliente;
                _unidade.Unidade        = txtUnidade.Text.Trim();

                // With no block chosen, IDScondBloco and Bloco keep whatever the cached DTO
                // already held.
                if(this.Bloco != null)
                {
                    _unidade.IDScondBloco   = this.Bloco.IDScond;
                    _unidade.Bloco          = this.Bloco.Bloco;
                }
                                 
                return _unidade;
            }
            set
            {
                // The stored reference decides the button states below. Example: assigning null
                // disables the tabs and Excluir and enables Salvar, which sets the form up to
                // enter a new unit. A non-null unit does the reverse.
                _unidade = value;

                if (value == null)
                {
                    value = new APL_UnidadeDTO();
                }

                this.xtcUnidades.Enabled    = (_unidade != null);
                this.ubtnSalvar.Enabled     = (_unidade == null);
                this.ubtnExcluir.Enabled    = (_unidade != null);

                // Asks the presenter to reload the lists for the current unit. This runs even when
                // the value is null, in which case the getter rebuilds a unit from the form text.
                this._negocios.RetornaListaDaUnidade();

                // Refreshes the person lookup sources after the lists are reloaded.
                this.CarregaPessoasRepositorio();
            }
        }

        /// <summary>
        /// Each read rebuilds the resident DTO from the m-prefixed editors on top of the cached
        /// instance. Keys such as CodigoPessoa and CodigoImagem are not touched, so they stay as
        /// the setter left them.
        /// </summary>
        public APL_PessoaDTO Morador
        {
            get
            {
                if (_morador == null)
                {
                    _morador = new APL_PessoaDTO();
                }

                // Each this.Unidade access runs the Unidade getter again, so the unit fields
                // always reflect the current txtUnidade text and block.
                _morador.CodigoCliente          = this.Unidade.CodigoCliente;
                _morador.Unidade                = this.Unidade.Unidade;
                // Fixed category for everything saved from this tab, whatever the grid row held.
                _morador.TipoCadastro           = "MORADOR";
                _morador.IDScondBloco           = this.Unidade.IDScondBloco;
                _morador.IDScondUnidade         = this.Unidade.IDScond;
                _morador.Bloco                  = this.Unidade.Bloco;
                _morador.Nome                   = mtxtNome.Text.Trim();
                _morador.TipoPessoa             = mcbxTipo.Text.Trim();
                _morador.Email                  = mtxtEmail.Text.Trim();
                
                // An empty date editor becomes Util.DataZero rather than a null or default date.
                if (mdtNascimento.EditValue != null)
                {
                    _morador.DataNascimento = mdtNascimento.DateTime;
                }
                else
                {
                    _morador.DataNascimento = Util.DataZero;
                }
                               
                _morador.Telefone               = mtxtTelefone.Text.Trim();
                _morador.Celular                = mtxtCelular.Text.Trim();
                _morador.Recado                 = mtxtRecado.Text.Trim();
                _morador.CPF                    = mtxtCPF.Text.Trim();
                _morador.RG                     = mtxtRG.Text.Trim();
                _morador.CNH                    = mtxtCNH.Text.Trim();
                _morador.PermiteTerceiros       = mckPermiteTerceiros.Checked;
                _morador.Observacoes            = mrtxtObservacoes.Text.Trim();
                _morador.Administrador          = ckAdministrador.Checked;               

                // Only a missing profile (zero or negative) is derived; a loaded resident keeps
                // its stored profile. Example: a new person typed as "Titular" gets the Titular
                // profile, while "titular" or "Dependente" gets Dependente, because the comparison
                // is exact and case-sensitive.
                if (_morador.PerfilFenmeto <= 0) 
                {
                    _morador.PerfilFenmeto = _morador.TipoPessoa == "Titular" ? (int)Util.PerfilFenmeto.Titular : (int)Util.PerfilFenmeto.Dependente;
                }

                // An empty lookup maps to route 0. Otherwise the cast expects the lookup's value
                // member to hold an int.
                if (mluRota.EditValue != null)
                {
                    _morador.CodigoRota = (int)mluRota.EditValue;
                }
                else
                {
                    _morador.CodigoRota = 0;
                }

                // Read without a null check. The setter always places a date in these editors,
                // defaulting to now.
                _morador.ValidadeAcessoInicial = mdtAcessoInicial.DateTime;
                _morador.ValidadeAcessoFinal   = mdtAcessoFinal.DateTime;

                return _morador;
            }
            set
            {
                // The raw value, possibly null, is cached. A local empty DTO then feeds the
                // editors, so assigning null clears the form for a new entry.
                _morador = value;

                if (value == null)
                {
                    value = new APL_PessoaDTO();
                }

                // Every editor is overwritten, including with null strings from a blank DTO, so
                // nothing from the previous person stays on screen.
                mtxtNome.Text               = value.Nome;
                mcbxTipo.Text               = value.TipoPessoa;
                mtxtEmail.Text              = value.Email;
                mdtNascimento.EditValue     = value.DataNascimento;
                mtxtTelefone.Text           = value.Telefone;
                mtxtCelular.Text            = value.Celular;
                mtxtRecado.Text             = value.Recado;
                mtxtCPF.Text                = value.CPF;
                mtxtRG.Text                 = value.RG;
                mtxtCNH.Text                = value.CNH;
                mckPermiteTerceiros.Checked = value.PermiteTerceiros;
                mrtxtObservacoes.Text       = value.Observacoes;
                ckAdministrador.Checked     = value.Administrador;

                // Cleared first so that a person with no photo, or a photo code that returns
                // nothing, never shows the previous picture.
                mpbxMorador.Image = null;

                // A photo is looked up only for a positive image code. The stored text is then
                // turned into an image.
                if (value.CodigoImagem > 0)
                {
                    // Verifica se o morador possui foto cadastrada
                    APL_ImagemDTO img = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);

                    if (img != null)
                    {
                        mpbxMorador.Image = Rennerio.Acesso.Framework.Util.ConvertStringInImage(img.Img);
                    }
                }

                // Zero or a negative route empties the lookup. This matches the getter, which
                // turns an empty lookup back into 0.
                if(value.CodigoRota > 0)
                {
                    this.mluRota.EditValue  = value.CodigoRota;
                }
                else
                {
                    this.mluRota.EditValue  = null;
                }
                
                // Missing access limits default to the current moment, so a blank record shows
                // today in both editors.
                mdtAcessoInicial.DateTime    = value.ValidadeAcessoInicial == null ? DateTime.Now : value.ValidadeAcessoInicial.Value;
                mdtAcessoFinal.DateTime      = value.ValidadeAcessoFinal   == null ? DateTime.Now : value.ValidadeAcessoFinal.Value;

                // A positive CodigoPessoa means a stored resident. The button then reads ATUALIZAR
                // and deletion is allowed. A new or cleared record shows SALVAR with Excluir
                // disabled.
                this.mbtnSalvar.Text        = value.CodigoPessoa > 0 ? "ATUALIZAR" : "SALVAR";
                this.mbtnExcluir.Enabled    = value.CodigoPessoa > 0;

                // Blocked residents get a red BLOQUEADO status box.
                if (value.Bloqueado)
                {
                    this.txtStatus.Visible              = true;
                    this.lblStatus.Visible              = true;
                    this.txtStatus.Text                 = "BLOQUEADO";
                    this.txtStatus.ForeColor            = Color.White;
                    this.txtStatus.BackColor            = Color.Red;
                }
                else
                {
                    // Colors and text are not reset here; they are set again each time a blocked
                    // resident is loaded.
                    this.lblStatus.Visible     = false;
                    this.txtStatus.Visible     = false;
                }
            }
        }

        /// <summary>
        /// Write-only; the presenter pushes the unit's resident list here after a reload.
        /// </summary>
        public List<APL_PessoaDTO> ListaMoradores
        {
            set
            {
                // Empties the bound rows before the new list is attached, so the grid shows only
                // the new list.
                this.BSMorador.Clear();
                this.BSMorador.DataSource = value;
                // Resizes the grid columns to fit the rows just loaded.
                this.mgvMoradores.BestFitColumns();
            }
        }
        #endregion
    }
}
