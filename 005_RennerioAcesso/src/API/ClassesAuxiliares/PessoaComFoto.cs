/*
 * Carries a person's code together with that person's record and an image record.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.API.ClassesAuxiliares
{
    public class PessoaComFoto
    {
        public int CodigoPessoa { get; set; }

        public APL_PessoaDTO Pessoa { get; set; }

        public APL_ImagemDTO Imagem { get; set; }
    }
}
