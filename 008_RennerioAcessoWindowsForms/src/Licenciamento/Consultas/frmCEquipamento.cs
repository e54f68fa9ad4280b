/*
 * Equipment lookup dialog serving as the view for CEquipamentoNegocios: the business object fills
 * the grid through ListaEquipamento, and a left double-click on a data row stores that equipment
 * in EquipamentoSelecionado and closes the dialog with OK for the caller to read.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento.Consultas;
using Rennerio.Acesso.Negocios.Licenciamento.Consultas;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.Acesso.WindowsForms.Licenciamento.Consultas
{
    public partial class frmCEquipamento : Form , ICEquipamentoView
    {
        CEquipamentoNegocios _negocios;
        EquipamentoDTO _equipamento;

        public frmCEquipamento()
        {
            InitializeComponent();

            _negocios = new CEquipamentoNegocios(this);
        }

        public List<EquipamentoDTO> ListaEquipamento
        {
            set 
            {
                // Clears the old rows before rebinding, and BestFitColumns then sizes the columns
                // to the new data, since automatic column width is off in this grid.
                BSEquipamentoDTO.Clear();
                BSEquipamentoDTO.DataSource = value;
                gvEquipamento.BestFitColumns();
            }
        }

        public EquipamentoDTO EquipamentoSelecionado
        {
            get
            {
                return _equipamento;
            }
            set
            {
                _equipamento = value;
                DialogResult = DialogResult.OK;
            }
        }

        private void gvEquipamento_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Only a left double-click picks a row; single clicks just move the focus.
                if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    EquipamentoSelecionado = (EquipamentoDTO)gvEquipamento.GetRow(e.RowHandle);
                }
            }
        }
    }
}
