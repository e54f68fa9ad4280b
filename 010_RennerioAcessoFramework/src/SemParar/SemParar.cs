/*
 * Sem Parar DTOs: the salvarCliente body (DispositivoNegocios.EnviarPessoaSemParar) and the items of the
 * welcome e-mail posted to the API's /SemPararEmail/ (DispositivoNegocios.EnviaEmailSemParar, DefaultController).
 */
namespace Rennerio.Acesso.Framework.SemParar
{
    /// <summary>
    /// Root of the request body: it holds one contrato and nothing else, so a serialized instance
    /// nests every other field one level down under that single member.
    /// </summary>
    public class DadosSemParar
    {
        public ContratoSemParar contrato { get; set; }
    }

    /// <summary>
    /// The tag, its client and the partnership travel together in one contract; any reference left
    /// unset stays null.
    /// </summary>
    public class ContratoSemParar
    {
        public string tag { get; set; }
        public ClienteSemParar cliente { get; set; }
        public ParceriaSemParar parceria { get; set; }
    }

    /// <summary>
    /// Each phone is split into an area code and a number, both kept as strings; the vehicle hangs
    /// off the client, not the contract.
    /// </summary>
    public class ClienteSemParar
    {
        public string cpf { get; set; }
        public string nome { get; set; }
        public EnderecoSemParar endereco { get; set; }
        public string email { get; set; }
        public string dddCelular { get; set; }
        public string celular { get; set; }
        public string dddTelefone { get; set; }
        public string telefone { get; set; }
        public VeiculoSemParar veiculo { get; set; }
    }

    public class EnderecoSemParar
    {
        public string logradouro { get; set; }
        public string numero { get; set; }
        public string bairro { get; set; }
        public string cidade { get; set; }
        public string uf { get; set; }
        public string cep { get; set; }
    }

    public class VeiculoSemParar
    {
        public string placa { get; set; }
        public string marca { get; set; }
        public string modelo { get; set; }
        /// <summary>
        /// Both years are int, so an unset year holds 0 rather than null.
        /// </summary>
        public int anoFabricacao { get; set; }
        public int modeloAno { get; set; }
    }

    public class ParceriaSemParar
    {
        public int idParceria { get; set; }
    }

    /// <summary>
    /// Unlike the classes above, these members are PascalCase and all strings, pTag included.
    /// </summary>
    public class ItensEmailSemParar
    {
        public string Responsavel { get; set; }
        public string Email { get; set; }
        public string Cpf { get; set; }
        public string Rg { get; set; }
        public string Celular { get; set; }
        public string pTag { get; set; }
        public string Placa { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string NomeCliente { get; set; }
        public string CidadeCliente { get; set; }
        public string Unidade { get; set; }
    }
}
