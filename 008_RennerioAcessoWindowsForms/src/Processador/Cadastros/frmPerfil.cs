using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    /// <summary>
    /// Representa a interface de cadastro de Perfil de usuário.
    /// É responsável por permitir que o usuário cadastre, edite e exclua perfis,
    /// controlando quais telas do sistema cada perfil terá acesso.
    /// </summary>
    public partial class frmPerfil : Form, IPerfilView
    {
        /// <summary>
        /// Instância dos negócios de Perfil, responsável pela comunicação com o banco de dados e pela lógica de negócio.
        /// </summary>
        private PerfilNegocios _negocios;

        /// <summary>
        /// Objeto que representa o perfil atualmente em edição ou criação.
        /// Mantém os dados do perfil selecionado na interface.
        /// </summary>
        private ADM_PerfilDTO _perfil;

        /// <summary>
        /// Obtém o perfil atualmente selecionado ou em edição na interface.
        /// Preenche o objeto com os dados da tela, incluindo a lista de telas com permissão marcada.
        /// </summary>
        public ADM_PerfilDTO Perfil
        {
            get
            {
                if (_perfil == null)
                {
                    _perfil = new ADM_PerfilDTO();
                }

                _perfil.Descricao = txtDescricao.Text.Trim();

                _perfil.TelasComPermissao = "";

                foreach (var item in clbxPermissaoAcesso.CheckedItems)
                {
                    _perfil.TelasComPermissao += item.ToString() + ";";
                }

                return _perfil;
            }
            set
            {
                _perfil = value;

                if (value == null)
                {
                    value = new ADM_PerfilDTO();
                }

                txtDescricao.Text = value.Descricao;

                clbxPermissaoAcesso.UnCheckAll();

                if (value.TelasComPermissao != null && value.TelasComPermissao.Length > 0)
                {
                    string[] telas = value.TelasComPermissao.Split(';');

                    foreach (var item in telas)
                    {
                        if (item.Length > 0)
                        {
                            var itemLista = clbxPermissaoAcesso.Items.Where(w => w.Value.ToString() == item).FirstOrDefault();

                            if (itemLista != null)
                                itemLista.CheckState = CheckState.Checked;
                        }
                    }
                }

                btnSalvar.Text = value.CodigoPerfil > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoPerfil > 0;
            }
        }

        /// <summary>
        /// Lista de perfis existentes na base de dados, usada para exibição no grid.
        /// </summary>
        public System.Collections.Generic.List<ADM_PerfilDTO> ListaPerfil
        {
            set
            {
                BSPerfilDTO.Clear();
                BSPerfilDTO.DataSource = value;
                gvPerfil.BestFitColumns();
            }
        }

        /// <summary>
        /// Construtor da tela de perfil.
        /// Inicializa os componentes da interface, cria a instância de negócios,
        /// e popula a lista de telas/permissões disponíveis para seleção.
        /// </summary>
        public frmPerfil()
        {
            InitializeComponent();
            _negocios = new PerfilNegocios(this);

            clbxPermissaoAcesso.Items.Clear();
            clbxPermissaoAcesso.Items.Add("BLOCO");
            clbxPermissaoAcesso.Items.Add("UNIDADE");
            clbxPermissaoAcesso.Items.Add("UNIDADE - MORADOR");
            clbxPermissaoAcesso.Items.Add("UNIDADE - FUNCIONARIO");
            clbxPermissaoAcesso.Items.Add("UNIDADE - AUTORIZADO");
            clbxPermissaoAcesso.Items.Add("UNIDADE - VEICULO");
            clbxPermissaoAcesso.Items.Add("UNIDADE - PET");
            clbxPermissaoAcesso.Items.Add("UNIDADE - BICICLETA");
            clbxPermissaoAcesso.Items.Add("VAGA");
            clbxPermissaoAcesso.Items.Add("ENCOMENDA");
            clbxPermissaoAcesso.Items.Add("VISITANTES");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - CARTÃO (TAG)");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - CARTÃO (TAG PASSIVO)");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - CARTÃO (VISITANTE)");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - CONTROLE REMOTO");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - TEMPLATE - ANVIZ");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - TEMPLATE - VIRDI");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - TEMPLATE - CONTROL ID");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - TEMPLATE - ZK (INTELBRAS)");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - TEMPLATE - HIKVISION");
            clbxPermissaoAcesso.Items.Add("DISPOSITIVOS - TEMPLATE MÃO");
            clbxPermissaoAcesso.Items.Add("CÓDIGO QR");
            clbxPermissaoAcesso.Items.Add("IMPORTAR TEMPLATE BIOMETRICO - CONTROL ID");
            clbxPermissaoAcesso.Items.Add("EQUIP. - PLACAS - LINEAR - ETHERNET 1 e 2");
            clbxPermissaoAcesso.Items.Add("EQUIP. - PLACAS - LINEAR - MODULO GUARITA");
            clbxPermissaoAcesso.Items.Add("EQUIP. - PLACAS - LINEAR - GUARITA - RECEPTOR");
            clbxPermissaoAcesso.Items.Add("EQUIP. - TERM BIO - ANVIZ");
            clbxPermissaoAcesso.Items.Add("EQUIP. - TERM BIO - VIRDI");
            clbxPermissaoAcesso.Items.Add("EQUIP. - TERM BIO - CONTROL ID");
            clbxPermissaoAcesso.Items.Add("EQUIP. - TERM BIO - ZK (INTELBRAS)");
            clbxPermissaoAcesso.Items.Add("EQUIP. - TERM BIO - MORPHO");
            clbxPermissaoAcesso.Items.Add("EQUIP. - DVR - INTELBRAS");
            clbxPermissaoAcesso.Items.Add("EQUIP. - LEITOR FACIAL - INTELBRAS");
            clbxPermissaoAcesso.Items.Add("EQUIP. - LEITOR FACIAL - HIKVISION");
            clbxPermissaoAcesso.Items.Add("EQUIP. - LEITOR PLACA - ALPHA DIGI");
            clbxPermissaoAcesso.Items.Add("CAMERA IP");
            clbxPermissaoAcesso.Items.Add("CATRACA");
            clbxPermissaoAcesso.Items.Add("ANTENA UHF - CONTROL ID");
            clbxPermissaoAcesso.Items.Add("ANTENA UHF - SEM PARAR");
            clbxPermissaoAcesso.Items.Add("ACIONADORES");
            clbxPermissaoAcesso.Items.Add("ROTAS");
            clbxPermissaoAcesso.Items.Add("SETORES");
            clbxPermissaoAcesso.Items.Add("QUADRAS - LOTES");
            clbxPermissaoAcesso.Items.Add("SINCRONIZAR");
            clbxPermissaoAcesso.Items.Add("RECADOS");
            clbxPermissaoAcesso.Items.Add("OCORRÊNCIAS");
            clbxPermissaoAcesso.Items.Add("RAMAIS");
            clbxPermissaoAcesso.Items.Add("USUARIOS");
            clbxPermissaoAcesso.Items.Add("PERFIS");
            clbxPermissaoAcesso.Items.Add("PORTARIA");
            clbxPermissaoAcesso.Items.Add("ZERAR VAGAS");
            clbxPermissaoAcesso.Items.Add("VALIDA FACIAL");
            clbxPermissaoAcesso.Items.Add("REFERENCIA PANICO");
            clbxPermissaoAcesso.Items.Add("IMPORTAR XLSX");
            clbxPermissaoAcesso.Items.Add("MENSAGEM");
            clbxPermissaoAcesso.Items.Add("ANYDESK");
            clbxPermissaoAcesso.Items.Add("APP");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - ACESSOS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - ACESSOS COM FILTRO");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - VISITAS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - LOGS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - NOTIFICAÇÕES");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - UNIDADE");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - MORADORES");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - AUTORIZADOS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - FUNCIONÁRIOS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - VEICULOS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - PET'S");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - BICICLETAS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - VISITANTES");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - RAMAIS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - ENCOMEND4S");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - VAGAS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - RECADOS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - DISPOSITIVOS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - CONTROLE DE CADASTROS");
            clbxPermissaoAcesso.Items.Add("RELATÓRIOS - ATIVO");
        }

        /// <summary>
        /// Evento disparado ao carregar a tela.
        /// Solicita a listagem dos perfis e inicializa o formulário em modo de cadastro.
        /// </summary>
        private void frmPerfil_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaPerfils();
            Perfil = null;
        }

        /// <summary>
        /// Evento disparado ao clicar no botão "Salvar".
        /// Solicita ao negócio para salvar um novo perfil ou atualizar o selecionado.
        /// Exibe uma mensagem de sucesso ou erro ao usuário.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarPerfil())
            {
                XtraMessageBox.Show("Salvo com suceso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar.", "Atenção");
            }
        }

        /// <summary>
        /// Evento disparado ao clicar no botão "Limpar".
        /// Redefine os campos do formulário para um novo cadastro.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Perfil = null;
        }

        /// <summary>
        /// Evento disparado ao clicar no botão "Excluir".
        /// Solicita ao negócio para excluir o perfil selecionado.
        /// Exibe uma mensagem de sucesso ou erro ao usuário.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirPerfil())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção");
            }
        }

        /// <summary>
        /// Evento disparado ao clicar duas vezes em uma linha do grid de perfis.
        /// Preenche os campos do formulário com os dados do perfil selecionado para edição.
        /// </summary>
        private void gvPerfil_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                Perfil = (ADM_PerfilDTO)gvPerfil.GetRow(e.RowHandle);
            }
        }

        /// <summary>
        /// Evento disparado ao clicar no botão "Marcar Todos".
        /// Marca todas as permissões de tela disponíveis na lista do perfil.
        /// </summary>
        private void btnMarcasTodos_Click(object sender, EventArgs e)
        {
            clbxPermissaoAcesso.CheckAll();
        }

        /// <summary>
        /// Evento disparado ao clicar no botão "Desmarcar Todos".
        /// Desmarca todas as permissões de tela disponíveis na lista do perfil.
        /// </summary>
        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            clbxPermissaoAcesso.UnCheckAll();
        }

        private void tlpPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
