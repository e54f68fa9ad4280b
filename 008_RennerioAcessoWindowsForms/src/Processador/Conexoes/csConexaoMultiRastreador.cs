/*
 * Declares csConexaoMultiRastreador, an internal class in the connections namespace that has no
 * members and no behavior.
 */
#region USES
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
#endregion
namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    internal class csConexaoMultiRastreador
    {
    }
}
