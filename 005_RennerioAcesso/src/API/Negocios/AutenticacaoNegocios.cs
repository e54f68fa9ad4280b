/*
 * Handles app login and account removal for people. validaLogin looks the person up by upper-cased
 * username and password, checks the password again, and returns a signed JWT built from the
 * person's code, name, type, block and unit. The signing key, issuer and audience come from the
 * Jwt settings, the same ones Startup uses to validate incoming tokens, so both must stay in step.
 * excluirUsuario marks a person as blocked rather than removing the row.
 */
using Rennerio.Acesso.API.ClassesAuxiliares.v2;
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Linq;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;

namespace Rennerio.Acesso.API.Negocios
{
    public class AutenticacaoNegocios: BaseNegocios
    {
        private readonly IConfiguration configuration;
        private readonly APL_PessoaRepository pessoaRepository;

        public AutenticacaoNegocios(IConfiguration Configuration, NHibernate.ISession session) : base(session)
        {
            configuration = Configuration;
            pessoaRepository = new APL_PessoaRepository(session);
        }
        public LoginResponse validaLogin(LoginRequest login)
        {
            // Only the username is upper-cased; the password is passed as typed.
            var pessoa = pessoaRepository.retornaPorUsuarioSenha(login.Usuario.ToUpper(), login.Senha);
            if (pessoa == null)
            {
                // Null from the lookup ends here with "Usuario não existe", before the password
                // comparison.
                throw new System.Exception("Usuario não existe");
            }
            // Exact, case-sensitive string comparison of the stored and supplied password.
            if (pessoa.Senha == login.Senha)
            {
                return LoginResponse.newToken(gerarTokenJWT(pessoa));
            }
            else
            {
                throw new System.Exception("Senha inválida");
            }
        }

        /// <summary>
        /// Signs with HMAC-SHA256 using the UTF-8 bytes of Jwt:Key; the role claim carries
        /// TipoPessoa, and the block and unit claims carry both the codes and the display strings.
        /// </summary>
        private string gerarTokenJWT(APL_PessoaDTO pessoa)
        {
            var securityKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(configuration["Jwt:Key"]));
            var issuer = configuration["Jwt:Issuer"];
            var audience = configuration["Jwt:Audience"];
            var credentials = new SigningCredentials(securityKey, SecurityAlgorithms.HmacSha256);
            // Expiry is 24 hours from local time at creation, and the token is rejected by the
            // lifetime check in Startup after that.
            var token = new JwtSecurityToken(issuer: issuer, audience: audience, claims: new List<Claim>
            {
                new Claim(ClaimTypes.NameIdentifier, pessoa.CodigoPessoa.ToString()),
                new Claim(ClaimTypes.Name, pessoa.Nome),
                new Claim(ClaimTypes.Role, pessoa.TipoPessoa),
                new Claim(ClaimTypes.GroupSid, pessoa.IDScondBloco.ToString()),
                new Claim(ClaimTypes.Sid, pessoa.IDScondUnidade.ToString()),
                new Claim(ClaimTypes.StreetAddress, pessoa.Bloco),
                new Claim(ClaimTypes.Locality, pessoa.Unidade),
            }, expires: DateTime.Now.AddHours(24), signingCredentials: credentials);
            String strToken = new JwtSecurityTokenHandler().WriteToken(token);
            // Returned with the "Bearer " prefix so the client can put it straight into the
            // Authorization header.
            return "Bearer " + strToken;
        }

        public APL_PessoaDTO retornaPessoaPorCodigo(int codigo)
        {
            return pessoaRepository.retornaPorCodigo(codigo);
        }

        /// <summary>
        /// Sets the app block flag and reason and saves; the person row is kept and true is
        /// returned after the save.
        /// </summary>
        public bool excluirUsuario(int codigo)
        {
            var dto = pessoaRepository.retornaPorCodigo(codigo);
            if (dto == null)
            {
                throw new System.Exception("Usuario não existe");
            }
            dto.BloqueioApp = true;
            dto.DescBloqueio = "Solicitou excluir dados pelo app.";
            pessoaRepository.salvarOuAtualizar(dto);
            return true;
        }
    }
}
