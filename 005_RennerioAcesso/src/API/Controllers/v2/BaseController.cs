/*
 * Generic controller base that keeps the injected business service and reads the caller's identity
 * from claims on HttpContext.User. Each property looks up its claim type on every access with
 * FirstOrDefault(...).Value, so a missing claim throws NullReferenceException. The integer
 * properties return 0 only for an empty value and let int.Parse throw on non-numeric text.
 */
using System.Linq;
using System.Security.Claims;
using Rennerio.Acesso.API.Negocios;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.Controllers.v2
{
    public class BaseController<T> : ControllerBase where T : BaseNegocios
    {
        /// <summary>
        /// Derived controllers reach the business layer through this field, and T is constrained to
        /// BaseNegocios.
        /// </summary>
        public readonly T service;

        public BaseController(T service)
        {
            this.service = service;
        }

        /// <summary>
        /// Block name comes from the StreetAddress claim and unit name from Locality.
        /// </summary>
        public string _bloco => HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.StreetAddress).Value;
        public string _unidade => HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.Locality).Value;
        /// <summary>
        /// Block id is carried in the GroupSid claim, so "12" yields 12 and "" yields 0.
        /// </summary>
        public int _blocoId
        {
            get
            {
                string blocoId = HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.GroupSid).Value;
                if (!string.IsNullOrEmpty(blocoId))
                {
                    return int.Parse(blocoId);
                }

                return 0;
            }
        }
        /// <summary>
        /// Unit id comes from the Sid claim and is parsed the same way.
        /// </summary>
        public int _unidadeId
        {
            get
            {
                string unidadeId = HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.Sid).Value;
                if (!string.IsNullOrEmpty(unidadeId))
                {
                    return int.Parse(unidadeId);
                }

                return 0;
            }
        }
        /// <summary>
        /// The Role claim holds the person type, and RelatorioController compares it with
        /// "SINDICO".
        /// </summary>
        public string _tipoPessoa => HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.Role).Value;
        public string _nomePessoa => HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.Name).Value;
        /// <summary>
        /// NameIdentifier holds the signed-in person's id, and an empty value gives 0.
        /// </summary>
        public int _idPessoa
        {
            get
            {
                string idPessoa = HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.NameIdentifier).Value;
                if (!string.IsNullOrEmpty(idPessoa))
                {
                    return int.Parse(idPessoa);
                }
                return 0;
            }
        }

    }
}
