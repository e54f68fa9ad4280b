/*
 * Sends a CaptureFingerPrintRequest for finger 2 to an HttpListener on loopback, serialized to XML
 * by SerializeUtil.ExtrairXML, and checks both directions. The request body must carry fingerNo 2
 * and CaptureFingerPrintCond. RestSharp must deserialize the XML reply into
 * CaptureFingerPrintResponse, and its FingerData must survive into a Template.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Rennerio.Acesso.Framework.Hikvision;
using RestSharp;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class HikvisionFingerPrintTests
    {
        [Fact]
        public void CapturaDeDigitalVaiEmXmlEOTemplateVoltaNaResposta()
        {
            // A free port is found by binding port 0 and stopping at once, leaving it for the
            // HttpListener.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            using (var terminal = new HttpListener())
            {
                terminal.Prefixes.Add(url);
                terminal.Start();
                string recebido = null;
                Task atende = Task.Run(() =>
                {
                    var ctx = terminal.GetContext();
                    recebido = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    byte[] resposta = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><CaptureFingerPrint version=\"2.0\" xmlns=\"http://www.isapi.org/ver20/XMLSchema\"><fingerData>QUJDRA==</fingerData><fingerNo>2</fingerNo><fingerPrintQuality>80</fingerPrintQuality></CaptureFingerPrint>");
                    ctx.Response.ContentType = "application/xml";
                    ctx.Response.OutputStream.Write(resposta, 0, resposta.Length);
                    ctx.Response.Close();
                });

                var request = new RestRequest(Method.POST);
                request.AddParameter("application/xml", SerializeUtil.ExtrairXML(new CaptureFingerPrintRequest(2)), ParameterType.RequestBody);
                IRestResponse<CaptureFingerPrintResponse> r = new RestClient(url + "ISAPI/AccessControl/CaptureFingerPrint").Execute<CaptureFingerPrintResponse>(request);
                // The bounded wait lets recebido be set before the asserts. If no request arrives,
                // they fail after 5 seconds.
                atende.Wait(5000);

                Assert.Contains("<fingerNo>2</fingerNo>", recebido);
                Assert.Contains("CaptureFingerPrintCond", recebido);
                Assert.Equal("QUJDRA==", r.Data.FingerData);
                Assert.Equal("QUJDRA==", new Template(r.Data).FingerData);
            }
        }
    }
}
