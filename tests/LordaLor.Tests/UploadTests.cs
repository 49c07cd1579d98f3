/*
 * Tests FTP upload: log in, press F3 and pick a file. The first attempt runs with no server and
 * must report failure. The second runs against a local pyftpdlib and must store the exact bytes
 * under FTPUpload.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LordaLor.Tests
{
    public class UploadTests
    {
        // Debian's pyftpdlib on this machine, at the port of the test config's ftppath.
        static Process StartServer(string root, int port)
        {
            // Serves root with write access (-w) on loopback, using the settings' FTP user and
            // password, so the form's own credentials are accepted.
            Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -w -d {1} -u {2} -P {3}", port, root, Ui.Set.ftpuser, Ui.Set.ftppass))
                { UseShellExecute = false });
            // Polls up to 100 times, 100 ms apart (about ten seconds), until a TCP connect
            // succeeds; if none does, it kills the process and throws.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return server;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            server.Kill();
            throw new TimeoutException("pyftpdlib did not start");
        }

        [Fact]
        public void UploadSendsTheChosenFileToTheServerAndReportsAFailure()
        {
            string root = Ui.NewFolder();
            string served = Directory.CreateDirectory(Path.Combine(root, "FTPUpload")).FullName;
            string file = Path.Combine(Ui.NewFolder(), "T_20261211120000.zip");
            // 100000 bytes from a fixed seed give the same content on every run, and a truncated
            // transfer would not match them.
            byte[] bytes = new byte[100000];
            new Random(1).NextBytes(bytes);
            File.WriteAllBytes(file, bytes);
            Ui.Set.AutoLogin = false;

            using (Form1 form = Ui.Start())
            {
                Ui.Run(Ui.Get<Button>(form, "bLogin").PerformClick, Ui.Password(Ui.Set.userpass));
                // No server is running yet, so this upload must fail.
                Assert.Equal(new[] { "업로드 실패!!!" }, Ui.Run(() => Ui.Key(form, Keys.F3), Ui.Open(file)));

                // The port comes from ftppath, so the server listens where the form connects.
                using (Process server = StartServer(root, new Uri(Ui.Set.ftppath).Port))
                {
                    try
                    {
                        Assert.Equal(new[] { "업로드 성공" }, Ui.Run(() => Ui.Key(form, Keys.F3), Ui.Open(file)));
                        Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(served, Path.GetFileName(file))));
                    }
                    finally
                    {
                        server.Kill();
                    }
                }
            }
        }
    }
}
