/*
 * Event handlers for a form that edits the records of a unit: moradores, funcionários,
 * autorizados, vehicles, pets and bicycles, each on its own set of controls marked by a name
 * prefix. For each entity the pattern repeats. Double-clicking a grid row copies that row's DTO
 * into the matching form property. A photo button fills a picture box, and Salvar hands that
 * picture box image to a SalvarOuAtualizar call on _negocios. Excluir calls the matching Excluir
 * method. These save and delete calls take no record argument, so the record they act on is held
 * by _negocios and the form properties rather than by the handlers. _negocios.ParametroDTO flags
 * decide the extra steps for funcionários and vehicles.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Componentes;
using Rennerio.Acesso.WindowsForms.Monitoramento.Consultas;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes;
using RestSharp;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmUnidade : Form, IUnidadeView
    {
        /// <summary>
        /// Deleting a morador asks first whether the deletion was already synchronised. Answering
        /// No opens frmSincronizar modally and deletes nothing, so the user must press Excluir
        /// again after syncing.
        /// </summary>
        private void mbtnExcluir_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Ja sincronizou a exclusao?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes) 
            {           
                if (_negocios.ExcluirMorador())
                {
                    XtraMessageBox.Show("Sucesso ao excluir!", "Atenção");

                    List <DevExpress.XtraEditors.LabelControl> labels = new List<DevExpress.XtraEditors.LabelControl>()
                                                                {
                                                                    mlblNome,
                                                                    mlblTipo,
                                                                    mlblDataNasc,
                                                                    mlblEmail,
                                                                    mlblCelular,
                                                                    mlblRG,
                                                                    mlblCPF
                                                                };
                }
                else
                {
                    XtraMessageBox.Show("Erro ao excluir!", "Atenção");
                }
            }
            else
            {
                using (frmSincronizar frmSincronizar = new frmSincronizar(0))
                {
                    if (frmSincronizar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        
                    }
                }
            }
            
        }

        /// <summary>
        /// Only a left-button double click on a real data row selects a morador. Negative row
        /// handles belong to group or other special grid rows and are skipped.
        /// </summary>
        private void mgvMoradores_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {               
                if (e.RowHandle >= 0)
                {                                        
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {                        
                        // The selected row object goes straight into the Morador property, so what
                        // the form shows afterwards is decided by that property.
                        Morador = (APL_PessoaDTO)mgvMoradores.GetRow(e.RowHandle);                        
                    }

                }

            }
            catch (Exception ex)
            {
                // A failed cast or grid error is only printed to the debug output, and the current
                // Morador stays as it was.
                Debug.Print(ex.Message);
            }

        }

        /// <summary>
        /// frmSelecionarFoto returns the picture as a string in Imagem, which
        /// Util.ConvertStringInImage turns into an Image. fbtnSalvar_Click later saves whatever
        /// image sits in fpbxFuncionario.
        /// </summary>
        private void fbtnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (frmSelecionarFoto frmSelecionarFoto = new frmSelecionarFoto(true)) 
            {
                if (frmSelecionarFoto.ShowDialog() == DialogResult.OK)
                {
                    fpbxFuncionario.Image = Util.ConvertStringInImage(frmSelecionarFoto.Imagem);
                    fpbxFuncionario.Refresh();
                }
            }
        }

        

        /// <summary>
        /// Saving a funcionário runs in three steps: an optional CPF check that can stop the save,
        /// the save itself, and an optional report of the saved person. The person is read from the
        /// Funcionario property once, before saving, and the same object is used for the report.
        /// </summary>
        private void fbtnSalvar_Click(object sender, EventArgs e)
        {
            APL_PessoaDTO pessoa = Funcionario;

            #region Chamar Api Cortex Justiça
            try
            {
                // The CPF is validated only when UtilizaCortex is on and TokenCortex is not empty.
                // With either off, any CPF, including an empty one, reaches the save.
                if (_negocios.ParametroDTO.UtilizaCortex && !string.IsNullOrEmpty(_negocios.ParametroDTO.TokenCortex))
                {
                    if (!validaCpf.ValidarCPF(pessoa.CPF))
                    {
                        XtraMessageBox.Show("CPF Inválido, funcionário não foi salvo.", "Atenção");
                        // Returning here is the only path that skips the save. An exception thrown
                        // inside this check is printed and the save still goes ahead.
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            #endregion

            if (_negocios.SalvarOuAtualizarFuncionario(fpbxFuncionario.Image))
            {
                XtraMessageBox.Show("Sucesso ao salvar!", "Atenção");

                
                #region Chamar Apiz Cortex Justiça
                try
                {
                    // The report is sent only when UtilizaCortex is on and all three of
                    // TokenCortex, HostCortex and SisCodCortex are non-empty, which is stricter
                    // than the check before saving. With a token but no host, for example, the CPF
                    // is checked, but nothing is reported.
                    if (_negocios.ParametroDTO.UtilizaCortex && !string.IsNullOrEmpty(_negocios.ParametroDTO.TokenCortex) && !string.IsNullOrEmpty(_negocios.ParametroDTO.HostCortex) && !string.IsNullOrEmpty(_negocios.ParametroDTO.SisCodCortex))
                    {
                        // A failed response shows its raw Content to the user. An exception from
                        // the call is only printed, and the save that already succeeded is kept.
                        RestResponse response = _negocios.reportarCortexJustica(pessoa);
                        if (response.IsSuccessful)
                            XtraMessageBox.Show("Enviado Cortex!", "Atenção");
                        else
                            XtraMessageBox.Show(response.Content, "Atenção");
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
                #endregion

                // The person lists are reloaded only after a successful save, whether or not the
                // report worked, so the grids show the saved record.
                CarregaPessoasRepositorio();
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void fbtnLimpar_Click(object sender, EventArgs e)
        {
            // Clearing goes through the Funcionario property setter with null, and the form fields
            // depend on that setter.
            Funcionario = null;
        }

        /// <summary>
        /// This follows the same confirm-then-sync flow as the morador delete. Answering No opens
        /// frmSincronizar and deletes nothing.
        /// </summary>
        private void fbtnExcluir_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Ja sincronizou a exclusao?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (_negocios.ExcluirFuncionario())
                {
                    XtraMessageBox.Show("Sucesso ao excluir!", "Atenção");

                    
                }
                else
                {
                    XtraMessageBox.Show("Erro ao excluir!", "Atenção");
                }
            }
            else
            {
                using (frmSincronizar frmSincronizar = new frmSincronizar(0))
                {
                    if (frmSincronizar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                    }
                }
            }                      
        }

        /// <summary>
        /// Selection rules match the morador grid: left-button double click on a non-negative row
        /// handle only.
        /// </summary>
        private void fgvFuncionario_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    { 
                        Funcionario = (APL_PessoaDTO)fgvFuncionario.GetRow(e.RowHandle);
                    }

                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// The loaded photo goes into apbxAutorizado, which abtnSalvar_Click passes to the save.
        /// </summary>
        private void abtnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (frmSelecionarFoto frmSelecionarFoto = new frmSelecionarFoto(true)) 
            {
                if (frmSelecionarFoto.ShowDialog() == DialogResult.OK)
                {
                    apbxAutorizado.Image = Util.ConvertStringInImage(frmSelecionarFoto.Imagem);
                    apbxAutorizado.Refresh();
                }
            }
        }

        /// <summary>
        /// Unlike funcionários, autorizados are saved without a CPF check or report, and the person
        /// lists are reloaded only on success.
        /// </summary>
        private void abtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarAutorizado(apbxAutorizado.Image))
            {
                XtraMessageBox.Show("Sucesso ao salvar!", "Atenção");

                CarregaPessoasRepositorio();
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void abtnLimpar_Click(object sender, EventArgs e)
        {
            Autorizado = null;
        }

        /// <summary>
        /// This uses the same confirmation as the other person deletes. No opens frmSincronizar and
        /// skips the deletion.
        /// </summary>
        private void abtnExcluir_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Ja sincronizou a exclusao?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes) 
            {
                if (_negocios.ExcluirAutorizado())
                {
                    XtraMessageBox.Show("Sucesso ao excluir!", "Atenção");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao excluir!", "Atenção");
                }
            }
            else
            {
                using (frmSincronizar frmSincronizar = new frmSincronizar(0))
                {
                    if (frmSincronizar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                    }
                }
            }                       
        }

        /// <summary>
        /// Selecting a row fills Autorizado, using the same double-click and row-handle rules as
        /// the other grids.
        /// </summary>
        private void agvAutorizado_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {              
                if (e.RowHandle >= 0)
                {                    
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Autorizado = (APL_PessoaDTO)agvAutorizado.GetRow(e.RowHandle);
                    }

                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
           
        }

        /// <summary>
        /// The photo is placed in vpbxVeiculos, and vbtnSalvar_Click reads it from there.
        /// </summary>
        private void vbtnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (frmSelecionarFoto frmSelecionarFoto = new frmSelecionarFoto(true)) 
            {
                if (frmSelecionarFoto.ShowDialog() == DialogResult.OK)
                {
                    vpbxVeiculos.Image = Util.ConvertStringInImage(frmSelecionarFoto.Imagem);
                    vpbxVeiculos.Refresh();
                }
            }
        }

        /// <summary>
        /// When UtilizaBloco is on, a vehicle must be saved with an owner person code. When it is
        /// off, the save gets 0 as the owner.
        /// </summary>
        private void vbtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.ParametroDTO.UtilizaBloco)
            {
                // This starts as true so that a vehicle with no owner always goes to the person
                // picker. For example, with SCondPessoa 0 the warning is shown, preencherMenu
                // stays true and frmCPessoa opens.
                bool preencherMenu = true;
                if (Veiculo.SCondPessoa <= 0)
                {
                    XtraMessageBox.Show("Seleciona uma pessoa para ser o dono do carro!", "Atenção");
                }
                else
                {
                    // With an owner already set, Yes opens the picker to choose another owner, and
                    // No keeps SCondPessoa.
                    preencherMenu = XtraMessageBox.Show("Deseja alterar o dono do carro?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes ? true : false;
                }

                if (!preencherMenu)
                {
                    // Only the "keep current owner" answer reaches here, so SCondPessoa is above
                    // zero.
                    if (_negocios.SalvarOuAtualizarVeiculo(vpbxVeiculos.Image, Veiculo.SCondPessoa))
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
                    using (frmCPessoa frmCPessoa = new frmCPessoa()) 
                    {
                        // The picker is filled from _negocios before it is shown. The saved owner
                        // is the CodigoPessoa of the person picked in it.
                        frmCPessoa.ListaPessoas = _negocios.RetornarListaPessoas();
                        if (frmCPessoa.ShowDialog() == DialogResult.OK)
                        {                    
                            if (_negocios.SalvarOuAtualizarVeiculo(vpbxVeiculos.Image, frmCPessoa.PessoaSelecionada.CodigoPessoa))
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
                            // Cancelling the picker saves nothing, even when the vehicle already
                            // had an owner.
                            XtraMessageBox.Show("É necessario vincular uma pessoa para salvar!", "Atenção");
                        }
                    }
                }               
            }
            else
            {
                if (_negocios.SalvarOuAtualizarVeiculo(vpbxVeiculos.Image, 0))
                {
                    XtraMessageBox.Show("Sucesso ao salvar!", "Atenção");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao salvar!", "Atenção");
                }          
            }            
        }

        private void vbtnLimpar_Click(object sender, EventArgs e)
        {
            // This clears the vehicle fields through the Veiculo property setter with null.
            Veiculo = null;
        }

        /// <summary>
        /// Vehicle deletion has the same sync confirmation as the person deletions.
        /// </summary>
        private void vbtnExcluir_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Ja sincronizou a exclusao?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes) 
            {
                if (_negocios.ExcluirVeiculo())
                {
                    XtraMessageBox.Show("Sucesso ao excluir!", "Atenção");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao excluir!", "Atenção");
                }
            }
            else
            {
                using (frmSincronizar frmSincronizar = new frmSincronizar(0))
                {
                    if (frmSincronizar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                    }
                }
            }            
        }

        /// <summary>
        /// A left-button double click on a data row loads the row into Veiculo. Grid errors are
        /// only printed.
        /// </summary>
        private void vgvVeiculos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {         
                if (e.RowHandle >= 0)
                {                    
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Veiculo = (APL_VeiculoDTO)vgvVeiculos.GetRow(e.RowHandle);
                    }

                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Pets use the same row-selection rules, filling the Pet property.
        /// </summary>
        private void pgvPets_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    { 
                        Pet = (APL_PetDTO)pgvPets.GetRow(e.RowHandle);
                    }

                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void pbtnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (frmSelecionarFoto frmSelecionarFoto = new frmSelecionarFoto(true)) 
            {
                if (frmSelecionarFoto.ShowDialog() == DialogResult.OK)
                {
                    // The converted photo goes into ppbxPet, which pbtnSalvar_Click saves.
                    ppbxPet.Image = Util.ConvertStringInImage(frmSelecionarFoto.Imagem);
                    ppbxPet.Refresh();
                }
            }
        }

        private void pbtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarPet(ppbxPet.Image))
            {
                XtraMessageBox.Show("Sucesso ao salvar!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void pbtnLimpar_Click(object sender, EventArgs e)
        {
            Pet = null;
        }

        /// <summary>
        /// Unlike the person and vehicle deletes, pets are deleted at once, with no sync
        /// confirmation.
        /// </summary>
        private void pbtnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirPet())
            {
                XtraMessageBox.Show("Sucesso ao excluir!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        /// <summary>
        /// The unit picker lists units for Bloco.IDScond when a Bloco is set, and is called with 0
        /// otherwise. On OK both the text box and the Unidade property take the chosen unit.
        /// </summary>
        private void btnBuscarUnidade_Click(object sender, EventArgs e)
        {
            using (frmCUnidade frmCUnidade = new frmCUnidade()) 
            {
                if(Bloco is not null)
                    frmCUnidade.ListaUnidade = _negocios.RetornaListaUnidade(Bloco.IDScond).ToList();
                else
                    frmCUnidade.ListaUnidade = _negocios.RetornaListaUnidade(0);

                if (frmCUnidade.ShowDialog() == DialogResult.OK)
                {
                    txtUnidade.Text = frmCUnidade.UnidadeSelecionada.Unidade;
                    Unidade = frmCUnidade.UnidadeSelecionada;
                }
            }
        }

        private void bbtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarBicicleta(bpbxImagem.Image))
            {
                XtraMessageBox.Show("Sucesso ao salvar!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void bbtnLimpar_Click(object sender, EventArgs e)
        {
            Bicicleta = null;
        }

        /// <summary>
        /// Bicycles, like pets, are deleted with no sync confirmation.
        /// </summary>
        private void bbtnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirBicicleta())
            {
                XtraMessageBox.Show("Sucesso ao excluir!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void bbtnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (frmSelecionarFoto frmSelecionarFoto = new frmSelecionarFoto(true)) 
            {
                if (frmSelecionarFoto.ShowDialog() == DialogResult.OK)
                {
                    // The bicycle photo is kept in bpbxImagem, the image that bbtnSalvar_Click
                    // passes to the save.
                    bpbxImagem.Image = Util.ConvertStringInImage(frmSelecionarFoto.Imagem);
                    bpbxImagem.Refresh();
                }
            }
        }

        /// <summary>
        /// A double click on a data row fills the Bicycle property. Negative handles and other
        /// buttons are ignored.
        /// </summary>
        private void bgvBicicleta_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Bicicleta = (APL_BicicletaDTO)bgvBicicleta.GetRow(e.RowHandle);
                    }

                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void txtUnidade_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This colours each morador row as the grid paints it. Bloqueado wins over the route
        /// check, so a blocked person with CodigoRota 0 is red, not orange. An unblocked person
        /// with CodigoRota above 0 keeps the default colour.
        /// </summary>
        private void mgvMoradores_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    APL_PessoaDTO pessoaDTO = (APL_PessoaDTO)mgvMoradores.GetRow(e.RowHandle);
                    // GetRow can give null for a handle with no backing object, so styling is
                    // skipped then.
                    if (pessoaDTO is not null)
                    {
                        if (pessoaDTO.Bloqueado)
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                        else if (pessoaDTO.CodigoRota <= 0)
                        {
                            e.Appearance.BackColor = Color.Orange;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// The funcionário grid uses the same colouring rules: red for Bloqueado, otherwise orange
        /// when CodigoRota is zero or less.
        /// </summary>
        private void fgvFuncionario_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    APL_PessoaDTO pessoaDTO = (APL_PessoaDTO)fgvFuncionario.GetRow(e.RowHandle);
                    if (pessoaDTO is not null)
                    {
                        if (pessoaDTO.Bloqueado)
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                        else if (pessoaDTO.CodigoRota <= 0)
                        {
                            e.Appearance.BackColor = Color.Orange;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// The autorizado grid uses the same rules, so the three person grids look alike.
        /// </summary>
        private void agvAutorizado_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    APL_PessoaDTO pessoaDTO = (APL_PessoaDTO)agvAutorizado.GetRow(e.RowHandle);
                    if (pessoaDTO is not null)
                    {
                        if (pessoaDTO.Bloqueado)
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                        else if (pessoaDTO.CodigoRota <= 0)
                        {
                            e.Appearance.BackColor = Color.Orange;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Entering any of the three celular fields shows the same sttCelular hint through
        /// ttCelular, anchored to that field, with a display time of 1500.
        /// </summary>
        private void mtxtCelular_Enter(object sender, EventArgs e)
        {
            ttCelular.Show(sttCelular, mtxtCelular, 1500);
        }

        private void ftxtCelular_Enter(object sender, EventArgs e)
        {
            ttCelular.Show(sttCelular, ftxtCelular, 1500);
        }

        private void atxtCelular_Enter(object sender, EventArgs e)
        {
            ttCelular.Show(sttCelular, atxtCelular, 1500);
        }

        private void mtxtCPF_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void dEFINIRCOMOSINDICOToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mpnlMorador_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelControl10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This marks a field's label as invalid by making it bold and light salmon, and ignores
        /// null labels. ResetLabelBackColor undoes both changes.
        /// </summary>
        private void AplicarConfiguracaoLabel(DevExpress.XtraEditors.LabelControl label)
        {
            if (label != null)
            {
                // Font objects cannot be changed, so a new bold Font is built from the current
                // one.
                label.Font = new Font(label.Font, FontStyle.Bold);
                label.ForeColor = Color.LightSalmon;
            }
        }

        /// <summary>
        /// This checks required controls against their labels, which are paired by index. A control
        /// is invalid when it is disabled, its text is blank, or it is a DateEdit holding the date
        /// parsed from "01/01/2000". It returns true only if every control passes, and puts focus
        /// on the first failing one. For example, given controls [empty name, date 01/01/2000,
        /// filled CPF] and two labels, both labels are highlighted, focus goes to the name field,
        /// and the result is false.
        /// </summary>
        bool ValidadorCampos(List<Control> requiredControls, List<DevExpress.XtraEditors.LabelControl> associatedLabels)
        {
            try
            {
                bool allFieldsValid = true;
                List<DevExpress.XtraEditors.LabelControl> labelsComErro = new List<DevExpress.XtraEditors.LabelControl>();

                Control firstInvalidControl = null;

                for (int i = 0; i < requiredControls.Count; i++)
                {
                    Control control = requiredControls[i];
                    DevExpress.XtraEditors.LabelControl associatedLabel = null;

                    // A disabled control fails even when it holds text, so callers should pass
                    // only controls the user can fill.
                    if (!control.Enabled || string.IsNullOrWhiteSpace(control.Text))
                    {
                        allFieldsValid = false;

                        if (firstInvalidControl == null)
                        {
                            firstInvalidControl = control;
                        }

                        // Verifica se há um label associado
                        if (i < associatedLabels.Count)
                        {
                            associatedLabel = associatedLabels[i];
                            AplicarConfiguracaoLabel(associatedLabel);
                        }
                    }
                    else
                    {
                        // Se o campo é um DateEdit, valida a data
                        if (control is DevExpress.XtraEditors.DateEdit dateEdit)
                        {
                            // A DateEdit's text is never blank here. The only date failure is an
                            // exact match of the calendar day with the date parsed from
                            // "01/01/2000".
                            if (dateEdit.DateTime.Date == DateTime.Parse("01/01/2000"))
                            {
                                allFieldsValid = false;
                                if (firstInvalidControl == null)
                                {
                                    firstInvalidControl = control;
                                }
                                // Verifica se há um label associado
                                if (i < associatedLabels.Count)
                                {
                                    associatedLabel = associatedLabels[i];
                                    AplicarConfiguracaoLabel(associatedLabel);
                                }
                            }
                        }
                    }

                    if (associatedLabel == null && string.IsNullOrWhiteSpace(control.Text) && (!(control is DevExpress.XtraEditors.DateEdit campoData) || campoData.DateTime.Date != DateTime.Parse("01/01/2000")))
                    {
                        labelsComErro.Add(associatedLabel);
                    }
                }

                // Foca no primeiro controle com erro
                firstInvalidControl?.Focus();

                return allFieldsValid;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// This restores labels marked by AplicarConfiguracaoLabel: the default fore colour and a
        /// regular font. It expects no null labels in the list.
        /// </summary>
        private void ResetLabelBackColor(List<DevExpress.XtraEditors.LabelControl> labels)
        {
            foreach (var label in labels)
            {
                label.ResetForeColor();
                label.Font = new Font(label.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose, not during
        /// finalisation. The base Form is then disposed for both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
