/*
 * Static fields that the windows share: connection flag, robot address and port, and open-dialog
 * settings.
 */
using System.Windows.Forms;

namespace appRobot
{
    public static class Global
    {
        public static int StatoCollegamento;
        public static string indirizzo_ip;
        public static int valore_porta;
        public static bool abilitazione_percorso_apertura;
        public static SaveFileDialog percorso_apertura;
    }
}
