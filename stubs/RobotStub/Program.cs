// Stand-in for the robot arm's controller, a device that can't be had here: it lets appRobot run
// against 127.0.0.1. Start: dotnet run --project stubs/RobotStub -- PORT MOVEMENTS_FILE
// MOVEMENTS_FILE holds one movement "J1,J2,J3" a line, the newest last, and is read at each request.
// One command per connection: GET_MOVIMENTI and GET_LOG_IP are answered, a connection that sends
// nothing is only recorded among the accesses.
using System.Net;
using System.Net.Sockets;
using System.Text;

int porta = int.Parse(args[0]);
string file_movimenti = args[1];
var accessi = new List<string>();

var listener = new TcpListener(IPAddress.Loopback, porta);
listener.Start();
Console.WriteLine($"Controllore simulato in ascolto su 127.0.0.1:{porta}");

while (true)
{
    using TcpClient client = listener.AcceptTcpClient();
    accessi.Add($"{((IPEndPoint)client.Client.RemoteEndPoint!).Address},{DateTime.Now:yyyy-MM-dd HH:mm:ss}");

    NetworkStream stream = client.GetStream();
    stream.ReadTimeout = 2000;
    byte[] buffer = new byte[256];
    int letti;
    try { letti = stream.Read(buffer, 0, buffer.Length); }
    catch (IOException) { continue; }

    string? risposta = Encoding.UTF8.GetString(buffer, 0, letti).Trim() switch
    {
        "GET_MOVIMENTI" => Ultimi(File.ReadAllLines(file_movimenti).Select(riga => riga.Trim()).Where(riga => riga != "")),
        "GET_LOG_IP" => Ultimi(accessi),
        _ => null,
    };
    if (risposta != null)
    {
        byte[] dati = Encoding.UTF8.GetBytes(risposta);
        stream.Write(dati, 0, dati.Length);
    }
}

// The last 10 entries, newest first, joined with '|'; "VUOTO" when there are none.
static string Ultimi(IEnumerable<string> voci)
{
    List<string> ultimi = voci.Reverse().Take(10).ToList();
    return ultimi.Count == 0 ? "VUOTO" : string.Join("|", ultimi);
}
