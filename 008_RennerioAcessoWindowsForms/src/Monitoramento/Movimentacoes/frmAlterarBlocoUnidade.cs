/*
 * Lets an operator move several people to another block and unit at once. The business object
 * loads the people, and the grid is rebound through the ListaMoradores setter. The migrate button
 * gathers the checked rows, asks frmCUnidade for a destination and confirms. It then calls
 * MigrarMorador and reloads the list on success.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Monitoramento.Consultas;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
  public partial class frmAlterarBlocoUnidade : Form, IAlterarUnidadeBlocoView
  {
    AlterarBlocoUnidadeNegocios _negocios;
    int _codigoCliente = 0;
    public frmAlterarBlocoUnidade()
    {
      InitializeComponent();

      // This must be created before the list request below and the one in Load, since both go
      // through it.
      _negocios = new AlterarBlocoUnidadeNegocios(this);

      _negocios.RetornaListaTodosMoradores();
    }
    public int CodigoCliente { get => _codigoCliente; set => _codigoCliente = value; }
    /// <summary>
    /// Write-only. Each assignment clears the binding source, binds the new list and sizes columns
    /// to their content, because the view has ColumnAutoWidth turned off.
    /// </summary>
    public List<APL_PessoaDTO> ListaMoradores 
    { 
      set 
      {
        this.BSMoradorDTO.Clear();
        this.BSMoradorDTO.DataSource = value;
        this.gvMorador.BestFitColumns();
      }
    }
    public APL_PessoaDTO Morador { get; set; }

    private void frmAlterarBlocoUnidade_Load(object sender, EventArgs e)
    {
      _negocios.RetornaListaTodosMoradores();
    }

    private void btnMigrarMoradores_Click(object sender, EventArgs e)
    {
      if (gvMorador.SelectedRowsCount > 0)
      {
        // With checkbox multi-select these are the checked rows, and their DTOs are collected
        // before the destination dialog is shown.
        List<int> selectedRowHandles = gvMorador.GetSelectedRows().ToList();

        List<APL_PessoaDTO> moradoresParaMigrar = new();

        foreach (var rowHandle in selectedRowHandles)
        {
          moradoresParaMigrar.Add((APL_PessoaDTO)gvMorador.GetRow(rowHandle));
        }
        
        using frmCUnidade f = new frmCUnidade();

        // The dialog is filled with the business object's units, and only an OK result continues.
        f.ListaUnidade = _negocios.RetornaListaUnidade();

        if (f.ShowDialog() == DialogResult.OK)
        {
          string unidadeDestino = f.UnidadeSelecionada.Unidade;
          string blocoDestino = f.UnidadeSelecionada.Bloco;

          // The count is the number of selected handles, so three checked rows reads "migrar 3
          // pessoas".
          var confirmacao = DevExpress.XtraEditors.XtraMessageBox.Show($"Tem certeza que deseja migrar {selectedRowHandles.Count} pessoas para a unidade {unidadeDestino} no bloco {f.UnidadeSelecionada.Bloco}?", "Confirmação de Migração", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

          if (confirmacao == DialogResult.Yes)
          {
            if (_negocios.MigrarMorador(moradoresParaMigrar, unidadeDestino, blocoDestino))
            {
              XtraMessageBox.Show("Pessoas migradas com sucesso.");

              // After success the source is emptied, the full list is requested again, and the
              // grid is bound to RetornaListaMoradores.
              this.BSMoradorDTO.Clear();
              _negocios.RetornaListaTodosMoradores();
              this.BSMoradorDTO.DataSource = _negocios.RetornaListaMoradores();

            }
            else
            {
              XtraMessageBox.Show("Falha na migração.");
            }
          }
        }
      }
      else
      {
        DevExpress.XtraEditors.XtraMessageBox.Show("Selecione pelo menos uma linha para realizar a migração.", "Seleção Inválida", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    private void gvMorador_RowStyle(object sender, RowStyleEventArgs e)
    {
      try
      {
        // Negative handles belong to rows without a DTO, such as the auto filter row.
        if (e.RowHandle >= 0)
        {
          var apl_pessoaDTO = (APL_PessoaDTO)gvMorador.GetRow(e.RowHandle);
          if (apl_pessoaDTO != null)
          {
            // The match is exact and case-sensitive: "FUNCIONARIO" gives green, "MORADOR" gives
            // blue violet, and any other value keeps the default colour. A null TipoCadastro
            // throws, and the exception is only written to debug output.
            if (apl_pessoaDTO.TipoCadastro.Equals("FUNCIONARIO"))
            {
              e.Appearance.BackColor = Color.Green;
            }
            else if (apl_pessoaDTO.TipoCadastro.Equals("MORADOR"))
            {
              e.Appearance.BackColor = Color.BlueViolet;
            }
          }
        }
      }
      catch (Exception ex)
      {
        Debug.Print(ex.Message);
      }
    }      
  }
}
