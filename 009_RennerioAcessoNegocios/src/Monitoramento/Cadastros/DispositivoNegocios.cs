/*
 * Manages device records of the types TAG, QR, CONTROLE, SEM PARAR and PASSIVO for the person or
 * vehicle held by an IDispositivoView, and talks to REST endpoints under the UrlSemParar setting.
 * Save and delete read the device from View.Dispositivo, write it through the DAO, log the change,
 * reload View.ListaDispositivo and then clear View.Dispositivo. Screen labels and stored types
 * differ only for cards (TAG versus CARTÃO), so two private mappers translate each way. The remote
 * methods look up a device by plate, send an owner and vehicle as one contract, and can then
 * trigger an email. VerificaObjetoNulo checks that the send has every field it needs, and
 * ValidaTag tests a tag's check digit.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework;
using RestSharp;
using System.Windows.Forms;
using Rennerio.Acesso.Framework.SemParar;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    /// <summary>
    /// View, UsuarioLogado, ParametroDTO, GravarLog and RetornaLogObjeto are not declared here and
    /// come from Base; each instance builds its own DAOs in the constructor.
    /// </summary>
    public class DispositivoNegocios : Base<Rennerio.Acesso.Interfaces.Monitoramento.Cadastros.IDispositivoView>
    {
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;

        public DispositivoNegocios(Interfaces.Monitoramento.Cadastros.IDispositivoView view) : base(view)
        {
            this.dispositivoDAO = new APL_DispositivoDAO();
            this.pessoaDAO = new APL_PessoaDAO();
            this.veiculoDAO = new APL_VeiculoDAO();
            this.terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        }
        #region Public Methods

        /// <summary>
        /// Loads View.ListaDispositivo after turning the label into a stored type with
        /// retornaTipoConsulta: labels containing TAG or QR are looked up by View.Pessoa and every
        /// other label by View.Veiculo. A non-null pMarca adds a brand filter, while null loads all
        /// brands.
        /// </summary>
        public void RetornaListaDispositivos(String pTipo, String pMarca = null)
        {
            if (pMarca == null)
            {
                if (pTipo.Contains("TAG") || pTipo.Contains("QR"))
                    this.View.ListaDispositivo = this.dispositivoDAO.retornaListaPorPessoaETipo(this.View.Pessoa, retornaTipoConsulta(pTipo));
                else
                    this.View.ListaDispositivo = this.dispositivoDAO.retornaListaPorVeiculoETipo(this.View.Veiculo, retornaTipoConsulta(pTipo));
            }
            else
            {
                if (pTipo.Contains("TAG") || pTipo.Contains("QR"))
                    this.View.ListaDispositivo = this.dispositivoDAO.retornaListaPorPessoaETipoMarca(this.View.Pessoa, retornaTipoConsulta(pTipo), pMarca);
                else
                    this.View.ListaDispositivo = this.dispositivoDAO.retornaListaPorVeiculoETipoMarca(this.View.Veiculo, retornaTipoConsulta(pTipo), pMarca);
                    
            }
        }
        /// <summary>
        /// Returns the biometric terminals of one brand straight from the DAO, without touching the
        /// view.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminais(String pMarca) {
            return this.terminalBiometricoDAO.retornaListaPorMarca(pMarca);
        }
        /// <summary>
        /// Saves View.Dispositivo as an insert or update, chosen by the DAO, and returns true; any
        /// exception is printed to the debug output and gives false.
        /// </summary>
        public bool SalvarOuAtualizarDispositivo(String pMarca = null)
        {
            try
            {
                String LOG = "";
                // For an existing record (code above zero), the stored version is read before
                // saving so the log receives its previous state. A new record logs an empty
                // previous state.
                if (this.View?.Dispositivo?.CodigoDispositivo > 0)
                {
                    var cadastroAntigo = this.dispositivoDAO.retornaPorCodigo(this.View.Dispositivo.CodigoDispositivo);
                    if (cadastroAntigo != null && cadastroAntigo.CodigoDispositivo > 0)
                    {
                        LOG = RetornaLogObjeto(cadastroAntigo);
                    }
                }
                this.dispositivoDAO.salvarOuAtualizar(this.View.Dispositivo);
                GravarLog(this.View.Dispositivo, this.UsuarioLogado.NomeUsuario, "CADASTRO - DISPOSITIVO", LOG);
                // The stored type is mapped back to a screen label for the reload, e.g. CARTÃO
                // becomes TAG, so the list is filtered as the screen loaded it. This must run
                // before View.Dispositivo is cleared.
                this.RetornaListaDispositivos(retornaTipoDispositivo(this.View.Dispositivo.Tipo), pMarca);
                this.View.Dispositivo = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
        public bool ExcluirDispositivo()
        {
            try
            {
                // The label is taken before the delete and before the view is cleared, because
                // both later steps need View.Dispositivo.
                String pTipo = retornaTipoDispositivo(this.View.Dispositivo.Tipo);
                this.dispositivoDAO.excluir(this.View.Dispositivo);
                GravarLog(this.View.Dispositivo, this.UsuarioLogado.NomeUsuario, "CADASTRO - DISPOSITIVO", "", true);
                // Reloads without a brand filter, unlike the save path, which passes pMarca on.
                this.RetornaListaDispositivos(pTipo);
                this.View.Dispositivo = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
        #endregion 
        #region Private Methods
        /// <summary>
        /// Maps a stored type to a screen label: anything containing CARTÃO gives TAG, and anything
        /// containing QR gives QR. CONTROLE and SEM PARAR must match exactly, and every other
        /// value, including an unknown one, becomes PASSIVO.
        /// </summary>
        private String retornaTipoDispositivo(String pTipo)
        {
            if (pTipo.Contains("CARTÃO") || pTipo.Contains("QR")) { return pTipo.Contains("CARTÃO") ? "TAG" : "QR"; }
            else if (pTipo == "CONTROLE") { return "CONTROLE"; }
            else if (pTipo == "SEM PARAR") { return "SEM PARAR"; }
            else { return "PASSIVO"; }

        }
        /// <summary>
        /// Inverse of retornaTipoDispositivo: TAG gives CARTÃO and QR stays QR, so the five types
        /// round-trip, e.g. TAG → CARTÃO → TAG.
        /// </summary>
        private String retornaTipoConsulta(String pTipo)
        {
            if (pTipo.Contains("TAG") || pTipo.Contains("QR")) { return pTipo.Contains("TAG") ? "CARTÃO" : "QR"; }
            else if (pTipo == "CONTROLE") { return "CONTROLE"; }
            else if (pTipo == "SEM PARAR") { return "SEM PARAR"; }
            else { return "PASSIVO"; }
        }

        /// <summary>
        /// Shape of the lookup response read by RetornaIDSemparar; Json.NET matches these lowercase
        /// names to the JSON properties.
        /// </summary>
        public class SemParar
        {
            public Status status { get; set; }
            public Listadispositivo[] listaDispositivo { get; set; }
        }

        public class Status
        {
            public int codigoRetorno { get; set; }
            public int status { get; set; }
            public string message { get; set; }
        }

        public class Listadispositivo
        {
            public string numeroIdentificador { get; set; }
            public string codigoBarraIdentificador { get; set; }
            public string tipoIdentificador { get; set; }
            public string numeroIdentificadorTid { get; set; }
            public Veiculo veiculo { get; set; }
        }

        public class Veiculo
        {
            public string placa { get; set; }
        }
        /// <summary>
        /// Returns the first identifier registered for a plate, or NAO CADASTRADO when the device
        /// list is empty or absent. It returns null for any non-200 status, including a request
        /// that never got a response.
        /// </summary>
        public String RetornaIDSemparar(String placa)
        {
            // Hyphens and spaces are removed first, so ABC-1234 and ABC 1234 are both sent as
            // ABC1234.
            placa = placa.Replace("-", "");
            placa = placa.Replace(" ", "");
            var client = new RestClient((ConfigurationManager.AppSettings["UrlSemParar"] ?? "https://prod.apisemparar.com.br") + "/condominio/v3/consultarIdentificador");
            var request = new RestRequest(Method.POST);
            request.AddHeader("x-api-key", "YOUR_SEMPARAR_API_KEY");            
            string json= @"{""placa"":""" + placa + @"""}";
            request.AddJsonBody(json);
            IRestResponse response = client.Execute(request);           
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                Debug.Print(response.Content.ToString());
                SemParar semParar = JsonConvert.DeserializeObject<SemParar>(response.Content);
                if (semParar.listaDispositivo != null && semParar.listaDispositivo.Length > 0)
                {
                    return semParar.listaDispositivo.FirstOrDefault().numeroIdentificador;
                }                
                else
                {
                    return "NAO CADASTRADO";
                }
            }
            return null;
        }
        /// <summary>
        /// Sends the vehicle's owner and the vehicle as one contract for pTag. The address comes
        /// from ParametroDTO, not from the person.
        /// </summary>
        public bool EnviarPessoaSemParar(int pCodigoVeiculoDTO, String pTag)
        {
            var p = this.ParametroDTO;
            var veiculo = this.veiculoDAO.retornaPorCodigo(pCodigoVeiculoDTO);
            // Neither lookup result is checked, so a code that finds no vehicle, or a vehicle
            // whose owner is missing, throws here.
            var pessoa = this.pessoaDAO.retornaPorCodigo(veiculo.SCondPessoa);            
            var client = new RestClient((ConfigurationManager.AppSettings["UrlSemParar"] ?? "https://prod.apisemparar.com.br") + "/condominio/v3/salvarCliente");
            var request = new RestRequest(Method.POST);
            request.AddHeader("x-api-key", "YOUR_SEMPARAR_API_KEY");            
            String ddd = "";
            String cel = "";
            String celulardddtelefone = "";
            String telefone = "";
            // Phone numbers are split into two leading area-code digits and the rest, e.g. Celular
            // 11987654321 gives ddd 11 and cel 987654321. A value shorter than two characters
            // throws.
            if (pessoa.Celular != "")
            {
                ddd = pessoa.Celular.Substring(0, 2);
                cel = pessoa.Celular.Substring(2);
            }
            // Without a landline, the cell number fills the landline fields too, so both pairs are
            // always sent.
            if (pessoa.Telefone == "")
            {
                celulardddtelefone = ddd;
                telefone = cel;
            }
            else
            {
                celulardddtelefone = pessoa.Telefone.Substring(0, 2);
                telefone = pessoa.Telefone.Substring(2);
            }
            // Only hyphens are stripped from the postal code before it is sent.
            String cep = p.Cep.Replace("-", "");

            DadosSemParar dados = new DadosSemParar
            {
                contrato = new ContratoSemParar
                {
                    tag = pTag,
                    cliente = new ClienteSemParar
                    {
                        cpf = pessoa.CPF,
                        nome = pessoa.Nome,
                        endereco = new EnderecoSemParar
                        {
                            logradouro = p.Endereco,
                            numero = p.Numero,
                            bairro = p.Bairro,
                            cidade = p.Cidade,
                            uf = p.UF,
                            cep = cep
                        },
                        email = pessoa.Email,
                        dddCelular = ddd,
                        celular = cel,
                        dddTelefone = celulardddtelefone,
                        telefone = telefone,
                        veiculo = new VeiculoSemParar
                        {
                            placa = veiculo.Placa,
                            marca = veiculo.Marca,
                            modelo = veiculo.Modelo,
                            anoFabricacao = 2018,
                            modeloAno = 2018
                        }
                    },
                    parceria = new ParceriaSemParar
                    {
                        idParceria = 13
                    }
                }
            };
            var strJsonPessoaVeiculo = JsonConvert.SerializeObject(dados);
            request.AddJsonBody(strJsonPessoaVeiculo);            
            IRestResponse response = client.Execute(request);            
            
            // The return value reflects only this request. After a success the email is attempted
            // when the person has an address, but its outcome only changes which messages are
            // shown.
            if (response.IsSuccessful)
            {
                MessageBox.Show("Enviado para o Sem Parar", "Atenção");
                if (pessoa.Email != "")
                {
                    if (EnviaEmailSemParar(pessoa, veiculo, pTag, p))
                    {
                        MessageBox.Show("Email automático enviado para o usuário.", "Atenção");
                        return true;
                    }
                    else
                        return true;
                }               
                else
                    return true;
            }
            else
            {
                    // The raw response body is shown to the user as the error text.
                    MessageBox.Show(response.Content, "Erro ao enviar para o Sem Parar");
                return false;
            }
        }
        /// <summary>
        /// Returns true only when all 13 values the send reads are not the empty string: the
        /// person's CPF, name, email and cell number, the vehicle's plate, brand and model, and the
        /// six address fields of ParametroDTO. Telefone is not required because the send falls back
        /// to the cell number.
        /// </summary>
        public bool VerificaObjetoNulo(int pCodigoVeiculoDTO)
        {
            var p = this.ParametroDTO;
            var veiculo = this.veiculoDAO.retornaPorCodigo(pCodigoVeiculoDTO);
            var pessoa = this.pessoaDAO.retornaPorCodigo(veiculo.SCondPessoa);
            int x = 0;
            // A missing person returns false, but a missing vehicle has already thrown on the line
            // above. A null field counts as filled, because only the empty string is compared.
            if (pessoa != null)
            {
                if (pessoa.CPF != "")
                    x++;
                if (pessoa.Nome != "")
                    x++;
                if (pessoa.Email != "")
                    x++;
                if (pessoa.Celular != "")
                    x++;
                if (veiculo.Placa != "")
                    x++;
                if (veiculo.Marca != "")
                    x++;
                if (veiculo.Modelo != "")
                    x++;
                if (p.Endereco != "")
                    x++;
                if (p.Numero != "")
                    x++;
                if (p.Bairro != "")
                    x++;
                if (p.Cidade != "")
                    x++;
                if (p.UF != "")
                    x++;
                if (p.Cep != "")
                    x++;
                if (x == 13)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Posts the person, vehicle and tag details to the /SemPararEmail/ endpoint and returns
        /// true only on a successful response. Any exception is shown in a message box and gives
        /// false. The host comes from this.ParametroDTO, while NomeCliente and Cidade come from
        /// pParametro.
        /// </summary>
        public bool EnviaEmailSemParar(APL_PessoaDTO pPessoa, APL_VeiculoDTO pVeiculo, String pTag, ADM_ParametroDTO pParametro) {
            var p = this.ParametroDTO;
            try
            {
                var itens = new ItensEmailSemParar();
                itens.Responsavel = pPessoa.Nome;
                itens.Email = pPessoa.Email;
                itens.Cpf = pPessoa.CPF;
                itens.Rg = pPessoa.RG;
                itens.Celular = pPessoa.Celular;
                itens.pTag = pTag;
                itens.Placa = pVeiculo.Placa;
                itens.Marca = pVeiculo.Marca;
                itens.Modelo = pVeiculo.Modelo;
                itens.NomeCliente = pParametro.NomeCliente;
                itens.CidadeCliente = pParametro.Cidade;
                itens.Unidade = pPessoa.Unidade;

                var URI = @"http://" + p.UsuarioAPI + ":" + p.SenhaAPI.ToString();
                var client = new RestClient(URI + "/SemPararEmail/");
                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("pTokenAPI", "<API_TOKEN>");
                request.AddJsonBody(itens);                
                var response = client.Execute(request);
                if (response.IsSuccessful)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// A Luhn-style check-digit test. The last character is the check digit, and the fixed
        /// prefix goes before the rest. Digits at the first, third and later odd positions from the
        /// left are doubled, and a two-digit result is replaced by its digit sum, e.g. 7 → 14 → 5.
        /// The tag is valid when that total plus the check digit is a multiple of 10.
        /// </summary>
        public bool ValidaTag(String tag)
        {
            String digitoVerificador = tag.Substring(tag.Length - 1);
            tag = tag.Substring(0, tag.Length - 1);
            String semDigito = tag;
            String prefixo = "007600290";
            tag = prefixo + semDigito;
            String aux = "";
            bool controle = true;
            // Each value, doubled or not, is appended with a comma after it, e.g. 7,0,14, so the
            // next loop can split them apart.
            foreach (var char1 in tag)
            {
                // A non-digit character throws FormatException here; an empty tag has already
                // thrown at the first Substring.
                var conv = Convert.ToInt32(char1.ToString());
                if (controle == true)
                {
                    conv = conv * 2;
                }
                aux += (conv.ToString() + ",");
                controle = !controle;
            }
            tag = "";
            // The trailing comma leaves an empty last item, where TryParse fails and adds 0, so
            // the sum does not change.
            foreach (var item in aux.Split(','))
            {
                int i = 0;
                if (item.Length > 1)
                {
                    foreach (var char2 in item)
                    {
                        i += Convert.ToInt32(char2.ToString());
                    }
                }
                else
                {
                    Int32.TryParse(item.ToString(), out i);
                }
                tag += i.ToString();
            }
            Debug.Print(tag);
            int s = 0;
            // Summing single characters works because every reduced value is one digit: a doubled
            // digit is at most 18, whose digit sum is 9.
            foreach (var char3 in tag)
            {
                s += Convert.ToInt32(char3.ToString());
            }
            s += Convert.ToInt32(digitoVerificador);
            Debug.Print(s.ToString());
            if (s % 10 == 0)
                return true;

            return false;
        }

        #endregion
    }
}
