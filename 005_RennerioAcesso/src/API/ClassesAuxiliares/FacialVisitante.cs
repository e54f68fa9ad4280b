/*
 * Closes a visit and removes the visitor's face from every reader tied to the route with number
 * 66. Each reader's brand picks a connection class, and the text each call returns is appended to
 * one shared string. That string decides the status written to the visitor's face record, and the
 * visit is then marked "F" with the current time as its exit time. All repositories are built on
 * the session given to the constructor, so every read and save here goes through that one session.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.WebAPI.Classes.Conexoes;
using NHibernate;
using System;
using System.Linq;

namespace Rennerio.Acesso.API.ClassesAuxiliares
{
    public class FacialVisitante
    {
        private ISession session;
        private PRO_LeitorFacialRepository leitorFacialRepository;
        private APL_RotaRepository rotaRepository;
        private APL_RotaEquipamentoRepository rotaEquipamentoRepository;
        private ADM_ParametroRepository parametroRepository;
        private APL_VisitanteFacialRepository visitanteFacialRepository;
        private APL_VisitaRepository visitaRepository;

        /// <summary>
        /// Every repository receives the same session, so they all read and write through the one
        /// session the caller owns.
        /// </summary>
        public FacialVisitante(ISession session)
        {
            this.session = session;
            leitorFacialRepository = new PRO_LeitorFacialRepository(session);
            rotaRepository = new APL_RotaRepository(session);
            rotaEquipamentoRepository = new APL_RotaEquipamentoRepository(session);
            parametroRepository = new ADM_ParametroRepository(session);
            visitanteFacialRepository = new APL_VisitanteFacialRepository(session);
            visitaRepository = new APL_VisitaRepository(session);
        }
        public void BaixaFacialVisitante(APL_VisitaDTO pVisita, APL_PessoaDTO pPessoa, APL_VisitanteDTO pVisitante, bool expiraExtendido)
        {
            try
            {
                // Readers are loaded once and then matched by code in memory for each route
                // equipment, instead of being queried once per item.
                var leitores = leitorFacialRepository.retornaTodos().ToList();
                var rota = rotaRepository.retornaPorNumero(66);
                var equipamentos = rotaEquipamentoRepository.retornaPorCodigoRota(rota.CodigoRota);

                // erro is never reset inside the loop, so each status decision below sees this
                // reader's result and the results of all readers before it. Example: the first
                // reader returns text with SUCESSO and the second returns text with ERRO; after
                // the second pass the record becomes EXCLUSAO PARCIAL.
                string erro = "";
                if (equipamentos != null && equipamentos.Count > 0)
                    //Envia para cada leitor da rota
                    foreach (var item in equipamentos)
                    {
                        var leitor = leitores.Where(W => W.CodigoLeitor == item.CodigoEquipamento).FirstOrDefault();
                        int inicio = erro.Length;

                        // A brand other than the three below sends nothing and adds nothing to
                        // erro.
                        switch (leitor?.Marca)
                        {
                            case "INTELBRAS":
                                using (csConexaoIntelbrasFacial con = new csConexaoIntelbrasFacial())
                                {
                                    erro += " @@ " + leitor.Descricao + "(" + leitor.Host + ") - " + con.EnviarFace(leitor, pPessoa, null, true, expiraExtendido);
                                }
                                break;
                            case "CONTROLID":
                                using (csConexaoControlIDFacial con = new csConexaoControlIDFacial(leitor,null))
                                {
                                    erro += " @@ " + leitor.Descricao + "(" + leitor.Host + ") - " + con.Sincronizar(pPessoa, true,null,expiraExtendido);
                                }
                                break;
                            case "HIKVISION":
                                using (csConexaoHikivisionFacial con = new csConexaoHikivisionFacial(leitor, parametroRepository.retornaTodos().FirstOrDefault()))
                                {
                                    erro += " @@ " + leitor.Descricao + "(" + leitor.Host + ") - " + con.DeletarPessoa(pPessoa).ToString();
                                }
                                break;
                        }
                        // The face record is looked up by the person code, converted to text,
                        // together with the visit code.
                        var fotoCadastrada = visitanteFacialRepository.retornaPorCodigoVisitanteEVisita(pPessoa.CodigoPessoa.ToString(), pVisita.CodigoVisita);

                        if (fotoCadastrada != null)
                        {
                            // Both markers give EXCLUSAO PARCIAL, SUCESSO alone gives EXCLUIDO,
                            // and anything else, including an empty erro, gives NAO EXCLUIDO.
                            fotoCadastrada.Status = erro.Contains("ERRO") && erro.Contains("SUCESSO") ? "EXCLUSAO PARCIAL" : (erro.Contains("SUCESSO") ? "EXCLUIDO" : "NAO EXCLUIDO");
                            fotoCadastrada.Log += "\nEXCLUSAO "+DateTime.Now.ToString()+" - " + erro.Substring(inicio);
                            visitanteFacialRepository.salvarOuAtualizar(fotoCadastrada);
                        }

                    }

                // The visit is closed once, after every equipment on the route is handled.
                pVisita.Status = "F";
                pVisita.DataHoraSaiu = DateTime.Now;
                visitaRepository.salvarOuAtualizar(pVisita);
            }
            catch (Exception)
            {

                // Exceptions reach the caller unchanged.
                throw;
            }
        }
    }
}
