// Client side of the face timekeeping machine stand-in (Program.cs): what FaceIDService calls to push a
// face and read the punches. A machine that does not answer or refuses throws an exception.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace FaceDevice
{
    public class FacePunch
    {
        public int MaCC { get; set; }
        public DateTime Time { get; set; }
    }

    public class FaceDeviceClient : IDisposable
    {
        public const int TIMEOUT_MS = 5000;
        private TcpClient client;
        private StreamReader reader;
        private StreamWriter writer;

        public void Connect(string ipAddress, int port, string password, int machineNumber)
        {
            client = new TcpClient();
            if (!client.ConnectAsync(ipAddress, port).Wait(TIMEOUT_MS))
                throw new IOException("Không kết nối được máy " + ipAddress + ":" + port);
            client.ReceiveTimeout = TIMEOUT_MS;
            client.SendTimeout = TIMEOUT_MS;
            NetworkStream stream = client.GetStream();
            reader = new StreamReader(stream, new UTF8Encoding(false));
            writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            Call("LOGIN " + (password ?? string.Empty) + " " + machineNumber);
        }

        public void SetUserFace(int maCC, string name, byte[] photo)
        {
            Call("SETUSER " + maCC + " " + Convert.ToBase64String(Encoding.UTF8.GetBytes(name ?? string.Empty)) + " " + Convert.ToBase64String(photo));
        }

        public List<FacePunch> GetPunches()
        {
            int count = int.Parse(Call("GETLOGS"));
            var punches = new List<FacePunch>();
            for (int i = 0; i < count; i++)
            {
                string[] parts = reader.ReadLine().Split(',');
                punches.Add(new FacePunch
                {
                    MaCC = int.Parse(parts[0].Trim()),
                    Time = DateTime.ParseExact(parts[1].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                });
            }
            return punches;
        }

        private string Call(string request)
        {
            writer.WriteLine(request);
            string answer = reader.ReadLine();
            if (answer == null) throw new IOException("Máy ngắt kết nối");
            if (!answer.StartsWith("OK")) throw new IOException(answer);
            return answer.Length > 3 ? answer.Substring(3) : string.Empty;
        }

        public void Dispose()
        {
            client?.Dispose();
        }
    }
}
