/*
 * xUnit tests that drive Form1 through the Utente helpers and a Controllore. Because xUnit builds
 * a new instance for each test, the constructor resets the shared Global fields before every test.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace appRobot.Tests
{
    public class Form1Tests
    {
        public Form1Tests()
        {
            Global.StatoCollegamento = 0;
            Global.abilitazione_percorso_apertura = false;
        }

        [Fact]
        public void L_avvio_apre_Form1()
        {
            // Invoking the entry point runs the program; closing the first window lets the call
            // return, and it must be the only window seen.
            var viste = Utente.Clicca(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null), f => f.Close());
            Assert.Equal(new[] { "Form1" }, viste);
        }

        /// <summary>
        /// Fills the address and port fields, clicks COLLEGA and returns what Utente.Clicca
        /// recorded as shown.
        /// </summary>
        static List<string> Collega(int porta, params System.Action<Form>[] risposte)
        {
            using (var form = new Form1())
            {
                form.Show();
                Utente.Trova<TextBox>(form, "textBox_indirizzo_ip").Text = "127.0.0.1";
                Utente.Trova<NumericUpDown>(form, "numericUpDown_porta").Value = porta;
                return Utente.Clicca(form, "button_collega", risposte);
            }
        }

        [Fact]
        public void COLLEGA_si_collega_al_controllore_in_ascolto()
        {
            using (var controllore = new Controllore("VUOTO", "VUOTO"))
            {
                Assert.Empty(Collega(controllore.Porta));
                Assert.Equal(1, Global.StatoCollegamento);
                Assert.Equal("127.0.0.1", Global.indirizzo_ip);
                Assert.Equal(controllore.Porta, Global.valore_porta);
            }
        }

        [Fact]
        public void COLLEGA_senza_controllore_avvisa_e_resta_scollegato()
        {
            int porta;
            // The port is taken and the controller disposed at once, so nothing listens there when
            // COLLEGA connects.
            using (var controllore = new Controllore("VUOTO", "VUOTO")) porta = controllore.Porta;

            Assert.Equal(new[] { "Impossibile collegarsi al Robot." }, Collega(porta, Utente.Premi("OK")));
            Assert.Equal(0, Global.StatoCollegamento);
        }

        [Fact]
        public void I_bottoni_aprono_le_loro_finestre()
        {
            using (var form = new Form1())
            {
                form.Show();
                var viste = Utente.Clicca(form, "button_log_attivita",
                    Utente.Premi("OK"), f => f.Close());
                // The flag is 0, so the log window first shows its not-connected message.
                Assert.Equal(new[] { "Robot Non Collegato", "log_attività" }, viste);

                viste = Utente.Clicca(form, "button_personalizza_programma",
                    Utente.Premi("Cancel"), f => f.Close());
                // The program window shows an Open dialog before itself; Cancel lets it appear
                // anyway.
                Assert.Equal(new[] { "Open", "Personalizza_programma" }, viste);
            }
        }
    }
}
