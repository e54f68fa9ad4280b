// Test helper: runs a form as Program does (an STA thread of its own with a message loop), reads it on that thread,
// and waits for what its timers and threads bring in.
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Rennerio.Acesso.Tests.Menus
{
    static class Tela
    {
        /// <summary>
        /// The form is built and run on its own background STA thread. The caller blocks until the
        /// form's Shown event, for up to 90 s. An exception from creating or running the form is
        /// stored and rethrown on the caller's thread. If the wait times out, the failure message
        /// lists the open forms, with a msgbox_text field where a form has one.
        /// </summary>
        public static T Abrir<T>(Func<T> criar) where T : Form
        {
            T form = null;
            Exception erro = null;
            var aberta = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                try
                {
                    form = criar();
                    form.Shown += (s, e) => aberta.Set();
                    Application.Run(form);
                }
                catch (Exception ex) { erro = ex; aberta.Set(); }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(aberta.WaitOne(TimeSpan.FromSeconds(90)), "a tela não abriu; abertas: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text + " " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f))));
            if (erro != null) throw erro;
            return form;
        }

        /// <summary>
        /// Control.Invoke runs the read on the form's own thread and returns its result.
        /// </summary>
        public static R Ler<R>(Control tela, Func<R> ler) => (R)tela.Invoke(ler);

        public static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dono);

        /// <summary>
        /// The condition is checked before the time limit, so a condition that is already true
        /// returns at once. Otherwise it polls every 200 ms and fails with the message once the
        /// limit passes.
        /// </summary>
        public static void Esperar(Func<bool> condicao, string falha, int segundos = 20)
        {
            var relogio = Stopwatch.StartNew();
            while (!condicao())
            {
                Assert.True(relogio.Elapsed.TotalSeconds < segundos, falha);
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// BeginInvoke queues Close on the form's thread and returns without waiting for the form
        /// to close.
        /// </summary>
        public static void Fechar(Form tela) => tela.BeginInvoke(new Action(tela.Close));

    }
}
