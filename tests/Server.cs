/*
 * Accepts connections one at a time on a background task: it reads the request line and headers,
 * records the unescaped path, and writes the reply with a Content-Length and Connection: close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

/// <summary>A small HTTP listener on 127.0.0.1 that answers each request with the reply for its path.</summary>
sealed class Server : IDisposable
{
    readonly TcpListener listener;
    /// <summary>
    /// Filled by the serving task under a lock.
    /// </summary>
    public readonly List<string> Paths = new List<string>();

    public Server(Func<string, string> reply)
    {
        // The game splits the club reply on the undecoded split character '1', so the port holds none.
        do
        {
            // Port 0 lets the system pick a free port; a listener whose port contains a '1' is
            // stopped and replaced.
            listener?.Stop();
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
        } while (Port.ToString().Contains('1'));
        Task.Run(() => Serve(reply));
    }

    public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }
    public string Address { get { return "http://localhost:" + Port + "/"; } }

    void Serve(Func<string, string> reply)
    {
        try
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream);
                    // The request line reads "METHOD path version", so element 1 is the path,
                    // unescaped so tests can match plain text.
                    string path = Uri.UnescapeDataString(reader.ReadLine().Split(' ')[1]);
                    // Skips headers up to the blank line; any request body is left unread.
                    while (reader.ReadLine() != "")
                    {
                    }
                    lock (Paths)
                        Paths.Add(path);
                    byte[] body = Encoding.UTF8.GetBytes(reply(path));
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }
        catch (SocketException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
    }

    public void Dispose()
    {
        listener.Stop();
    }
}
