/*
 * Supplies access records within a date range for an e-mail report by passing both bounds to the
 * access data-access object.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios
{
    public class RelatorioEmailNegocios : Base<IGenericoView>
    {
        #region Atributos
        PRO_AcessosDAO acessosDAO;
        #endregion Atributos

        #region Construtor
        public RelatorioEmailNegocios(IGenericoView view)
            : base(view)
        {
            acessosDAO = new PRO_AcessosDAO();
        }
        #endregion Construtor

        #region Métodos

        public List<PRO_AcessosDTO> RetornaAcessosPorData(DateTime pInicial, DateTime pFinal)
        {
            try
            {
                // Both dates are passed unchanged, with no check that pInicial is earlier than
                // pFinal.
                return acessosDAO.retornaListaPorDataHoraBetween(pInicial, pFinal);
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

        #endregion Métodos

    }
}
