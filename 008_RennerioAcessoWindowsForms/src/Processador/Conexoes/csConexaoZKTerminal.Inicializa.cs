/*
 * Opens the network connection to one ZKTeco terminal and wires the SDK's events to this class's
 * handlers. The result is true only when _terminal is set and Connect_Net succeeds. A missing
 * terminal, a failed connect, or a Porta that does not convert to int (its exception is caught)
 * gives false.
 */
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public partial class csConexaoZKTerminal
    {
        /// <summary>
        /// Conecta ao terminal ZKTeco (Host/Porta do terminal), registra os eventos e liga os tratadores de passagem e alarme.
        /// </summary>
        public bool InicializaComRetorno()
        {
            try
            {
                if (_terminal == null || !_sdk.Connect_Net(_terminal.Host, Convert.ToInt32(_terminal.Porta)))
                {
                    return false;
                }

                // Handlers are attached only when RegEvent succeeds, yet true is still returned
                // when it fails. Each call adds another subscription, so repeated calls on the
                // same _sdk deliver each event more than once.
                if (_sdk.RegEvent(NumeroMaquina, 65535))
                {
                    _sdk.OnConnected += ZkConexao_OnConnected;
                    _sdk.OnDisConnected += ZkConexao_OnDisConnected;
                    _sdk.OnAttTransactionEx += ZkConexao_OnAttTransactionEx_New;
                    _sdk.OnAttTransaction += ZkConexao_OnAttTransaction;
                    _sdk.OnAlarm += ZkConexao_OnAlarm;
                    _sdk.OnDeleteTemplate += ZkConexao_OnDeleteTemplate;
                    _sdk.OnDoor += ZkConexao_OnDoor;
                    _sdk.OnEMData += ZkConexao_OnEMData;
                    _sdk.OnEmptyCard += ZkConexao_OnEmptyCard;
                    _sdk.OnEnrollFinger += ZkConexao_OnEnrollFinger;
                    _sdk.OnEnrollFingerEx += ZkConexao_OnEnrollFingerEx;
                    _sdk.OnFinger += ZkConexao_OnFinger;
                    _sdk.OnFingerFeature += ZkConexao_OnFingerFeature;
                    _sdk.OnGeneralEvent += ZkConexao_OnGeneralEvent;
                    _sdk.OnHIDNum += ZkConexao_OnHIDNum;
                    _sdk.OnKeyPress += ZkConexao_OnKeyPress;
                    _sdk.OnNewUser += ZkConexao_OnNewUser;
                    _sdk.OnVerify += ZkConexao_OnVerify;
                    _sdk.OnWriteCard += ZkConexao_OnWriteCard;
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}
