/*
 * Serves canned replies over TCP on the loopback address so tests can stand in for the robot. A
 * background thread accepts one client at a time, reads once, looks the received text up in
 * Risposte, writes the reply if one is found, then closes the client. Dispose stops the listener,
 * which makes AcceptTcpClient throw and ends the thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace appRobot.Tests
{
    /// <summary>
    /// The robot's controller as a test runs it on 127.0.0.1: each connection gets the reply that
    /// the test set for its command; one that sends nothing gets nothing.
    /// </summary>
    sealed class Controllore : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which Porta reads after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly Dictionary<string, string> Risposte = new Dictionary<string, string>();

        public Controllore(string movimenti, string log_ip)
        {
            Risposte["GET_MOVIMENTI"] = movimenti;
            Risposte["GET_LOG_IP"] = log_ip;
            listener.Start();
            // A background thread does not keep the test process alive.
            new Thread(Ascolta) { IsBackground = true }.Start();
        }

        public int Porta
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>Sets Global as COLLEGA does when the connection is made.</summary>
        public void Collega()
        {
            Global.indirizzo_ip = "127.0.0.1";
            Global.valore_porta = Porta;
            Global.StatoCollegamento = 1;
        }

        void Ascolta()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[256];
                    // Only a single Read is made, so a command must arrive whole and within 256
                    // bytes; it must match a key exactly, with no trimming.
                    int letti = stream.Read(buffer, 0, buffer.Length);
                    string risposta;
                    if (letti > 0 && Risposte.TryGetValue(Encoding.UTF8.GetString(buffer, 0, letti), out risposta))
                    {
                        byte[] dati = Encoding.UTF8.GetBytes(risposta);
                        stream.Write(dati, 0, dati.Length);
                    }
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
