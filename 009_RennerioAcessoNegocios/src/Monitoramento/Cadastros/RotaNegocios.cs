/*
 * Handles rota records for IRotaView through APL_RotaDAO: listing them, finding one by number, and
 * saving or deleting View.Rota with a log call first and a list reload after. Unlike the quadra,
 * ramal and setor registers, View.Rota is not cleared after a save or delete, so the view keeps
 * the record it just wrote.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using static Rennerio.Acesso.Framework.Util;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class RotaNegocios : Base<IRotaView>
    {
        private readonly APL_RotaDAO rotaDAO;

        public RotaNegocios(IRotaView view) : base(view)
        {
            rotaDAO = new APL_RotaDAO();
        }

        public void RetornaListaRotas()
        {
            View.ListaRotas = rotaDAO.retornaTodos().ToList();
        }

        public APL_RotaDTO RetornaRotaPorNumero(int pNumero)
        {
            try
            {
                // Returns whatever the DAO finds for the number. Exceptions still reach the
                // caller, and throw ex makes their stack trace start in this method.
                return rotaDAO.retornaPorNumero(pNumero);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool SalvarOuAtualizarRota()
        {
            try
            {
                string logObjeto = "";
                // The stored record is read before saving so the log can hold its previous values;
                // codes of zero or below skip the lookup.
                if (View.Rota != null && View.Rota.CodigoRota > 0)
                {
                    APL_RotaDTO rotaDTOAntigo = rotaDAO.retornaPorCodigo(View.Rota.CodigoRota);

                    if (rotaDTOAntigo != null && rotaDTOAntigo.CodigoRota > 0)
                    {
                        logObjeto = RetornaLogObjeto(rotaDTOAntigo);
                    }
                }

                GravarLog(View.Rota, UsuarioLogado.NomeUsuario, "CADASTRO - ROTA", logObjeto);
                rotaDAO.salvarOuAtualizar(View.Rota);
                RetornaListaRotas();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool ExcluirRota()
        {
            try
            {
                GravarLog(View.Rota, UsuarioLogado.NomeUsuario, "CADASTRO - ROTA", "", true);
                rotaDAO.excluir(View.Rota);
                RetornaListaRotas();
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
