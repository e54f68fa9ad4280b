using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.WindowsForms.Monitoramento.Consultas;
using Xunit;

namespace Rennerio.Acesso.Tests.Forms
{
    // The block list (frmCBloco, opened by the units menu) shows the blocks read from the database in the
    // stand-in grid, and a double click on a row goes through the grid's RowClick to the form's handler, which picks it.
    public class GradeBlocosTests
    {
        const BindingFlags Interno = BindingFlags.Instance | BindingFlags.NonPublic;

        [Fact]
        public void GradeMostraOBlocoEODuploCliqueNaLinhaOSeleciona()
        {
            var bloco = new APL_BlocoDAO().salvarOuAtualizar(new APL_BlocoDTO(0, Operador.Unico("B")));

            Telas.Rodar(() =>
            {
                using (var form = new frmCBloco())
                {
                    form.Show();
                    Telas.Bombear();
                    var gv = Telas.Campo<GridView>(form, "gvBlocos");
                    var tabela = (DataGridView)typeof(GridControl).GetField("Grid", Interno).GetValue(Telas.Campo<GridControl>(form, "gcBlocos"));
                    int linha = Enumerable.Range(0, gv.RowCount).Single(i => ((APL_BlocoDTO)gv.GetRow(i)).IDScond == bloco.IDScond);
                    Assert.Contains(tabela.Rows[linha].Cells.Cast<DataGridViewCell>(), c => Equals(c.FormattedValue, bloco.Bloco));

                    var clique = new DataGridViewCellMouseEventArgs(0, linha, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                    typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", Interno).Invoke(tabela, new object[] { clique });

                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal(bloco.IDScond, form.BlocoSelecionado.IDScond);
                }
            });
        }
    }
}
