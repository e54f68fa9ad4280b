/*
 * Backs the initial configuration screen. It copies the cached parameter record into the view,
 * saves the view's edits back through the base class cache, and registers a client with a remote
 * API over REST. Hybrid synchronization is delegated to a GenericoNegocios instance built on the
 * same view.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using RestSharp;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios
{
    public class ConfiguracaoInicialNegocios : Base<IConfiguracaoInicialView>
    {
        private readonly GenericoNegocios _genericoNegocios;

        public ConfiguracaoInicialNegocios(IConfiguracaoInicialView view) : base(view)
        {            
            _genericoNegocios = new GenericoNegocios(view);
        }

        public void RetornaParametro()
        {
            View.Parametros = ParametroDTO;
        }

        /// <summary>
        /// Saves the view's parameters and replaces the base class cache with the saved result, so
        /// later ParametroDTO reads see it. Any error returns false.
        /// </summary>
        public bool SalvarOuAtualizarParametro()
        {
            try
            {
                atualizarParametro(View.Parametros);
                return true;
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return false;
        }

        public void RetornaPCClient()
        {
            
        }

        public void RetornaListaPCClient()
        {
            
        }

        public bool SalvarOuAtualizarPcClient()
        {                       
            return false;
        }

        public bool ExcluirPcClient()
        {            
            return false;
        }

        public bool EnviarCliente(int pCodigoCliente, string pNomeCliente, string pUrl, string pPorta)
        {
            var objCliente = new Classes.Auxiliar.ClienteApiUniversalAcesso(pCodigoCliente,pNomeCliente,pUrl,pPorta);
            var cliente = new RestClient("http://" + pUrl + ":" + pPorta + "/");
            var request = new RestRequest("Cliente/SalvarDados/",Method.POST);
            request.AddJsonBody(objCliente);
            var resposta = cliente.Execute(request);
            return resposta.IsSuccessful;
        }
        
        public void syncronizaHibrido(ADM_ParametroDTO parametro)
        {
            _genericoNegocios.syncronizaDados(parametro);
        }
    }
}
