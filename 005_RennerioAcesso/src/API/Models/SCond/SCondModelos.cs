/*
 * JSON shapes of the SCond API that SCondController emulates (accounts, divisions, units, people,
 * vehicles, photos, doors, zones and visit schedules). Property names are the JSON names.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.Models.SCond
{
    /// <summary>
    /// Each plural class wraps a single list under a lower-case property, so the JSON is an object
    /// holding one array, such as {"contas":[...]}.
    /// </summary>
    public class Contas
    {
        public List<conta> contas { get; set; }
    }

    public class conta
    {
        public int id { get; set; }
        public string codigo { get; set; }
        public string nome { get; set; }
        public bool ativa { get; set; }
    }

    public class Divisoes
    {
        public List<divisoe> divisoes { get; set; }
    }

    /// <summary>
    /// Only the property names, not the class name, reach the JSON.
    /// </summary>
    public class divisoe
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class Unidades
    {
        public List<unidade> unidades { get; set; }
    }

    public class unidade
    {
        public int id { get; set; }
        /// <summary>
        /// Links the unit to the id of a divisoe entry.
        /// </summary>
        public int divisaoId { get; set; }
        public string nome { get; set; }
    }

    public class Pessoas
    {
        public List<pessoa> pessoas { get; set; }
    }

    /// <summary>
    /// Birth date, CPF and documents stay as text and pass through unparsed.
    /// </summary>
    public class pessoa
    {
        public int id { get; set; }
        public string nome { get; set; }
        public string cpf { get; set; }
        public string documento { get; set; }
        public string data_nascimento { get; set; }
        public string email { get; set; }
        public string telefone { get; set; }
        public string telefone2 { get; set; }
        public int tipo_pessoa { get; set; }
        public bool responsavel { get; set; }
        public bool ativa { get; set; }
        public bool possui_foto { get; set; }
        /// <summary>
        /// Each link carries its own responsavel flag, separate from the person-level flag above,
        /// so a person can be responsible for one unit and not another.
        /// </summary>
        public List<PessoaUnidade> pessoa_unidade { get; set; }
    }

    public class PessoaUnidade
    {
        public int pessoa_id { get; set; }
        public int unidade_id { get; set; }
        public bool responsavel { get; set; }
    }

    public class Veiculos
    {
        public List<veiculo> veiculos { get; set; }
    }

    public class veiculo
    {
        public int id { get; set; }
        public string placa { get; set; }
        public string marca { get; set; }
        public string modelo { get; set; }
        public string cor { get; set; }
        public string tipo { get; set; }
        public string descricao { get; set; }
        public bool ativo { get; set; }
    }

    public class Foto
    {
        public string base64 { get; set; }
    }

    public class Portas
    {
        public List<porta> portas { get; set; }
    }

    /// <summary>
    /// Id and Name are capitalized, unlike the other models, so their default JSON names differ in
    /// case from the lower-case fields.
    /// </summary>
    public class porta
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int status { get; set; }
    }

    public class Zones
    {
        public List<zone> zones { get; set; }
    }

    public class zone
    {
        public int id { get; set; }
        public string codigo { get; set; }
        public string nome { get; set; }
        public bool active { get; set; }
    }

    public class visitschedule
    {
        /// <summary>
        /// A parameterless constructor lets a serializer create the object when it reads JSON.
        /// </summary>
        public visitschedule() { }

        /// <summary>
        /// Same conversion as the visit-schedule list in SCondController: dates as dd/MM/yyyy,
        /// times as hh:mm, numbers as text.
        /// </summary>
        public visitschedule(APL_PrevisaoVisitaDTO s)
        {
            acompanhado = s.acompanhado;
            // In a custom date format, '/' is the current culture's date separator, so the output
            // matches dd/MM/yyyy with slashes only under cultures that use '/'.
            data_fim = s.data_fim.ToString("dd/MM/yyyy");
            data_inicio = s.data_inicio.ToString("dd/MM/yyyy");
            domingo = s.domingo;
            enviar_chave_virtual = s.enviar_chave_virtual;
            // Keeps hours and minutes only, so any seconds are dropped; a time of 08:30:45 becomes
            // "08:30".
            hora_fim = s.hora_fim.ToString(@"hh\:mm");
            hora_inicio = s.hora_inicio.ToString(@"hh\:mm");
            id = s.id;
            informar_chegada = s.informar_chegada;
            observacao = s.observacao;
            quarta = s.quarta;
            quinta = s.quinta;
            // Converted with ToString, so these fields are always strings in the JSON whatever the
            // source type.
            responsavel = s.responsavel.ToString();
            sabado = s.sabado;
            segunda = s.segunda;
            sexta = s.sexta;
            terca = s.terca;
            tipo = s.tipo;
            unidade_id = s.unidade_id.ToString();
            Visitante = s.Visitante;
        }

        /// <summary>
        /// Property names are the JSON names; the day flags from domingo to sabado mark the
        /// weekdays on which the visit is allowed.
        /// </summary>
        public int id { get; set; }
        public string observacao { get; set; }
        public string data_inicio { get; set; }
        public string data_fim { get; set; }
        public string hora_inicio { get; set; }
        public string hora_fim { get; set; }
        public bool enviar_chave_virtual { get; set; }
        public string responsavel { get; set; }
        public bool acompanhado { get; set; }
        public bool informar_chegada { get; set; }
        public string unidade_id { get; set; }
        public string tipo { get; set; }
        public bool domingo { get; set; }
        public bool segunda { get; set; }
        public bool terca { get; set; }
        public bool quarta { get; set; }
        public bool quinta { get; set; }
        public bool sexta { get; set; }
        public bool sabado { get; set; }
        /// <summary>
        /// Capitalized unlike its siblings, so its default JSON name starts with an upper-case
        /// letter.
        /// </summary>
        public visitante Visitante { get; set; }
    }

    /// <summary>
    /// Single-field body carrying the entrance data as text.
    /// </summary>
    public class Entrance
    {
        public string data { get; set; }
    }

    /// <summary>
    /// Single-field answer telling whether access is authorized.
    /// </summary>
    public class Autorizacao
    {
        public bool autorizado { get; set; }
    }
}
