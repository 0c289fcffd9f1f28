using System;
using System.IO;
using System.Threading;

namespace Condominio.Tests
{
    /// <summary>
    /// Panels of the ZKTeco stand-ins (stubs/plcommpro, stubs/zkemkeeper): one folder per panel
    /// under ZK_STANDIN_DIR, named by its loopback IP.
    /// </summary>
    public static class Paineis
    {
        private static int proximo = new Random().Next(2, 200);

        public static string Dir
        {
            get
            {
                string d = Environment.GetEnvironmentVariable("ZK_STANDIN_DIR");
                Directory.CreateDirectory(d);
                return d;
            }
        }

        /// <summary>Creates a panel on a fresh 127.x address and returns its IP.</summary>
        public static string Novo()
        {
            int n = Interlocked.Increment(ref proximo);
            string ip = "127.0." + (n / 250 + 10) + "." + (n % 250 + 2);
            string pasta = Path.Combine(Dir, ip);
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "info"), "MAC=00:17:61:00:" + (n / 250 % 100).ToString("00") + ":" + (n % 250).ToString("X2") + "\nSN=DGD" + n.ToString("000000") + "\nDevice=C3-400\nVer=AC Ver 4.3.4\n");
            return ip;
        }

        /// <summary>Appends a card read (event 0 known card, 27 unknown, 8 opened by hand).</summary>
        public static void Leitura(string ip, string cartao, int porta = 1, int evento = 0, int inout = 0)
        {
            File.AppendAllText(Path.Combine(Dir, ip, "events"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",0," + cartao + "," + porta + "," + evento + "," + inout + ",4\n");
        }

        public static string Arquivo(string ip, string nome)
        {
            string f = Path.Combine(Dir, ip, nome);
            return File.Exists(f) ? File.ReadAllText(f) : "";
        }
    }
}
