// Stands in for the SMTP server 001 ExceptionMode sends its error mail to (smtp.ym.163.com:25): a minimal SMTP
// dialogue on 127.0.0.1 (EHLO/HELO, AUTH LOGIN/PLAIN accepted, MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT) that
// stores each message as a .eml file in the mail folder, with the envelope in X-Envelope-* lines on top.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OutsideServices
{
    public class Smtp
    {
        private readonly string MailDir;
        private static int Count;
        // 按字节原样收发
        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        public Smtp(string mailDir)
        {
            MailDir = mailDir;
        }

        public void Start(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }) { IsBackground = true, Name = "Smtp" }.Start();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (var reader = new StreamReader(stream, Latin1))
            using (var writer = new StreamWriter(stream, Latin1) { NewLine = "\r\n", AutoFlush = true })
            {
                try
                {
                    string from = null;
                    var to = new List<string>();
                    writer.WriteLine("220 smtp stand-in ESMTP");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        string arg = line.Length > verb.Length ? line.Substring(verb.Length).Trim() : string.Empty;
                        switch (verb)
                        {
                            case "EHLO":
                                writer.WriteLine("250-smtp stand-in");
                                writer.WriteLine("250-AUTH LOGIN PLAIN");
                                writer.WriteLine("250 8BITMIME");
                                break;
                            case "HELO":
                            case "NOOP":
                                writer.WriteLine("250 OK");
                                break;
                            case "AUTH":
                                string[] parts = arg.Split(' ');
                                if (parts[0].ToUpperInvariant() == "LOGIN")
                                {
                                    if (parts.Length < 2)
                                    {
                                        writer.WriteLine("334 VXNlcm5hbWU6");
                                        reader.ReadLine();
                                    }
                                    writer.WriteLine("334 UGFzc3dvcmQ6");
                                    reader.ReadLine();
                                }
                                else if (parts.Length < 2)
                                {
                                    writer.WriteLine("334 ");
                                    reader.ReadLine();
                                }
                                // Credentials are never checked: the lines sent after each 334
                                // prompt are read and dropped, and 235 follows every AUTH, unlike
                                // a real SMTP server, which rejects wrong ones.
                                writer.WriteLine("235 Authentication successful");
                                break;
                            case "MAIL":
                                from = Address(arg);
                                to.Clear();
                                writer.WriteLine("250 OK");
                                break;
                            case "RCPT":
                                // Any recipient is taken, with no check for known mailboxes or
                                // relaying, where a real server may refuse one.
                                to.Add(Address(arg));
                                writer.WriteLine("250 OK");
                                break;
                            case "DATA":
                                if (from == null || to.Count == 0)
                                {
                                    writer.WriteLine("503 MAIL FROM and RCPT TO first");
                                    break;
                                }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var message = new StringBuilder();
                                message.Append("X-Envelope-From: " + from + "\r\n");
                                message.Append("X-Envelope-To: " + string.Join(", ", to) + "\r\n");
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    message.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                                string name = string.Format("{0:yyyyMMdd-HHmmss-fff}-{1}.eml", DateTime.Now, Interlocked.Increment(ref Count));
                                // The message is only saved in the mail folder and is never
                                // relayed or delivered to the recipients as a real server would
                                // do.
                                File.WriteAllText(Path.Combine(MailDir, name), message.ToString(), Latin1);
                                from = null;
                                to.Clear();
                                writer.WriteLine("250 OK stored as " + name);
                                break;
                            case "RSET":
                                from = null;
                                to.Clear();
                                writer.WriteLine("250 OK");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 Bye");
                                return;
                            default:
                                writer.WriteLine("502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>
        /// "FROM:&lt;a@b&gt; SIZE=1" 中尖括号内的地址
        /// </summary>
        private static string Address(string arg)
        {
            int start = arg.IndexOf('<'), end = arg.IndexOf('>');
            if (start >= 0 && end > start) return arg.Substring(start + 1, end - start - 1);
            int colon = arg.IndexOf(':');
            return colon >= 0 ? arg.Substring(colon + 1).Trim() : arg;
        }
    }
}
