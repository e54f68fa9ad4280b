/*
 * Handles the main form's menu and button events, most of which open a modal dialog inside a using
 * block so it is disposed once closed; several chain a selection dialog into a device registration
 * form that opens only when the selection returns OK. Visitor QR tokens pass through the shared
 * _qrVisitante field: btnQrVisitante_Click or tsmReimprimirQR_Click fill it, and ImprimirQrCode
 * prints it and then clears it, so a value must be stored before each print. Other handlers close
 * out a visit, toggle and persist the notification sort order, and color rows of the recent-visits
 * grid. Defining DEBUG here keeps this file's Debug.Print calls compiled in, because those methods
 * are conditional on that symbol.
 */
#define DEBUG
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Acesso.Classes.Auxiliar;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmMenuPrincipal : Form, IMenuPrincipalView
    {
        #region Licenças Equipamentos

        private void tsmSobre_Click(object sender, EventArgs e)
        {
            using (frmSobre form = new frmSobre())
            {              
                form.ShowDialog();
            }
        }

        private void tsmCatracaControlID_Click(object sender, EventArgs e)
        {
            // The turnstile form is given the ControlID brand, so one form class serves this brand
            // through its constructor argument.
            using (WindowsForms.Processador.Cadastros.frmCatraca form = new WindowsForms.Processador.Cadastros.frmCatraca(MarcasCatraca.CONTROLID))
            {
                form.ShowDialog();
            }
        }
        #endregion
   
        private void tsmCartaoTAGZK_Click(object sender, EventArgs e)
        {
            using (WindowsForms.Monitoramento.Consultas.frmCPessoa form = new Monitoramento.Consultas.frmCPessoa())
            {
                // The person list is loaded before ShowDialog so the picker has data to choose
                // from as soon as it opens.
                form.ListaPessoas = _negocios.RetornaListaDePessoas(0);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Runs only after a person was confirmed with OK; the "TAG_ZK" string selects
                    // the device kind, and the chosen person becomes its owner.
                    using (Monitoramento.Cadastros.frmDispositivo frm = new Monitoramento.Cadastros.frmDispositivo("TAG_ZK", form.PessoaSelecionada))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }      

        private void btnBuscarPorPlaca_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Consultas.frmCVeiculoVisitante form = new Monitoramento.Consultas.frmCVeiculoVisitante())
            {               
                if (form.ShowDialog() == DialogResult.OK)
                {
                    {
                        // Replaces the form's current visit with the one found by the visit code
                        // of the vehicle visitor chosen in the plate search; cancelling leaves
                        // Visita unchanged.
                        this.Visita = _negocios.RetornaVisitasCodigo(form.VisitanteVeicular.CodigoVisita);
                    }
                }
            }
        }    

        private void tsmCartaoTagControlID_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Consultas.frmCPessoa form = new Monitoramento.Consultas.frmCPessoa())
            {
                form.ListaPessoas = _negocios.RetornaListaDePessoas(0);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Same flow as the ZK tag handler, differing only in the "TAG_CONTROLID"
                    // device kind passed to the registration form.
                    using (var frm = new Monitoramento.Cadastros.frmDispositivo("TAG_CONTROLID", form.PessoaSelecionada))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }

        private void tsmAntenaUHFControlID_Click(object sender, EventArgs e)
        {
            // The UHF antenna form is shared with the Sem Parar handler below; only the brand
            // argument differs, ControlID here.
            using (WindowsForms.Processador.Cadastros.frmAntenaUHF form =
                new WindowsForms.Processador.Cadastros.frmAntenaUHF(MarcasAntenaUHF.CONTROLID))
            {
                form.CodigoCliente = 0;
                if (form.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmIntelbrasLPR_Click(object sender, EventArgs e)
        {
            using (Rennerio.Acesso.WindowsForms.Processador.Cadastros.frmIntelbrasLPR form = new WindowsForms.Processador.Cadastros.frmIntelbrasLPR())
            {
                form.CodigoCliente = 0;
                if (form.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmCartaoSemParar_Click(object sender, EventArgs e)
        {
            using (WindowsForms.Monitoramento.Consultas.frmCVeiculo form = new Monitoramento.Consultas.frmCVeiculo())
            {
                // Vehicles are loaded up front, and the registration form receives the chosen
                // vehicle with a null person, unlike the tag handlers, which pass a person.
                form.ListaVeiculos = _negocios.RetornaListaDeVeiculos(0);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    using (frmLoading k = new frmLoading())
                    {
                        // The loading dialog is modal, so the device form below opens only after
                        // it closes.
                        k.ShowDialog();
                    }
                    using (var frm = new Monitoramento.Cadastros.frmDispositivo("SEM PARAR", null, form.VeiculoSelecionado))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }

        private void tsmNucSemParar_Click(object sender, EventArgs e)
        {
            using (WindowsForms.Processador.Cadastros.frmNUCSemParar form =
                new WindowsForms.Processador.Cadastros.frmNUCSemParar())
            {
                form.CodigoCliente = 0;
                if (form.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmAntenaSemParar_Click(object sender, EventArgs e)
        {
            using (WindowsForms.Processador.Cadastros.frmAntenaUHF form =
                new WindowsForms.Processador.Cadastros.frmAntenaUHF(MarcasAntenaUHF.SEMPARAR))
            {
                form.CodigoCliente = 0;
                if (form.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmZeraVagas_Click(object sender, EventArgs e)
        {
            // Deleting every parking space needs explicit confirmation; any answer other than Yes
            // leaves the data untouched.
            if (XtraMessageBox.Show("Tem certeza que deseja apagar todas as vagas?", "Atenção", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                // The boolean result of the bulk delete alone decides which message the user sees.
                if (_negocios.ExcluirTodasVaga(0))
                {
                    XtraMessageBox.Show("Excluido com sucesso.", "Atenção");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao excluir", "Atenção");
                }
            }
        }

        private void tsmImportarXlsx_Click(object sender, EventArgs e)
        {
            using (frmImportador form = new frmImportador())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmPlacaBravas_Click(object sender, EventArgs e)
        {
            using (Rennerio.Acesso.WindowsForms.Processador.Cadastros.frmPlacaBravas form = new WindowsForms.Processador.Cadastros.frmPlacaBravas())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void aCESSOSCOMFILTROToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Relatorios.frmRAcessosFiltros form = new Monitoramento.Relatorios.frmRAcessosFiltros())
            {               
                form.ShowDialog();               
            }
        }

        private void tsmAlterarBlocoUnidade_Click(object sender, EventArgs e)
        {
            using (WindowsForms.Monitoramento.Movimentacoes.frmAlterarBlocoUnidade form = new Monitoramento.Movimentacoes.frmAlterarBlocoUnidade())
            {
                form.ShowDialog();
            }
        }

        private void btnQrVisitante_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores an 8-character token in _qrVisitante for a later ImprimirQrCode call;
                // nothing is printed here.
                _qrVisitante = GerarToken(8);
                XtraMessageBox.Show("QR gerado com sucesso!");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private string RetornaChaveQrCode()
        {
            try
            {
                // Random.Next excludes its upper bound, so the key lies between 1000000 and
                // 9999998 and always has seven digits.
                var aRandom = new Random();
                var newNumber = aRandom.Next(1000000, 9999999);
                return newNumber.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string GerarToken(int pLength = 32)
        {
            try
            {
                // The "N" format gives 32 hexadecimal characters with no hyphens, so any requested
                // length of 32 or more returns the full string.
                var guid = System.Guid.NewGuid().ToString("N");
                if (pLength < 32)
                {                   
                    // Keeps the leading pLength characters; for example, GerarToken(8) yields the
                    // first 8 of the 32 hex digits. A negative length makes Substring throw, which
                    // lands in the catch below.
                    guid = guid.Substring(0, pLength);
                }
                return guid;
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);

            }
            // Reached only after an exception, so callers get an empty string instead of a token.
            return "";
        }

        private void tsmDarBaixa_Click(object sender, EventArgs e)
        {
            var visitasOrg = this.visitaSelecionada;

            // Only visits whose Status is "A" can be closed out; any other status returns without
            // a prompt.
            if (visitasOrg.Status == "A")
            {
                if (XtraMessageBox.Show("Deseja dar baixa nessa visita?", "Atenção", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _negocios.DarBaixaNaVisita(visitasOrg);
                    System.Diagnostics.Debug.Print("****************************************************************************************** jA FEZ A baixa");
                }
            }
        }

        private void tsmReimprimirQR_Click(object sender, EventArgs e)
        {
            var visitasHoje = this.visitaSelecionada;
            // Reprinting uses the QR code already saved on the selected visit instead of
            // generating a new token, and applies only to visits with Status "A".
            if (visitasHoje.Status == "A")
            {
                _qrVisitante = visitasHoje.QrCodeVisitante;
                // ImprimirQrCode reads the token from _qrVisitante, which is why the field is set
                // first.
                ImprimirQrCode();
            }
        }
        void ImprimirQrCode()
        {
            try
            {

                // The printer is initialized first, and center alignment is set again before each
                // printed block so every element comes out centered.
                cidPrinter.Iniciar();
                string titulo = "CONVITE VISITANTE";
                string subtitulo = " \n APRESENTE O QR-CODE NO LEITOR \n PARA LIBERAR SEU ACESSO";

                cidPrinter.AlinharCentral();
                cidPrinter.ImprimirFormatado($"{titulo}\n", false, false, true, true, false);
                cidPrinter.AlinharCentral();
                cidPrinter.ImprimirFormatado($"{subtitulo}\n", false, false, false, false, false);
                cidPrinter.AlinharCentral();
                // Encodes the current _qrVisitante value, whatever it holds at this moment, using
                // error correction level M and QR model 2.
                cidPrinter.ImprimirCodigoQR($"{_qrVisitante}", 11, CIDPrinter.QRCorrecaoErro.M, CIDPrinter.QRModelo.Modelo2);
                cidPrinter.AlinharCentral();
                // Inside a custom DateTime format string, "\n" is a literal newline and the space
                // is literal, so the timestamp prints on its own line, led by a space, as
                // day/month/year and 24-hour time.
                cidPrinter.ImprimirFormatado($"{DateTime.Now.ToString("\n dd/MM/yyyy HH:mm:ss")}" + "\n", true, false, false, false, false);                
                // A full cut separates the finished ticket from the paper roll.
                cidPrinter.AtivarGuilhotina(CIDPrinter.TipoCorte.Total);
                // Clearing the token means a second print needs a fresh value; if an earlier
                // printer call throws, this line is skipped and the old token stays.
                _qrVisitante = "";
            }
            catch (Exception erro)
            {
                // Printer errors are shown to the user and not rethrown, so the calling handler
                // carries on normally.
                XtraMessageBox.Show("Erro! " + erro.Message);
            }

        }
        private void tsmAnydesk_Click(object sender, EventArgs e)
        {
            using (frmMaquina form = new frmMaquina())
            {
                form.ShowDialog();
            };
        }      

        private void tsmDispositivos_Click(object sender, EventArgs e)
        {
          
        }

        private void rEFERÊNCIAPÂNICOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new Monitoramento.Cadastros.frmReferenciaPanico(0))
            {
                form.ShowDialog();
            }
        }

        private void cAMERAIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void mnPrincipal_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tsmMensagens_Click(object sender, EventArgs e)
        {
            
            using (WindowsForms.Monitoramento.frmChat form = new WindowsForms.Monitoramento.frmChat())
            {              
                form.ShowDialog();
            }


        }

        private void tlpUltimaVisita_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tsmControleCadastros_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Relatorios.frmRControleCadastros form = new Monitoramento.Relatorios.frmRControleCadastros())
            {
                form.ShowDialog();
            }
        }

        private void aTIVOSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Relatorios.frmRPesssoasAtivas form = new Monitoramento.Relatorios.frmRPesssoasAtivas())
            {
                form.ShowDialog();
            }
        }

        private void gcUltimasVisitas_Click(object sender, EventArgs e)
        {

        }

        private void tsmAPP_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Cadastros.frmUsuarioAplicativo form = new Monitoramento.Cadastros.frmUsuarioAplicativo())
            {
                form.ShowDialog();
            }
        }     

        private void tsmHistoricoDeBloqueio_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Relatorios.frmRHistoricoBloqueios form = new Monitoramento.Relatorios.frmRHistoricoBloqueios())
            {
                form.ShowDialog();
            }
        }

        private void gpSetores_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            _negocios.RetornaListaDeSetores();
            // After the sector list is requested, focus returns to the sectors panel.
            this.gpSetores.Focus();
        }

        private void gpNotificacoes_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {

            // Flips the stored sort order; any value other than "DECRESCENTE", including an empty
            // one, becomes "DECRESCENTE".
            Rennerio.Acesso.WindowsForms.Properties.Settings.Default.ordenacaoNotificacao =
                Rennerio.Acesso.WindowsForms.Properties.Settings.Default.ordenacaoNotificacao == "DECRESCENTE" ? "CRESCENTE" : "DECRESCENTE";
            // The setting is saved before the list is fetched, so the new order persists even when
            // no list comes back.
            Rennerio.Acesso.WindowsForms.Properties.Settings.Default.Save();
            var lista = _negocios.RetornaListaNotificacao();
            // A null list leaves the grid's current binding as it was.
            if (lista != null)
            {
                // Both branches sort by Codigo, and ToList gives the binding source a fresh list.
                if (Rennerio.Acesso.WindowsForms.Properties.Settings.Default.ordenacaoNotificacao == "DECRESCENTE")
                    BSNotificacaoDTO.DataSource = lista.OrderByDescending(o => o.Codigo).ToList();
                else
                    BSNotificacaoDTO.DataSource = lista.OrderBy(o => o.Codigo).ToList();
            }
        }

        private void gvUltimasVisitas_RowStyle(object sender, RowStyleEventArgs e)
        {

            try
            {

                // Negative row handles belong to special grid rows, such as group rows, that have
                // no VisitaAux behind them, so styling is limited to data rows.
                if (e.RowHandle >= 0)
                {
                    // If the row object is not a VisitaAux, the explicit cast throws
                    // InvalidCastException, which the catch below logs.
                    var visitaVeicular = (VisitaAux)gvUltimasVisitas.GetRow(e.RowHandle);

                    if (visitaVeicular != null)
                    {
                        // A visit with an authorizing person gets a red background.
                        if (visitaVeicular.CodigoPessoaAutorizado > 0)
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                        // This check runs after the red one, so a row with an authorizer and no
                        // visitor code ends up dark cyan with black text.
                        if (visitaVeicular.CodigoVisitante <= 0)
                        {
                            e.Appearance.BackColor = Color.DarkCyan;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Styling errors are only logged, so one bad row does not interrupt grid painting.
                Debug.Print(ex.Message);
            }
        }

        private void tsmRelFaciaisVisitante_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Relatorios.frmRVisitanteFacialStatus form = new Monitoramento.Relatorios.frmRVisitanteFacialStatus())
            {
                form.ShowDialog();
            }
        }

        private void tsmFeriado_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Cadastros.frmFeriado form = new Monitoramento.Cadastros.frmFeriado())
            {
                form.ShowDialog();
            }
        }
    }
}
