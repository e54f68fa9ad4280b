/*
 * Declares an empty part of frmSincronizar and plain data classes: per-person send results for
 * people and vehicles, request shapes for adding and deleting plates in a whitelist, and a
 * face-quality response with scores and errors. With Json.NET's default settings, JSON keys map to
 * these property names exactly, so the lower-case and underscore names must not be renamed.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Morpho.MorphoAccess.Maci.MidLevelFacade;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renci.SshNet;
using System.ComponentModel.Design;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : System.Windows.Forms.Form, ISincronizarView
    {
    }

    /// <summary>
    /// Result of sending one vehicle (NomeVeiculo) of a person to one equipment; Sucesso records
    /// whether that send worked.
    /// </summary>
    public class EnvioUsuarioVeiculo
    {
        public int CodigoPessoa;

        public string NomeVeiculo;

        public string TipoEquipamento;

        public int CodigoEquipamento;

        public string DescricaoEquipamento;

        public bool Sucesso;
    }

    /// <summary>
    /// Same shape as EnvioUsuarioVeiculo, but for the person's own record.
    /// </summary>
    public class EnvioUsuario
    {
        public int CodigoPessoa;

        public string NomePessoa;

        public string TipoEquipamento;

        public int CodigoEquipamento;

        public string DescricaoEquipamento;

        public bool Sucesso;
    }

    public class Rootobject
    {
        public Addwhitelist addWhiteList { get; set; }
    }

    public class Addwhitelist
    {
        public Add_Data[] add_data { get; set; }
    }

    /// <summary>
    /// startime and endtime are plain strings, and nothing here checks their format.
    /// </summary>
    public class Add_Data
    {
        public string carnum { get; set; }

        public string startime { get; set; }

        public string endtime { get; set; }
    }

    public class del
    {
        public DeleteWhiteList deleteWhiteList { get; set; }
    }

    public class DeleteWhiteList
    {
        public Del_Data[] del_data { get; set; }
    }

    public class Del_Data
    {
        public string carnum { get; set; }
    }

    /// <summary>
    /// Scores and Errors stay null when they are absent from the parsed JSON.
    /// </summary>
    public class FaceRecognitionResponse
    {
        public Scores Scores { get; set; }

        public bool Success { get; set; }

        public Error[] Errors { get; set; }
    }

    public class Scores
    {
        public int BoundsWidth { get; set; }

        public int HorizontalCenterOffset { get; set; }

        public int VerticalCenterOffset { get; set; }

        public int CenterPoseQuality { get; set; }

        public int SharpnessQuality { get; set; }
    }

    public class Error
    {
        public int Code { get; set; }

        public string Message { get; set; }
    }
}
