/*
 * Gives each derived instance a creation timestamp, set to local DateTime.Now in the constructor
 * and left out of Newtonsoft JSON serialization.
 */
using System;
using Newtonsoft.Json;

namespace Rennerio.Acesso.Classes.Base
{
    public abstract class BaseClasse
    {

        protected BaseClasse()
        {
            DataCadastro = DateTime.Now;
        }

        [JsonIgnore]
        private DateTime dataCadastro { get; set; }

        [JsonIgnore]
        public virtual DateTime DataCadastro { get => dataCadastro; set => dataCadastro = value; }

    }
}
