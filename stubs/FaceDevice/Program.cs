// Stand-in for the face timekeeping machine, a device that can't be had here. It listens on
// 127.0.0.1:PORT, keeps the users and face photos pushed to it (DATA/users/<MaCC>.name and .jpg) and
// hands out the punches it is given (DATA/punches.txt, one "MaCC,yyyy-MM-dd HH:mm:ss" a line).
// Usage: dotnet FaceDevice.dll --port 4370 [--password 123] [--data folder]
// Protocol, one request a line, one answer a line ("OK ..." or "ERR message"):
//   LOGIN <password> <machineNumber> | SETUSER <MaCC> <base64 name> <base64 photo> | GETLOGS (OK n, then n lines)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace FaceDevice
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 4370;
            string password = string.Empty, data = null;
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--password") password = args[i + 1];
                if (args[i] == "--data") data = args[i + 1];
            }
            var device = new Device(data ?? Path.Combine(Path.GetTempPath(), "facedevice-" + port), password);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port + " data " + device.Folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() => device.Serve(client));
            }
        }
    }

    public class Device
    {
        public string Folder { get; }
        private readonly string password;
        private readonly object gate = new object();

        public Device(string folder, string password)
        {
            Folder = folder;
            this.password = password;
            Directory.CreateDirectory(Path.Combine(folder, "users"));
        }

        public void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, new UTF8Encoding(false)))
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" })
            {
                bool loggedIn = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split(' ');
                    try
                    {
                        if (parts[0] == "LOGIN")
                        {
                            loggedIn = parts.Length > 1 && parts[1] == password;
                            writer.WriteLine(loggedIn ? "OK" : "ERR wrong password");
                        }
                        else if (!loggedIn) writer.WriteLine("ERR not logged in");
                        else if (parts[0] == "SETUSER")
                        {
                            int maCC = int.Parse(parts[1]);
                            lock (gate)
                            {
                                File.WriteAllBytes(Path.Combine(Folder, "users", maCC + ".name"), Convert.FromBase64String(parts[2]));
                                File.WriteAllBytes(Path.Combine(Folder, "users", maCC + ".jpg"), Convert.FromBase64String(parts[3]));
                            }
                            Console.WriteLine("user " + maCC + " saved");
                            writer.WriteLine("OK");
                        }
                        else if (parts[0] == "GETLOGS")
                        {
                            string path = Path.Combine(Folder, "punches.txt");
                            string[] punches;
                            lock (gate) punches = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
                            writer.WriteLine("OK " + punches.Length);
                            foreach (string punch in punches) writer.WriteLine(punch);
                        }
                        else writer.WriteLine("ERR unknown command");
                    }
                    catch (Exception ex)
                    {
                        writer.WriteLine("ERR " + ex.Message.Replace('\n', ' '));
                    }
                }
            }
        }
    }
}
