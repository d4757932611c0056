using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Estacao.Tests
{
    // Test environment as the README's start command lays it: working directory "/" (funcoes'
    // paths), the hosts line for the portal's names, and the server stand-in on port 8080.
    public static class Ambiente
    {
        public const int Porta = 8080;
        static Process servidor;
        static bool configPadrao;
        static readonly object trava = new object();

        public static string Raiz
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Estacao.sln"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        public static void Preparar()
        {
            lock (trava)
            {
                Environment.CurrentDirectory = "/";
                // The user settings outlive the test host, and a host that died in a test that saved them leaves them
                // changed: each run begins with the defaults, so no window of an earlier workspace opens at the start.
                if (!configPadrao)
                {
                    foreach (SettingsProperty p in config.Default.Properties) config.Default[p.Name] = new SettingsPropertyValue(p).PropertyValue;
                    config.Default.Save();
                    configPadrao = true;
                }
                const string linha = "127.0.0.1 www.agroportal.example ws.agroportal.example";
                if (!File.ReadAllText("/etc/hosts").Contains("www.agroportal.example"))
                    File.AppendAllText("/etc/hosts", Environment.NewLine + linha + Environment.NewLine);
                if (servidor != null || Atende()) return;
                string exe = Path.Combine(Raiz, "stubs", "Servidor", "bin", "Debug", "net48", "Servidor.exe");
                servidor = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Porta) { UseShellExecute = false });
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { servidor.Kill(); } catch { } };
                for (int i = 0; i < 100 && !Atende(); i++) System.Threading.Thread.Sleep(100);
            }
        }

        // The days the server stand-in moves a data file's dates forward: the whole weeks passed since its last date.
        public static int Deslocamento(DateTime ultima)
        {
            return Math.Max(0, (DateTime.Today - ultima).Days / 7 * 7);
        }

        static bool Atende()
        {
            try { using (var c = new TcpClient()) { c.Connect(IPAddress.Loopback, Porta); return true; } }
            catch (SocketException) { return false; }
        }
    }
}
