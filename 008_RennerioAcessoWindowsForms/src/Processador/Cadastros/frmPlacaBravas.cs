/*
 * Edits board records of type PRO_PlacaBravasDTO. The form implements IPlacaBravasView, hands
 * itself to a PlacaBravasNegocios and asks it for the board list when constructed. Bravas moves
 * data between the text boxes and a DTO, ListaBravas fills the grid, and double-clicking a grid
 * row loads that record into the editor. Save and delete go through the business object and only
 * report its boolean result. The modules button opens a modal child form for the loaded record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmPlacaBravas : System.Windows.Forms.Form, IPlacaBravasView
    {
        public frmPlacaBravas()
        {
            InitializeComponent();

            // The business object is created after InitializeComponent because the view's
            // properties read and write the controls, and it has to exist before
            // RetornaListaPlacas is called.
            _negocios = new PlacaBravasNegocios(this);

            _negocios.RetornaListaPlacas();
        }
        
        PRO_PlacaBravasDTO _bravas;

        public PRO_PlacaBravasDTO Bravas
        {
            get
            {
                // Each read copies the text boxes and CodigoCliente into the cached DTO. Codigo
                // and the other fields come from the last record assigned, and when that record is
                // a grid row, the row object itself is changed.
                if (_bravas == null) { _bravas = new PRO_PlacaBravasDTO(); }

                _bravas.CodigoCliente = this.CodigoCliente;
                _bravas.Descricao = txtDescricao.Text;
                _bravas.Host = txtHostIP.Text;
                _bravas.PortaAPI = txtPorta.Text;
                _bravas.Usuario = txtUsuario.Text;

                return _bravas;
            }
            set
            {
                // Storing null makes the next read start a fresh DTO, which is how LIMPAR drops
                // the previous Codigo. The null check below only affects what is displayed.
                _bravas = value;

                if(value == null) { value = new PRO_PlacaBravasDTO(); }

                txtDescricao.Text = value.Descricao;
                txtHostIP.Text = value.Host;
                txtPorta.Text = value.PortaAPI;
                txtUsuario.Text = value.Usuario;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }            
        }

        public List<PRO_PlacaBravasDTO> ListaBravas
        {            
            set 
            {
                BSPlacasDTO.Clear();

                BSPlacasDTO.DataSource = value;

                gvPlacas.BestFitColumns();
            }
        }

        int _codigoCliente;

        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set
            {
                _codigoCliente = value;
            }
        }

        #region Auxiliares
        PlacaBravasNegocios _negocios;
        #endregion

        #region Eventos
        private void gvPlacas_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, so only a left double-click on a real row loads
            // it.
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    Bravas = (PRO_PlacaBravasDTO)gvPlacas.GetRow(e.RowHandle);
                }
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarPlaca())
            {
                XtraMessageBox.Show("Sucesso ao salvar.", "Atenção!");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar.", "Atenção!");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Bravas = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirPlaca())
            {
                XtraMessageBox.Show("Sucesso ao excluir.");                
            }
            else
            {
                XtraMessageBox.Show("Erro ao Excluir.");
            }
        }

        private void btnAdiconarModulos_Click(object sender, EventArgs e)
        {
            // btnExcluir is enabled only when the loaded record has Codigo > 0, so it works as the
            // check that the board has been saved.
            if (btnExcluir.Enabled)
            {
                using (var _form = new frmPlacaBravasModulo(Bravas.Codigo))
                {
                    _form.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show("Salve a placa primeiro", "Atenção");
            }
        }
        #endregion
    }
}
