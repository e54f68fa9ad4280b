/*
 * Numbers the direction of an access, with 0 for an undetermined one.
 */
using System;

namespace Rennerio.Acesso.Classes.Enum
{
    public enum TipoAcesso
    {
        Indeterminado = 0,
        Entrada = 1,
        Saida =2
    }
}
