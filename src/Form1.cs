/*
 * Reads the robot address and port from the window, probes them with a TCP connection that waits
 * at most 1.5 seconds, and records the outcome in Global for the other windows. The probe
 * connection is closed at once; only the address, the port and the flag StatoCollegamento survive
 * it. The other two buttons open their windows modally.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace appRobot
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void button_collega_Click(object sender, EventArgs e)
        {
            // Address and port are stored before the attempt, so the other windows see them even
            // when it fails.
            Global.indirizzo_ip = textBox_indirizzo_ip.Text.Trim();
            Global.valore_porta = (int)numericUpDown_porta.Value;
            // Reset first, so an earlier success does not survive a failed attempt.
            Global.StatoCollegamento = 0;

            try
            {
                // The client is disposed after the probe; no connection is kept open.
                using (TcpClient client = new TcpClient())
                {
                    // Come in log_attività, la connessione ha 1,5 secondi.
                    IAsyncResult result = client.BeginConnect(Global.indirizzo_ip, Global.valore_porta, null, null);
                    // On timeout the flag stays 0, and a refused connection makes EndConnect throw
                    // into the catch.
                    if (result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(1.5)))
                    {
                        client.EndConnect(result);
                        Global.StatoCollegamento = 1;
                    }
                }
            }
            catch
            {
                // Indirizzo non valido o connessione rifiutata: resta scollegato.
            }

            // One check covers timeout, refusal and an unparsable address.
            if (Global.StatoCollegamento == 0)
            {
                MessageBox.Show("Impossibile collegarsi al Robot.", "Errore Connessione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_log_attivita_Click(object sender, EventArgs e)
        {
            using (log_attività formLog_attività = new log_attività())
            {
                formLog_attività.ShowDialog();
            }
        }

        private void button_personalizza_programma_Click(object sender, EventArgs e)
        {
            using (Personalizza_programma formPersonalizza_programma = new Personalizza_programma())
            {
                formPersonalizza_programma.ShowDialog();
            }
        }
    }
}
