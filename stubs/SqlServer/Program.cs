// Stands in for Microsoft SQL Server: SqlServerStandIn listens on loopback for SqlClient (TDS 7.4) and hands the
// work on to MariaDB. Usage: mono SqlServerStandIn.exe [tdsPort=14330] [mariaDbPort=13306]
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
            int mariaDbPort = args.Length > 1 ? int.Parse(args[1]) : 13306;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServerStandIn: TDS on 127.0.0.1:{0}, MariaDB on 127.0.0.1:{1}", port, mariaDbPort);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new TdsSession(client, mariaDbPort).Run()) { IsBackground = true, Name = "TdsSession" }.Start();
            }
        }
    }
}
