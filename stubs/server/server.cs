// Stand-in for the vendor's update servers (driverupdate.example, updates.example): an HTTP
// server on 127.0.0.1 that the programs reach as their proxy (http_proxy), so the host names
// in the code stay as they are. For GET http://<host>/<path> it serves www/<host>/<path>.
// The driver packages that the catalogues link to are not in www: a missing *.exe is the
// stand-in installer (stubs/installer), and a missing *.zip is a BIOS package made from it,
// bios\<name>.exe inside, with the password that RALLALIA names.
//   mono server.exe WWW PORT INSTALLER
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ionic.Zip;

static class Server
{
    static string www, installer;

    static void Main(string[] args)
    {
        www = args[0];
        installer = args[2];
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
        listener.Start();
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
            byte[] body = null;
            Uri url;
            if (request.Length == 3 && request[0] == "GET" && Uri.TryCreate(request[1], UriKind.Absolute, out url))
                body = Content(url);
            string head = body == null
                ? "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"
                : "HTTP/1.1 200 OK\r\nContent-Type: application/octet-stream\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            Console.WriteLine(request.ElementAtOrDefault(1) + " " + (body == null ? 404 : 200));
            byte[] bytes = Encoding.ASCII.GetBytes(head);
            stream.Write(bytes, 0, bytes.Length);
            if (body != null) stream.Write(body, 0, body.Length);
        }
    }

    static byte[] Content(Uri url)
    {
        string path = Uri.UnescapeDataString(url.AbsolutePath);
        if (path.Contains("..")) return null;
        string file = Path.Combine(www, url.Host, path.TrimStart('/'));
        if (File.Exists(file)) return File.ReadAllBytes(file);
        string name = Path.GetFileNameWithoutExtension(file);
        switch (Path.GetExtension(file).ToLowerInvariant())
        {
            case ".exe":
                return File.ReadAllBytes(installer);
            case ".zip":
                using (var zip = new ZipFile())
                using (var output = new MemoryStream())
                {
                    zip.Password = "ZIP_PASSWORD_PLACEHOLDER";
                    zip.AddEntry("bios/" + name + ".exe", File.ReadAllBytes(installer));
                    zip.Save(output);
                    return output.ToArray();
                }
            default:
                return null;
        }
    }
}
