/*
 * Tests log_attività against a Controllore that answers GET_MOVIMENTI with '|'-separated triples
 * of joint angles and GET_LOG_IP with '|'-separated address,time pairs. The window fetches both
 * while it is constructed, so the tests create it inside Utente.Clicca to catch the message boxes
 * this may raise. Without a connection, or with the reply VUOTO, it warns and writes a placeholder
 * into the pane.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace appRobot.Tests
{
    public class LogAttivitaTests
    {
        public LogAttivitaTests()
        {
            Global.StatoCollegamento = 0;
        }

        /// <summary>Opens the activity window, which shows no message when the controller answers.</summary>
        static log_attività Apri()
        {
            log_attività form = null;
            // The form is assigned inside the lambda; an empty list proves that the constructor
            // showed no message.
            Assert.Empty(Utente.Clicca(() => form = new log_attività()));
            return form;
        }

        static string Movimenti(Form form)
        {
            return Utente.Trova<RichTextBox>(form, "richTextBox_attivita").Text;
        }

        static string Log_ip(Form form)
        {
            return Utente.Trova<RichTextBox>(form, "richTextBox_log_ip").Text;
        }

        [Fact]
        public void Mostra_i_movimenti_e_i_log_del_controllore()
        {
            // The third entry has only two values, and the test expects no third movement for it.
            using (var controllore = new Controllore("10,20,30|5,0,-15|1,2", "127.0.0.1,10:00:00|10.0.0.7,09:59:00"))
            {
                controllore.Collega();
                using (var form = Apri())
                {
                    Assert.Contains("Movimento 1: J1=10°, J2=20°, J3=30°", Movimenti(form));
                    Assert.Contains("Movimento 2: J1=5°, J2=0°, J3=-15°", Movimenti(form));
                    Assert.DoesNotContain("Movimento 3", Movimenti(form));
                    // The expected log line keeps two spaces on each side of the dash.
                    Assert.Contains("Log 1: 127.0.0.1  -  10:00:00", Log_ip(form));
                    Assert.Contains("Log 2: 10.0.0.7  -  09:59:00", Log_ip(form));
                }
            }
        }

        [Fact]
        public void AGGIORNA_ricarica_entrambi_i_riquadri_senza_duplicarli()
        {
            using (var controllore = new Controllore("1,1,1", "127.0.0.1,10:00:00"))
            {
                controllore.Collega();
                using (var form = Apri())
                {
                    form.Show();
                    foreach (string bottone in new[] { "button_aggiorna", "button_aggiorna_log_ip" })
                    {
                        // The replies change before each click, so the new text proves that both
                        // panes were fetched again.
                        controllore.Risposte["GET_MOVIMENTI"] = "7,8,9";
                        // The button name serves as the time field, which makes each click's reply
                        // distinct.
                        controllore.Risposte["GET_LOG_IP"] = "127.0.0.1," + bottone;
                        Assert.Empty(Utente.Clicca(form, bottone));

                        // Counting the matched lines catches text appended to the old pane instead
                        // of replacing it: exactly one movement and one log must remain.
                        Assert.Equal(new[] { "Movimento 1: J1=7°, J2=8°, J3=9°" },
                            Regex.Matches(Movimenti(form), "Movimento \\d:.*").Cast<Match>().Select(m => m.Value));
                        Assert.Equal(new[] { "Log 1: 127.0.0.1  -  " + bottone },
                            Regex.Matches(Log_ip(form), "Log \\d:.*").Cast<Match>().Select(m => m.Value));
                    }
                }
            }
        }

        [Fact]
        public void Senza_collegamento_o_dati_avvisa()
        {
            // Not connected: nothing is asked.
            var viste = Utente.Clicca(() => new log_attività().Dispose(), Utente.Premi("OK"));
            Assert.Equal(new[] { "Robot Non Collegato" }, viste);

            using (var controllore = new Controllore("VUOTO", "VUOTO"))
            {
                controllore.Collega();
                log_attività form = null;
                // VUOTO for both commands gives one message for each pane.
                viste = Utente.Clicca(() => form = new log_attività(), Utente.Premi("OK"), Utente.Premi("OK"));
                Assert.Equal(new[] { "Non ci sono movimenti registrati nel sistema!", "Non ci sono log di accesso IP disponibili!" }, viste);
                Assert.Contains("Nessun movimento recente trovato.", Movimenti(form));
                Assert.Contains("Nessun log IP registrato.", Log_ip(form));
                form.Dispose();
            }

            // The controller no longer listens on that port.
            viste = Utente.Clicca(() =>
            {
                using (var form = new log_attività())
                {
                    Assert.Contains("Impossibile recuperare i dati.", Movimenti(form));
                    Assert.Contains("Impossibile recuperare i log IP.", Log_ip(form));
                }
            }, Utente.Premi("OK"));
            Assert.Equal(new[] { "Impossibile connettersi al Robot per recuperare i movimenti." }, viste);
        }
    }
}
