using System.Windows.Forms;

namespace Condominio_Lib.CoreZKTC3
{
    public partial class ZkemKeeprHelper
    {
        #region Tempo real
        /// <summary>
        /// Registers every real-time event of the device and hooks OnDoor and OnHIDNum, which
        /// write into lstOutput from then on; nothing is hooked when the device refuses.
        /// </summary>
        public void RegRealTime(ListBox lstOutput)
        {
            gRealEventListBox = lstOutput;
            if (axCZKEM1.RegEvent(iMachineNumber, 65535))
            {
                axCZKEM1.OnDoor += new zkemkeeper._IZKEMEvents_OnDoorEventHandler(OnDoor);
                axCZKEM1.OnHIDNum += new zkemkeeper._IZKEMEvents_OnHIDNumEventHandler(OnHIDNum);
            }
        }

        /// <summary>
        /// Unhooks both handlers; safe when they were never hooked.
        /// </summary>
        public void UnRegRealTime()
        {
            axCZKEM1.OnDoor -= new zkemkeeper._IZKEMEvents_OnDoorEventHandler(OnDoor);
            axCZKEM1.OnHIDNum -= new zkemkeeper._IZKEMEvents_OnHIDNumEventHandler(OnHIDNum);
        }
        #endregion
    }
}
