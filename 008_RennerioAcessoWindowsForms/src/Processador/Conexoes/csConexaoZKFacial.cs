/*
 * Triggers a facial reader by passing its settings to a new ConexaoZKFacialNegocios and returning
 * that call's Boolean result; Dispose releases nothing.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using System;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using Rennerio.Acesso.Classes;
using ZXing;
using ZXing.Common;
using System.Net.Http;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class csConexaoZKFacial : IDisposable
    {
        public Boolean Acionar(PRO_LeitorFacialDTO pLeitor)
        {
            try
            {
                ConexaoZKFacialNegocios wNegocios = new ConexaoZKFacialNegocios();
                if (wNegocios.Acionar(pLeitor))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace for the caller.
                throw;
            }
        }


        public void Dispose()
        {

        }
    }
}
