/*
 * Body of /SemPararEmail: the resident, vehicle and tag written into the SemParar sticker e-mail.
 */
namespace Rennerio.Acesso.API.ClassesAuxiliares.SemParar
{
    public class ItensEmailSemParar
    {
        public string NomeCliente { get; set; }
        public string CidadeCliente { get; set; }
        public string Unidade { get; set; }
        public string Responsavel { get; set; }
        public string Cpf { get; set; }
        public string Rg { get; set; }
        public string Email { get; set; }
        public string Celular { get; set; }
        public string Placa { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string pTag { get; set; }
    }
}
