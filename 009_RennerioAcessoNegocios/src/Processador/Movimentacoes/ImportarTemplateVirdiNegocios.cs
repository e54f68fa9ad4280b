/*
 * Offers the same person list and template save as the other import class, except that the save
 * first moves the template index up when the person already has a template at that index.
 */
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Interfaces.Processador.Movimentacoes;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Negocios.Processador.Movimentacoes
{
    public class ImportarTemplateVirdiNegocios : Base<IImportarTemplateVirdiView>
    {
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_TemplateDAO templateDAO;
        public ImportarTemplateVirdiNegocios(IImportarTemplateVirdiView view) : base(view)
        {
            pessoaDAO = new APL_PessoaDAO();
            templateDAO = new APL_TemplateDAO();
        }

        public List<APL_PessoaDTO> RetornaListaDePessoas()
        {
            return pessoaDAO.retornaTodos().ToList();
        }

        public void SalvarOuAtualizarTemplate(APL_TemplateDTO pTemplateDTO)
        {
            // Looks up a stored template by IDBiometria and IDTemplate; when one is found,
            // IDTemplate goes up by one, e.g. a taken index 0 becomes 1, and the new index is
            // saved without a second lookup.
            var templateConsultado = templateDAO.retornaPorPessoaETemplateId(pTemplateDTO.IDBiometria, pTemplateDTO.IDTemplate);
            if (templateConsultado != null) 
            {
                pTemplateDTO.IDTemplate = pTemplateDTO.IDTemplate + 1;
            }

                // From here the flow matches the plain save: snapshot the stored record when
                // CodigoTemplate is positive, save, then log, with no exception handling.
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
