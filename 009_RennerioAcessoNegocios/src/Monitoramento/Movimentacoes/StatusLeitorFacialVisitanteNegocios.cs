/*
 * Builds the facial status shown for each reader on a visitor's route.
 * retornaLeitoresRotaVisitante loads the equipment of route number 66 into the view.
 * retornaStatusFaciais then pairs each piece of equipment with its latest status record and fills
 * the gaps with PENDENTE placeholders, so View.ListaEquipamentoRota must be filled first.
 * ExcluirListaStatus deletes whatever status list the view currently holds.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    public class StatusLeitorFacialVisitanteNegocios : Base<IStatusLeitorFacialVisitanteView>
    {
        private readonly APL_VisitanteFacialStatusDAO _dao ;
        private readonly PRO_LeitorFacialDAO _facialDAO ;
        private readonly APL_RotaEquipamentoDAO _rotaEquipamentoDAO;
        private readonly APL_RotaDAO _rotaDAO;

        public StatusLeitorFacialVisitanteNegocios(IStatusLeitorFacialVisitanteView view) : base(view)
        {
            _dao = new APL_VisitanteFacialStatusDAO();
            _rotaDAO = new APL_RotaDAO();
            _rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }
        public void retornaStatusFaciais(List<APL_VisitanteFacialStatusDTO> lista)
        {
            List<APL_RotaEquipamentoDTO> leitoresRota = View.ListaEquipamentoRota;
            // View.baixa chooses which records count. When true, only entries whose Log contains
            // EXCLUSAO are kept; otherwise only the others are kept. A null Log would throw here.
            if(View.baixa)
                lista = lista.Where(w => w.Log.Contains("EXCLUSAO")).ToList();
            else
                lista = lista.Where(w => !w.Log.Contains("EXCLUSAO")).ToList();
            List<APL_VisitanteFacialStatusDTO> listaretorno = new List<APL_VisitanteFacialStatusDTO>();
            // The result has exactly one entry per piece of route equipment, in the route's order.
            // LastOrDefault takes the final match in the incoming list's order. For example, with
            // two records for reader A and none for B, the output is A's later record followed by
            // a PENDENTE placeholder for B.
            foreach (var item in leitoresRota)
            {
                var ultimo = lista.Where(w => w.CodigoLeitorFacial == item.CodigoEquipamento).LastOrDefault();
                if (ultimo == null)
                {
                    ultimo = new APL_VisitanteFacialStatusDTO();
                    ultimo.DescricaoLeitorFacial = item.Descricao;
                    ultimo.CodigoVisitanteFacial = 0;
                    ultimo.CodigoVisita = 0;
                    ultimo.Codigo = 0;
                    ultimo.DataCadastro = default;
                    ultimo.Status = "PENDENTE";
                    ultimo.Log = "";

                    listaretorno.Add(ultimo);
                }
                else
                {
                    listaretorno.Add(ultimo);
                }
            }

            View.ListaStatusFacial = listaretorno;
        } 
        public void retornaLeitoresRotaVisitante()
        {
            // Expects a route with this number to exist; a null result would throw when CodigoRota
            // is read.
            var rota = _rotaDAO.retornaPorNumero(66);
            var listaleitores = _rotaEquipamentoDAO.retornaListaPorRota(rota.CodigoRota);

            View.ListaEquipamentoRota = listaleitores;
        }
        public void ExcluirListaStatus()
        {
            // When the list came from retornaStatusFaciais, it also holds the placeholders, whose
            // Codigo is 0.
            foreach (var itemlista in View.ListaStatusFacial)
                _dao.excluir(itemlista);
        }

    }
}
