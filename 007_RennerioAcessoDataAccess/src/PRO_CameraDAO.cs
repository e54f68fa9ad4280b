/*
 * Reads camera rows by DVR, by client or by CodigoCamera, and deletes every camera tied to a DVR.
 * The list methods hand back the IList from NHibernate directly instead of copying it into a List.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate.Cfg.MappingSchema;
using Rennerio.Acesso.Classes;
using NHibernate.Criterion;
using Rennerio.Acesso.Framework;
namespace Rennerio.Acesso.DataAccess
{
    public class PRO_CameraDAO : Base.DataObject<PRO_CameraDTO>
    {
        public IList<PRO_CameraDTO> retornaListaPorDVR(int codigoDVR)
        {
            return Sessao.QueryOver<PRO_CameraDTO>().Where(w => w.CodigoDVR == codigoDVR).List();
            
        }
        public IList<PRO_CameraDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<PRO_CameraDTO>().Where(w => w.CodigoCliente == codigoCliente).List();
            
        }
        public PRO_CameraDTO retornaPorDVRENumeroCamera(int codigoDVR, int numero)
        {
            // Has no Take(1), so if a DVR holds two cameras with the same NumeroCamera,
            // SingleOrDefault throws instead of choosing one.
            return Sessao.QueryOver<PRO_CameraDTO>().Where(w => w.CodigoDVR == codigoDVR).And(a => a.NumeroCamera == numero).SingleOrDefault();

        }
        public PRO_CameraDTO retornaCameraPorCodigo(int pCodigoCamera)
        {
            return Sessao.QueryOver<PRO_CameraDTO>().Where(w => w.CodigoCamera == pCodigoCamera).SingleOrDefault();

        }
        /// <summary>
        /// Runs a bulk HQL delete on every camera whose CodigoDVR equals pCodigo; it acts directly
        /// in the database, so camera objects already loaded in the session are not removed from
        /// it.
        /// </summary>
        public void excluirAssociacaoDVR(int pCodigo)
        {
            Sessao.CreateQuery("delete PRO_CameraDTO where CodigoDVR = :pCodigo")
                .SetParameter("pCodigo",pCodigo)
                .ExecuteUpdate();
        }

       
    }
}
