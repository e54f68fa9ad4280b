/*
 * Holds the licensing service address and token as public static strings and checks connectivity
 * through the Windows wininet InternetGetConnectedState call.
 */
using System.Runtime.InteropServices;

namespace Rennerio.Acesso.Classes.Licenciamento
{
    public  class Util_Licenciamento
    {
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// The connection-description flags are discarded, and only the returned bool is reported.
        /// </summary>
        public static bool IsConnected()
        {
            int desc;

            return InternetGetConnectedState(out desc, 0);
        }

        public static string UrlWS = "http://203.0.113.10:1620/Licenciamento/";
        public static string TokenWS = "YOUR_LICENSE_TOKEN";
       
    }

}
