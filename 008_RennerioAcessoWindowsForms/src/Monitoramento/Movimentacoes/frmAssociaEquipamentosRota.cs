/*
 * Lets the user link equipment to a route and remove those links, with a lookup to pick from and a
 * grid that lists what the route already has. The constructor stores the route and the route type,
 * then creates the business object and hands it this form as its view. It can read CodigoCliente
 * and Rota through the view and can set the lookup's list through Equipamentos. On load, the form
 * fills the lookup for the route type and then reloads the grid. Associating or removing first
 * calls the business object, and the grid is reloaded only when that call reports success.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmAssociaEquipamentosRota : Form, IAssociaEquipamentosRotaView
    {
        private AssociaEquipamentosRotaNegocios _negocios;
        private readonly string _tipoRota;

        #region Construtor
        public frmAssociaEquipamentosRota(APL_RotaDTO pRota, string pTipoRota)
        {
            InitializeComponent();

            Rota = pRota;
            // Falls back to 0 when no route is given, so a null route does not throw here.
            CodigoCliente = pRota != null ? pRota.CodigoCliente : 0;
            _tipoRota = pTipoRota;

            // Created last, so Rota and CodigoCliente are already set if the business object reads
            // them while it is built.
            _negocios = new AssociaEquipamentosRotaNegocios(this);
        }
        #endregion

        #region IAssociaEquipamentosRotaView

        public int CodigoCliente { get; set; }

        public APL_RotaDTO Rota { get; set; }

        public List<Equipamento> Equipamentos
        {
            set
            {
                // Write-only, so the lookup's list cannot be read back through the view.
                luEquipamento.Properties.DataSource = value;
            }
        }

        #endregion

        #region Eventos
        private void frmAssociaEquipamentosRota_Load(object sender, EventArgs e)
        {
            if (Rota != null)
            {
                this.Text = this.Text + " - " + Rota.Descricao;
            }

            _negocios.RetornaListaEquipamento(_tipoRota);

            AtualizaEquipamentosDaRota();
        }

        private void AtualizaEquipamentosDaRota()
        {
            // Cleared before rebinding so the grid shows only the rows just returned.
            BSRotaEquipamentoDTO.Clear();
            BSRotaEquipamentoDTO.DataSource = _negocios.RetornaListaEquipamentosPorRota();
            gvEquipamentosRota.BestFitColumns();
        }

        private void btnAssociar_Click(object sender, EventArgs e)
        {
            Equipamento equipamento = luEquipamento.EditValue as Equipamento;

            // A null route gets the same message as a missing selection, because the new record
            // needs Rota.CodigoRota.
            if (equipamento == null || Rota == null)
            {
                XtraMessageBox.Show("Selecione o equipamento!", "Atenção");
                return;
            }

            APL_RotaEquipamentoDTO rotaEquipamento = new APL_RotaEquipamentoDTO()
            {
                CodigoRota = Rota.CodigoRota,
                TipoEquipamento = equipamento.TipoEquipamento,
                CodigoEquipamento = equipamento.CodigoEquipamento,
                Descricao = equipamento.Descricao,
                Endereco = txtEndereco.Text.Trim(),
                Leitora1 = ckLeitora1.Checked,
                Leitora2 = ckLeitora2.Checked,
                Leitora3 = ckLeitora3.Checked,
                Leitora4 = ckLeitora4.Checked
            };

            // On success the grid is reloaded from the business layer instead of adding the record
            // locally.
            if (_negocios.SalvarOuAtualizarEquipamentoRota(rotaEquipamento))
            {
                AtualizaEquipamentosDaRota();
            }
            else
            {
                XtraMessageBox.Show("Erro ao associar o equipamento!", "Atenção");
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            APL_RotaEquipamentoDTO rotaEquipamento = gvEquipamentosRota.GetFocusedRow() as APL_RotaEquipamentoDTO;

            // An empty grid or no focused row returns without any message.
            if (rotaEquipamento == null)
            {
                return;
            }

            if (_negocios.ExcluirEquipamentoRota(rotaEquipamento))
            {
                AtualizaEquipamentosDaRota();
            }
            else
            {
                XtraMessageBox.Show("Erro ao remover o equipamento!", "Atenção");
            }
        }
        #endregion
    }
}
