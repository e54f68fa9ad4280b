/*
 * Manages the hand templates of the person selected in ITemplateMaoView through
 * APL_TemplateMaoDAO, and lists PRO_IdemiaMorphoDAO records for the caller. Listing and lookup by
 * side both filter by View.Pessoa, so it must be set first.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class TemplateMaoNegocios : Base<ITemplateMaoView>
    {
        private readonly APL_TemplateMaoDAO templateMaoDAO;
        private readonly PRO_IdemiaMorphoDAO idemiaMorphoDAO;

        public TemplateMaoNegocios(ITemplateMaoView view) : base(view)
        {
            templateMaoDAO = new APL_TemplateMaoDAO();
            idemiaMorphoDAO = new PRO_IdemiaMorphoDAO();
        }

        public List<PRO_IdemiaMorphoDTO> RetornaListaMorpho()
        {
            // Returns the list to the caller instead of setting a view property.
            return idemiaMorphoDAO.retornaTodos().ToList();
        }

        public void RetornaListaTemplatesMao()
        {
            View.ListaTemplate = templateMaoDAO.retornaListaPorPessoa(View.Pessoa);
        }

        /// <summary>
        /// With no argument, the side searched is "DIREITA".
        /// </summary>
        public APL_TemplateMaoDTO RetornaTemplatePeloLado(string pLado = "DIREITA")
        {
            return templateMaoDAO.retornaPorPessoaELado(View.Pessoa, pLado);
        }

        public bool SalvarOuAtualizarTemplate(APL_TemplateMaoDTO pTemplate)
        {
            try
            {
                string logObjeto = "";
                // The previous version for the log is looked up from View.Template, while the
                // record written is pTemplate; a caller passing a different object logs one and
                // saves the other.
                if (View.Template != null && View.Template.CodigoTemplate > 0)
                {
                    APL_TemplateMaoDTO templateAntigo = templateMaoDAO.retornaPorCodigo(View.Template.CodigoTemplate);

                    if (templateAntigo != null && templateAntigo.CodigoTemplate > 0)
                    {
                        logObjeto = RetornaLogObjeto(templateAntigo);
                    }
                }

                GravarLog(View.Template, UsuarioLogado.NomeUsuario, "CADASTRO - TEMPLATE MAO", logObjeto);
                // Any exception, including one from the reload that follows, is printed to the
                // debug output and yields false.
                templateMaoDAO.salvarOuAtualizar(pTemplate);
                RetornaListaTemplatesMao();
                View.Template = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
