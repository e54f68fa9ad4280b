/*
 * Gives every entity mapping a DataCadastro column that the database fills with its getDate()
 * default on insert. NHibernate never writes this column and reads it back after each insert.
 */
using Rennerio.Acesso.Classes.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Base
{
    public abstract class BaseMap<T> : ClassMapping<T> where T : BaseClasse
    {
        public BaseMap()
        {
            //valor padrão do dataCadastro
            Property(p => p.DataCadastro, c => { c.Column(col => col.Default("getDate()")); c.Generated(PropertyGeneration.Insert); c.Insert(false); c.Update(false); c.NotNullable(true); });
        }
    }
}
