/*
 * Pairs a route name with its list of equipment names, which starts null.
 */
using System.Collections.Generic;

namespace Rennerio.Acesso.Classes.Auxiliar
{
    public class EquipamentosPorRota
    {
        public string NomeRota { get; set; }
        public List<string> Equipamentos { get; set; }
       
    }
}
