/*
 * Converts an IP-camera record into the app's camera entry. The constructor joins host and port
 * into one address, puts the camera's single trigger code in the first of three trigger slots, and
 * fixes the rest. Tipo and EnderecoWeb are not set and stay null.
 */
using System;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{
    public class PRT_CameraRTSPDTO
    {

        public PRT_CameraRTSPDTO(Rennerio.Acesso.Classes.PRO_CameraIPDTO pCamera)
        {
            this.Codigo = pCamera.CodigoCamera;
            this.Descricao = pCamera.Descricao;
            this.CodigoCliente = pCamera.CodigoCliente;
            // Plain concatenation with no scheme or path: Host "cam1" and Porta 554 give
            // "cam1:554", and a null Host gives ":554".
            this.EnderecoRTSP = pCamera.Host + ":" + pCamera.Porta;
            this.Funcao = "";
            // Slots 2 and 3 are 0, with TempoSegAcionar2 and TempoSegAcionar3 both 10, so after
            // conversion only slot 1 can refer to a trigger.
            this.CodigoAcionamento1 = pCamera.CodigoAcionador;
            this.CodigoAcionamento2 = 0;
            this.CodigoAcionamento3 = 0;
            this.TempoSegAcionar2 = 10;
            this.TempoSegAcionar3 = 10;
            this.HabilitaApp = false;
            this.CodigoDVR = 0;
            // Set to the local time of conversion rather than copied from pCamera, so it differs
            // on every call.
            this.DataCadastro = System.DateTime.Now;
        }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Column("CodigoCamera")]
        [Newtonsoft.Json.JsonProperty("CodigoCamera")]
        public virtual int Codigo { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(250)]
        public virtual string Descricao { get; set; }

        public virtual int CodigoCliente{ get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public virtual string EnderecoRTSP { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual String Funcao { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual String Tipo { get; set; }

        public virtual int CodigoAcionamento1 { get; set; }
        public virtual int CodigoAcionamento2 { get; set; }
        public virtual int CodigoAcionamento3 { get; set; }
        public virtual int TempoSegAcionar2 { get; set; }
        public virtual int TempoSegAcionar3 { get; set; }
        public virtual bool HabilitaApp { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public virtual String EnderecoWeb { get; set; }

        public virtual DateTime DataCadastro { get; set; }
        public virtual int CodigoDVR { get; set; }
    }

}
