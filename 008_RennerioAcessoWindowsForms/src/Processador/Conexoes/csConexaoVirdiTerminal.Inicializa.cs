/*
 * Starts the Virdi SDK side. It creates the UCSAPI and UCBioBSP objects, keeps their
 * sub-interfaces in class fields for the event handlers to use, subscribes four terminal events
 * and only then starts the server. Any exception is only printed to debug output, so the caller
 * gets no signal that the start failed.
 */
using System;
using System.Diagnostics;
using UCBioBSPCOMLib;
using UCSAPICOMLib;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public partial class csConexaoVirdiTerminal
    {
        private const int VirdiMaxTerminais = 255;
        private const int VirdiPortaServidor = 9870;

        /// <summary>
        /// Cria os objetos do SDK Virdi, liga os eventos tratados e inicia o servidor ao qual os terminais se conectam.
        /// </summary>
        public void Inicializa()
        {
            try
            {
                ucsAPI = new UCSAPI();
                // The as casts yield null instead of throwing when a sub-object lacks the
                // interface.
                serveruserData = ucsAPI.ServerUserData as IServerUserData;
                terminalUserData = ucsAPI.TerminalUserData as ITerminalUserData;
                serverAuthentication = ucsAPI.ServerAuthentication as IServerAuthentication;
                accessLogData = ucsAPI.AccessLogData as IAccessLogData;
                terminalOption = ucsAPI.TerminalOption as ITerminalOption;
                smartCardLayout = ucsAPI.SmartCardLayout as ISmartCardLayout;

                ucBioBSP = new UCBioBSP();
                fpData = ucBioBSP.FPData as IFPData;
                templateInfo = ucBioBSP.TemplateInfo as ITemplateInfo;
                device = ucBioBSP.Device as IDevice;
                extraction = ucBioBSP.Extraction as IExtraction;
                fastSearch = ucBioBSP.FastSearch as IFastSearch;
                matching = ucBioBSP.Matching as IMatching;

                ucsAPI.EventTerminalConnected += UCSCOMObj_EventTerminalConnected;
                ucsAPI.EventTerminalDisconnected += UCSCOMObj_EventTerminalDisconnected;
                ucsAPI.EventRealTimeAccessLog += ucsAPI_EventRealTimeAccessLog;
                ucsAPI.EventGetFpMinutiaeFromTerminal += ucsAPI_EventGetFpMinutiaeFromTerminal;

                // Handlers are attached before the server starts, so events from terminals that
                // connect right away are not missed.
                ucsAPI.ServerStart(VirdiMaxTerminais, VirdiPortaServidor);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
    }
}
