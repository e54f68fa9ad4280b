/*
 * Reads reservation rows for a client, narrowed as needed by NumeroApartamento and by one calendar
 * day of DataReserva, through NHibernate QueryOver on the inherited Sessao. The day-based methods
 * build a window from 00:00:00 to 23:59:59 on the date of pDia and compare DataReserva against
 * both ends, so the time part of pDia has no effect. Every method passes any query exception on to
 * its caller instead of handling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;
namespace Rennerio.Acesso.DataAccess
{
    public class APT_ReservaAreaComumDAO : Base.DataObject<APT_ReservaAreaComumDTO>
    {
        #region retorno de objetos

        /// <summary>
        /// Ignores dates entirely and returns every reservation of the client; a client without
        /// reservations gives an empty list.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                return Sessao.QueryOver<APT_ReservaAreaComumDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }
        public List<APT_ReservaAreaComumDTO> RetornaListaPorClienteDia(int pCodigoCliente, DateTime pDia)
        {
            try
            {
                // Only Year, Month and Day of pDia are kept, so a pDia at 14:30 and one at 08:00
                // on the same date produce the same bounds, 00:00:00 and 23:59:59 of that date.
                DateTime dtInicio = new DateTime(pDia.Year, pDia.Month, pDia.Day, 0, 0, 0);
                DateTime dtFinal = new DateTime(pDia.Year, pDia.Month, pDia.Day, 23, 59, 59);
                return Sessao.QueryOver<APT_ReservaAreaComumDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.DataReserva >= dtInicio)
                    .And(a => a.DataReserva <= dtFinal)
                    .List().ToList();
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }
        /// <summary>
        /// Uses the same day window as RetornaListaPorClienteDia, but asks the database for a row
        /// count instead of loading the rows, and returns true as soon as that count is at least
        /// one.
        /// </summary>
        public bool RetornaExistePorClienteDia(int pCodigoCliente, DateTime pDia)
        {
            try
            {
                DateTime dtInicio = new DateTime(pDia.Year, pDia.Month, pDia.Day, 0, 0, 0);
                DateTime dtFinal = new DateTime(pDia.Year, pDia.Month, pDia.Day, 23, 59, 59);
                return Sessao.QueryOver<APT_ReservaAreaComumDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.DataReserva >= dtInicio)
                    .And(a => a.DataReserva <= dtFinal).RowCount() > 0;
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }

        /// <summary>
        /// The apartment is matched by equality on NumeroApartamento in the query, with no date
        /// filter, so all of the apartment's reservations come back.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> RetornaListaPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return Sessao.QueryOver<APT_ReservaAreaComumDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroApartamento == pNumeroApartamento)

                    .List().ToList();
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }

        /// <summary>
        /// Combines the apartment filter with the same whole-day window, so the result holds only
        /// that apartment's reservations on the date of pDia.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> RetornaListaPorClienteApartamentoDia(int pCodigoCliente, string pNumeroApartamento, DateTime pDia)
        {
            try
            {
                DateTime dtInicio = new DateTime(pDia.Year, pDia.Month, pDia.Day, 0, 0, 0);
                DateTime dtFinal = new DateTime(pDia.Year, pDia.Month, pDia.Day, 23, 59, 59);
                return Sessao.QueryOver<APT_ReservaAreaComumDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroApartamento == pNumeroApartamento)
                .And(a => a.DataReserva >= dtInicio)
                .And(a => a.DataReserva <= dtFinal)
                    .List().ToList();
            }
            catch (Exception erro)
            {
                throw erro;
            }

        }

        /// <summary>
        /// Returns one reservation for the apartment on that day, or null when there is none; if
        /// more than one matches, NHibernate's SingleOrDefault throws and the catch hands that
        /// exception to the caller.
        /// </summary>
        public APT_ReservaAreaComumDTO RetornaPorClienteApartamentoDia(int pCodigoCliente, string pNumeroApartamento, DateTime pDia)
        {
            // Stays null when the query finds no row, which is what the method returns in that
            // case.
            APT_ReservaAreaComumDTO reserva = null;

            try
            {
                DateTime dtInicio = new DateTime(pDia.Year, pDia.Month, pDia.Day, 0, 0, 0);
                DateTime dtFinal = new DateTime(pDia.Year, pDia.Month, pDia.Day, 23, 59, 59);
                reserva = Sessao.QueryOver<APT_ReservaAreaComumDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroApartamento == pNumeroApartamento)
                    .And(a => a.DataReserva >= dtInicio)
                    .And(a => a.DataReserva <= dtFinal).SingleOrDefault();
            }
            catch (Exception erro)
            {
                throw erro;
            }
            return reserva;
        }

        #endregion
    }
}
