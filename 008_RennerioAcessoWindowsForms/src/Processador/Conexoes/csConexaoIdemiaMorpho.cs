/*
 * Connects to a biometric access terminal over TCP through the terminal SDK. It adds or removes
 * people with their finger templates, captures the templates of one hand, pulses the door relay,
 * and polls the terminal log forever, handing each entry to the business layer. Inicializa must
 * succeed before any other member is used, because it creates the proxies that the other methods
 * read from shared fields. IniciaConexao chains Inicializa into LerEventoLog, which blocks its
 * thread. On SDK errors that loop calls Reconectar, which disposes everything through Finalizar
 * and builds a new Terminal before connecting again.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.SDK;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using Morpho.MorphoAccess.Maci;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    /// <summary>
    /// Disposing an instance releases the terminal and every proxy through Finalizar.
    /// </summary>
    public class csConexaoIdemiaMorpho : IDisposable, IConexaoIdemiaMorphoView
    {
        /// <summary>
        /// Built with this instance as its view; LerEventoLog hands it every log entry read from
        /// the terminal.
        /// </summary>
        ConexaoIdemiaMorphoNegocios _negocios;

        PRO_IdemiaMorphoDTO _morpho = null;
        public PRO_IdemiaMorphoDTO Morpho { get => _morpho; set => _morpho = value; }

        /// <summary>
        /// These proxies stay null until Inicializa connects, so a method that needs one and runs
        /// earlier either throws or returns its failure value.
        /// </summary>
        public IConfigProxy termConfig;
        public IDatabaseProxy termDatabase;
        public IBioManager termBioManager;
        public ILogProxy termLOG;

        private IUserInterface termUserInterface;
        private IExternalLinks termExternalLinks;

        /// <summary>
        /// Created here but only connected by Inicializa; Reconectar replaces it with a new
        /// instance after Finalizar has disposed the old one.
        /// </summary>
        public ITerminal term = new Terminal();

        public bool HasMultiFingerSensor
        {
            // Asks the terminal for its peripherals on every read, so it needs a connected
            // terminal and costs a round trip; ParametrosBioManager uses it to decide which
            // settings to apply.
            get
            {
                //check if terminal is equipped with multi finger sensor
                TerminalPeripheral[] periph = term.GetPeripherals();
                return periph.Contains(TerminalPeripheral.SIGMA_MULTIFINGER_SENSOR);
            }
        }

        /// <summary>
        /// Only stores the configuration; no connection is made until Inicializa or IniciaConexao
        /// runs.
        /// </summary>
        public csConexaoIdemiaMorpho(PRO_IdemiaMorphoDTO pMorphoDTO)
        {
            _negocios = new ConexaoIdemiaMorphoNegocios(this);

            Morpho = pMorphoDTO;
        }

        /// <summary>
        /// //START - Iniciar conexão MORPHO
        /// </summary>
        public void IniciaConexao()
        {
            // When the connection works this never returns, because LerEventoLog loops forever; it
            // returns only when the first connection attempt fails.
            if (Inicializa())
            {
                //Fica lendo o log e inserindo no banco de dados
                LerEventoLog();
            }
        }

        /// <summary>
        /// Returns false on any failure while connecting and leaves the proxy fields untouched; on
        /// success it creates all the proxies and returns true.
        /// </summary>
        public bool Inicializa()
        {
            try
            {
                // A port that does not fit in 0 to 65535, for example 70000, makes
                // Convert.ToUInt16 throw, and the last catch turns that into false.
                ConnectionParameters lConnectionParameters = new TcpConnectionParameters(Morpho.Host, Convert.ToUInt16(Morpho.PortaIntegracao));
                term.Connect(lConnectionParameters, ApplicationProtocol.MORPHO_MAPPLI_PROTOCOL);
                term.SetTimeoutInMs(240000); // frame timeout will be 240 S
            }
            catch (LicenceException e)
            {
                Debug.Print(e.Message);
                return false;
            }
            catch (ConnectionFailedException e)
            {
                Debug.Print(e.Message);
                return false;
            }
            catch (MaciException e)
            {
                // error while connecting to or retrieving data from the terminal
                Debug.Print(e.Message);
                return false;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }

            // Proxy creation sits outside the try, so an SDK error here reaches the caller instead
            // of returning false; on the reconnect path LerEventoLog's catches handle it.
            termDatabase = term.CreateDatabaseProxy(2);

            //Get a config proxy
            termConfig = term.CreateConfigProxy();
            //Get a biometric manager
            termBioManager = term.CreateBioManager();
            //Get a log proxy
            termLOG = term.CreateLogProxy();
            //Get a links proxy
            termExternalLinks = term.CreateExternalLinks();
            //Get a user interface proxy
            termUserInterface = term.CreateUserInterface();

            return true;
        }

        /// <summary>
        /// Disposes the proxies in the reverse order of their creation and the terminal last; the
        /// null checks let it run after a failed or partial Inicializa.
        /// </summary>
        public void Finalizar()
        {
            if (termUserInterface != null)
            {
                termUserInterface.Dispose();
            }

            if (termExternalLinks != null)
            {
                termExternalLinks.Dispose();
            }

            if (termLOG != null)
            {
                termLOG.Dispose();
            }

            if (termBioManager != null)
            {
                termBioManager.Dispose();
            }

            if (termConfig != null)
            {
                termConfig.Dispose();
            }

            if (termDatabase != null)
            {
                termDatabase.Dispose();
            }

            if (term != null)
            {
                term.Dispose();
            }
        }

        /// <summary>
        /// Adds the person and their finger templates to the terminal database, or removes them by
        /// code when pExclusao is true. Returns false on any error status or exception, which
        /// includes an empty pMaos (pMaos[0] throws) or a null Nome.
        /// </summary>
        public bool EnviarUsuarioComTemplate(APL_PessoaDTO pPessoa, List<APL_TemplateMaoDTO> pMaos, bool pExclusao = false)
        {
            try
            {
                if (!pExclusao)
                {
                    List<Template> lsMaosDireita = new List<Template>
                    { };
                    List<Template> lsMaosEsquerda = new List<Template>
                    { };

                    // With two or more entries, each one gives four templates to the hand named by
                    // Tipo: exactly "ESQUERDA" goes left and anything else goes right. One
                    // ESQUERDA entry and one DIREITA entry give four templates per hand; two
                    // non-ESQUERDA entries give eight right and none left.
                    if (pMaos.Count > 1)
                    {
                        foreach (APL_TemplateMaoDTO mao in pMaos)
                        {
                            if (mao.Tipo == "ESQUERDA")
                            {
                                lsMaosEsquerda.Add(new Template(mao.Template1, UtilMorpho.GetBioDataFormat(mao.Format1), UtilMorpho.GetBioDataId(mao.Dedo1)));
                                lsMaosEsquerda.Add(new Template(mao.Template2, UtilMorpho.GetBioDataFormat(mao.Format2), UtilMorpho.GetBioDataId(mao.Dedo2)));
                                lsMaosEsquerda.Add(new Template(mao.Template3, UtilMorpho.GetBioDataFormat(mao.Format3), UtilMorpho.GetBioDataId(mao.Dedo3)));
                                lsMaosEsquerda.Add(new Template(mao.Template4, UtilMorpho.GetBioDataFormat(mao.Format4), UtilMorpho.GetBioDataId(mao.Dedo4)));
                            }
                            else
                            {
                                lsMaosDireita.Add(new Template(mao.Template1, UtilMorpho.GetBioDataFormat(mao.Format1), UtilMorpho.GetBioDataId(mao.Dedo1)));
                                lsMaosDireita.Add(new Template(mao.Template2, UtilMorpho.GetBioDataFormat(mao.Format2), UtilMorpho.GetBioDataId(mao.Dedo2)));
                                lsMaosDireita.Add(new Template(mao.Template3, UtilMorpho.GetBioDataFormat(mao.Format3), UtilMorpho.GetBioDataId(mao.Dedo3)));
                                lsMaosDireita.Add(new Template(mao.Template4, UtilMorpho.GetBioDataFormat(mao.Format4), UtilMorpho.GetBioDataId(mao.Dedo4)));
                            }
                        }
                    }
                    else
                    {
                        // A single entry is copied into both hands, so each hand gets the same
                        // four templates.
                        lsMaosDireita.Add(new Template(pMaos[0].Template1, UtilMorpho.GetBioDataFormat(pMaos[0].Format1), UtilMorpho.GetBioDataId(pMaos[0].Dedo1)));
                        lsMaosDireita.Add(new Template(pMaos[0].Template2, UtilMorpho.GetBioDataFormat(pMaos[0].Format2), UtilMorpho.GetBioDataId(pMaos[0].Dedo2)));
                        lsMaosDireita.Add(new Template(pMaos[0].Template3, UtilMorpho.GetBioDataFormat(pMaos[0].Format3), UtilMorpho.GetBioDataId(pMaos[0].Dedo3)));
                        lsMaosDireita.Add(new Template(pMaos[0].Template4, UtilMorpho.GetBioDataFormat(pMaos[0].Format4), UtilMorpho.GetBioDataId(pMaos[0].Dedo4)));
                        lsMaosEsquerda.Add(new Template(pMaos[0].Template1, UtilMorpho.GetBioDataFormat(pMaos[0].Format1), UtilMorpho.GetBioDataId(pMaos[0].Dedo1)));
                        lsMaosEsquerda.Add(new Template(pMaos[0].Template2, UtilMorpho.GetBioDataFormat(pMaos[0].Format2), UtilMorpho.GetBioDataId(pMaos[0].Dedo2)));
                        lsMaosEsquerda.Add(new Template(pMaos[0].Template3, UtilMorpho.GetBioDataFormat(pMaos[0].Format3), UtilMorpho.GetBioDataId(pMaos[0].Dedo3)));
                        lsMaosEsquerda.Add(new Template(pMaos[0].Template4, UtilMorpho.GetBioDataFormat(pMaos[0].Format4), UtilMorpho.GetBioDataId(pMaos[0].Dedo4)));
                    }

                    // The terminal user id is the person code as a string, and the same string
                    // identifies the user for removal. FirstName is forced to exactly 10
                    // characters: "Ana" becomes "Ana" plus 7 spaces, and "Maria Aparecida" becomes
                    // "Maria Apar".
                    UsuarioLocal lUsuario = new UsuarioLocal(Convert.ToString(pPessoa.CodigoPessoa))
                    {
                        FirstName = pPessoa.Nome.PadRight(10, ' ').Substring(0, 10),
                        LastName = pPessoa.Unidade,

                        LeftHand = new TemplateMao(Hand.Left, lsMaosEsquerda.ToArray()),
                        RightHand = new TemplateMao(Hand.Right, lsMaosDireita.ToArray()),

                        UserData = new Dictionary<string, string>(),
                        DuplicateDetectionEnabled = false,
                    };

                    // The user is sent as a one-record set; AddUsers reports the result for each
                    // user in the returned status set.
                    Record lRecord = lUsuario.ToMaciRecord();
                    RecordSet lRecordSet = new RecordSet();
                    lRecordSet.Add(lRecord);

                    // Add user to terminal's database
                    Stopwatch lStopWatch = Stopwatch.StartNew();
                    IStatusSet lStatusSet = termDatabase.AddUsers(lRecordSet);
                    lStopWatch.Stop();

                    TimeSpan lAdditionTime = lStopWatch.Elapsed;

                    // Get result
                    StatusValue lStatusValue = lStatusSet.GetGlobalStatus();

                    // Details are inspected only when the global status is not OK. The method then
                    // returns false only if the errors iterator yields at least one entry, so
                    // warnings alone still end in true.
                    if (lStatusValue != StatusValue.OK)
                    {
                        // Some users have not been added properly to terminal's database,
                        // The following code iterates over this faulty users, using both parallel lists:
                        // - a list of "statuses" storing reasons why addition failed for a user
                        // - a list of user id's
                        IStatusSetIterator lStatusIterator = lStatusSet.WarningsIterator();
                        bool lIsFirstUser = true;
                        StringBuilder lLog = new StringBuilder("  { ");
                        while (lStatusIterator.HasNext())
                        {
                            IStatus lStatus = lStatusIterator.Next();

                            StatusValue lValue = lStatus.GetValue();
                            // Already-existing, duplicated and not-authorized warnings are left
                            // out of the text; any other warning is appended as id = value.
                            switch (lValue)
                            {
                                case StatusValue.USERS_NOT_AUTHORIZED: // These are codes for the case where user
                                case StatusValue.USERS_ALREADY_EXISTS: // has not been added because it already exists
                                case StatusValue.USERS_DUPLICATED:
                                    {
                                        break;
                                    }

                                default:
                                    {
                                        if (lIsFirstUser)
                                        {
                                            lIsFirstUser = false;
                                            lLog.AppendFormat("{0} = {1}", lStatus.GetIdentifier(), lValue); // print failure for this user here
                                        }
                                        else
                                        {
                                            lLog.AppendFormat(", {0} = {1}", lStatus.GetIdentifier(), lValue); // print failure for this user here
                                        }

                                        break;
                                    }
                            }
                        }

                        if (!lIsFirstUser)
                            lLog.Append(" }");

                        // failure
                        lIsFirstUser = true;
                        // The warnings text is discarded here, so only the errors text below
                        // reaches Debug.Print.
                        lLog.Clear();
                        lLog.Append("  { ");

                        lStatusIterator = lStatusSet.ErrorsIterator();

                        while (lStatusIterator.HasNext())
                        {
                            IStatus lStatus = lStatusIterator.Next();
                            if (lIsFirstUser)
                            {
                                lIsFirstUser = false;
                                lLog.AppendFormat("{0} = {1}", lStatus.GetIdentifier(), lStatus.GetValue()); // print failure for this user here
                            }
                            else
                            {
                                lLog.AppendFormat(", {0} = {1}", lStatus.GetIdentifier(), lStatus.GetValue()); // print failure for this user here
                            }
                        }

                        // lIsFirstUser is still true only when the errors iterator was empty, and
                        // that case falls through to return true.
                        if (!lIsFirstUser)
                        {
                            lLog.Append(" }"); // print failure ending
                            Debug.Print(lLog.ToString());
                            return false;
                        }
                    }
                }
                else // (exclusão)
                {
                    // Remove user from terminal's database
                    Stopwatch lStopWatch = Stopwatch.StartNew();
                    // Removal reports failure only through the errors iterator; warnings are not
                    // checked.
                    IStatusSet lStatusSet = termDatabase.RemoveUsers(new[] { pPessoa.CodigoPessoa.ToString() });
                    lStopWatch.Stop();

                    TimeSpan lRemovalTime = lStopWatch.Elapsed;

                    if (lStatusSet.ErrorsIterator().HasNext())
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Captures the fingerprints of one hand into a new record and converts it to UsuarioLocal,
        /// returning null on any other status or on an exception. The bio manager settings are
        /// reapplied first; then FFD is raised to LEVEL5 for this capture, overriding the DISABLE
        /// set by ParametrosBioManager. Swapping those two calls changes the fraud setting used.
        /// </summary>
        public UsuarioLocal ColetaTemplate(Hand pMao)
        {
            // Called outside the try, so a missing bio manager (no prior Inicializa) throws to the
            // caller instead of returning null.
            ParametrosBioManager();

            using (Record lRecord = new Record())
            {
                // One empty placeholder per identifier for the hand tells AcquireRecord which
                // fingers to fill and in which format.
                BioDataIdentifier[] lIdentifiers = HandExtension.GetWaveHandIdentifiers(pMao);
                foreach (BioDataIdentifier lItem in lIdentifiers)
                    lRecord.AddBioData(new BioData(new ByteVector(), BioDataType.UNKNOWN, BioDataFormat.MORPHO_ENCRYPTED_PK_FP, lItem));

                try
                {
                    termBioManager.SetFFDSecurityLevel(FFDSecurityLevel.LEVEL5);
                    BiometricStatus lStatus = termBioManager.AcquireRecord(lRecord, BioDataFormat.MORPHO_ENCRYPTED_PK_FP, 255, EnrollmentType.FULL_DUPLEX_ENROLLMENT, 20);
                    switch (lStatus)
                    {
                        case BiometricStatus.OK: // success 
                            // The user is built before the using block disposes the record.
                            return UsuarioLocal.FromMaciRecord(lRecord);

                        case BiometricStatus.FRAUD_NO_MATCH: // success for FULL_DUPLEX_ENROLLMENT: a match has been rejected (not enough quality)
                            return UsuarioLocal.FromMaciRecord(lRecord);

                        default:
                            break;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// Reset clears earlier customizations first, so every call starts from the same base
        /// before these settings are applied.
        /// </summary>
        private void ParametrosBioManager()
        {
            termBioManager.Reset();

            termBioManager.SetAcquisitionQualityThreshold(60);

            //Reset bio manager, set-up security level policies, and biometric coder (if anything is already customized)
            termBioManager.SetSecurityLevelCompatibility(AdvancedSecurityLevelsCompatibility.SECURITY_LEVELS_COMPATIBILITY_DISABLE);

            // This sets for fingerprint protection algorithm the lowest level, 
            // the algorithm no longer blocks the process if the fingerprint may be an artificial one
            termBioManager.SetFFDSecurityLevel(FFDSecurityLevel.DISABLE);

            termBioManager.SetFVPSecurityLevel(FVPSecurityLevel.DISABLED);

            termBioManager.SetBiometricCoder(BiometricCoder.MORPHO_ENCRYPTED_PK_FP);

            // On a terminal with the multi-finger sensor, latent detection and duress stay as
            // Reset left them; only other sensors get the two settings below.
            if (HasMultiFingerSensor) return;

            // ===============================================================================
            // SETUP: disable specific latent detection mechanism which
            //        is not compatible with MSO functionality
            // ===============================================================================
            termBioManager.SetFingerprintLatentDetection(FingerprintLatentDetection.DISABLE);

            // ===============================================================================
            // SETUP: disable the duress feature which will be not
            //        compatible with MSO functionality
            // ===============================================================================
            termBioManager.SetAcquireDuressFinger(false);
        }

        /// <summary>
        /// Builds a filter that asks for every log entry: all types, actions, statuses and read
        /// states, with ids from 0 to ulong.MaxValue and no user or date limit. A new object is
        /// returned on each call, so nothing narrows later polls.
        /// </summary>
        private LocalLogFilterCriteria ObterFiltroDaConsulta()
        {
            LocalLogFilterCriteria retorno = new LocalLogFilterCriteria
            {
                LineOffset = 0,
                LineCount = 0,
                LogFilter = OperationLogFilter.ALL_LOGS,
                LogAction = LogAction.ALL_ACTION_LOGS,
                LogStatus = OperationLogStatus.ALL_STATUS,
                UserId = string.Empty,
                StartDate = string.Empty,
                EndDate = string.Empty,
                HasPhoto = false,
                StartLogId = 0,
                EndLogId = ulong.MaxValue
            };

            retorno.ReadStatus = ReadStatus.ALL;

            return retorno;
        }

        /// <summary>
        /// Reads the logs matching the criteria, asking for every field the terminal offers, and
        /// returns them as LocalLogEntry objects in iterator order.
        /// </summary>
        private IList<LocalLogEntry> RetornaLogs(LocalLogFilterCriteria criteria)
        {
            IList<LocalLogEntry> retorno = new List<LocalLogEntry>();
            try
            {
                // Each SDK object sits in a using block, so the criteria, interpreter, iterator
                // and every entry are disposed even when an exception leaves the loop.
                using (ICriteria lCriteria = criteria.ToSigmaCriteria())
                {
                    string[] lLogFields = termLOG.GetAvailableLogFields();
                    using (ILogInterpreter logInterpreter = termLOG.RetrieveLogs(lCriteria as Criteria, lLogFields))
                    {
                        using (ILogIterator logIterator = logInterpreter.Iterator())
                        {
                            ulong lStartLogId = ulong.MaxValue, lEndLogId = 0;

                            bool startMark = false;
                            while (logIterator.HasNext())
                            {
                                using (ILogEntry lEntryLog = logIterator.Next())
                                {
                                    // Sigma logs iterator logs the start and last log. This has to be removed in own SW
                                    EntryType lEntryType = lEntryLog.GetLogEntryType();

                                    // The first entry of log is the 'Start Log Date'.
                                    if (lEntryType == EntryType.DATE_MARKER)
                                    {
                                        if (!startMark)
                                            startMark = true;

                                        // This entry does not contain log information. Skip it.
                                        continue;
                                    }

                                    LocalLogEntry lLocalLogEntry = LocalLogEntry.FromMaciLogEntry(lEntryLog);
                                    retorno.Add(lLocalLogEntry);

                                    if (ulong.TryParse(lLocalLogEntry.Id, out ulong id))
                                    {
                                        lStartLogId = Math.Min(lStartLogId, id);
                                        lEndLogId = Math.Max(lEndLogId, id);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (MaciException ex)
            {
                // SDK errors are rethrown so that LerEventoLog marks the connection as lost and
                // reconnects.
                Debug.Print(ex.Message);
                throw;
            }
            catch (Exception ex)
            {
                // Other errors are swallowed and the entries collected so far are returned, so a
                // pass can process a partial list.
                Debug.Print(ex.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Grants access through the external links proxy with SLAVE_AUTH_ACK, passing pTimeRele
        /// (default 3500). Returns false on any exception, including the null proxy before
        /// Inicializa.
        /// </summary>
        public bool AcionarRele(uint pTimeRele = 3500)
        {
            try
            {
                termExternalLinks.GrantAccess(AccessAuthorization.SLAVE_AUTH_ACK, pTimeRele);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A disposed terminal is not reused: Finalizar disposes everything, a new Terminal is
        /// created, and Inicializa connects it and recreates the proxies.
        /// </summary>
        private bool Reconectar()
        {
            Finalizar();
            term = new Terminal();
            return Inicializa();
        }

        /// <summary>
        /// Polls the terminal log forever on the calling thread, about once per second, and never
        /// returns. lConectado starts true because the caller has already connected. Since the
        /// filter has no lower bound, each pass hands the whole log to SalvarOuAtualizarAcesso
        /// again.
        /// </summary>
        public void LerEventoLog()
        {
            bool lConectado = true;
            while (true)
            {
                try
                {
                    // While disconnected, each pass tries one reconnect. On failure it waits one
                    // second, and the continue skips the wait at the bottom, so attempts come
                    // about a second apart.
                    if (!lConectado)
                        lConectado = Reconectar();

                    if (!lConectado)
                    {
                        Thread.CurrentThread.Join(1000);
                        continue;
                    }

                    // Obtém o filtro de log
                    LocalLogFilterCriteria filter = ObterFiltroDaConsulta();

                    // Obtém os logs filtrados
                    IList<LocalLogEntry> logs = this.RetornaLogs(filter);

                    // Verifica se há logs
                    if (logs != null && logs.Count > 0)
                        foreach (LocalLogEntry item in logs)
                            _negocios.SalvarOuAtualizarAcesso(item);

                }
                catch (MaciException ex)
                {
                    // Only SDK errors mark the link as lost; other exceptions are logged and
                    // polling continues on the same connection.
                    Debug.Print(ex.Message);
                    lConectado = false;
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                // Join with a timeout on the current thread just waits one second here, pacing the
                // polls.
                Thread.CurrentThread.Join(1000);
            }
        }

        /// <summary>
        /// Delegates to Finalizar, so disposing has the same effect as calling it directly.
        /// </summary>
        public void Dispose()
        {
            Finalizar();
        }
    }
}
