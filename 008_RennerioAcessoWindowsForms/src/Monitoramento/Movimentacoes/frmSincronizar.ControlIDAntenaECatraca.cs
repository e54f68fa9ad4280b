/*
 * Pushes vehicle and person records from the local business layer to two kinds of ControlID
 * devices over their HTTP API: an UHF antenna for vehicles and a turnstile terminal for people.
 * Each method logs in, keeps the returned session token, and appends it to every later request, so
 * login must succeed before any other call. Inside the session it sends routes and reads groups
 * and access rules. Then, for each item, it deletes the item's existing device records and, unless
 * an exclusion is requested, recreates the user, group link, cards and, for people, the role,
 * fingerprint templates and photo. Both methods share the form's progress bar, the business object
 * `_negocios`, `ListaRotas` and the `EnvioUsuario` reporting callback.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.SDK;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        /// <summary>
        /// Syncs vehicles to one antenna. With pExclusao true only the delete pass runs, so each
        /// vehicle ends up removed from the device. If login does not return 200, no device call is
        /// made and each vehicle is reported with Sucesso false.
        /// </summary>
        private void ControlIDAntenaUHF(PRO_AntenaUHFDTO pAntena, List<APL_VeiculoDTO> pVeiculos, Boolean pExclusao = false)
        {
            string url = pAntena.Host.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? pAntena.Host : "http://" + pAntena.Host;
            string url2 = url + ":" + pAntena.Porta.ToString() + @"/";

            ControlDAntenaUHF.Login _login = new ControlDAntenaUHF.Login
            {
                login = pAntena.Usuario,
                password = pAntena.Senha
            };

            // The login response carries the session token that every later call needs in its
            // query string.
            IRestResponse _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "login.fcgi", Method.POST, _login);
            string _session = "";

            // The bar counts items, not requests: it is reset here and then advanced once per
            // vehicle in whichever branch runs, so it reaches Maximum when the last vehicle
            // starts.
            pbItem.Properties.Maximum = pVeiculos.Count;
            pbItem.EditValue = 0;
            pbItem.Refresh();

            // Only a 200 login opens the sync path; any other status falls to the else branch.
            if (_result.StatusCode == HttpStatusCode.OK)
            {
                var _sessionResult = JsonConvert.DeserializeObject<ControlDAntenaUHF.Session>(_result.Content);
                // Stored as "session=<token>" so it can be appended after "?" in each endpoint
                // URL.
                _session = "session=" + _sessionResult.session;

                // Routes are sent before any user is created, while the session is fresh and
                // before groups are read back.
                ControlIDEnviaRotasAntena(url2, _session, ListaRotas);

                // Groups and access rules are read once per sync and reused for every vehicle in
                // the loop.
                List<ControlDAntenaUHF.Group> _groups = ControlIDAntenaRetornaListaGrupos(url2, _session);
                List<ControlDAntenaUHF.AccessRule> _accessrules = ControlIDAntenaRetornaListaAccessRules(url2, _session);

                foreach (var _veiculo in pVeiculos)
                {
                    // Refresh repaints the bar at once, because this loop runs on the calling
                    // thread and the form gets no chance to repaint until the method returns.
                    pbItem.EditValue = (int)pbItem.EditValue + 1;
                    pbItem.Refresh();

                    // The report is sent before any device request for this vehicle and is not
                    // updated afterwards, so Sucesso true here reflects only the successful login.
                    EnvioUsuarioVeiculo _envio = new EnvioUsuarioVeiculo
                    {
                        TipoEquipamento = pAntena.Marca,
                        CodigoEquipamento = pAntena.CodigoAntena,
                        DescricaoEquipamento = pAntena.Descricao,
                        CodigoPessoa = _veiculo.CodigoCliente,
                        NomeVeiculo = _veiculo.Modelo,
                        Sucesso = true
                    };

                    this.EnvioUsuario(_envio, null);

                    #region DELETE

                    // Delete pass, run for every vehicle whether or not it is being excluded:
                    // templates, cards, group links, access-rule links, the user itself, then
                    // roles, each matched by the vehicle code. Clearing these first lets the
                    // create steps below post fresh records under the same ids.
                    string _postDataDelete = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("templates", "user_id", _veiculo.CodigoVeiculo.ToString());
                    _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("cards", "user_id", _veiculo.CodigoVeiculo.ToString());
                    _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("user_groups", "user_id", _veiculo.CodigoVeiculo.ToString());
                    _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("user_access_rules", "user_id", _veiculo.CodigoVeiculo.ToString());
                    _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("users", "id", _veiculo.CodigoVeiculo.ToString());
                    _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("user_roles", "user_id", _veiculo.CodigoVeiculo.ToString());
                    _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    #endregion

                    // Create pass; skipped when the caller only wants the vehicle removed.
                    if (!pExclusao)
                    {
                        // Defaults used when the vehicle has no validity dates: a fixed start far
                        // in the past and an end fifteen years from now.
                        DateTime _validadeAcessoInicial = Convert.ToDateTime("2000-01-01");
                        DateTime _validadeAcessoFinal = DateTime.Now.AddYears(15);

                        if (_veiculo.ValidadeAcessoInicial.HasValue)
                        {
                            _validadeAcessoInicial = (DateTime)_veiculo.ValidadeAcessoInicial;
                        }

                        if (_veiculo.ValidadeAcessoFinal.HasValue)
                        {
                            _validadeAcessoFinal = (DateTime)_veiculo.ValidadeAcessoFinal;
                        }

                        // The vehicle code doubles as the device user id, which is why every
                        // delete above and every link below filters on it. begin_time is local
                        // midnight of the start date moved 180 minutes earlier; end_time is local
                        // midnight of the final date plus 1440 - 180 minutes minus one second,
                        // i.e. 20:59:59 of that day in the offset's terms. end_time is capped at
                        // int.MaxValue so a final date beyond the 32-bit Unix range does not
                        // overflow the conversion.
                        ControlDAntenaUHF.User _entUser = new ControlDAntenaUHF.User()
                        {
                            id = (long)_veiculo.CodigoVeiculo,
                            name = _veiculo.Modelo,
                            password = "",
                            registration = _veiculo.Unidade,
                            salt = "",
                            begin_time = Convert.ToInt32(new DateTimeOffset(_validadeAcessoInicial.Date).AddMinutes(-180).ToUnixTimeSeconds()),
                            end_time = Convert.ToInt32(Math.Min(new DateTimeOffset(_validadeAcessoFinal.Date).AddMinutes(1440 - 180).AddSeconds(-1).ToUnixTimeSeconds(), int.MaxValue)),
                        };

                        #region USERS - POST

                        // The create endpoint takes an array even for a single object, hence the
                        // one-element array.
                        string _postDataUsers = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new ControlDAntenaUHF.User[] { _entUser }));
                        _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "create_objects.fcgi" + "?" + _session, Method.POST, _postDataUsers);

                        if (_result.StatusCode == HttpStatusCode.OK)
                        { }

                        #endregion

                        #region USER_GROUPS - POST

                        // The parentheses in the pattern keep route 1 from matching a group named
                        // "(12)"; FirstOrDefault yields null when no group name contains the
                        // pattern.
                        ControlDAntenaUHF.Group _entGroup1 = _groups.Where(w => w.name.Contains("(" + _veiculo.CodigoRota.ToString() + ")")).FirstOrDefault();

                        //Por enquanto, enquanto a rota por pessoa não estiver integrada, será adicionado a todas as rotas
                        _entGroup1 = new ControlDAntenaUHF.Group();
                        _entGroup1.id = 1;

                        // Links the vehicle's user id to group 1, the id set just above.
                        ControlDAntenaUHF.UserGroup _entUserGroup3 = new ControlDAntenaUHF.UserGroup
                        {
                            group_id = (long)_entGroup1.id,
                            user_id = (long)_veiculo.CodigoVeiculo,
                        };

                        string _postDataUserGroup = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.GravarObjeto("user_groups", JsonConvert.SerializeObject(new[] { _entUserGroup3 }));
                        _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "create_objects.fcgi" + "?" + _session, Method.POST, _postDataUserGroup);

                        if (_result.StatusCode == HttpStatusCode.OK)
                        { }

                        #endregion

                        #region CARTÕES - POST

                        // Each device registered to this vehicle becomes one card on the antenna.
                        List<APL_DispositivoDTO> _cartoes = _negocios.RetornaDispositivosPorVeiculo(_veiculo.CodigoVeiculo);

                        foreach (APL_DispositivoDTO dispPessoa in _cartoes)
                        {
                            try
                            {
                                ControlDAntenaUHF.Card _cartao = new ControlDAntenaUHF.Card();

                                // The card keeps the local device code as its id and points at the
                                // owning vehicle's user id.
                                _cartao.id = dispPessoa.CodigoDispositivo;
                                _cartao.user_id = (long)dispPessoa.CodigoVeiculo;

                                // Stays 0 for any brand not listed in the switch, so such cards
                                // are posted with value 0.
                                long _valueCard = 0;
                                switch (dispPessoa.Marca)
                                {
                                    case "Linear":
                                    case "ControlID":
                                    case "Nice":
                                        // The code is read as hex: the first two characters form
                                        // the high part and the next four the low part. For
                                        // "0A1B2C" that is 0x0A = 10 and 0x1B2C = 6956, giving 10
                                        // * 2^32 + 6956 = 42949679916.
                                        string subHex1 = dispPessoa.Code.Substring(0, 2);
                                        string subHex2 = dispPessoa.Code.Substring(2, 4);

                                        int valor1 = Int32.Parse(subHex2, System.Globalization.NumberStyles.HexNumber);
                                        int valor2 = Int32.Parse(subHex1, System.Globalization.NumberStyles.HexNumber);

                                        // The high part is shifted into the upper 32 bits by
                                        // multiplying by 2^32; the sum stays well below 2^53, so
                                        // the double from Math.Pow carries it without rounding.
                                        _valueCard = Convert.ToInt64((Convert.ToInt32(valor2) * Math.Pow(2, 32)) + Convert.ToInt32(valor1));
                                        break;
                                    // Reads the same two hex fields in the same roles as the
                                    // branch above, so the same code gives the same card value.
                                    case "Intelbras":
                                        string subHex1Int = dispPessoa.Code.Substring(0, 2);
                                        string subHex2Int = dispPessoa.Code.Substring(2, 4);

                                        int valor1Int = Int32.Parse(subHex1Int, System.Globalization.NumberStyles.HexNumber);
                                        int valor2Int = Int32.Parse(subHex2Int, System.Globalization.NumberStyles.HexNumber);

                                        _valueCard = Convert.ToInt64((Convert.ToInt32(valor1Int) * Math.Pow(2, 32)) + Convert.ToInt32(valor2Int));
                                        break;
                                }

                                // A code shorter than six characters or holding non-hex text
                                // throws before this point, and the catch below skips only that
                                // card.
                                _cartao.value = _valueCard;

                                string _postDataCards = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.GravarObjeto("cards", JsonConvert.SerializeObject(new[] { _cartao }));
                                _result = ControlDAntenaUHF.RetornaWSControlID(url2 + "create_objects.fcgi" + "?" + _session, Method.POST, _postDataCards);

                                if (_result.StatusCode == HttpStatusCode.OK)
                                { }
                            }
                            catch (Exception err)
                            {
                                // Errors are printed to the debug output only, so the loop
                                // continues with the next card and the vehicle's report is left
                                // unchanged.
                                Debug.Print(err.Message);
                            }
                        }

                        #endregion


                    }
                }
            }
            else
            {
                // Failed-login branch: each vehicle still advances the bar and is reported as not
                // sent.
                foreach (var _pessoa in pVeiculos)
                {
                    pbItem.EditValue = (int)pbItem.EditValue + 1;
                    pbItem.Refresh();

                    EnvioUsuarioVeiculo _envio = new EnvioUsuarioVeiculo
                    {
                        TipoEquipamento = pAntena.Marca,
                        CodigoEquipamento = pAntena.CodigoAntena,
                        DescricaoEquipamento = pAntena.Descricao,
                        CodigoPessoa = _pessoa.CodigoCliente,
                        NomeVeiculo = _pessoa.Modelo,
                        Sucesso = false
                    };

                    this.EnvioUsuario(_envio, null);
                }
            }
        }

        /// <summary>
        /// Syncs people to one turnstile terminal, following the same login, delete-then-create
        /// flow as the antenna method. It also applies the terminal's initial configuration, and
        /// per person adds an admin role, fingerprint templates and a photo.
        /// </summary>
        private void ControlIDCatraca(PRO_CatracaDTO pTerminal, List<APL_PessoaDTO> pPessoas, Boolean pExclusao = false)
        {
            string url2 = "http://" + pTerminal.Host + ":" + pTerminal.Porta + @"/";

            ControlIDTerminalBiometrico.Login _login = new ControlIDTerminalBiometrico.Login
            {
                login = pTerminal.Usuario,
                password = pTerminal.Senha
            };

            // Login response carries the session token required by every later request.
            IRestResponse _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "login.fcgi", Method.POST, _login);
            string _session = "";

            // Progress counts people; it is reset here and advanced once per person in either
            // branch.
            pbItem.Properties.Maximum = pPessoas.Count;
            pbItem.EditValue = 0;
            pbItem.Refresh();

            if (_result.StatusCode == HttpStatusCode.OK)
            {
                var _sessionResult = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(_result.Content);
                _session = "session=" + _sessionResult.session;

                // Initial terminal configuration runs through the business layer before routes are
                // sent in this session.
                _negocios.ConfiguracaoInicialCatraca(pTerminal);
                // Routes must be on the terminal before the groups are read back, since group
                // lookup below matches on route codes in group names.
                ControlIDEnviaRotas(url2, _session, ListaRotas);

                List<ControlIDTerminalBiometrico.Group> _groups = ControlIDRetornaListaGrupos(url2, _session);
                List<ControlIDTerminalBiometrico.AccessRule> _accessrules = ControlIDRetornaListaAccessRules(url2, _session);

                // For each person, the report is sent first, then the delete pass and, unless
                // excluding, the create pass.
                foreach (var _pessoa in pPessoas)
                {
                    pbItem.EditValue = (int)pbItem.EditValue + 1;
                    pbItem.Refresh();

                    EnvioUsuario _envio = new EnvioUsuario
                    {
                        TipoEquipamento = pTerminal.Marca,
                        CodigoEquipamento = pTerminal.CodigoCatraca,
                        DescricaoEquipamento = pTerminal.Descricao,
                        CodigoPessoa = _pessoa.CodigoPessoa,
                        NomePessoa = _pessoa.Nome,
                        Sucesso = true
                    };

                    // Sucesso true is set before any per-person request and is not updated later,
                    // so it reflects only the login.
                    this.EnvioUsuario(_envio, null);

                    #region DELETE

                    // Delete pass with the same six tables in the same order as the antenna, keyed
                    // by the person code, which is also the device user id.
                    string _postDataDelete = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("templates", "user_id", _pessoa.CodigoPessoa.ToString());
                    _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("cards", "user_id", _pessoa.CodigoPessoa.ToString());
                    _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("user_groups", "user_id", _pessoa.CodigoPessoa.ToString());
                    _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("user_access_rules", "user_id", _pessoa.CodigoPessoa.ToString());
                    _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("users", "id", _pessoa.CodigoPessoa.ToString());
                    _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    _postDataDelete = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("user_roles", "user_id", _pessoa.CodigoPessoa.ToString());
                    _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "destroy_objects.fcgi" + "?" + _session, Method.POST, _postDataDelete);

                    if (_result != null && _result.StatusCode == HttpStatusCode.OK)
                    { }

                    #endregion

                    // Create pass; skipped when pExclusao asks only for removal.
                    if (!pExclusao)
                    {
                        DateTime _validadeAcessoInicial = Convert.ToDateTime("2000-01-01");
                        DateTime _validadeAcessoFinal = DateTime.Now.AddYears(15);

                        if (_pessoa.ValidadeAcessoInicial.HasValue)
                        {
                            _validadeAcessoInicial = (DateTime)_pessoa.ValidadeAcessoInicial;
                        }

                        if (_pessoa.ValidadeAcessoFinal.HasValue)
                        {
                            _validadeAcessoFinal = (DateTime)_pessoa.ValidadeAcessoFinal;
                        }

                        // Same time window as the antenna: start at local midnight minus 180
                        // minutes, end at 20:59:59 of the final day, with the end capped at
                        // int.MaxValue.
                        ControlIDTerminalBiometrico.User _entUser = new ControlIDTerminalBiometrico.User()
                        {
                            id = (long)_pessoa.CodigoPessoa,
                            name = _pessoa.Nome,
                            password = "",
                            registration = _pessoa.Unidade,
                            salt = "",
                            begin_time = Convert.ToInt32(new DateTimeOffset(_validadeAcessoInicial.Date).AddMinutes(-180).ToUnixTimeSeconds()),
                            end_time = Convert.ToInt32(Math.Min(new DateTimeOffset(_validadeAcessoFinal.Date).AddMinutes(1440 - 180).AddSeconds(-1).ToUnixTimeSeconds(), int.MaxValue)),
                        };

                        #region USERS - POST

                        string _postDataUsers = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.User[] { _entUser }));
                        _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "create_objects.fcgi" + "?" + _session, Method.POST, _postDataUsers);

                        if (_result.StatusCode == HttpStatusCode.OK)
                        { }

                        #endregion

                        #region USER_ROLES - POST

                        // A role is posted only for administrators, so role is always 1 here;
                        // other people get no role record after the delete pass cleared it.
                        if (_pessoa.Administrador)
                        {
                            ControlIDTerminalBiometrico.UserRole _entUserRole = new ControlIDTerminalBiometrico.UserRole
                            {
                                role = _pessoa.Administrador ? 1 : 0,
                                user_id = (long)_pessoa.CodigoPessoa,
                            };

                            string _postDataUserRole = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("user_roles", JsonConvert.SerializeObject(new[] { _entUserRole }));
                            _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "create_objects.fcgi" + "?" + _session, Method.POST, _postDataUserRole);

                            if (_result.StatusCode == HttpStatusCode.OK)
                            { }
                        }

                        #endregion

                        #region USER_GROUPS - POST

                        // Picks the group whose name contains "(<route code>)", e.g. route 7
                        // matches a group named "Portaria (7)".
                        ControlIDTerminalBiometrico.Group _entGroup1 = _groups.Where(w => w.name.Contains("(" + _pessoa.CodigoRota.ToString() + ")")).FirstOrDefault();
                        // Falls back to group id 1 when no group name matches the person's route.
                        if (_entGroup1 == null)
                        {
                            _entGroup1 = new ControlIDTerminalBiometrico.Group();
                            _entGroup1.id = 1;
                        }

                        // Links the person's user id to the chosen group.
                        ControlIDTerminalBiometrico.UserGroup _entUserGroup3 = new ControlIDTerminalBiometrico.UserGroup
                        {
                            group_id = (long)_entGroup1.id,
                            user_id = (long)_pessoa.CodigoPessoa,
                        };

                        string _postDataUserGroup = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("user_groups", JsonConvert.SerializeObject(new[] { _entUserGroup3 }));
                        _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "create_objects.fcgi" + "?" + _session, Method.POST, _postDataUserGroup);

                        if (_result.StatusCode == HttpStatusCode.OK)
                        { }

                        #endregion

                        #region CARTÕES - POST

                        // Null or empty lists skip card creation without error.
                        List<APL_DispositivoDTO> _cartoes = _negocios.RetornaDispositivosPorPessoa(_pessoa.CodigoPessoa);

                        if (_cartoes != null && _cartoes.Count > 0)
                        {
                            foreach (APL_DispositivoDTO dispPessoa in _cartoes)
                            {
                                try
                                {
                                    ControlIDTerminalBiometrico.Card _cartao = new ControlIDTerminalBiometrico.Card();

                                    _cartao.id = dispPessoa.CodigoDispositivo;
                                    _cartao.user_id = (long)dispPessoa.CodigoPessoa;

                                    // Card value is Facility shifted into the upper 32 bits plus
                                    // Code, both parsed as decimal: facility 3 and code 1234 give
                                    // 3 * 4294967296 + 1234 = 12884903122. Non-numeric text
                                    // throws, and the catch below skips only that card.
                                    _cartao.value = Convert.ToInt64((Convert.ToInt32(dispPessoa.Facility) * Math.Pow(2, 32)) + Convert.ToInt32(dispPessoa.Code));

                                    string _postDataCards = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("cards", JsonConvert.SerializeObject(new[] { _cartao }));
                                    _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "create_objects.fcgi" + "?" + _session, Method.POST, _postDataCards);

                                    if (_result.StatusCode == HttpStatusCode.OK)
                                    { }
                                }
                                catch (Exception err)
                                {
                                    Debug.Print(err.Message);
                                }
                            }
                        }
                        #endregion

                        #region TEMPLATES - POST

                        // Only templates stored under the "CONTROLID" type are sent.
                        List<APL_TemplateDTO> _templates = _negocios.RetornaTemplatesPorPessoa(_pessoa.CodigoPessoa, "CONTROLID");

                        if (_templates != null && _templates.Count > 0)
                        {
                            foreach (APL_TemplateDTO tDTO in _templates)
                            {
                                try
                                {
                                    // Panic fingerprints are flagged with finger_type 1, others 0;
                                    // user_id comes from IDBiometria, not from the person code.
                                    ControlIDTerminalBiometrico.Template _template = new ControlIDTerminalBiometrico.Template
                                    {
                                        id = (long)tDTO.CodigoTemplate,
                                        finger_position = (int)tDTO.IDTemplate,
                                        finger_type = tDTO.Panico ? 1 : 0,
                                        user_id = tDTO.IDBiometria,
                                        template = tDTO.Template
                                    };

                                    string _postTemplates = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("templates", JsonConvert.SerializeObject(new[] { _template }));
                                    _result = ControlIDTerminalBiometrico.RetornaWSControlID(url2 + "create_objects.fcgi" + "?" + _session, Method.POST, _postTemplates);

                                    if (_result.StatusCode == HttpStatusCode.OK)
                                    { }
                                }
                                catch (Exception err)
                                {
                                    Debug.Print(err.Message);
                                }
                            }
                        }

                        #endregion

                        #region IMAGENS - POST

                        // The whole photo step sits in one try, so a bad image or failed request
                        // is printed to the debug output and the sync moves on to the next person.
                        try
                        {
                            //Envia foto do colaborador caso exista, e não esteja parametrizado para não enviar fotos - OBS: Apenas para o ControlID
                            if (_pessoa.CodigoImagem > 0 && !_negocios.ParametroDTO.UtilizaControlIDSemFoto)
                            {
                                APL_ImagemDTO _imagem = _negocios.RetornarImagemPorCodigo(_pessoa.CodigoImagem);

                                if (_imagem != null)
                                {
                                    // Seconds since the Unix epoch in UTC, sent with the image as
                                    // its timestamp.
                                    int _timestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                                    // Unlike the other calls, the session, user id and options all
                                    // travel in the query string, and the image is the raw request
                                    // body.
                                    var client = new RestClient(url2 + "user_set_image.fcgi" + "?" + _session + "&user_id=" + _pessoa.CodigoPessoa.ToString() + "&timestamp=" + _timestamp + "&match=0");

                                    var _resultRestSharp = new RestRequest(Method.POST);
                                    // The stored image is Base64 text; it is decoded to bytes and
                                    // sent as application/octet-stream. Invalid Base64 throws
                                    // FormatException, caught below.
                                    _resultRestSharp.AddParameter("application/octet-stream", Convert.FromBase64String(_imagem.Img), ParameterType.RequestBody);

                                    // The request goes through RestSharp directly rather than the
                                    // shared RetornaWSControlID helper used elsewhere.
                                    IRestResponse _restResult = client.Execute(_resultRestSharp, Method.POST);

                                    if (_restResult.StatusCode == HttpStatusCode.OK)
                                    { }
                                }
                            }

                        }
                        catch (Exception err)
                        {
                            Debug.Print(err.Message);
                        }

                        #endregion
                    }
                }
            }
            else
            {
                // Failed-login branch: each person advances the bar and is reported with Sucesso
                // false, and nothing is sent to the terminal.
                foreach (var _pessoa in pPessoas)
                {
                    pbItem.EditValue = (int)pbItem.EditValue + 1;
                    pbItem.Refresh();

                    EnvioUsuario _envio = new EnvioUsuario
                    {
                        TipoEquipamento = pTerminal.Marca,
                        CodigoEquipamento = pTerminal.CodigoCatraca,
                        DescricaoEquipamento = pTerminal.Descricao,
                        CodigoPessoa = _pessoa.CodigoPessoa,
                        NomePessoa = _pessoa.Nome,
                        Sucesso = false
                    };

                    this.EnvioUsuario(_envio, null);
                }
            }
        }
    }
}
