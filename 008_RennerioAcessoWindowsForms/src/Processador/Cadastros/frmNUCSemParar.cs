/*
 * Edits the NUC records of one client. The form is the view handed to NucSemPararNegocios, and it
 * calls that object to list, save or delete records. The NUC property moves data both ways between
 * the text boxes and a cached DTO, ListaNUC fills the grid, and a double-click on a grid row loads
 * that row back into the fields. Every read of NUC copies CodigoCliente into the DTO.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmNUCSemParar : Form, INucSemPararView
    {
        private NucSemPararNegocios _negocios;
        /// <summary>
        /// Cached DTO, where null means a new record. Reusing it between reads keeps fields that
        /// have no text box, such as the Codigo of a record loaded from the grid.
        /// </summary>
        private PRO_NUCSemPararDTO _nuc = null;

        public PRO_NUCSemPararDTO NUC
        {
            get
            {
                if (_nuc == null)
                {
                    _nuc = new PRO_NUCSemPararDTO();
                }

                _nuc.CodigoCliente = CodigoCliente;
                _nuc.Descricao = txtDescricao.Text.Trim();
                // Empty or non-numeric text, for example "12a", leaves 0. The setter shows 0 as an
                // empty box, so the value round-trips.
                int codClienteSemParar = 0;
                int.TryParse(txtCodClienteSemParar.Text.Trim(), out codClienteSemParar);
                _nuc.CodClienteSemParar = codClienteSemParar;
                _nuc.Host = txtHost.Text.Trim();
                _nuc.Porta = txtPorta.Text.Trim();
                _nuc.Usuario = txtUsuario.Text.Trim();
                // The password is not trimmed, so spaces at its ends are kept.
                _nuc.Senha = txtSenha.Text;

                return _nuc;
            }
            set
            {
                // The field takes the raw value before the null substitution below, so after
                // clearing, the next read builds a fresh DTO.
                _nuc = value;

                if (value == null)
                {
                    value = new PRO_NUCSemPararDTO();
                }

                txtDescricao.Text = value.Descricao;
                txtCodClienteSemParar.Text = value.CodClienteSemParar > 0 ? value.CodClienteSemParar.ToString() : "";
                txtHost.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;

                // A Codigo above 0 marks a stored record: the button reads ATUALIZAR and deletion
                // is enabled. Otherwise the button reads SALVAR and deletion is off.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        public List<PRO_NUCSemPararDTO> ListaNUC
        {
            set
            {
                BSNUCSemPararDTO.Clear();
                BSNUCSemPararDTO.DataSource = value;
            }
        }

        public int CodigoCliente { get; set; }

        public frmNUCSemParar()
        {
            InitializeComponent();

            _negocios = new NucSemPararNegocios(this);
        }

        private void frmNUCSemParar_Load(object sender, EventArgs e)
        {
            // Puts the fields and buttons in the new-record state before the list is requested.
            NUC = null;

            _negocios.RetornaListaNUCPorCliente();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.SalvarOuAtualizarNUC())
                {
                    XtraMessageBox.Show("Salvo com sucesso.");
                    return;
                }
                XtraMessageBox.Show("Erro ao salvar.");
            }
            catch (Exception ex)
            {
                // Exceptions go only to debug output, and the user sees no message.
                Debug.Print(ex.Message);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            NUC = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirNUC())
                {
                    XtraMessageBox.Show("Excluido com sucesso");
                    return;
                }
                XtraMessageBox.Show("Erro ao excluir");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void gvNUC_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to special grid rows, such as group rows, that carry no
                // DTO.
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left & e.Clicks == 2)
                    {
                        // Stores the row's own object, so later reads of NUC write the edited text
                        // into that list item.
                        NUC = (PRO_NUCSemPararDTO)gvNUC.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
