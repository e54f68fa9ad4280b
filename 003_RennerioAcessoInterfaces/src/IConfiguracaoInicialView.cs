/*
 * Extends IGenericoView with a parameters DTO, a current PCClient entry and a list of PCClient
 * entries; all three can be read and written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces
{
    public interface IConfiguracaoInicialView : IGenericoView
    {
        ADM_ParametroDTO Parametros { get; set; }

        PRO_PCClientDTO PCClient { get; set; }

        List<PRO_PCClientDTO> ListaPCClient { get; set; }
    }
}
