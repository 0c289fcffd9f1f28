using System;
using System.IO;
using Condominio_Lib;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Condominio.Tests
{
    /// <summary>
    /// Points the suite at the SQL Server stand-in the way both programs do at start-up: the
    /// connection string from UComuns.GetStringBD() goes into Condominio_Desk's settings and into
    /// ClassStatics.BdString (as a successful UComuns.TestBd leaves it), then ClassStatics reloads.
    /// </summary>
    public static class TestDb
    {
        private static readonly object trava = new object();
        private static bool pronto;

        /// <summary>The program's working folders (Logs, Scripts, temp), as Program.Main prepares them.</summary>
        public static void Ambiente()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            UComuns.PreparaAmbiente();
        }

        public static void Init()
        {
            lock (trava)
            {
                if (pronto)
                    return;
                Ambiente();
                string bd = UComuns.GetStringBD();
                Type settings = Type.GetType("Condominio_Desk.Properties.Settings, Condominio_Desk");
                if (settings != null)
                {
                    var def = (System.Configuration.ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null);
                    def["CondConnectionString"] = bd;
                }
                ClassStatics.BdString = bd;
                ClassStatics.ReLoad();
                ClassStatics.CleanConsLogIp();
                pronto = true;
            }
        }

        /// <summary>A value no other test uses, for names, plates and media.</summary>
        public static string Unico(string prefixo = "T")
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        }
    }
}
