/*
 * Business layer over trigger records: reads all triggers, those enabled for residents or
 * visitors, or those linked to a person-type profile, and fires one by code. Both repositories are
 * built on the session given to the constructor, which is also handed to Acionamento when firing,
 * so all work shares that one session. Exceptions from the repositories are rethrown to the
 * caller.
 */
using Rennerio.Acesso.API.ClassesAuxiliares;
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Newtonsoft.Json;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.Negocios
{
    public class AcionadorNegocios : BaseNegocios
    {
        private APL_AcionadorRepository repository;
        private APT_AcionadorPerfilRepository acionadorPerfilRepository;
        public AcionadorNegocios(ISession session) : base(session)
        {
            repository = new APL_AcionadorRepository(session);
            acionadorPerfilRepository = new APT_AcionadorPerfilRepository(session);
        }

        public List<APL_AcionadorDTO> retornaAcionadores()
        {
            try
            {
                return repository.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Looks up the profile links for the person type, then fetches the triggers whose codes
        /// appear in those links.
        /// </summary>
        public List<APL_AcionadorDTO> retornaAcionadoresPorPerfil(string tipoPessoa)
        {
            try
            {
                var perfis = acionadorPerfilRepository.retornaPorPerfil(tipoPessoa);
                // No link rows gives null rather than an empty list, so callers must check for
                // null.
                if (perfis != null && perfis.Count > 0)
                {
                    // For example, links with CodigoAcionador 3, 3 and 7 yield the array {3, 3, 7}
                    // for the code query.
                    return repository.retornaListaPorListaCodigo(perfis.Select(s => s.CodigoAcionador).ToArray());
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<APL_AcionadorDTO> retornaAcionadoresMorador()
        {
            try
            {
                return repository.retornaListaHabilitadoMorador();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<APL_AcionadorDTO> retornaAcionadoresVisitante()
        {
            try
            {
                return repository.retornaListaHabilitadoVisitante();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the trigger by code and lets Acionamento perform it on the same session; the bool
        /// result comes from Acionamento.
        /// </summary>
        public bool acionar(int codigo)
        {
            try
            {
                var acionamento = new Acionamento();
                var dto = repository.retornaPorCodigo(codigo);
                return acionamento.Acionar(session, dto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
