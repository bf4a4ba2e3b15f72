using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using picker3;
using Xunit;

namespace Recorder.Tests
{
    public class MailTests : RegistryTest
    {
        /// <summary>
        /// An SMTP server on 127.0.0.1 for one session: it answers each command and keeps the
        /// commands and the message it received.
        /// </summary>
        private sealed class LoopbackSmtp
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Thread thread;
            public readonly List<string> Commands = new List<string>();
            public readonly StringBuilder Data = new StringBuilder();

            public LoopbackSmtp()
            {
                listener.Start();
                thread = new Thread(Serve) { IsBackground = true };
                thread.Start();
            }

            public string Port
            {
                get { return ((IPEndPoint)listener.LocalEndpoint).Port.ToString(); }
            }

            private void Serve()
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                    using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                    {
                        writer.WriteLine("220 localhost");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            Commands.Add(line);
                            if (line.StartsWith("DATA"))
                            {
                                writer.WriteLine("354 go on");
                                while ((line = reader.ReadLine()) != ".") { Data.AppendLine(line); }
                                writer.WriteLine("250 kept");
                            }
                            else if (line.StartsWith("QUIT"))
                            {
                                writer.WriteLine("221 bye");
                                return;
                            }
                            else
                            {
                                writer.WriteLine("250 ok");
                            }
                        }
                    }
                }
                catch (SocketException)
                {
                }
            }

            public void Stop()
            {
                listener.Stop();
                thread.Join(5000);
            }

            /// <summary>
            /// The Subject header with its quoted-printable encoded words decoded.
            /// </summary>
            public string Subject()
            {
                Match header = Regex.Match(Data.ToString(), @"^Subject: (.*(\r?\n[ \t].*)*)", RegexOptions.Multiline);
                List<byte> bytes = new List<byte>();
                foreach (Match word in Regex.Matches(header.Groups[1].Value, @"=\?utf-8\?Q\?([^?]*)\?=", RegexOptions.IgnoreCase))
                {
                    string text = word.Groups[1].Value.Replace('_', ' ');
                    for (int i = 0; i < text.Length; i++)
                    {
                        if (text[i] == '=')
                        {
                            bytes.Add(Convert.ToByte(text.Substring(i + 1, 2), 16));
                            i += 2;
                        }
                        else
                        {
                            bytes.Add((byte)text[i]);
                        }
                    }
                }
                return Encoding.UTF8.GetString(bytes.ToArray());
            }
        }

        [Fact]
        public void TestMailReachesEveryRecipient()
        {
            LoopbackSmtp server = new LoopbackSmtp();
            frmSet form = UI.OpenSettings();
            UI.Get<TextBox>(form, "TxBsSendMail").Text = "recorder@example.jp";
            UI.Get<TextBox>(form, "TxBsRecievMail").Text = "one@example.jp,two@example.jp";
            UI.Get<TextBox>(form, "TxBsKbn").Text = "【朝】";
            UI.Get<TextBox>(form, "TxBsSMTP").Text = "127.0.0.1";
            UI.Get<TextBox>(form, "TxBsPortNo").Text = server.Port;

            UI.Click(UI.Get<Button>(form, "Button10"));
            server.Stop();

            Assert.Contains("MAIL FROM:<recorder@example.jp>", server.Commands);
            Assert.Contains("RCPT TO:<one@example.jp>", server.Commands);
            Assert.Contains("RCPT TO:<two@example.jp>", server.Commands);
            Assert.Equal("【朝】メール送信　テスト", server.Subject());
            form.Close();
        }

        [Fact]
        public void NoRecipientSendsNothing()
        {
            LoopbackSmtp server = new LoopbackSmtp();

            frmSet.sendMail("件名", "本文", "recorder@example.jp", "", "127.0.0.1", server.Port, "", "", false, "");
            server.Stop();

            Assert.Empty(server.Commands);
        }
    }
}
