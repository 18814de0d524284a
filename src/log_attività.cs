/*
 * Fetches two lists from the robot controller and shows them in two rich text panes: recent joint
 * movements on the left and IP access logs on the right. Each refresh sends one text command per
 * TCP connection through RichiediDatiAlServer and parses the reply as '|'-separated entries of
 * ','-separated fields. The movement pass also fills listaMovimentiRecuperati, which the export
 * button later turns into a program file. That list is the only state shared between loading and
 * export, so export reflects the most recent refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;

namespace appRobot
{
    public partial class log_attività : Form
    {
        /// <summary>
        /// Holds raw "J1,J2,J3" entries from the latest movement reply, in reply order; every
        /// stored entry is known to split into exactly three fields.
        /// </summary>
        private List<string> listaMovimentiRecuperati = new List<string>();

        public log_attività()
        {
            InitializeComponent();

            richTextBox_attivita.Clear();
            richTextBox_log_ip.Clear();

            // Loading runs in the constructor, before the form is shown, so any message box raised
            // here appears before the window itself.
            CaricaTuttiILog();
        }

        private void log_attività_Load(object sender, EventArgs e)
        {

        }

        private void CaricaTuttiILog()
        {
            // A zero state stops the whole load before the panes are cleared, so previously shown
            // text and the export list stay as they were.
            if (Global.StatoCollegamento == 0)
            {
                MessageBox.Show("Robot Non Collegato");
                return;
            }
            richTextBox_attivita.Clear();
            richTextBox_log_ip.Clear();
            Scrivi_attivita_posizioni();
            Scrivi_attivita_log_ip();
        }

        private void Scrivi_attivita_posizioni()
        {
            AggiungiMessaggio_posizione("---ULTIMI 10 MOVIMENTI---", Color.DarkRed, 10);
            AggiungiMessaggio_posizione("Movimento 1 è il piu recente.\n ", Color.Black, 6);
            // Each request starts the export list afresh, so a failed or empty reply leaves it empty.
            listaMovimentiRecuperati.Clear();
            
            // The reply is one of the sentinels "ERRORE_CONNESSIONE" or "VUOTO", an empty string,
            // or the data itself.
            string risposta = RichiediDatiAlServer("GET_MOVIMENTI");
            
            if (risposta == "ERRORE_CONNESSIONE")
            {
                MessageBox.Show("Impossibile connettersi al Robot per recuperare i movimenti.", "Errore Connessione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AggiungiMessaggio_posizione("Impossibile recuperare i dati.", Color.Red, 9);
            }
            else if (risposta == "VUOTO" || string.IsNullOrEmpty(risposta))
            {
                MessageBox.Show("Non ci sono movimenti registrati nel sistema!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                AggiungiMessaggio_posizione("Nessun movimento recente trovato.", Color.Gray, 9);
            }
            else
            {
                // The label number comes from the position in this split, not from a count of
                // shown entries, so skipped entries leave gaps: "10,20,30|bad|5,6,7" shows
                // Movimento 1 and Movimento 3.
                string[] movimenti = risposta.Split('|');
                // The loop below keeps for the program export the entries it shows, those with
                // exactly three fields.
                
                for (int i = 0; i < movimenti.Length; i++)
                {
                    string[] dati = movimenti[i].Split(',');
                    if (dati.Length == 3)
                    {
                        listaMovimentiRecuperati.Add(movimenti[i]);
                        string testoGradi = string.Format("Movimento {0}: J1={1}°, J2={2}°, J3={3}°",
                            i + 1, dati[0], dati[1], dati[2]);
                        
                        AggiungiMessaggio_posizione(testoGradi, Color.Black, 9);
                    }
                }
            }
        }

        private void Scrivi_attivita_log_ip()
        {
            AggiungiMessaggio_log("---ULTIMI 10 LOG---", Color.DarkRed, 10);
            AggiungiMessaggio_log("Log 1 è il piu recente.\n ", Color.Black, 6);
            // Unlike the movement pass, a connection error here writes only to the pane and raises
            // no message box.
            string risposta = RichiediDatiAlServer("GET_LOG_IP");
            
            if (risposta == "ERRORE_CONNESSIONE")
            {
                AggiungiMessaggio_log("Impossibile recuperare i log IP.", Color.Red, 9);
            }
            else if (risposta == "VUOTO" || string.IsNullOrEmpty(risposta))
            {
                MessageBox.Show("Non ci sono log di accesso IP disponibili!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                AggiungiMessaggio_log("Nessun log IP registrato.", Color.Gray, 9);
            }
            else
            {
                string[] log = risposta.Split('|');
                for (int i = 0; i < log.Length; i++)
                {
                    string[] dati = log[i].Split(',');
                    
                    // Only entries with exactly two fields are shown; the numbering follows the
                    // split position, as in the movement pane.
                    if (dati.Length == 2)
                    {
                        string logMsg = string.Format("Log {0}: {1}  -  {2}", i + 1, dati[0], dati[1]);
                        AggiungiMessaggio_log(logMsg, Color.Black, 9);
                    }
                }
            }
        }

        /// <summary>
        /// Putting the caret at the end with a zero-length selection makes the font and color apply
        /// only to the text appended next. grandezza is the font size in points, and ScrollToCaret
        /// keeps the newest line in view.
        /// </summary>
        private void AggiungiMessaggio_posizione(string testo, Color colore, int grandezza)
        {
            this.richTextBox_attivita.SelectionStart = this.richTextBox_attivita.TextLength;
            this.richTextBox_attivita.SelectionLength = 0;
            this.richTextBox_attivita.SelectionFont = new Font(this.richTextBox_attivita.Font.FontFamily, grandezza);
            this.richTextBox_attivita.SelectionColor = colore;
            this.richTextBox_attivita.AppendText(testo + Environment.NewLine);
            this.richTextBox_attivita.ScrollToCaret();
        }

        private void button_aggiorna_Click(object sender, EventArgs e)
        {
             // Both refresh buttons run the same full reload, so either one repeats both requests
             // and redraws both panes.
             CaricaTuttiILog();
        }

        private void button_crea_programma_Click(object sender, EventArgs e)
        {
            // The list is empty after a failed request, a "VUOTO" or empty reply, a reply with no
            // three-field entry, or before any movement reply has been parsed.
            if (listaMovimentiRecuperati.Count == 0)
            {
                MessageBox.Show("Nessun movimento presente per creare un programma!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // Nothing is written if the dialog is cancelled, but the dialog is disposed on both
            // paths.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "File di testo (*.txt)|*.txt";
                
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                int num_movimenti = listaMovimentiRecuperati.Count;
                List<string> lista_velocita = new List<string>();
                List<string> lista_livelloBlendingZone = new List<string>();
                List<string> lista_gradi_base = new List<string>();
                List<string> lista_gradi_spalla = new List<string>();
                List<string> lista_gradi_braccio = new List<string>();
                List<string> lista_stato_pinza = new List<string>();
                List<string> lista_distanza_pinza = new List<string>();
                List<string> lista_velocita_pinza = new List<string>();
                List<string> lista_collegamento_oggetti = new List<string>();
                List<string> lista_rgb = new List<string>();
                bool abilitazione_ciclo = false;

                foreach (string movimento in listaMovimentiRecuperati)
                {
                    // Indices 0 to 2 are always present, because only three-field entries were
                    // stored in the list.
                    string[] gradiStr = movimento.Split(',');
                    
                    lista_velocita.Add("0"); // Valore RAW standard
                    lista_livelloBlendingZone.Add("100"); // Fluidità standard
                    
                    lista_gradi_base.Add(gradiStr[0]);
                    lista_gradi_spalla.Add(gradiStr[1]);
                    lista_gradi_braccio.Add(gradiStr[2]); 
                    
                    lista_stato_pinza.Add("nessuno");
                    lista_distanza_pinza.Add("0");
                    lista_velocita_pinza.Add("0");
                    lista_collegamento_oggetti.Add("nessuno");
                    Color coloreStandard = Color.White;
                    // Color.White has R, G and B all 255, so every entry is written as "#FFFFFF".
                    lista_rgb.Add(string.Format("#{0:X2}{1:X2}{2:X2}", coloreStandard.R, coloreStandard.G, coloreStandard.B));
                }

                // 1. Scrive il numero totale dei movimenti sulla prima riga
                File.WriteAllText(saveFileDialog.FileName, num_movimenti.ToString() + Environment.NewLine);

                // 2. Inietta tutte le righe dei parametri del robot
                File.AppendAllLines(saveFileDialog.FileName, lista_velocita);
                // Each AppendAllLines writes its list with a newline after each item, which keeps
                // the blocks aligned on line boundaries.
                File.AppendAllLines(saveFileDialog.FileName, lista_livelloBlendingZone);
                File.AppendAllLines(saveFileDialog.FileName, lista_gradi_base);
                File.AppendAllLines(saveFileDialog.FileName, lista_gradi_spalla);
                File.AppendAllLines(saveFileDialog.FileName, lista_gradi_braccio);
                File.AppendAllLines(saveFileDialog.FileName, lista_stato_pinza);
                File.AppendAllLines(saveFileDialog.FileName, lista_distanza_pinza);
                File.AppendAllLines(saveFileDialog.FileName, lista_velocita_pinza);
                File.AppendAllLines(saveFileDialog.FileName, lista_collegamento_oggetti);
                File.AppendAllLines(saveFileDialog.FileName, lista_rgb);

                // 3. Scrive il flag del loop in fondo al file
                File.AppendAllText(saveFileDialog.FileName, abilitazione_ciclo.ToString());
                
                DialogResult dialogResult = MessageBox.Show("File salvato con successo! Modificare il file?", "Successo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if(dialogResult == DialogResult.Yes)
                {
                    // Both fields are set before the editor form is constructed, so that form
                    // finds the saved file's dialog already stored in Global. The using block
                    // disposes the form once its modal session closes.
                    Global.abilitazione_percorso_apertura = true;
                    Global.percorso_apertura = saveFileDialog;
                    
                    using (Personalizza_programma formPersonalizza_programma = new Personalizza_programma())
                    {
                        formPersonalizza_programma.ShowDialog();
                    }
                }
            }
            saveFileDialog.Dispose();
        }

        private void AggiungiMessaggio_log(string testo, Color colore, int grandezza)
        {
            this.richTextBox_log_ip.SelectionStart = this.richTextBox_log_ip.TextLength;
            this.richTextBox_log_ip.SelectionLength = 0;
            this.richTextBox_log_ip.SelectionFont = new Font(this.richTextBox_log_ip.Font.FontFamily, grandezza);
            this.richTextBox_log_ip.SelectionColor = colore;
            this.richTextBox_log_ip.AppendText(testo + Environment.NewLine);
            this.richTextBox_log_ip.ScrollToCaret();
        }

        private void button_aggiorna_log_ip_Click(object sender, EventArgs e)
        {
             CaricaTuttiILog();
        }

        /// <summary>
        /// Every failure path, whether a timeout or any exception, collapses into the single
        /// sentinel "ERRORE_CONNESSIONE", which the callers compare against.
        /// </summary>
        private string RichiediDatiAlServer(string comando)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // BeginConnect, followed by a wait on the handle, bounds the connection
                    // attempt to 1.5 seconds; a plain Connect could block much longer on an
                    // unreachable host.
                    IAsyncResult result = client.BeginConnect(Global.indirizzo_ip, Global.valore_porta, null, null);
                    bool success = result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(1.5));
                    
                    if (!success) return "ERRORE_CONNESSIONE";
                    
                    // EndConnect completes the connection and rethrows any connection error, which
                    // the catch below turns into the sentinel.
                    client.EndConnect(result);

                    NetworkStream stream = client.GetStream();
                    // The command goes out as bare UTF-8 bytes, with no terminator or length
                    // prefix.
                    byte[] messaggio = System.Text.Encoding.UTF8.GetBytes(comando);
                    stream.Write(messaggio, 0, messaggio.Length);

                    // The controller answers one command per connection, so the reply is read
                    // until it closes the connection. Trim strips surrounding whitespace so a
                    // reply that ends in a newline still matches "VUOTO" in the callers.
                    return new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd().Trim();
                }
            }
            catch 
            { 
                return "ERRORE_CONNESSIONE"; 
            }
        }
    }
}
