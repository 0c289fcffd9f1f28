/*
 * Starts the server desktop program: it saves the database connection string into the Desk
 * settings, prepares the environment and tests the database, and only if that test passes does it
 * check the version, update and clean the database, run the automatic SQL tasks and open the main
 * form.
 */
using System;
using System.Windows.Forms;
using Condominio_Lib;
using Microsoft.AspNet.SignalR;
using Condominio_Desk;
using static Condominio_Lib.cEvent;

namespace Condominio_Srv
{
    static class Program
    {
        private const string InternalVer = "2024-08-15";
        /// The main entry point for the application.
        [STAThread]
        static void Main()
        {
            // Local function called only when the database test succeeds, so none of these steps
            // run without a connection.
            void RunApp()
            {
                UComuns.CheckVersion("Condominio_Srv", Program.InternalVer);
                ClassStatics.InternalVer = Program.InternalVer;
                ClassStatics.RodaAtuBD();
                ClassStatics.CleanConsLogIp();

                FrmSql frmSql = new FrmSql();
                frmSql.RunAllAuto();
                // The SQL form is disposed once its automatic run returns, before the main form's
                // message loop starts.
                frmSql.Dispose();
                Application.Run(new FrmPrincipalSrv());
            }

            // The connection string is written and saved before the database test and before any
            // form is created.
            Condominio_Desk.Properties.Settings.Default["CondConnectionString"] = UComuns.GetStringBD();
            Condominio_Desk.Properties.Settings.Default.Save();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);
            UComuns.PreparaAmbiente();
            UComuns.RetTestBD pres = UComuns.TestBd(false);
            if (pres.ok)
            {
                RunApp();
            }
            else
            {
                // After this message Main returns, so the program ends without opening any form.
                MessageBox.Show("Não é possível continuar sem uma conexão com um banco de dados \r\n\r\nCausa [" + pres.notOk + "]");
            }
        }

    }

    public class SignalHubSrv : Microsoft.AspNet.SignalR.Hub
    {
        public void SendEvtToAll(CevtMidia cevtMidia)
        {
        }

    }


}
