/*
 * Maps APL_PessoaDTO onto the APL_Pessoa table using NHibernate's mapping-by-code API. The
 * constructor declares the mappings: a generated integer key, plain int columns, string columns
 * with capped lengths, and boolean and date columns that add a not-null flag and a SQL default. No
 * column names are given, so each column takes its property's name. These settings only take
 * effect after NHibernate compiles this ClassMapping into its configuration. The lengths and
 * defaults also shape any schema that NHibernate generates from it.
 */
namespace Rennerio.Acesso.DataAccess.Maps
{
    using Rennerio.Acesso.Classes;
    using NHibernate;
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using System;

    /// <summary>
    /// Inheriting ClassMapping&lt;APL_PessoaDTO&gt; lets a ModelMapper pick up these declarations.
    /// The mapper compiles them into the entity's metadata, and the class needs no other members
    /// for that.
    /// </summary>
    public class APL_PessoaMap : ClassMapping<APL_PessoaDTO>
    {
        /// <summary>
        /// The constructor only records mapping declarations. Nothing touches the database here.
        /// Each lambda selects a DTO property, and the optional delegate changes how its column is
        /// set up.
        /// </summary>
        public APL_PessoaMap()
        {
            // Properties mapped without a delegate, such as this int column, keep NHibernate's
            // defaults: a column named after the property, with its type inferred from the CLR
            // type.
            base.Property<int>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, int>>) (p => p.CodigoCliente));
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Unidade));
            // CodigoPessoa is the entity identifier. With the Native generator, the database
            // dialect picks the key strategy (for example identity on SQL Server), so NHibernate
            // reads the key back after inserting rather than taking it from the DTO. The explicit
            // Int32 type pins the key's type.
            base.Id<int>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, int>>) (p => p.CodigoPessoa), delegate (IIdMapper m) {
                m.Generator(Generators.Native);
                m.Type(NHibernateUtil.Int32);
            }
);
            // Length(15) limits the column size in generated DDL and sets the length for string
            // parameters. Values longer than this depend on the database for how they are handled.
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Bloco), delegate (IPropertyMapper p) {
                p.Length(15);
            }
);
            base.Property<int>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, int>>) (p => p.IDScondBloco));
            base.Property<int>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, int>>) (p => p.IDScondUnidade));
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.TipoCadastro), delegate (IPropertyMapper p) {
                p.Length(50);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Nome), delegate (IPropertyMapper p) {
                p.Length(150);
            }
);
            base.Property<int>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, int>>) (p => p.CodigoImagem));
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.TipoPessoa), delegate (IPropertyMapper p) {
                p.Length(50);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Email), delegate (IPropertyMapper p) {
                p.Length(350);
            }
);
            // The default is raw SQL, so the date is wrapped in single quotes to form a literal.
            // NHibernate writes the property value on every insert, so this default only matters
            // for rows written outside NHibernate. Because a DateTime property is never null,
            // NotNullable(true) matches what it sends.
            base.Property<DateTime>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, DateTime>>) (p => p.DataNascimento), delegate (IPropertyMapper p) {
                p.Column(c => c.Default("'2000-01-01'"));
                p.NotNullable(true);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Telefone), delegate (IPropertyMapper p) {
                p.Length(20);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Celular), delegate (IPropertyMapper p) {
                p.Length(20);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Recado), delegate (IPropertyMapper p) {
                p.Length(20);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.CPF), delegate (IPropertyMapper p) {
                p.Length(20);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.RG), delegate (IPropertyMapper p) {
                p.Length(12);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.CNH), delegate (IPropertyMapper p) {
                p.Length(15);
            }
);
            base.Property<int>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, int>>) (p => p.CodigoRota));
            // For boolean flags, Default(0) means false in a bit column. The same pattern repeats
            // for Bloqueado, Administrador, FacialValidado and the role flags further down.
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.PermiteTerceiros), delegate (IPropertyMapper p) {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Observacoes), delegate (IPropertyMapper p) {
                // 0x1770 is 6000 characters, the largest text column in this mapping.
                p.Length(0x1770);
            }
);
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.Bloqueado), delegate (IPropertyMapper p) {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            }
);
            base.Property<DateTime>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, DateTime>>) (p => p.DataHoraBloqueio), delegate (IPropertyMapper p) {
                p.Column(c => c.Default("'2000-01-01'"));
                p.NotNullable(true);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.DescBloqueio), delegate (IPropertyMapper p) {
                // 0x7d0 gives the block description up to 2000 characters.
                p.Length(0x7d0);
            }
);
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.Administrador), delegate (IPropertyMapper p) {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Senha), delegate (IPropertyMapper p) {
                p.Length(50);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.TagUnica), delegate (IPropertyMapper p) {
                p.Length(15);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.TipoTag), delegate (IPropertyMapper p) {
                p.Length(10);
            }
);
            base.Property<int>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, int>>) (p => p.PerfilFenmeto));
            // getDate() is passed through verbatim as the column default, so the database server's
            // current time fills the column when an insert leaves it out. The property itself is
            // typed DateTime?.
            base.Property<DateTime?>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, DateTime?>>) (p => p.ValidadeAcessoInicial), delegate (IPropertyMapper p) {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            }
);
            base.Property<DateTime?>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, DateTime?>>) (p => p.ValidadeAcessoFinal), delegate (IPropertyMapper p) {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.CadastradoPor), delegate (IPropertyMapper p) {
                p.Length(15);
            }
);
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.FacialValidado), delegate (IPropertyMapper p) {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            }
);
            // CatraEmUso sets no Length, so its column uses NHibernate's default string length.
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.CatraEmUso));
            base.Property<DateTime>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, DateTime>>) (p => p.CatraUltimaPassagem), delegate (IPropertyMapper p) {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            }
);
            base.Property<string>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, string>>) (p => p.Token), delegate (IPropertyMapper p) {
                // 0xff allows a token of up to 255 characters.
                p.Length(0xff);
            }
);
            // This date column is declared with NotNullable(false), so unlike the other date
            // columns it accepts nulls. It still defaults to the server time.
            base.Property<DateTime>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, DateTime>>) (p => p.DataCadastro), delegate (IPropertyMapper p) {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(false);
            }
);
            // Sindico, Subsindico, Conselheiro, ReportadoCortex and BloqueioApp all use the same
            // not-null boolean layout with a false default.
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.Sindico), delegate (IPropertyMapper p) {
                p.Column(c => c.Default(0)
);
                p.NotNullable(true);
            }
);
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.Subsindico), delegate (IPropertyMapper p) {
                p.Column(c => c.Default(0)
);
                p.NotNullable(true);
            }
);
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.Conselheiro), delegate (IPropertyMapper p) {
                p.Column(c => c.Default(0)
);
                p.NotNullable(true);
            }
);
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.ReportadoCortex), delegate (IPropertyMapper p) {
                p.Column(c => c.Default(0)
);
                p.NotNullable(true);
            }
);
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.BloqueioApp), delegate (IPropertyMapper p) {
                p.Column(c => c.Default(0)
);
                p.NotNullable(true);
            }
);
            // The order of the NotNullable and Column calls here is reversed compared with the
            // flags above. Both only set options on the same property mapper, so the result is the
            // same.
            base.Property<bool>((System.Linq.Expressions.Expression<Func<APL_PessoaDTO, bool>>) (p => p.UtilizaCarona), delegate (IPropertyMapper p) {
                p.NotNullable(true);
                p.Column(c => c.Default(0));
            }
);
            // The table name is set explicitly rather than taken from the DTO's class name.
            base.Table("APL_Pessoa");
        }
    }
}
