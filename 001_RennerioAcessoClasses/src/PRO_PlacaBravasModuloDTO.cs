/*
 * Describes one module that belongs to a board through the plain integer CodigoPlaca, with a
 * description, a type string and a registration time. It has no Table attribute, and its strings
 * carry no length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    public class PRO_PlacaBravasModuloDTO
    {
        public PRO_PlacaBravasModuloDTO()
            {
                CodigoModulo = 0;
                CodigoCliente = 0;
                CodigoPlaca = 0;
                Descricao = "";
                TipoModulo = "";
                // Registration time is taken from the local clock at construction.
                DataCadastro = DateTime.Now;
            }


        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoModulo { get; set; }

        public virtual int CodigoCliente { get; set; }

        /// <summary>
        /// Plain int with no foreign key attribute, so the owning board is never checked here.
        /// </summary>
        public virtual int CodigoPlaca { get; set; }

        /// <summary>
        /// No MaxLength here, so validation puts no bound on these strings.
        /// </summary>
        public virtual string Descricao { get; set; }
        public virtual string TipoModulo { get; set; }
        public virtual DateTime DataCadastro { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_PlacaBravasModuloDTO;
            // Equality follows CodigoModulo alone, the database identity key.
            return objeto != null && CodigoModulo == objeto.CodigoModulo;
        }

        public override int GetHashCode()
        {
            // CodigoModulo 6 hashes to -886141420.
            return -886141426 + CodigoModulo.GetHashCode();
        }
        #endregion

    }
}
