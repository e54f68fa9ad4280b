/*
 * Passes single lookups through to the route, registration status, person and route-equipment
 * DAOs. Two error policies are used: the route and route-equipment lookups print the error and
 * return null, while the two date queries print and rethrow, so callers must handle both a null
 * result and an exception.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios
{
    public class RelatorioPessoasAtivasNegocios : Base<IGenericoView>
    {
        private APL_RotaDAO rotaDAO;
        private APL_SituacaoCadastralDAO situacaoCadastralDAO;
        private APL_PessoaDAO pessoaDAO;
        private APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        public RelatorioPessoasAtivasNegocios( IGenericoView view ) : base( view )
        {
            rotaDAO = new APL_RotaDAO();
            situacaoCadastralDAO = new APL_SituacaoCadastralDAO();
            pessoaDAO = new APL_PessoaDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        /// <summary>
        /// Returns null on failure, which callers must tell apart from an empty list;
        /// RetornaListaRotas below makes the same call.
        /// </summary>
        public IList<APL_RotaDTO> RetornaRotas()
        {
            try
            {
                return rotaDAO.retornaTodos();
            }
            catch ( Exception e )
            {
                Debug.Print( e.Message );
                return null;
            }
        }

        /// <summary>
        /// Rethrows with a bare throw, which keeps the original stack trace, after printing the
        /// message.
        /// </summary>
        public IList<APL_SituacaoCadastralDTO> RetornaPessoasExcluidasPorData( DateTime pPeriodo )
        {
            try
            {
                return situacaoCadastralDAO.RetornaPessoasExcluidasPorData( pPeriodo );
            }
            catch ( Exception e )
            {
                Debug.Print( e.Message );
                throw;
            }
        }

        public IList<APL_PessoaDTO> RetornaListaPessoasPorData( DateTime pPeriodo )
        {
            try
            {
                return pessoaDAO.RetornaListaPessoasPorData( pPeriodo );
            }
            catch ( Exception e )
            {
                Debug.Print( e.Message );
                throw;
            }
        }

        public IList<APL_RotaEquipamentoDTO> RetornaTodosRotaEquipamento()
        {
            try
            {
                return rotaEquipamentoDAO.retornaTodos();
            }
            catch ( Exception e )
            {
                Debug.Print( e.Message );
                return null;
            }
        }

        /// <summary>
        /// Null on failure; what comes back for an unknown code is left to the DAO.
        /// </summary>
        public APL_RotaDTO RetornaRotaPorCodigo( int pCodigo )
        {
            try
            {
                return rotaDAO.retornaPorCodigo( pCodigo );
            }
            catch ( Exception e )
            {
                Debug.Print( e.Message );
                return null;
            }
        }

        public IList<APL_RotaDTO> RetornaListaRotas()
        {
            try
            {
                return rotaDAO.retornaTodos();
            }
            catch ( Exception e )
            {
                Debug.Print( e.Message );
                return null;
            }
        }
    }
}
