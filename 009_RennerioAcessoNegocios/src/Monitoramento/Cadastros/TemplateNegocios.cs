/*
 * Business layer for the biometric templates of the person in ITemplateView, plus the device lists
 * a template can be sent to: biometric terminals by brand, facial readers by client and brand, and
 * catracas by brand. Template and biometria saves log the previous stored version, write through
 * their DAO, and reload View.ListaTemplates from templateDAO using View.Pessoa and
 * View.Template.Tipo. None of these methods catch exceptions, so DAO failures reach the caller.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System.Collections.Generic;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class TemplateNegocios : Base<ITemplateView>
    {
        private readonly APL_TemplateDAO templateDAO;
        private readonly PRO_TerminalBiometricoDAO terminalDAO;
        private readonly APL_BiometriaDAO biometriaDAO;
        private readonly PRO_CatracaDAO catracaDAO;
        private readonly PRO_LeitorFacialDAO leitorFacialDAO;

        public TemplateNegocios(ITemplateView view) : base(view)
        {
            templateDAO = new APL_TemplateDAO();
            terminalDAO = new PRO_TerminalBiometricoDAO();
            biometriaDAO = new APL_BiometriaDAO();
            catracaDAO = new PRO_CatracaDAO();
            leitorFacialDAO = new PRO_LeitorFacialDAO();
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminais(MarcasTermBiometrico pMarca)
        {
            List<PRO_TerminalBiometricoDTO> listaTerminaisRetorno = new List<PRO_TerminalBiometricoDTO>();
            // Each listed brand is passed to the DAO by its enum name; for example,
            // MarcasTermBiometrico.VIRDI becomes "VIRDI". Any other brand returns the empty list
            // created above.
            switch (pMarca)
            {
                case MarcasTermBiometrico.ANVIZ:
                    listaTerminaisRetorno = terminalDAO.retornaListaPorMarca(MarcasTermBiometrico.ANVIZ.ToString());
                    break;
                case MarcasTermBiometrico.VIRDI:
                    listaTerminaisRetorno = terminalDAO.retornaListaPorMarca(MarcasTermBiometrico.VIRDI.ToString());
                    break;
                case MarcasTermBiometrico.CONTROLID:
                    listaTerminaisRetorno = terminalDAO.retornaListaPorMarca(MarcasTermBiometrico.CONTROLID.ToString());
                    break;
                case MarcasTermBiometrico.ZKTECO:
                    listaTerminaisRetorno = terminalDAO.retornaListaPorMarca(MarcasTermBiometrico.ZKTECO.ToString());
                    break;
            }

            return listaTerminaisRetorno;
        }

        public List<PRO_LeitorFacialDTO> RetornaListaFaciais(MarcasTermBiometrico pMarca, int pCodigoCliente)
        {
            List<PRO_LeitorFacialDTO> lista = new List<PRO_LeitorFacialDTO>();
            switch (pMarca)
            {
                // Only HIKVISION is handled. The brand string comes from the name of
                // MarcasCatraca.HIKVISION, and other brands yield an empty list.
                case MarcasTermBiometrico.HIKVISION:
                    lista = leitorFacialDAO.retornaListaPorClienteEMarca(pCodigoCliente, MarcasCatraca.HIKVISION.ToString());
                    break;
            }

            return lista;
        }
        public List<PRO_CatracaDTO> RetornaListaCatraca(MarcasCatraca pMarca)
        {
            List<PRO_CatracaDTO> listaCatracaRetorno = new List<PRO_CatracaDTO>();
            switch (pMarca)
            {
                // CONTROLID is the only brand handled; every other value returns an empty list.
                case MarcasCatraca.CONTROLID:
                    listaCatracaRetorno = catracaDAO.retornaListaPorMarca(MarcasCatraca.CONTROLID.ToString());
                    break;
            }

            return listaCatracaRetorno;
        }

        public PRO_TerminalBiometricoDTO RetornaTerminalVirdiPorCodigo(int pCodigo)
        {
            // Looks up by code alone, with no brand filter.
            return terminalDAO.retornaPorCodigo(pCodigo);
        }

        public void SalvarOuAtualizarTerminal(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            string logObjeto = "";
            // Terminals with a code above zero are read first so the log carries their stored
            // values; new ones log an empty string. No list is refreshed afterwards.
            if (pTerminalDTO != null && pTerminalDTO.CodigoTerminal > 0)
            {
                PRO_TerminalBiometricoDTO terminalAntigo = terminalDAO.retornaPorCodigo(pTerminalDTO.CodigoTerminal);

                if (terminalAntigo != null && terminalAntigo.CodigoTerminal > 0)
                {
                    logObjeto = RetornaLogObjeto(terminalAntigo);
                }
            }

            GravarLog(pTerminalDTO, UsuarioLogado.NomeUsuario, "CADASTRO - TERMINAL", logObjeto);
            terminalDAO.salvarOuAtualizar(pTerminalDTO);
        }

        public void SalvarOuAtualizarTemplate(APL_TemplateDTO pTemplateDTO)
        {
            string logObjeto = "";
            if (pTemplateDTO != null && pTemplateDTO.CodigoTemplate > 0)
            {
                APL_TemplateDTO templateAntigo = templateDAO.retornaPorCodigo(pTemplateDTO.CodigoTemplate);

                if (templateAntigo != null && templateAntigo.CodigoTemplate > 0)
                {
                    logObjeto = RetornaLogObjeto(templateAntigo);
                }
            }

            GravarLog(pTemplateDTO, UsuarioLogado.NomeUsuario, "CADASTRO - TEMPLATE", logObjeto);
            templateDAO.salvarOuAtualizar(pTemplateDTO);
            // Refreshing needs View.Template to be non-null, since the query uses its Tipo.
            RetornaTemplates();
        }

        public void SalvarOuAtualizarBiometria(APL_BiometriaDTO pBiometriaDTO)
        {
            string logObjeto = "";

            if (pBiometriaDTO != null && pBiometriaDTO.CodigoBiometria > 0)
            {
                APL_BiometriaDTO biometriaAntiga = biometriaDAO.retornaPorCodigo(pBiometriaDTO.CodigoBiometria);

                if (biometriaAntiga != null && biometriaAntiga.CodigoBiometria > 0)
                {
                    logObjeto = RetornaLogObjeto(biometriaAntiga);
                }
            }

            // Biometria entries are logged under the same "CADASTRO - TEMPLATE" label as
            // templates.
            GravarLog(pBiometriaDTO, UsuarioLogado.NomeUsuario, "CADASTRO - TEMPLATE", logObjeto);
            biometriaDAO.salvarOuAtualizar(pBiometriaDTO);
            // The reload reads templates through templateDAO, not biometriaDAO.
            RetornaTemplates();
        }

        public void RetornaTemplates()
        {
            // Filters by person and by the current template's type; a null View.Template throws
            // here.
            View.ListaTemplates = templateDAO.retornaListaPorPessoaETipo(View.Pessoa, View.Template.Tipo);
        }

        public void ExcluirTemplate(APL_TemplateDTO pTemplateDTO)
        {
            // Deletion writes no log entry, unlike the save methods, and then reloads the list
            // under the same View.Template requirement.
            templateDAO.excluir(pTemplateDTO);
            RetornaTemplates();
        }
    }
}
