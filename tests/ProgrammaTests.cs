/*
 * Tests the program file that log_attività writes with CREA PROGRAMMA and that
 * Personalizza_programma opens, edits, saves and trims. Each test works in its own temporary
 * folder, which is created in the constructor and deleted with its contents in Dispose. Dialogs
 * are answered through Utente.Scrivi and Utente.Premi, and grid cells are read back as strings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace appRobot.Tests
{
    public class ProgrammaTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps runs from sharing a folder.
        /// </summary>
        readonly string cartella = Path.Combine(Path.GetTempPath(), "appRobot_" + Guid.NewGuid().ToString("N"));

        // A program of 3 steps in the layout that APRI reads: the count, ten blocks of one line a
        // step (delay, speed, J1, J2, J3, position name, I/O IN, I/O OUT, colour name, colour), the loop flag.
        static readonly string[] tre_passi =
        {
            "3", "0", "1", "2", "100", "50", "25", "10", "11", "12", "20", "21", "22", "30", "31", "32",
            "A", "B", "C", "in1", "in2", "in3", "out1", "out2", "out3", "Rosso", "Verde", "Blu",
            "#FF0000", "#00FF00", "#0000FF", "False",
        };

        public ProgrammaTests()
        {
            Directory.CreateDirectory(cartella);
            Global.StatoCollegamento = 0;
            Global.abilitazione_percorso_apertura = false;
        }

        public void Dispose()
        {
            Directory.Delete(cartella, true);
        }

        string File_programma(string[] righe)
        {
            string file = Path.Combine(cartella, "programma.txt");
            File.WriteAllText(file, string.Join(Environment.NewLine, righe));
            return file;
        }

        static Personalizza_programma Apri(string file)
        {
            Personalizza_programma form = null;
            // Opening the window shows the Open dialog straight away, which receives the file
            // path.
            Assert.Equal(new[] { "Open" }, Utente.Clicca(() => form = new Personalizza_programma(), Utente.Scrivi(file, "Open")));
            form.Show();
            return form;
        }

        static DataGridView Tabella(Form form)
        {
            return Utente.Trova<DataGridView>(form, "dataGridView_programma_modif");
        }

        static string[] Riga(Form form, int riga)
        {
            // A cell with no value reads as null, not as an empty string.
            return Tabella(form).Rows[riga].Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()).ToArray();
        }

        [Fact]
        public void CREA_PROGRAMMA_scrive_i_movimenti_e_apre_il_programma()
        {
            string file = Path.Combine(cartella, "creato.txt");
            string[] riga_aperta = null;
            // The trailing separator leaves an empty entry, which is no movement.
            using (var controllore = new Controllore("10,20,30|5,0,-15|", "VUOTO"))
            {
                controllore.Collega();
                log_attività form = null;
                Utente.Clicca(() => form = new log_attività(), Utente.Premi("OK"));
                using (form)
                {
                    form.Show();
                    // The Save As dialog, the question and the opened program must come in this
                    // order; Yes opens the file just written.
                    var viste = Utente.Clicca(form, "button_crea_programma", Utente.Scrivi(file, "Save"), Utente.Premi("Yes"),
                        f => { riga_aperta = Riga(f, 0); f.Close(); });
                    Assert.Equal(new[] { "Save As", "File salvato con successo! Modificare il file?", "Personalizza_programma" }, viste);
                }
            }

            // Two movements give the count 2, delays 0 0, speeds 100 100, then the J1 block 10 5,
            // J2 20 0, J3 30 -15, each following block with two defaults, and the loop flag False;
            // the empty entry after the final separator adds no step.
            Assert.Equal(string.Join(Environment.NewLine, "2", "0", "0", "100", "100", "10", "5", "20", "0", "30", "-15",
                "nessuno", "nessuno", "0", "0", "0", "0", "nessuno", "nessuno", "#FFFFFF", "#FFFFFF", "False"), File.ReadAllText(file));
            // A row shows step number, speed with %, the three angles with °, delay in seconds,
            // colour name, position name, I/O IN and I/O OUT.
            Assert.Equal(new[] { "1", "100%", "10°", "20°", "30°", "0 s", "nessuno", "nessuno", "0", "0" }, riga_aperta);
        }

        [Fact]
        public void CREA_PROGRAMMA_senza_movimenti_avvisa_e_non_scrive()
        {
            log_attività form = null;
            Assert.Equal(new[] { "Robot Non Collegato" }, Utente.Clicca(() => form = new log_attività(), Utente.Premi("OK")));
            using (form)
            {
                form.Show();
                var viste = Utente.Clicca(form, "button_crea_programma", Utente.Premi("OK"));
                Assert.Equal(new[] { "Nessun movimento presente per creare un programma!" }, viste);
            }
            // The missing movements must stop the save before any file exists.
            Assert.Empty(Directory.GetFiles(cartella));
        }

        [Fact]
        public void APRI_mostra_ogni_passo_e_annullare_lascia_la_tabella()
        {
            using (var form = Apri(File_programma(tre_passi)))
            {
                Assert.Equal(new[] { "1", "100%", "10°", "20°", "30°", "0 s", "Rosso", "A", "in1", "out1" }, Riga(form, 0));
                Assert.Equal(new[] { "3", "25%", "12°", "22°", "32°", "2 s", "Blu", "C", "in3", "out3" }, Riga(form, 2));
                // The colour cell of step 2 takes its background from #00FF00.
                Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), Tabella(form).Rows[1].Cells["Colore"].Style.BackColor.ToArgb());

                // Cancelling a second Open keeps the rows already loaded.
                Assert.Equal(new[] { "Open" }, Utente.Clicca(form, "button_apri", Utente.Premi("Cancel")));
                Assert.Equal("10°", Riga(form, 0)[2]);
            }
        }

        [Fact]
        public void SALVA_riscrive_il_programma_aperto_riga_per_riga()
        {
            string salvato = Path.Combine(cartella, "salvato.txt");
            using (var form = Apri(File_programma(tre_passi)))
            {
                // Saving unchanged data must reproduce the opened file line for line.
                Assert.Equal(new[] { "Save As", "Variabili salvate!" }, Utente.Clicca(form, "button_salva", Utente.Scrivi(salvato, "Save"), Utente.Premi("OK")));
            }
            Assert.Equal(tre_passi, File.ReadAllLines(salvato));
        }

        [Fact]
        public void Una_cella_modificata_si_salva_e_un_valore_non_numerico_si_rifiuta()
        {
            string salvato = Path.Combine(cartella, "salvato.txt");
            using (var form = Apri(File_programma(tre_passi)))
            {
                Assert.Empty(Utente.Clicca(() =>
                {
                    Tabella(form).Rows[1].Cells["Col_J1"].Value = "45";
                    Tabella(form).Rows[0].Cells["Nome Posizione"].Value = "Presa";
                }));

                // Row index 2 is reported as row 3; the rejected value leaves that step's delay at
                // 2 in the saved file.
                var viste = Utente.Clicca(() => Tabella(form).Rows[2].Cells["Col_sec"].Value = "lento", Utente.Premi("OK"));
                Assert.Equal(new[] { "Valore non valido in riga 3, colonna Col_sec" }, viste);

                Utente.Clicca(form, "button_salva", Utente.Scrivi(salvato, "Save"), Utente.Premi("OK"));
            }
            string[] atteso = (string[])tre_passi.Clone();
            // Indexes: 0 is the count, 1–3 delays, 4–6 speeds, 7–9 J1, so step 2's J1 sits at 8;
            // J2 is 10–12, J3 13–15, position names 16–18, so step 1's name is 16.
            atteso[8] = "45";
            atteso[16] = "Presa";
            Assert.Equal(atteso, File.ReadAllLines(salvato));
        }

        [Fact]
        public void ELIMINA_RIGA_toglie_il_passo_scelto()
        {
            using (var form = Apri(File_programma(tre_passi)))
            {
                // Empty input closes the prompt with no message; 4 exceeds the three steps and is
                // refused, and the numbering is unchanged.
                Assert.Equal(new[] { "Elimina Riga" }, Utente.Clicca(form, "button_elimina_riga", Utente.Scrivi("", "OK")));
                Assert.Equal(new[] { "Elimina Riga", "Riga non valida!" }, Utente.Clicca(form, "button_elimina_riga", Utente.Scrivi("4", "OK"), Utente.Premi("OK")));
                Assert.Equal("2", Riga(form, 1)[0]);

                // After step 2 is removed, the old step 3 is renumbered 2 and the third row is
                // left empty.
                Utente.Clicca(form, "button_elimina_riga", Utente.Scrivi("2", "OK"));
                Assert.Equal(new[] { "1", "100%", "10°", "20°", "30°", "0 s", "Rosso", "A", "in1", "out1" }, Riga(form, 0));
                Assert.Equal(new[] { "2", "25%", "12°", "22°", "32°", "2 s", "Blu", "C", "in3", "out3" }, Riga(form, 1));
                Assert.Null(Riga(form, 2)[0]);
            }
        }
    }
}
