/*
 * Process-wide progress state: steps (Proc) and records (Reg) each keep a total, a position and a
 * message, plus a general msg; totals and positions start at 1.
 */
using System.Windows.Forms;

namespace Condominio_Lib
{
    public static class ClassStaticWait
    {
        public static int totProc { get; set; }
        public static int posiProc { get; set; }
        public static string msgProc { get; set; }

        public static int totReg { get; set; }
        public static int posiReg { get; set; }
        public static string msgReg { get; set; }

        public static string msg { get; set; }

        static ClassStaticWait()
        {
            totProc = 1; totReg = 1; posiProc = 1; posiReg = 1;
            msg = string.Empty;
        }

    }
}
