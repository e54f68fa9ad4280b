/*
 * Declares an internal class whose only member is an empty parameterless constructor; it holds no
 * state.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    class csConexaoSerial
    {
        public csConexaoSerial()
        {
        }



    }
}
