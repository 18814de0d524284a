using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace appRobot.Tests
{
    /// <summary>
    /// Answers, as a user would, the windows that a click opens: each new window gets the next
    /// answer in turn. Returns what the windows showed: a message box its text, any other its name
    /// or title.
    /// </summary>
    static class Utente
    {
        static readonly FieldInfo testo_messaggio = typeof(MessageBox)
            .GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);

        // Mono's file dialog opens in the folder it showed last, kept in ~/.mono. When that folder is
        // gone (a deleted clone or temporary folder) it falls back to the desktop, and where that is
        // missing too it first shows an error box that no test expects.
        static Utente()
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public static List<string> Clicca(Action clic, params Action<Form>[] risposte)
        {
            var viste = new List<string>();
            var gestite = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var coda = new Queue<Action<Form>>(risposte);
            DateTime limite = DateTime.Now.AddSeconds(30);

            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    if (DateTime.Now > limite)
                    {
                        // Nothing may hang: past the limit every window left open is closed.
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
                        viste.Add("TEMPO SCADUTO");
                        timer.Stop();
                        return;
                    }
                    Form finestra = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !gestite.Contains(f));
                    if (finestra == null) return;
                    gestite.Add(finestra);
                    viste.Add(testo_messaggio.DeclaringType.IsInstanceOfType(finestra)
                        ? (string)testo_messaggio.GetValue(finestra)
                        : (finestra.Name != "" ? finestra.Name : finestra.Text));
                    Action<Form> risposta = coda.Count > 0 ? coda.Dequeue() : f => f.Close();
                    // The answer runs after this tick, so a window it opens is answered by a later one.
                    finestra.BeginInvoke((MethodInvoker)(() => risposta(finestra)));
                };
                timer.Start();
                clic();
            }
            Assert.Empty(coda);
            Assert.DoesNotContain("TEMPO SCADUTO", viste);
            return viste;
        }

        /// <summary>Presses the named button of a window, answering what it opens.</summary>
        public static List<string> Clicca(Control finestra, string bottone, params Action<Form>[] risposte)
        {
            return Clicca(Trova<Button>(finestra, bottone).PerformClick, risposte);
        }

        public static Action<Form> Premi(string bottone)
        {
            return f => Controlli(f).OfType<Button>().First(b => b.Text == bottone).PerformClick();
        }

        /// <summary>Types into the window's text field (a file dialog's file name, the InputBox's answer), then presses the button.</summary>
        public static Action<Form> Scrivi(string testo, string bottone)
        {
            return f =>
            {
                Controlli(f).First(c => c is TextBox || (c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList)).Text = testo;
                Premi(bottone)(f);
            };
        }

        public static T Trova<T>(Control finestra, string nome) where T : Control
        {
            return (T)finestra.Controls.Find(nome, true).Single();
        }

        static IEnumerable<Control> Controlli(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Controlli(k)));
        }
    }
}
