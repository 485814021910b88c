using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LORLEZA.ControleDeAcesso;
using LORLEZA.ControleDeAcesso.Forms;
using LORLEZA.ControleDeAcesso.Repositorio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ControleDeAcesso.Tests
{
    /// <summary>
    /// What the tests do as a user: a fresh database, the dialogs answered as they open, the
    /// screens' private controls read.
    /// </summary>
    static class Tela
    {
        public static void NovoBanco()
        {
            ParametrosGlobais.ContextoSingleton = new ContextoSQLite(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat"));
        }

        public static T Campo<T>(object objeto, string nome)
        {
            for (var tipo = objeto.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                var campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (campo != null)
                    return (T)campo.GetValue(objeto);
            }
            throw new ArgumentException(nome);
        }

        /// <summary>Clicks a button of a screen as the user does.</summary>
        public static void Clica(object tela, string botao) => Campo<Button>(tela, botao).PerformClick();

        static System.Windows.Forms.Timer relogio;

        /// <summary>
        /// Answers the windows that open, in order: each step runs once, on the first visible
        /// window it accepts that no earlier step took.
        /// </summary>
        public static void Responde(params (Func<Form, bool> aceita, Action<Form> acao)[] passos)
        {
            relogio?.Stop();
            var fila = new Queue<(Func<Form, bool> aceita, Action<Form> acao)>(passos);
            var tratadas = new HashSet<Form>();
            var vistas = new HashSet<Form>();
            relogio = new System.Windows.Forms.Timer { Interval = 30 };
            relogio.Tick += (s, e) =>
            {
                if (fila.Count == 0) { relogio.Stop(); return; }
                var aberta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !tratadas.Contains(f) && fila.Peek().aceita(f));
                // A window is answered on the tick after it shows, once its dialog loop runs.
                if (aberta == null || vistas.Add(aberta)) return;
                tratadas.Add(aberta);
                var acao = fila.Dequeue().acao;
                // Posted, so that a dialog the step opens is answered by the next tick.
                aberta.BeginInvoke(new Action(() => acao(aberta)));
            };
            relogio.Start();
        }

        public static (Func<Form, bool>, Action<Form>) Em<T>(Action<T> acao) where T : Form => (f => f is T, f => acao((T)f));

        /// <summary>Answers a message box of Mono's, keeping its text.</summary>
        public static (Func<Form, bool>, Action<Form>) Mensagem(List<string> textos, DialogResult resposta = DialogResult.OK) =>
            (f => f.GetType().Name == "MessageBoxForm", f => { textos.Add(Campo<string>(f, "msgbox_text")); f.DialogResult = resposta; });

        /// <summary>FrmMain as Program builds it, its splash closed as soon as it shows.</summary>
        public static FrmMain AbreMain()
        {
            NovoBanco();
            Responde(Em<FrmSplash>(f => f.Close()));
            var main = new FrmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static void Espera(Func<bool> condicao)
        {
            for (int i = 0; i < 200 && !condicao(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }
    }
}
