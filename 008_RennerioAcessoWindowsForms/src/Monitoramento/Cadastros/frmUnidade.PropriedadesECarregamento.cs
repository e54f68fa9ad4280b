/*
 * Backs the unit registration screen. Its view properties copy the authorized person, employee,
 * vehicle, pet and bicycle editors to and from their DTOs, and the list properties rebind the
 * matching grids. The constructor stores the client and block, creates the business object with
 * this form as its view, and shows or hides each tab's save and delete buttons by screen
 * permission. On load every editor is cleared through its null setter and routes are requested.
 * The unit field's validation, the unit save and delete buttons, and the resident photo and save
 * buttons each delegate to the business object and report the outcome in a message box.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Componentes;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmUnidade : Form, IUnidadeView
    {
        int _codigoCliente = 0;
        APL_UnidadeDTO _unidade = null;
        /// <summary>
        /// Block handed in by the constructor and exposed unchanged through the Bloco property.
        /// </summary>
        APL_BlocoDTO _bloco = null;

        /// <summary>
        /// Tooltip object paired with the sttCelular text below, which tells users that mobile
        /// numbers must include the country code.
        /// </summary>
        System.Windows.Forms.ToolTip ttCelular = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// Help text for mobile number entry, built from three lines joined by Environment.NewLine,
        /// ending with a sample format.
        /// </summary>
        string sttCelular = "Para cadastro de celular necessário" + Environment.NewLine +
            "cadastro do código do país." +
            Environment.NewLine +
            "Exemplo: 55DD9NNNNNNNN";

        /// <summary>
        /// Container for designer-created components that need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Getter and setter pair that moves an authorized person between the "a" prefixed editors
        /// and an APL_PessoaDTO.
        /// </summary>
        public APL_PessoaDTO Autorizado
        {
            get
            {
                // The getter writes into the same instance last passed to the setter. Fields it
                // never assigns, such as CodigoPessoa and CodigoImagem, therefore keep their
                // loaded values, which lets a later save update instead of insert. After a null
                // set, a fresh DTO is created here instead.
                if (_autorizado == null)
                {
                    _autorizado = new APL_PessoaDTO();
                }

                // Unit, block and client identifiers come from the current Unidade, so a unit must
                // be loaded before this getter is read.
                _autorizado.CodigoCliente = Unidade.CodigoCliente;
                _autorizado.Unidade = Unidade.Unidade;
                _autorizado.TipoCadastro = "AUTORIZADO";
                _autorizado.IDScondBloco = Unidade.IDScondBloco;
                _autorizado.IDScondUnidade = Unidade.IDScond;
                _autorizado.Bloco = Unidade.Bloco;
                _autorizado.Nome = atxtNome.Text.Trim();
                _autorizado.TipoPessoa = acbxTipo.Text.Trim();
                _autorizado.Email = atxtEmail.Text.Trim();
                // An empty birth date editor is stored as Util.DataZero rather than left unset.
                if (adtNascimento.EditValue != null)
                {
                    _autorizado.DataNascimento = adtNascimento.DateTime;
                }
                else
                {
                    _autorizado.DataNascimento = Util.DataZero;
                }
                _autorizado.Telefone = atxtTelefone.Text.Trim();
                _autorizado.Celular = atxtCelular.Text.Trim();
                _autorizado.Recado = atxtRecado.Text.Trim();
                _autorizado.CPF = atxtCPF.Text.Trim();
                _autorizado.RG = atxtRG.Text.Trim();
                _autorizado.CNH = atxtCNH.Text.Trim();
                _autorizado.PermiteTerceiros = ackPermiteTerceiros.Checked;
                _autorizado.Observacoes = artxtObservacoes.Text.Trim();
                _autorizado.UtilizaCarona = ackUtilizaCarona.Checked;
                _autorizado.PerfilFenmeto = (int)Util.PerfilFenmeto.Autorizado;

                // An empty route lookup becomes route code 0, and the setter treats 0 as "no
                // route".
                if (aluRota.EditValue != null)
                {
                    _autorizado.CodigoRota = (int)aluRota.EditValue;
                }
                else
                {
                    _autorizado.CodigoRota = 0;
                }

                _autorizado.ValidadeAcessoInicial = adtAcessoInicial.DateTime;
                _autorizado.ValidadeAcessoFinal = adtAcessoFinal.DateTime;

                return _autorizado;
            }
            set
            {
                // The cache is stored before the null check. Clearing the form therefore leaves
                // _autorizado null, and the next get builds a new DTO with no person code.
                _autorizado = value;
                if (value == null)
                {
                    // On clear, the editors are filled from an empty DTO whose TipoPessoa is
                    // "Amigo", so that type is the default for a new authorized person.
                    value = new APL_PessoaDTO
                    {
                        TipoPessoa = "Amigo"
                    };
                }

                atxtNome.Text = value.Nome;
                acbxTipo.Text = value.TipoPessoa;
                atxtEmail.Text = value.Email;
                adtNascimento.EditValue = value.DataNascimento;
                atxtTelefone.Text = value.Telefone;
                atxtCelular.Text = value.Celular;
                atxtRecado.Text = value.Recado;
                atxtCPF.Text = value.CPF;
                atxtRG.Text = value.RG;
                atxtCNH.Text = value.CNH;
                ackPermiteTerceiros.Checked = value.PermiteTerceiros;
                artxtObservacoes.Text = value.Observacoes;
                ackUtilizaCarona.Checked = value.UtilizaCarona;

                // The picture is blanked first so a person without an image does not keep the
                // previous one. A code above 0 fetches the stored image text and converts it.
                apbxAutorizado.Image = null;
                if (value.CodigoImagem > 0)
                {
                    APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                    if (imagem != null)
                    {
                        apbxAutorizado.Image = Util.ConvertStringInImage(imagem.Img);
                    }
                }

                if (value.CodigoRota > 0)
                {
                    aluRota.EditValue = value.CodigoRota;
                }
                else
                {
                    aluRota.EditValue = null;
                }

                // A missing validity date shows the current date and time. The getter then reads
                // that value back, so saving an unchanged record stores "now" instead of nothing.
                adtAcessoInicial.DateTime = !value.ValidadeAcessoInicial.HasValue ? DateTime.Now : value.ValidadeAcessoInicial.Value;
                adtAcessoFinal.DateTime = !value.ValidadeAcessoFinal.HasValue ? DateTime.Now : value.ValidadeAcessoFinal.Value;

                // A person code above 0 means an existing record. The button then reads ATUALIZAR
                // and delete is enabled. A new or cleared form shows SALVAR with delete disabled.
                abtnSalvar.Text = value.CodigoPessoa > 0 ? "ATUALIZAR" : "SALVAR";
                abtnExcluir.Enabled = value.CodigoPessoa > 0;

                // The blocked warning appears every time such a person is loaded into the editors,
                // not only on save.
                if (value.Bloqueado)
                {
                    XtraMessageBox.Show("Pessoa bloqueado devido a exclusão pelo APP", "Atenção");
                }
            }
        }

        /// <summary>
        /// Write-only. It clears the binding source, rebinds it to the new list and resizes the
        /// grid columns to fit their contents.
        /// </summary>
        public List<APL_PessoaDTO> ListaAutorizado
        {
            set
            {
                BSAutorizado.Clear();
                BSAutorizado.DataSource = value;
                agvAutorizado.BestFitColumns();
            }
        }

        /// <summary>
        /// Same pattern as Autorizado but for the "f" prefixed editors. It marks the DTO as
        /// TipoCadastro "FUNCIONARIO" with the employee profile.
        /// </summary>
        public APL_PessoaDTO Funcionario
        {
            get
            {
                // The cached employee set by the setter is reused, so its unread fields such as
                // CodigoPessoa survive into the save.
                if (_funcionario == null)
                {
                    _funcionario = new APL_PessoaDTO();
                }

                _funcionario.CodigoCliente = Unidade.CodigoCliente;
                _funcionario.Unidade = Unidade.Unidade;
                _funcionario.TipoCadastro = "FUNCIONARIO";
                _funcionario.IDScondBloco = Unidade.IDScondBloco;
                _funcionario.IDScondUnidade = Unidade.IDScond;
                _funcionario.Bloco = Unidade.Bloco;
                _funcionario.Nome = ftxtNome.Text.Trim();
                _funcionario.TipoPessoa = fcbxTipo.Text.Trim();
                _funcionario.Email = ftxtEmail.Text.Trim();
                // A null birth date editor maps to Util.DataZero.
                if (fdtNascimento.EditValue != null)
                {
                    _funcionario.DataNascimento = fdtNascimento.DateTime;
                }
                else
                {
                    _funcionario.DataNascimento = Util.DataZero;
                }
                _funcionario.Telefone = ftxtTelefone.Text.Trim();
                _funcionario.Celular = ftxtCelular.Text.Trim();
                _funcionario.Recado = ftxtRecado.Text.Trim();
                _funcionario.CPF = ftxtCPF.Text.Trim();
                _funcionario.RG = ftxtRG.Text.Trim();
                _funcionario.CNH = ftxtCNH.Text.Trim();
                _funcionario.PermiteTerceiros = fckPermiteTerceiros.Checked;
                _funcionario.Observacoes = frtxtObservacoes.Text.Trim();
                _funcionario.UtilizaCarona = fckUtilizaCarona.Checked;
                _funcionario.PerfilFenmeto = (int)Util.PerfilFenmeto.Funcionario;

                // A null route lookup maps to route code 0.
                if (fluRota.EditValue != null)
                {
                    _funcionario.CodigoRota = (int)fluRota.EditValue;
                }
                else
                {
                    _funcionario.CodigoRota = 0;
                }

                _funcionario.ValidadeAcessoInicial = fdtAcessoInicial.DateTime;
                _funcionario.ValidadeAcessoFinal = fdtAcessoFinal.DateTime;

                return _funcionario;
            }
            set
            {
                // After a clear the cache is null, and the editors show an empty DTO whose default
                // type is "Diarista".
                _funcionario = value;
                if (value == null)
                {
                    value = new APL_PessoaDTO
                    {
                        TipoPessoa = "Diarista"
                    };
                }

                ftxtNome.Text = value.Nome;
                fcbxTipo.Text = value.TipoPessoa;
                ftxtEmail.Text = value.Email;
                fdtNascimento.EditValue = value.DataNascimento;
                ftxtTelefone.Text = value.Telefone;
                ftxtCelular.Text = value.Celular;
                ftxtRecado.Text = value.Recado;
                ftxtCPF.Text = value.CPF;
                ftxtRG.Text = value.RG;
                ftxtCNH.Text = value.CNH;
                fckPermiteTerceiros.Checked = value.PermiteTerceiros;
                frtxtObservacoes.Text = value.Observacoes;
                fckUtilizaCarona.Checked = value.UtilizaCarona;

                // The old picture is removed. A new one is loaded only when CodigoImagem is above
                // 0 and the business layer returns an image.
                fpbxFuncionario.Image = null;
                if (value.CodigoImagem > 0)
                {
                    APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                    if (imagem != null)
                    {
                        fpbxFuncionario.Image = Util.ConvertStringInImage(imagem.Img);
                    }
                }

                if (value.CodigoRota > 0)
                {
                    fluRota.EditValue = value.CodigoRota;
                }
                else
                {
                    fluRota.EditValue = null;
                }

                // Unset validity dates are displayed as DateTime.Now.
                fdtAcessoInicial.DateTime = !value.ValidadeAcessoInicial.HasValue ? DateTime.Now : value.ValidadeAcessoInicial.Value;
                fdtAcessoFinal.DateTime = !value.ValidadeAcessoFinal.HasValue ? DateTime.Now : value.ValidadeAcessoFinal.Value;

                // An existing employee (code above 0) gets ATUALIZAR and an enabled delete button.
                fbtnSalvar.Text = value.CodigoPessoa > 0 ? "ATUALIZAR" : "SALVAR";
                fbtnExcluir.Enabled = value.CodigoPessoa > 0;

                // Blocked people trigger a warning each time they are loaded.
                if (value.Bloqueado)
                {
                    XtraMessageBox.Show("Pessoa bloqueado devido a exclusão pelo APP", "Atenção");
                }
            }
        }

        /// <summary>
        /// Rebinds the employee grid to the given list and fits its columns.
        /// </summary>
        public List<APL_PessoaDTO> ListaFuncionario
        {
            set
            {
                BSFuncionario.Clear();
                BSFuncionario.DataSource = value;
                fgvFuncionario.BestFitColumns();
            }
        }

        /// <summary>
        /// Maps the "v" prefixed vehicle editors to and from an APL_VeiculoDTO.
        /// </summary>
        public APL_VeiculoDTO Veiculo
        {
            get
            {
                if (_veiculo == null)
                {
                    _veiculo = new APL_VeiculoDTO();
                }

                // The client code is read from the form's CodigoCliente. Unit, block and block id
                // still come from Unidade.
                _veiculo.CodigoCliente = CodigoCliente;
                _veiculo.Unidade = Unidade.Unidade;
                _veiculo.Bloco = Unidade.Bloco;
                _veiculo.IDScondBloco = Unidade.IDScondBloco;
                _veiculo.Marca = vtxtMarca.Text.Trim();
                _veiculo.Modelo = vtxtModelo.Text.Trim();
                _veiculo.Cor = vtxtCor.Text.Trim();
                _veiculo.Placa = vtxtPlaca.Text.Trim();

                // No route selected is stored as route code 0.
                if (vluRota.EditValue != null)
                {
                    _veiculo.CodigoRota = (int)vluRota.EditValue;
                }
                else
                {
                    _veiculo.CodigoRota = 0;
                }

                _veiculo.ValidadeAcessoInicial = vdtAcessoInicial.DateTime;
                _veiculo.ValidadeAcessoFinal = vdtAcessoFinal.DateTime;

                return _veiculo;
            }
            set
            {
                // The cache keeps the loaded vehicle, so CodigoVeiculo and CodigoImagem carry
                // through to the next get. A null set clears the editors through an empty DTO.
                _veiculo = value;
                if (value == null)
                {
                    value = new APL_VeiculoDTO();
                }

                vtxtMarca.Text = value.Marca;
                vtxtModelo.Text = value.Modelo;
                vtxtCor.Text = value.Cor;
                vtxtPlaca.Text = value.Placa;

                // The vehicle picture is reset, then reloaded only for a positive image code with
                // a stored image.
                vpbxVeiculos.Image = null;
                if (value.CodigoImagem > 0)
                {
                    APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                    if (imagem != null)
                    {
                        vpbxVeiculos.Image = Util.ConvertStringInImage(imagem.Img);
                    }
                }

                if (value.CodigoRota > 0)
                {
                    vluRota.EditValue = value.CodigoRota;
                }
                else
                {
                    vluRota.EditValue = null;
                }

                // Empty validity dates default to the current moment in the editors.
                vdtAcessoInicial.DateTime = !value.ValidadeAcessoInicial.HasValue ? DateTime.Now : value.ValidadeAcessoInicial.Value;
                vdtAcessoFinal.DateTime = !value.ValidadeAcessoFinal.HasValue ? DateTime.Now : value.ValidadeAcessoFinal.Value;

                // Delete is available and the label reads ATUALIZAR only for a vehicle that
                // already has a code.
                vbtnExcluir.Enabled = value.CodigoVeiculo > 0;
                vbtnSalvar.Text = value.CodigoVeiculo > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        /// <summary>
        /// Rebinds the vehicle grid and fits its columns.
        /// </summary>
        public List<APL_VeiculoDTO> ListaVeiculos
        {
            set
            {
                BSVeiculo.Clear();
                BSVeiculo.DataSource = value;
                vgvVeiculos.BestFitColumns();
            }
        }

        /// <summary>
        /// Maps the "p" prefixed pet editors to and from an APL_PetDTO. There are no route or
        /// validity fields here.
        /// </summary>
        public APL_PetDTO Pet
        {
            get
            {
                if (_pet == null)
                {
                    _pet = new APL_PetDTO();
                }

                // Like Veiculo, the client code comes from the form's CodigoCliente, while the
                // unit and block id come from Unidade.
                _pet.CodigoCliente = CodigoCliente;
                _pet.Unidade = Unidade.Unidade;
                _pet.IDScondBloco = Unidade.IDScondBloco;
                _pet.Tipo = pcbxTipo.Text.Trim();
                _pet.Porte = pcbxPorte.Text.Trim();
                // The breed field (Raca) is filled from the ptxtEspecie editor, and the setter
                // writes it back there.
                _pet.Raca = ptxtEspecie.Text.Trim();
                _pet.Nome = ptxtNome.Text.Trim();

                return _pet;
            }
            set
            {
                // The cached pet is kept so its CodigoPet survives into the getter's result.
                _pet = value;
                if (value == null)
                {
                    value = new APL_PetDTO();
                }

                pcbxTipo.Text = value.Tipo;
                pcbxPorte.Text = value.Porte;
                ptxtEspecie.Text = value.Raca;
                ptxtNome.Text = value.Nome;

                // The pet image is cleared, then loaded only when a positive image code resolves
                // to an image.
                ppbxPet.Image = null;
                if (value.CodigoImagem > 0)
                {
                    APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                    if (imagem != null)
                    {
                        ppbxPet.Image = Util.ConvertStringInImage(imagem.Img);
                    }
                }

                // A pet with a code above 0 is an update and may be deleted.
                pbtnSalvar.Text = value.CodigoPet > 0 ? "ATUALIZAR" : "SALVAR";
                pbtnExcluir.Enabled = value.CodigoPet > 0;
            }
        }

        /// <summary>
        /// Rebinds the pet grid and fits its columns.
        /// </summary>
        public List<APL_PetDTO> ListaPets
        {
            set
            {
                BSPet.Clear();
                BSPet.DataSource = value;
                pgvPets.BestFitColumns();
            }
        }

        /// <summary>
        /// The same route list becomes the data source of all four route lookups (resident,
        /// authorized, employee and vehicle), so one call refreshes every tab.
        /// </summary>
        public List<APL_RotaDTO> Rotas
        {
            set
            {
                mluRota.Properties.DataSource = value;
                aluRota.Properties.DataSource = value;
                fluRota.Properties.DataSource = value;
                vluRota.Properties.DataSource = value;
            }
        }

        /// <summary>
        /// Maps the "b" prefixed bicycle editors to and from an APL_BicicletaDTO, taking the
        /// client, unit and block id from Unidade.
        /// </summary>
        public APL_BicicletaDTO Bicicleta
        {
            get
            {
                if (_bicicleta == null)
                {
                    _bicicleta = new APL_BicicletaDTO();
                }

                _bicicleta.CodigoCliente = Unidade.CodigoCliente;
                _bicicleta.Unidade = Unidade.Unidade;
                _bicicleta.IDScondBloco = Unidade.IDScondBloco;
                _bicicleta.Marca = btxtMarca.Text.Trim();
                _bicicleta.Cor = btxtCor.Text.Trim();
                _bicicleta.Descricao = btxtDescricao.Text.Trim();

                return _bicicleta;
            }
            set
            {
                // The loaded bicycle is cached so its code and image code are kept. A null set
                // clears the editors through an empty DTO.
                _bicicleta = value;
                if (value == null)
                {
                    value = new APL_BicicletaDTO();
                }

                btxtMarca.Text = value.Marca;
                btxtCor.Text = value.Cor;
                btxtDescricao.Text = value.Descricao;

                // The picture is reset, then shown only for a positive image code that returns an
                // image.
                bpbxImagem.Image = null;
                if (value.CodigoImagem > 0)
                {
                    APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                    if (imagem != null)
                    {
                        bpbxImagem.Image = Util.ConvertStringInImage(imagem.Img);
                    }
                }

                // A positive bicycle code switches the button to ATUALIZAR and enables delete.
                bbtnSalvar.Text = value.CodigoBicicleta > 0 ? "ATUALIZAR" : "SALVAR";
                bbtnExcluir.Enabled = value.CodigoBicicleta > 0;
            }
        }

        /// <summary>
        /// Rebinds the bicycle grid and fits its columns.
        /// </summary>
        public List<APL_BicicletaDTO> ListaBicicleta
        {
            set
            {
                BSBicicletaDTO.Clear();
                BSBicicletaDTO.DataSource = value;
                bgvBicicleta.BestFitColumns();
            }
        }

        public APL_BlocoDTO Bloco
        {
            get 
            { 
                return _bloco; 
            }
            set
            { 
                _bloco = value; 
            }
        }

        /// <summary>
        /// Both parameters are optional, so the form can open with client 0 and no block.
        /// </summary>
        public frmUnidade(int pCodigoCliente = 0, APL_BlocoDTO pBloco = null)
        {
            InitializeComponent();

            this.CodigoCliente = pCodigoCliente;
            this.Bloco = pBloco;

            // The business object is built with this form as its IUnidadeView, after the client
            // and block are set. Every permission check below and every image lookup in the
            // setters go through it, so it must exist before those run.
            _negocios = new UnidadeNegocios(this);

            #region Permissão
            #region Morador
            // Each tab's save and delete buttons are shown only when the user may access that
            // tab's screen. Six screen keys are checked, each queried once per button.
            mbtnSalvar.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - MORADOR");
            mbtnExcluir.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - MORADOR");
            #endregion

            #region Funcionario
            fbtnSalvar.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - FUNCIONARIO");
            fbtnExcluir.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - FUNCIONARIO");
            #endregion

            #region Autorizado
            abtnSalvar.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - AUTORIZADO");
            abtnExcluir.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - AUTORIZADO");
            #endregion

            #region Veiculo
            vbtnSalvar.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - VEICULO");
            vbtnExcluir.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - VEICULO");
            #endregion

            #region Pet
            pbtnSalvar.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - PET");
            pbtnExcluir.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - PET");
            #endregion


            #region Bicicleta
            bbtnSalvar.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - BICICLETA");
            bbtnExcluir.Visible = _negocios.ValidaPermiteAcessoTela("UNIDADE - BICICLETA");
            #endregion 
            #endregion
        }

        /// <summary>
        /// Rebuilds the check list of people from the business layer's person list. Each item uses
        /// CodigoPessoa as its value and Nome as its text.
        /// </summary>
        private void CarregaPessoasRepositorio()
        {

            repositoryItemCCVeicResp.Items.Clear();

            var listPessoa = _negocios.RetornarListaPessoas();

            // A null or empty list adds no people, but the "NÃO ASSOCIADO" entry with value 0
            // below is appended in every case. After this runs the list therefore always holds at
            // least that one item.
            if (listPessoa != null && listPessoa.Count > 0)
            {
                repositoryItemCCVeicResp.Items.AddRange(_negocios.RetornarListaPessoas().Select(s => new CheckedListBoxItem(s.CodigoPessoa, s.Nome)).ToArray());
            }

            repositoryItemCCVeicResp.Items.Add(new CheckedListBoxItem() { Description = "NÃO ASSOCIADO", Value = 0 });
        }

        /// <summary>
        /// Prepares the form when it first shows.
        /// </summary>
        private void frmUnidade_Load(object sender, EventArgs e)
        {
            #region preparacao form
            // The administrator checkbox is visible only when the business layer reports a master
            // user.
            ckAdministrador.Visible = _negocios.isMaster;

            // Assigning null to each entity runs its setter's clear path. The editors are emptied,
            // type defaults are applied, save buttons read SALVAR and delete buttons are disabled.
            Morador = null;
            Funcionario = null;
            Autorizado = null;
            Veiculo = null;
            Bicicleta = null;
            Pet = null;

            ADM_ParametroDTO parametro = _negocios.Parametro(0);
            txtStatus.Visible = false;
            #endregion

            // Route loading is delegated to the business layer before the CPF validator is
            // created.
            _negocios.RetornaListaRotas();

            validaCpf = new ValidaCpf();
        }

        /// <summary>
        /// Runs when the unit field loses focus and looks up the unit through the business layer.
        /// </summary>
        private void txtUnidade_Validating(object sender, CancelEventArgs e)
        {
            Unidade = _negocios.RetornaUnidadePorCodigo();
            // IDScond 0 means no stored unit was found. The user is asked to create one only when
            // the field has text. The validation is never cancelled, so focus moves on whatever
            // the answer is.
            if (Unidade.IDScond == 0 && txtUnidade.Text != "")
            {
                DialogResult result = XtraMessageBox.Show("Deseja cadastrar esta unidade?", "Atenção", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    if (_negocios.SalvarUnidade())
                    {
                        XtraMessageBox.Show("Sucesso ao salvar!", "Atenção");
                    }
                    else
                    {
                        XtraMessageBox.Show("Erro ao salvar!", "Atenção");
                    }
                }
            }
        }

        private void ubtnSalvar_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty. It shows the fill-in message and returns
            // focus to the unit field instead of saving.
            if (txtUnidade.Text.Trim().Length > 0)
            {
                if (_negocios.SalvarUnidade())
                {
                    XtraMessageBox.Show("Sucesso ao salvar!", "Atenção");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao salvar!", "Atenção");
                }
            }
            else
            {
                XtraMessageBox.Show("Preencha a unidade!", "Atenção");
                txtUnidade.Focus();
            }
        }

        private void ubtnExcluir_Click(object sender, EventArgs e)
        {
            // A unit cannot be deleted while any resident, employee, authorized person or vehicle
            // grid has rows. The checks run in that order and only the first non-empty one is
            // reported.
            if (BSMorador.Count > 0)
            {
                XtraMessageBox.Show("Não é possivel excluir unidade com MORADORS cadastros! \n Exclua primeiro os MORADORES.", "Atenção");
            }
            else if (BSFuncionario.Count > 0)
            {
                XtraMessageBox.Show("Não é possivel excluir unidade com FUNCIONARIOS cadastros! \n Exclua primeiro os FUNCIONARIOS.", "Atenção");
            }
            else if (BSAutorizado.Count > 0)
            {
                XtraMessageBox.Show("Não é possivel excluir unidade com AUTORIZADOS cadastros! \n Exclua primeiro os AUTORIZADOS.", "Atenção");
            }
            else if (BSVeiculo.Count > 0)
            {
                XtraMessageBox.Show("Não é possivel excluir unidade com VEICULOS cadastros! \n Exclua primeiro os VEICULOS.", "Atenção");
            }
            else if (_negocios.ExcluirUnidade())
            {
                // After a successful delete the unit is looked up again so the form reflects the
                // removal.
                Unidade = _negocios.RetornaUnidadePorCodigo();
                XtraMessageBox.Show("Sucesso ao excluir!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        #region Morador

        private void mbtnCarregaFoto_Click(object sender, EventArgs e)
        {
            // The photo picker is disposed by the using block. A picture is applied only when the
            // dialog returns OK.
            using (frmSelecionarFoto frm = new frmSelecionarFoto(true))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The selected image arrives as a string and is converted before being shown.
                    mpbxMorador.Image = Util.ConvertStringInImage(frm.Imagem);
                    mpbxMorador.Refresh();
                }
            }
        }

        private void mbtnSalvar_Click(object sender, EventArgs e)
        {
            // The duplicate email check runs only when an email is typed and the parameter
            // enabling it is on. A duplicate stops the save and focuses the email field.
            if (mtxtEmail.Text != null && mtxtEmail.Text.Trim().Length > 0 && _negocios.ParametroDTO.UtilizaEvitaDuplicidadeEmail)
            {
                if (_negocios.ValidaEmailJaCadastrado())
                {
                    XtraMessageBox.Show("Por favor altere o email, este email ja está cadastrado!", "Atenção");
                    mtxtEmail.Focus();
                    return;
                }
            }

            // The resident is saved together with the current picture.
            if (_negocios.SalvarOuAtualizarMorador(mpbxMorador.Image))
            {
                XtraMessageBox.Show("Sucesso ao salvar!", "Atenção");
                // After a successful save, the person check list is rebuilt so it includes the
                // resident just saved.
                CarregaPessoasRepositorio();
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void mbtnLimpar_Click(object sender, EventArgs e)
        {
            // Clearing goes through the Morador setter's null path, which resets the resident
            // editors.
            Morador = null;
        }

        #endregion
    }
}
