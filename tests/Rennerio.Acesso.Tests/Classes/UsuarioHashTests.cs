/*
 * Checks that converting a user's password swaps it for a hash and sets the Hash flag, and that
 * the hash verifies the original password but not a near-miss.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Base;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class UsuarioHashTests
    {
        [Fact]
        public void SenhaEmHashConfereComVerifyHash()
        {
            var usuario = new ADM_UsuarioDTO { Senha = "s3nh@" };
            usuario.convertSenhaEmHash();

            Assert.True(usuario.Hash);
            Assert.NotEqual("s3nh@", usuario.Senha);
            Assert.True(UtilClasses.VerifyHash("s3nh@", usuario.Senha));
            // Verification still succeeds after the stored hash text is upper-cased.
            Assert.True(UtilClasses.VerifyHash("s3nh@", usuario.Senha.ToUpperInvariant()));
            Assert.False(UtilClasses.VerifyHash("s3nha", usuario.Senha));
        }
    }
}
