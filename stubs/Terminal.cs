// Stand-in for the card terminal, a device: answers 00 to a whole amount above zero, 13 otherwise.
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public static class Terminal
{
    public static void Main(string[] args)
    {
        Start(int.Parse(args[0]));
        Thread.Sleep(Timeout.Infinite);
    }

    public static void Start(int port)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    long amount;
                    bool whole = long.TryParse(new StreamReader(client.GetStream()).ReadLine(), out amount);
                    new StreamWriter(client.GetStream()) { AutoFlush = true }.WriteLine(whole && amount > 0 ? "00" : "13");
                }
            }
        }) { IsBackground = true }.Start();
    }

    public static string Send(string ip, int port, int receiveTimeout, string amount)
    {
        using (TcpClient client = new TcpClient(ip, port))
        {
            client.ReceiveTimeout = receiveTimeout;
            new StreamWriter(client.GetStream()) { AutoFlush = true }.WriteLine(amount);
            return new StreamReader(client.GetStream()).ReadLine();
        }
    }
}
