/*
 * Tells whether a Hikvision event number belongs to a fixed set of four codes, accepting either
 * the enum or a plain int.
 */
using Rennerio.Acesso.API.ClassesAuxiliares.Enum;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.ClassesAuxiliares
{
    public static class UtilHikvision
    {
        /// <summary>
        /// Verifica se um código está na lista de códigos específicos
        /// </summary>
        /// <param name="numero">Código a ser verificado</param>
        /// <returns>True se estiver na lista, False caso contrário</returns>
        public static bool IsEventList(NumerosEventHikvision numero)
        {
            // The enum is cast to its number, so both overloads test against the same set.
            return NumerosHashSet.Contains((int)numero);
        }

        /// <summary>
        /// Verifica se um código está na lista de códigos específicos
        /// </summary>
        /// <param name="numero">Código a ser verificado</param>
        /// <returns>True se estiver na lista, False caso contrário</returns>
        public static bool IsEventList(int numero)
        {
            return NumerosHashSet.Contains(numero);
        }
        /// <summary>
        /// Static initialisers run before the field is first used, so the set is ready for either
        /// method, and each lookup takes constant time.
        /// </summary>
        private static readonly HashSet<int> NumerosHashSet = new HashSet<int>()
        {
            (int)NumerosEventHikvision.FaceValida,
            (int)NumerosEventHikvision.CartaoValido,
            (int)NumerosEventHikvision.DigitalValida,
            (int)NumerosEventHikvision.QrCodeValido
        };
    }
}
