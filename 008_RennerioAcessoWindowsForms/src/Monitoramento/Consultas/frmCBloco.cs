/*
 * Shows the blocks in a read-only grid and returns the one the user double-clicks as the dialog's
 * result. The form hands itself as its view to CBlocoNegocios, loads with RetornaBlocos(0), then
 * renames the captions to Rua or Quadra if the parameter flags say so. A double left click on a
 * data row assigns BlocoSelecionado, and that setter also sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    public partial class frmCBloco : System.Windows.Forms.Form, Interfaces.Monitoramento.Consultas.ICBlocoView
    {
        public frmCBloco()
        {
            InitializeComponent();
            // Created after InitializeComponent, so BSBlocoDTO and the grid exist before the
            // business object can reach them through the view.
            _negocios = new Negocios.Monitoramento.Consultas.CBlocoNegocios(this);
        }

        #region ICBlocoView Members

        public Classes.APL_BlocoDTO BlocoSelecionado
        {
            get
            {
                return _bloco;
            }
            set
            {
                _bloco = value;
                // Setting DialogResult closes a form shown with ShowDialog, so any assignment,
                // even null, ends the selection.
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        public System.Collections.Generic.List<Classes.APL_BlocoDTO> ListaBlocos
        {
            set 
            {
                // Clears the old rows before rebinding; a null list leaves the grid empty.
                BSBlocoDTO.Clear();
                BSBlocoDTO.DataSource = value;
            }
        }

        #endregion

        private void frmCBloco_Load(object sender, EventArgs e)
        {
            _negocios.RetornaBlocos(0);

            // Rua wins if both flags are set; with neither, the designer captions "BLOCOS" and
            // "LISTA DE BLOCOS" stay.
            if (_negocios.ParametroDTO.ModeloHorizontalRua)
            {
                base.Text = "RUA";

                colBloco.Caption = "Rua";
                gvBlocos.ViewCaption = "Rua";
            }
            else if (_negocios.ParametroDTO.ModeloHorizontalQuadra)
            {
                base.Text = "QUADRA";

                colBloco.Caption = "Quadra";
                gvBlocos.ViewCaption = "Quadra";
            }

        }

        private void gvBlocos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles mark non-data rows such as the auto-filter row, so clicks there
                // never select.
                if (e.RowHandle >= 0)
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
                    {
                        BlocoSelecionado = (Classes.APL_BlocoDTO)gvBlocos.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors only go to debug output, and the form stays open.
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
    }
}
