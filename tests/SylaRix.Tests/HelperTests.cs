/*
 * Covers two helpers. The mail test starts a scripted SMTP responder on a free loopback port,
 * sends through BrileVikMailer and checks the captured message text. The responder task starts
 * before SendMail, so the accept is already pending when the mailer connects. The settings test
 * moves the local settings file aside to read a value held only in the registry, then puts the
 * file back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using GalreRel;
using Xunit;
using Config = EVDARIA.ServerCore.EVDARIAServerDataConfig;

namespace SylaRix.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// Answers one SMTP session on a loopback port and returns the DATA it received.
        /// </summary>
        private static async Task<string> ReceiveOneMail(TcpListener listener)
        {
            using (TcpClient client = await listener.AcceptTcpClientAsync())
            using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                var data = new StringBuilder();
                await writer.WriteLineAsync("220 localhost");
                // Every command other than DATA and QUIT gets a plain 250 reply, which covers the
                // envelope and login steps; the loop also ends when the client closes the stream
                // and ReadLineAsync returns null.
                for (string line = await reader.ReadLineAsync(); line != null; line = await reader.ReadLineAsync())
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "DATA")
                    {
                        await writer.WriteLineAsync("354 go on");
                        // The message is collected up to the lone dot line that ends DATA; the
                        // headers are part of it, which is why the test can find the recipients
                        // and the content type here.
                        for (string body = await reader.ReadLineAsync(); body != "."; body = await reader.ReadLineAsync())
                            data.AppendLine(body);
                        await writer.WriteLineAsync("250 queued");
                    }
                    else if (verb == "QUIT")
                    {
                        await writer.WriteLineAsync("221 bye");
                        break;
                    }
                    else
                        await writer.WriteLineAsync("250 ok");
                }
                return data.ToString();
            }
        }

        [Fact]
        public void MailerSendsHtmlMailToEveryRecipient()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // SmtpPort.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task<string> received = ReceiveOneMail(listener);
            new BrileVikMailer
            {
                From = "sylarix@example.test",
                DisplayName = "SylaRix",
                To = new List<string> { "ana@example.test", "luis@example.test" },
                Subject = "Routine R",
                Body = "<b>Success</b>",
                SmtpHost = "127.0.0.1",
                SmtpPort = ((IPEndPoint)listener.LocalEndpoint).Port,
                UserName = "u",
                Password = "p"
            }.SendMail();
            // Result blocks until the responder sees QUIT or the connection closes.
            string mail = received.Result;
            listener.Stop();
            Assert.Contains("ana@example.test", mail);
            Assert.Contains("luis@example.test", mail);
            Assert.Contains("text/html", mail);
        }

        [Fact]
        public void SettingsComeFromTheRegistryWithoutTheSettingsFile()
        {
            TestStore.Use();
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EVDARIALocalConfig.cfg");
            // Renaming the file hides it, so the value must come from the registry; the finally
            // moves it back even when an assertion fails, so later tests still find it.
            File.Move(file, file + ".off");
            try
            {
                Config.SetRegistryKeyValue(Config.EVDARIARegKeyEnum.Language, "en");
                Assert.Equal("en", Config.GetRegistryKeyValue(Config.EVDARIARegKeyEnum.Language));
            }
            finally
            {
                File.Move(file + ".off", file);
            }
            // With the file restored the value reads es again, so the value written while the file
            // was absent does not show once the file is back.
            Assert.Equal("es", Config.GetRegistryKeyValue(Config.EVDARIARegKeyEnum.Language));
        }
    }
}
