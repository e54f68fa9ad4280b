// Test helper: runs screens of 008 on their own UI thread (under Xvfb), opens each the way its menu does but with
// Show() in place of ShowDialog(), closes the message boxes the screens raise, and reads controls and bound rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.Acesso.Tests.Forms
{
    static class Telas
    {
        const BindingFlags Membros = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly List<Exception> erros = new List<Exception>();

        public static void Rodar(Action acao)
        {
            Exception erro = null;
            var t = new Thread(() =>
            {
                Application.ThreadException += (s, e) => erros.Add(e.Exception);
                var fecha = new System.Windows.Forms.Timer { Interval = 200 };
                fecha.Tick += (s, e) => FecharMensagens();
                fecha.Start();
                try { acao(); } catch (Exception ex) { erro = ex; }
                fecha.Dispose();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(10))) throw new TimeoutException("a tela não fechou");
            if (erro != null) ExceptionDispatchInfo.Capture(erro).Throw();
        }

        static void FecharMensagens()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.GetType().Name.Contains("MessageBox") || f is ThreadExceptionDialog)
                {
                    // A question is answered yes, as the operator going on with the action does.
                    var botao = f.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text == "Yes" || b.Text == "Sim");
                    if (botao != null) botao.PerformClick(); else f.Close();
                }
        }

        /// <summary>Opens the form, lets it load, runs the action, closes it; returns "name: error" or null.</summary>
        public static string Abrir(string nome, Func<Form> cria, Action<Form> acao = null)
        {
            erros.Clear();
            try
            {
                using (Form f = cria())
                {
                    f.Show();
                    Bombear();
                    acao?.Invoke(f);
                    Bombear();
                    if (!f.IsDisposed) f.Close();
                }
            }
            catch (Exception ex) { erros.Add(ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex); }
            return erros.Count == 0 ? null : nome + ": " + string.Join(" | ", erros.Select(e => e.GetType().Name + " " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim()));
        }

        public static void Bombear()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        public static T Campo<T>(object o, string nome) => (T)o.GetType().GetField(nome, Membros).GetValue(o);

        public static void Clicar(object o, string handler) =>
            o.GetType().GetMethod(handler, Membros).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>The rows every grid of the form binds (its DataSource, through a BindingSource or not).</summary>
        public static List<object> Linhas(Form f)
        {
            var linhas = new List<object>();
            foreach (var campo in f.GetType().GetFields(Membros).Where(c => typeof(DevExpress.XtraGrid.GridControl).IsAssignableFrom(c.FieldType)))
            {
                var grid = (DevExpress.XtraGrid.GridControl)campo.GetValue(f);
                if (grid?.DataSource == null) continue;
                if (ListBindingHelper.GetList(grid.DataSource, grid.DataMember) is IEnumerable lista)
                    linhas.AddRange(lista.Cast<object>());
            }
            return linhas;
        }

        /// <summary>True when some public property of the row holds the text.</summary>
        public static bool Contem(object linha, string texto) =>
            linha.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0)
                .Any(p => (p.GetValue(linha) as string ?? p.GetValue(linha)?.ToString() ?? "").Contains(texto));
    }
}
