/*
 * Provides static conversions between bool and the 0/1 and S/N encodings, UTF-8 Base64 encoding,
 * and SHA-256 hex hashing with a matching verifier. TransformaBooleanInt and
 * TransformaBooleanString produce values that TransformaBoolean reads back. The hashing methods
 * share one SHA256 instance created once for the class.
 */
using Rennerio.Acesso.Classes.Enum;
using System;
using System.Text;
using System.Security.Cryptography;

namespace Rennerio.Acesso.Classes.Base
{
    public class UtilClasses
    {
        private static SHA256 sha256Hash = SHA256.Create();

        public static DateTime DataHoraMinima = new DateTime(1800, 1, 1, 0, 0, 0);

        /// <summary>
        /// Only int 1 and string "S" yield true. Null, int 0, "N" and anything else yield false;
        /// that includes 2, lowercase "s" and a boxed bool, because string Equals is ordinal and
        /// case-sensitive.
        /// </summary>
        public static bool TransformaBoolean(object pObjeto)
        {
            bool lRetorno = false;

            try
            {
                if (pObjeto == null)
                    return lRetorno;

                if (pObjeto is int)
                {
                    if (pObjeto.Equals(0)) 
                        lRetorno = false;
                    else if(pObjeto.Equals(1)) 
                        lRetorno = true;
                }

                if (pObjeto is string)
                {
                    if (pObjeto.Equals("N"))
                        lRetorno = false;
                    else if (pObjeto.Equals("S"))
                        lRetorno = true;
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lRetorno;
        }

        /// <summary>
        /// Inverse of the int branch of TransformaBoolean: true gives 1, false gives 0.
        /// </summary>
        public static int TransformaBooleanInt(bool pObjeto)
        {
            int lRetorno = 0;

            try
            {
                if (pObjeto)
                    lRetorno = 1;
                else
                    lRetorno = 0;

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lRetorno;
        }

        /// <summary>
        /// Inverse of the string branch: true gives "S", false gives "N".
        /// </summary>
        public static string TransformaBooleanString(bool pObjeto)
        {
            string lRetorno = "N";

            try
            {
                if (pObjeto)
                    lRetorno = "S";
                else
                    lRetorno = "N";

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lRetorno;
        }


        /// <summary>
        /// Returns text, not bytes: the UTF-8 bytes in Base64, so "abc" becomes "YWJj". A null
        /// texto makes GetBytes throw.
        /// </summary>
        public static string ConvertStringInByte(string texto)
        {
            try
            {
                byte[] encData_byte = System.Text.Encoding.UTF8.GetBytes(texto);
                return Convert.ToBase64String(encData_byte);
            }

            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns 64 lowercase hex characters, two per byte of the 32-byte digest. "x2" pads each
        /// byte, so 0x0a becomes "0a".
        /// </summary>
        public static string GetHash(string input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        /// <summary>
        /// The comparison ignores case, so an uppercase hex hash still matches GetHash's lowercase
        /// output.
        /// </summary>
        public static bool VerifyHash(string input, string hash)
        {
            // Hash the input.
            string hashOfInput = GetHash(input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }



    }
}
