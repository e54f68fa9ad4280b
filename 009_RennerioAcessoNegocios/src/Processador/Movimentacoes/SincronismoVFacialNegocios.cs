/*
 * Fetches two lists of facial visitor records through one DAO: one for a cutoff a day before now,
 * and one for visits from now to the end of today.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.Negocios.Processador.Movimentacoes
{
    public class SincronismoVFacialNegocios : Base<IGenericoView>
    {
        private readonly APL_VisitanteFacialDAO visitanteFacialDAO;

        public SincronismoVFacialNegocios(IGenericoView view) : base(view)
        {
            visitanteFacialDAO = new APL_VisitanteFacialDAO();
        }

        public List<APL_VisitanteFacialDTO> RetornaListaVisitantesExcluir()
        {
            try
            {
                // The cutoff is exactly 24 hours back, not the start of yesterday; at 10:00 on the
                // 5th it is 10:00 on the 4th.
                DateTime date = DateTime.Now.AddDays(-1);

                return visitanteFacialDAO.retornaListaMenorQueDataVisita(date);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<APL_VisitanteFacialDTO> RetornaListaVisitantesIncluir()
        {
            try
            {
                DateTime inicio = DateTime.Now;
                // Ends at 23:59:59 today, so at 18:30 the range runs from 18:30 to 23:59:59.
                DateTime fim = new DateTime(inicio.Year, inicio.Month, inicio.Day, 23, 59, 59);

                return visitanteFacialDAO.retornaListaPorDataVisitaBetween(inicio, fim);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
