/*
 * Util (net48 half): images as Base64 strings, the machine's disk id for the licence check, and the
 * e-mail/SMS tests of frmConfiguracaoInicial (the same sending as Negocios Base.EnviaEmail/EnviaSMSTake/
 * EnviaSMSSendPulse, with the settings passed in instead of read from ADM_Parametro). SendPulse's token URL is the
 * appSettings key "UrlTokenSendPulse" when the exe's config names one (a run points it at a local stand-in).
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Mail;

namespace Rennerio.Acesso.Framework
{
    public partial class Util
    {
        #region Imagem

        /// <summary>
        /// Decodes a Base64 string into a GDI+ image; null or empty input, bad Base64 and bytes no
        /// image decoder accepts all give null, with the exception text printed to the debug
        /// output.
        /// </summary>
        public static Image ConvertStringInImage(string pImagem)
        {
            try
            {
                if (string.IsNullOrEmpty(pImagem))
                    return null;
                // The stream stays open for the image's lifetime, as GDI+ needs.
                return Image.FromStream(new MemoryStream(Convert.FromBase64String(pImagem)));
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Saves the image into memory and returns those bytes as Base64, as JPEG when no format is
        /// given; unlike the decoder it catches nothing, so a null image or a failing save throws
        /// to the caller.
        /// </summary>
        public static string ConvertImageInString(Image pImagem, ImageFormat pFormato = null)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                pImagem.Save(ms, pFormato ?? ImageFormat.Jpeg);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Checks a face photo (Base64) against the reader's limits shown by frmSelecionarFoto: at least
        /// 150x300 and at most 600x1200 pixels, height not over twice the width. A larger photo is first
        /// scaled down to fit the maximum and pImagem receives the scaled JPEG.
        /// </summary>
        public static bool ValidaImage(ref string pImagem)
        {
            try
            {
                // The decoded image is disposed on leaving the block; since the decoder swallows
                // its errors, the null test is what rejects text that is not an image.
                using (Image imagem = ConvertStringInImage(pImagem))
                {
                    if (imagem == null)
                        return false;

                    int largura = imagem.Width;
                    int altura = imagem.Height;
                    if (largura > 600 || altura > 1200)
                    {
                        // The smaller of the two ratios makes both sides fit while keeping the
                        // aspect, and the casts then truncate. Example: 1200x1800 gives min(0.5,
                        // 0.667) = 0.5, so 600x900; 800x1000 gives 0.75, so 600x750.
                        double escala = Math.Min(600.0 / largura, 1200.0 / altura);
                        largura = (int)(largura * escala);
                        altura = (int)(altura * escala);
                        using (Bitmap reduzida = new Bitmap(largura, altura))
                        {
                            using (Graphics g = Graphics.FromImage(reduzida))
                            {
                                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                g.DrawImage(imagem, 0, 0, largura, altura);
                            }
                            // pImagem is replaced before the size test, so a scaled photo that
                            // then fails the test still comes back rewritten; a photo already
                            // within 600x1200 keeps its original string whatever the result.
                            pImagem = ConvertImageInString(reduzida, ImageFormat.Jpeg);
                        }
                    }

                    // The tests run on the scaled size. Example: 600x900 passes because 900 <=
                    // 1200; 200x500 fails because 500 exceeds twice 200.
                    return largura >= 150 && altura >= 300 && altura <= largura * 2;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Serial number of the machine's first disk: WMI on Windows; under Mono/Linux the serial the kernel
        /// shows for the first block device that has one, else /etc/machine-id. Empty when none can be read.
        /// </summary>
        public static string GetIDDiskDrive()
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    // Only the disk with index 0 is queried; its first non-empty serial is
                    // returned, and if it has none the method falls through to the empty result
                    // without trying the Linux paths.
                    using (var searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_DiskDrive WHERE Index = 0"))
                    {
                        foreach (ManagementObject disco in searcher.Get())
                        {
                            string serial = Convert.ToString(disco["SerialNumber"])?.Trim();
                            if (!string.IsNullOrEmpty(serial))
                                return serial;
                        }
                    }
                }
                else
                {
                    if (Directory.Exists("/sys/block"))
                    {
                        // Block devices are visited in sorted name order, so the same device wins
                        // on every call while the set of disks is unchanged.
                        foreach (string bloco in Directory.GetDirectories("/sys/block").OrderBy(b => b))
                        {
                            // For each device the three files are tried in this order, and the
                            // first non-empty content, trimmed, is the result.
                            foreach (string arquivo in new[] { "device/serial", "serial", "device/wwid" })
                            {
                                string caminho = Path.Combine(bloco, arquivo);
                                if (File.Exists(caminho))
                                {
                                    string serial = File.ReadAllText(caminho).Trim();
                                    if (serial.Length > 0)
                                        return serial;
                                }
                            }
                        }
                    }
                    // Reached only when no block device gave a serial; this value is returned even
                    // if it is empty after trimming.
                    if (File.Exists("/etc/machine-id"))
                        return File.ReadAllText("/etc/machine-id").Trim();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            // Also the result of any exception, such as the WMI query or a file read failing.
            return "";
        }

        #region Envio

        /// <summary>
        /// pPorta goes through Convert.ToInt32, so a non-numeric port throws and ends in false like
        /// any other failure; true means only that Send returned without throwing.
        /// </summary>
        public static bool EnviaEmail(string pHost, string pPorta, string pUsuario, string pSenha, string pTitulo, string pMensagem, string[] pDestinatario, bool pConfigPadrao, bool pHabilitaSSL)
        {
            try
            {
                using (var smtp = new SmtpClient(pHost, Convert.ToInt32(pPorta)))
                {
                    smtp.UseDefaultCredentials = pConfigPadrao;
                    smtp.EnableSsl = pHabilitaSSL;
                    smtp.Credentials = new NetworkCredential(pUsuario, pSenha);

                    using (var mail = new MailMessage())
                    {
                        // The login user is also the sender address, so it must parse as an e-mail
                        // address or the message is never built.
                        mail.From = new MailAddress(pUsuario);
                        // One malformed recipient throws here, so none of the list is sent.
                        foreach (string destinatario in pDestinatario)
                        {
                            mail.To.Add(new MailAddress(destinatario));
                        }

                        mail.Subject = pTitulo;
                        mail.Body = pMensagem;
                        mail.IsBodyHtml = true;

                        smtp.Send(mail);
                        return true;
                    }
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return false;
        }

        /// <summary>
        /// Removes only spaces, parentheses and hyphens; any other character, such as '+' or '.',
        /// is kept. Example: "(11) 98765-4321" becomes "11987654321".
        /// </summary>
        private static string SomenteDigitosTelefone(string pTelefone)
        {
            var telefone = "";
            foreach (var caracter in pTelefone.ToCharArray())
            {
                if (caracter != ' ' && caracter != '(' && caracter != ')' && caracter != '-')
                {
                    telefone += caracter.ToString();
                }
            }
            return telefone;
        }

        public static bool EnviaSMSTake(string pHost, string pAutorization, string pTelefone, string pDescricao)
        {
            try
            {
                var pTelefoneWhats = SomenteDigitosTelefone(pTelefone);
                // The country code 55 is added unless the number, a leading '+' ignored, already
                // starts with 55 and has more than 11 characters. Example: "11987654321" becomes
                // "5511987654321" and "5511987654321" stays as it is, while "55987654321", only 11
                // long, is also prefixed.
                if (!(pTelefoneWhats.TrimStart('+').StartsWith("55") && pTelefoneWhats.TrimStart('+').Length > 11))
                {
                    pTelefoneWhats = "55" + pTelefoneWhats;
                }

                // Each call sends a new message id; the recipient is the digits with "@take.io"
                // appended, and pDescricao goes as plain text.
                var obj = new
                {
                    id = Guid.NewGuid().ToString(),
                    to = pTelefoneWhats + "@take.io",
                    type = "text/plain",
                    content = pDescricao
                };
                var client = new RestClient(pHost);
                var request = new RestRequest(Method.POST);
                request.AddHeader("Authorization", pAutorization);
                request.AddJsonBody(obj);
                var response = client.Execute(request);
                // Only 200 or 202 counts as sent; any other status, including that of a request
                // that never reached the host, leaves the method returning false.
                if (response != null && (response.StatusCode == HttpStatusCode.Accepted || response.StatusCode == HttpStatusCode.OK))
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return false;
        }

        /// <summary>
        /// Works in two requests: a client-credentials token request, then the message post to
        /// pURLAutomacao, authorized with the token type and access token the first answer
        /// returned.
        /// </summary>
        public static bool EnviaSMSSendPulse(string pURLAutomacao, string pClientID, string pClientSecret, string pEmailAutomacao, string pTelefone, string pMensagem)
        {
            try
            {
                var pTelefoneWhats = SomenteDigitosTelefone(pTelefone);
                // With no such key in the config, the public SendPulse token endpoint is used.
                var client = new RestClient(ConfigurationManager.AppSettings["UrlTokenSendPulse"] ?? "https://api.sendpulse.com/oauth/access_token");

                var request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");

                var objSendPulseAuth = new
                {
                    grant_type = "client_credentials",
                    client_id = pClientID,
                    client_secret = pClientSecret
                };

                request.AddJsonBody(objSendPulseAuth);
                var response = client.Execute(request);
                if (response != null && (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted))
                {
                    // The token answer is read as RetornoLoginSendPulse; the second request is
                    // made only when it deserializes and carries a non-empty access token.
                    var retornoLogin = JsonConvert.DeserializeObject<RetornoLoginSendPulse>(response.Content);
                    if (retornoLogin != null && retornoLogin.access_token.Length > 0)
                    {
                        var objEnvioSendPulse = new
                        {
                            email = pEmailAutomacao,
                            phone = "+55" + pTelefoneWhats,
                            mensagem = pMensagem
                        };
                        client = new RestClient(pURLAutomacao);
                        request = new RestRequest(Method.POST);
                        request.AddHeader("content-type", "application/json");
                        request.AddHeader("Authorization", retornoLogin.token_type + " " + retornoLogin.access_token);
                        request.AddJsonBody(objEnvioSendPulse);
                        response = client.Execute(request);
                        // Success needs both a 200 or 202 status and the text "true" anywhere in
                        // the response body.
                        if ((response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted) && response.Content.ToString().Contains("true"))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            // Any failed step, from the token request to the final post, ends here.
            return false;
        }

        #endregion
    }
}
