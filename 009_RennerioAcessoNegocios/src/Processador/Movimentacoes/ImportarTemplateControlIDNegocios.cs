/*
 * Supplies the full person list and saves one template at a time, logging the stored version, if
 * any, as the before-image.
 */
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Interfaces.Processador.Movimentacoes;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Negocios.Processador.Movimentacoes
{
    public class ImportarTemplateControlIDNegocios : Base<IImportarTemplateControlIDView>
    {
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_TemplateDAO templateDAO;
        public ImportarTemplateControlIDNegocios(IImportarTemplateControlIDView view) : base(view)
        {
            pessoaDAO = new APL_PessoaDAO();
            templateDAO = new APL_TemplateDAO();
        }

        public List<APL_PessoaDTO> RetornaListaDePessoas()
        {
            // ToList copies the DAO result into a new List, so the caller can change it without
            // touching the DAO's collection.
            return pessoaDAO.retornaTodos().ToList();
        }

        /// <summary>
        /// Has no try/catch, so a failing lookup, save or log reaches the caller; a template with
        /// CodigoTemplate 0 or less is saved with an empty before-image.
        /// </summary>
        public void SalvarOuAtualizarTemplate(APL_TemplateDTO pTemplateDTO)
        {
            string strLogAntes = "";
            if (pTemplateDTO != null && pTemplateDTO.CodigoTemplate > 0)
            {
                APL_TemplateDTO pTemplatePersistido = templateDAO.retornaPorCodigo(pTemplateDTO.CodigoTemplate);
                if (pTemplatePersistido != null && pTemplatePersistido.CodigoTemplate > 0)
                {
                    strLogAntes = RetornaLogObjeto(pTemplatePersistido);
                }
            }
            templateDAO.salvarOuAtualizar(pTemplateDTO);
            GravarLog(pTemplateDTO, UsuarioLogado.NomeUsuario, "CADASTRO - DVR", strLogAntes);
        }
    }
}
