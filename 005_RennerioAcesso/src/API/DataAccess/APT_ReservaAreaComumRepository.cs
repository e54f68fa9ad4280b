/*
 * Queries common-area bookings by unit, by area, by date window, by time overlap and by approval
 * state. Each method builds one QueryOver criteria on the base session and copies the result into
 * a new List. Date windows exclude both ends.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APT_ReservaAreaComumRepository : BaseRepository<APT_ReservaAreaComumDTO>
    {
        public APT_ReservaAreaComumRepository(ISession session) : base(session)
        {
        }

        /// <summary>
        /// Both bounds are strict, so a booking whose DataReserva equals inicial or final is left
        /// out; widen the window to include them.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> retornaPorUnidadeEDataReservaInicialFinal(string unidade, DateTime inicial, DateTime final)
        {
            return Sessao.QueryOver<APT_ReservaAreaComumDTO>().Where(w => w.NumeroApartamento == unidade).And(a => a.DataReserva > inicial).And(a => a.DataReserva < final).List().ToList();
        }

        /// <summary>
        /// The chain starts with And instead of Where; on QueryOver both add a restriction, so this
        /// is the same date window over all units.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> retornaPorDataReservaInicialFinal(DateTime inicial, DateTime final)
        { 
            return Sessao.QueryOver<APT_ReservaAreaComumDTO>().And(a => a.DataReserva > inicial).And(a => a.DataReserva < final).List().ToList();
        }

        public List<APT_ReservaAreaComumDTO> retornaPorUnidade(string unidade)
        {
            return Sessao.QueryOver<APT_ReservaAreaComumDTO>().Where(w => w.NumeroApartamento == unidade).List().ToList();
        }

        public List<APT_ReservaAreaComumDTO> retornaPorCodigoAreaEDataReservaInicialFinal(int codigoArea, DateTime inicial, DateTime final)
        {
            return Sessao.QueryOver<APT_ReservaAreaComumDTO>().Where(w => w.CodigoArea == codigoArea).And(a => a.DataReserva > inicial).And(a => a.DataReserva < final).List().ToList();
        }

        /// <summary>
        /// A booking matches when its span overlaps the span from horaInicial to horaFinal. An
        /// existing 10:00–12:00 booking matches a request for 11:00–13:00. A booking of 10:30–11:30
        /// checked against 10:00–12:00 also matches.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> retornaPorHoraInicialFinal(DateTime horaInicial, DateTime horaFinal)
        {
            return Sessao.QueryOver<APT_ReservaAreaComumDTO>().Where(w => w.HoraInicial < horaFinal && w.HoraFinal > horaInicial).List().ToList();
        }

        /// <summary>
        /// Pending means that neither Aprovado nor Desaprovado is set.
        /// </summary>
        public List<APT_ReservaAreaComumDTO> retornaAguardandoAprovacao()
        {
            return Sessao.QueryOver<APT_ReservaAreaComumDTO>().Where(w => w.Aprovado == false && w.Desaprovado == false).List().ToList();
        }
    }
}
