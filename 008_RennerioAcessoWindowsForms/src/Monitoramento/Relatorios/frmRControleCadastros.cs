/*
 * Builds a report of registered people from filter checkboxes, shows it in a grid and prints it.
 * On CONSULTAR, the handler fetches the full person list once from RelatorioControleNegocios. Each
 * checked box then runs its own pass over that list, adding a flat Pessoas row tagged with that
 * filter's label. The combined rows replace the grid's BindingSource data. IMPRIMIR places the
 * grid control itself inside a generic report, with header and footer text taken from the business
 * object's ParametroDTO, and opens a print preview.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    public partial class frmRControleCadastros : Form, IRelatorioControleView
    {
        /// <summary>
        /// Created once in the constructor and shared by both click handlers for queries, logging
        /// and report parameters.
        /// </summary>
        readonly RelatorioControleNegocios _negocios;

        public frmRControleCadastros()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the form's controls already exist when the
            // form is passed in as the view.
            _negocios = new RelatorioControleNegocios(this);

            
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // Old rows are cleared before any query runs, so if a later step throws, the grid
                // is left empty instead of showing the previous result.
                BSCadastros.Clear();

                // Fetched once and reused by every filter pass below. The passes are independent,
                // so a person who matches two checked boxes is listed once per box. For example,
                // with Biometria and Facial both checked, the same person can appear twice with
                // different Filtro labels.
                List<APL_PessoaDTO> pessoas = _negocios.RetornaListaTodasPessoas();
                List<Pessoas> pessoaLista = new List<Pessoas>();


                // A person is listed here when its CodigoPessoa is not in the template list.
                // Entries named exactly VISITANTE are skipped in this pass and in every other
                // pass.
                if(ckSemBiometria.Checked)
                {
                    // The template list is fetched separately in each biometria block, so checking
                    // both boxes queries it twice.
                    List<long> templates = _negocios.RetornaListaTemplates();
                    foreach (APL_PessoaDTO pessoa in pessoas)
                    {
                        if (!templates.Contains(pessoa.CodigoPessoa) && pessoa.Nome != "VISITANTE")
                        {
                            Pessoas item = new Pessoas()
                            {
                                Nome = pessoa.Nome,
                                Bloco = pessoa.Bloco,
                                Unidade = pessoa.Unidade,
                                TipoCadastro = pessoa.TipoCadastro,
                                Telefone = pessoa.Telefone,
                                Bloqueado = pessoa.Bloqueado,
                                Filtro = "SEM BIOMETRIA"
                            };
                            pessoaLista.Add(item);

                        }
                    }
                }

                // This is the complement of the block above. With both biometria boxes checked,
                // every non-VISITANTE person appears exactly once across the two passes.
                if (ckTemBiometria.Checked)
                {
                    List<long> templates = _negocios.RetornaListaTemplates();
                    foreach (APL_PessoaDTO pessoa in pessoas)
                    {
                        if (templates.Contains(pessoa.CodigoPessoa) && pessoa.Nome != "VISITANTE")
                        {
                            Pessoas item = new Pessoas()
                            {
                                Nome = pessoa.Nome,
                                Bloco = pessoa.Bloco,
                                Unidade = pessoa.Unidade,
                                TipoCadastro = pessoa.TipoCadastro,
                                Telefone = pessoa.Telefone,
                                Bloqueado = pessoa.Bloqueado,
                                Filtro = "TEM BIOMETRIA"
                            };
                            pessoaLista.Add(item);

                        }
                    }
                }








                if (ckSemFacial.Checked)
                {
                    List<int> pessoasComFacial = _negocios.RetornaListaTodasPessoasFacial();
                    foreach (APL_PessoaDTO pessoa in pessoas)
                    {
                        // Facial presence is decided by CodigoImagem on the person record itself:
                        // a value of zero counts as having no facial image.
                        if (pessoa.CodigoImagem == 0 && pessoa.Nome != "VISITANTE")
                        {
                            Pessoas item = new Pessoas()
                            {
                                Nome = pessoa.Nome,
                                Bloco = pessoa.Bloco,
                                Unidade = pessoa.Unidade,
                                TipoCadastro = pessoa.TipoCadastro,
                                Telefone = pessoa.Telefone,
                                Bloqueado = pessoa.Bloqueado,
                                Filtro = "SEM FACIAL"
                            };
                            pessoaLista.Add(item);

                        }
                    }
                }

                if (ckTemFacial.Checked)
                {
                    List<int> pessoasComFacial = _negocios.RetornaListaTodasPessoasFacial();
                    foreach (APL_PessoaDTO pessoa in pessoas)
                    {
                        // Any nonzero CodigoImagem counts as having a facial image, so this pass
                        // and the Sem Facial pass split the people without overlap.
                        if (pessoa.CodigoImagem != 0 && pessoa.Nome != "VISITANTE")
                        {
                            Pessoas item = new Pessoas()
                            {
                                Nome = pessoa.Nome,
                                Bloco = pessoa.Bloco,
                                Unidade = pessoa.Unidade,
                                TipoCadastro = pessoa.TipoCadastro,
                                Telefone = pessoa.Telefone,
                                Bloqueado = pessoa.Bloqueado,
                                Filtro = "TEM FACIAL"
                            };
                            pessoaLista.Add(item);

                        }
                    }
                }


                if (ckSemDispostivo.Checked)
                {
                    // These device codes are compared against CodigoPessoa. A person whose code is
                    // absent from the list counts as having no device.
                    List<int> pessoasComTags = _negocios.RetornaListaDispositivos();

                    foreach (APL_PessoaDTO pessoa in pessoas)
                    {
                        if (!pessoasComTags.Contains(pessoa.CodigoPessoa) && pessoa.Nome != "VISITANTE")
                        {
                            Pessoas item = new Pessoas()
                            {
                                Nome = pessoa.Nome,
                                Bloco = pessoa.Bloco,
                                Unidade = pessoa.Unidade,
                                TipoCadastro = pessoa.TipoCadastro,
                                Telefone = pessoa.Telefone,
                                Bloqueado = pessoa.Bloqueado,
                                Filtro = "SEM DISPOSITIVO"
                            };
                            pessoaLista.Add(item);
                        }
                        
                    }

                }

                // This is the complement of the Sem Dispositivo pass, using the same device list
                // compared against CodigoPessoa.
                if (ckTemDispositivo.Checked)
                {
                    List<int> pessoasComTags = _negocios.RetornaListaDispositivos();

                    foreach (APL_PessoaDTO pessoa in pessoas)
                    {
                        if (pessoasComTags.Contains(pessoa.CodigoPessoa) && pessoa.Nome != "VISITANTE")
                        {
                            Pessoas item = new Pessoas()
                            {
                                Nome = pessoa.Nome,
                                Bloco = pessoa.Bloco,
                                Unidade = pessoa.Unidade,
                                TipoCadastro = pessoa.TipoCadastro,
                                Telefone = pessoa.Telefone,
                                Bloqueado = pessoa.Bloqueado,
                                Filtro = "TEM DISPOSITIVO"
                            };
                            pessoaLista.Add(item);
                        }

                    }

                }


                // The rows are bound through a ToList copy, and then the columns are resized to
                // fit the new content. If no box is checked, an empty list is bound.
                BSCadastros.DataSource = pessoaLista.ToList();
                gvCadastro.BestFitColumns();






                // The log entry is written only after the grid has been filled, so a failure
                // earlier in the handler skips the log.
                _negocios.GravarLog("", "", "RELATORIO - CONTROLE CADASTROS", "GEROU RELATORIO");






            }
            catch (Exception ex)
            {
                // Failures are written to debug output and shown in a message box titled with the
                // form caption. The grid keeps the cleared state.
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }

            
        }

        private void RControleCadastros_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the flat row type the grid binds to. The designer defines no columns for
        /// gvCadastro, so the grid builds its columns from these properties.
        /// </summary>
        public class Pessoas{
            public string Unidade { get; set; }
            public string Bloco { get; set; }
            public string Nome { get; set; }
            public string TipoCadastro { get; set; }
            public string Telefone { get; set; }
            public bool Bloqueado { get; set; }
            public string Filtro { get; set; }
        }

        /// <summary>
        /// This setter replaces the grid data in a single step, using the same clear, bind and
        /// best-fit order as the query handler.
        /// </summary>
        List<Pessoas> ListaPessoas { set { BSCadastros.Clear(); BSCadastros.DataSource = value; gvCadastro.BestFitColumns(); } }

     

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {

                // The report title is the form caption, two spaces, then the configured header. If
                // the header is null or empty, the title is the caption followed by two spaces.
                // The footer falls back to an empty string.
                xrlGenerico xrl = new xrlGenerico(this.Text + "  " + (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""), !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");
                // The live grid control is embedded in the report, so the preview shows the grid
                // as it is currently displayed instead of running a new query.
                xrl.Detail.Controls.Add(new WinControlContainer() { WinControl = this.gcCadastros });
                using (ReportPrintTool printTool = new ReportPrintTool(xrl))
                {
                    // The preview opens as a modal dialog, and the using block disposes the print
                    // tool once the dialog closes.
                    printTool.ShowPreviewDialog();
                }

            }
            catch (Exception ex)
            {

                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

           
        }
    }
}
