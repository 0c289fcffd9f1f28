/*
 * Starts the admin desktop app. It saves the connection string into the shared settings and tests
 * the database, and only when that test succeeds does it run the version check, the update steps
 * and the automatic SQL before opening the main form.
 */
using System;
using System.Windows.Forms;
using Condominio_Lib;
using Condominio_Desk;

namespace Condominio_Adm
{
    static class Program
    {
        /// <summary>
        /// Passed to the version check and copied into ClassStatics before the update steps run.
        /// </summary>
        private const string InternalVer = "2024-09-02"; // Format yyyy-MM-dd


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            void RunApp()
            {
                UComuns.CheckVersion(nameof(Condominio_Adm), InternalVer);
                ClassStatics.InternalVer = InternalVer;
                ClassStatics.RodaAtuBD();
                ClassStatics.CleanConsLogIp();
                FrmSql frmSql = new FrmSql();
                frmSql.RunAllAuto();
                frmSql.Dispose();
                Application.Run(new FrmPrincipalAdm());
            }

            // Written and saved before the database test and every update step.
            Condominio_Desk.Properties.Settings.Default["CondConnectionString"] = UComuns.GetStringBD();
            Condominio_Desk.Properties.Settings.Default.Save();


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);
            UComuns.PreparaAmbiente();
            UComuns.RetTestBD r = UComuns.TestBd(false);
            // On failure, r.notOk supplies the cause shown to the user, and the app exits without
            // opening any form.
            if (r.ok)
                RunApp();
            else
                MessageBox.Show("Não é possível continuar sem uma conexão com um banco de dados " + "\r\n\r\n" + "Causa [" + r.notOk + "]");
        }
    }
}
