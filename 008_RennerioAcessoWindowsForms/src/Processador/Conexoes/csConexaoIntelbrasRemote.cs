/*
 * Declares an empty class with no members or behavior.
 */
namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    class csConexaoIntelbrasRemote
    {
    }
}
