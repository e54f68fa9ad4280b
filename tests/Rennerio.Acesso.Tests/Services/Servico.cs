/*
 * Lets tests build the service classes of Rennerio.Acesso.Service by name and call their private
 * members through reflection. It also edits the first parameters row the services read, and makes
 * scratch folders. ApiFacialLoopback runs an HttpListener on a free port and records one line per
 * request for tests to inspect.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;

namespace Rennerio.Acesso.Tests
{
    // The 002 services are internal ServiceBase classes: built and driven here through reflection, on the parameters
    // row of the database stand-in.
    static class Servico
    {
        /// <summary>
        /// GetType is given throwOnError true, so a wrong name throws here, and the nonPublic flag
        /// lets CreateInstance use a non-public parameterless constructor.
        /// </summary>
        public static object Criar(string pNome) =>
            Activator.CreateInstance(Assembly.Load("Rennerio.Acesso.Service").GetType("Rennerio.Acesso.Service." + pNome, true), true);

        /// <summary>
        /// The method is looked up by name only: an overloaded name throws AmbiguousMatchException,
        /// and exceptions from the method arrive wrapped in TargetInvocationException.
        /// </summary>
        public static object Chamar(object pAlvo, string pMetodo, params object[] pArgs) =>
            pAlvo.GetType().GetMethod(pMetodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pAlvo, pArgs);

        /// <summary>
        /// Only non-public instance fields are found. Any other name gives null from GetField and a
        /// NullReferenceException on GetValue.
        /// </summary>
        public static object Campo(object pAlvo, string pCampo) =>
            pAlvo.GetType().GetField(pCampo, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pAlvo);

        public static void Definir(object pAlvo, string pCampo, object pValor) =>
            pAlvo.GetType().GetField(pCampo, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(pAlvo, pValor);

        // Changes the first ADM_Parametro row (the one Base.Parametro reads) and saves it.
        public static ADM_ParametroDTO Parametro(Action<ADM_ParametroDTO> pAjuste)
        {
            var dao = new ADM_ParametroDAO();
            // A new DTO is used when the table has no row, so the save creates the row the
            // services will read.
            var parametro = dao.retornaPrimeiroOrDefault() ?? new ADM_ParametroDTO();
            pAjuste(parametro);
            return dao.salvarOuAtualizar(parametro);
        }

        /// <summary>
        /// Local host, the given port, no SSL and no default config, so mail goes to the local test
        /// SMTP process.
        /// </summary>
        public static void Email(ADM_ParametroDTO p, int pPorta)
        {
            p.EmailHost = "127.0.0.1";
            p.EmailPorta = pPorta.ToString();
            p.EmailUsuario = "portaria@condominio.test";
            p.EmailSenha = "senha";
            p.EmailHabilitaSSL = false;
            p.EmailUsaConfigPadrao = false;
        }

        public static string PastaTemporaria()
        {
            // A new Guid per call gives each test its own folder. Nothing here deletes it.
            string pasta = Path.Combine(Path.GetTempPath(), "servicos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }
    }

    // Stands for the API's /SincronizaFacialVisitante on loopback: keeps the headers of each call it gets.
    sealed class ApiFacialLoopback : IDisposable
    {
        private readonly HttpListener _ouvinte = new HttpListener();
        public readonly StringBuilder Chamadas = new StringBuilder();
        public int Porta { get; }

        public ApiFacialLoopback()
        {
            // The URL prefix uses the loopback address and the port that StandIn.PortaLivre chose.
            Porta = StandIn.PortaLivre();
            _ouvinte.Prefixes.Add("http://127.0.0.1:" + Porta + "/");
            _ouvinte.Start();
            new Thread(() =>
            {
                while (_ouvinte.IsListening)
                {
                    try
                    {
                        // GetContext blocks until a request arrives. After Dispose closes the
                        // listener it throws, and the catch ends the thread.
                        var ctx = _ouvinte.GetContext();
                        // Each request appends "METHOD path action pCodVisita", the format the
                        // facial test searches for.
                        lock (Chamadas) Chamadas.AppendLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + ctx.Request.Headers["action"] + " " + ctx.Request.Headers["pCodVisita"]);
                        ctx.Response.StatusCode = 200;
                        ctx.Response.Close();
                    }
                    catch (Exception) { return; }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Closing stops the listener, which also releases the background thread blocked in
        /// GetContext.
        /// </summary>
        public void Dispose() { _ouvinte.Close(); }
    }
}
