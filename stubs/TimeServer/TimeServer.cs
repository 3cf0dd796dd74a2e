// Stand-in for http://time.example/, the time server that FormTimerWindow.GetDownloadDateDetail asks
// for today's date. It answers every request with a page whose <TITLE> carries this machine's date
// in the form that webClient_DownloadDataCompleted cuts out: ten characters after <TITLE>, then the
// date between single quotes as yyyy.MM.dd. The program reaches it through http_proxy:
//   mono TimeServer.exe 8080 &   http_proxy=http://127.0.0.1:8080 mono TimerWindow.exe
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class TimeServer
{
    public static void Main(string[] args)
    {
        TcpListener listener = Start(args.Length > 0 ? int.Parse(args[0]) : 8080);
        Console.WriteLine("time.example stand-in on http://" + listener.LocalEndpoint);
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>Listens on 127.0.0.1 at the port (0: any free one) and answers on a background thread.</summary>
    public static TcpListener Start(int port)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Thread thread = new Thread(() =>
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Answer(client.GetStream());
                }
            }
        });
        thread.IsBackground = true;
        thread.Start();
        return listener;
    }

    private static void Answer(NetworkStream stream)
    {
        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
        while (!string.IsNullOrEmpty(reader.ReadLine()))
        {
            // the request line and headers: every request gets the same page
        }
        byte[] body = Encoding.ASCII.GetBytes("<HTML><HEAD><TITLE>TimeServer '"
            + DateTime.Now.ToString("yyyy.MM.dd") + "'</TITLE></HEAD><BODY></BODY></HTML>");
        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/html\r\nContent-Length: "
            + body.Length + "\r\nConnection: close\r\n\r\n");
        stream.Write(head, 0, head.Length);
        stream.Write(body, 0, body.Length);
    }
}
