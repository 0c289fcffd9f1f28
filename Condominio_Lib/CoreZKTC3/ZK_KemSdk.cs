using System;

namespace Condominio_Lib.CoreZKTC3
{
    /// <summary>
    /// Thin wrapper over one zkemkeeper COM client; every call goes through the single axCZKEM1
    /// instance, so connect before the device queries.
    /// </summary>
    public class ZK_KemSdk
    {
        private zkemkeeper.CZKEMClass axCZKEM1 = new zkemkeeper.CZKEMClass();
        public string SearchTcp()
        {
            String sDeviceIp = "";
            // Evaluates to 65536 and is passed as the last argument of the UDP search.
            int iLan = 65535 + 1;
            axCZKEM1.SearchDevice("UDP", "255.255.255.255", ref sDeviceIp, iLan);
            return sDeviceIp;
        }
        /// <summary>
        /// Inicia la conecion al dispositivo
        /// </summary>
        /// <param name="ip">ip del electronico</param>
        public bool Connect(string ip)
        {
            // Uses the fixed TCP port 4370 for every device.
            return axCZKEM1.Connect_Net(ip, 4370);
        }

        public void Disconnect()
        {
            axCZKEM1.Disconnect();

        }
        /// <summary>
        /// Acctualiza fecha y hora
        /// </summary>
        public bool SetDateTime()
        {
            // Returns the SDK result, so false means the clock was not updated.
            return axCZKEM1.SetDeviceTime(1);
        }
        public DateTime GetDateTime()
        {
            string sDeviceTime = "";
            int nYear = 0,
            nMonth = 0, nDay = 0,
            nHour = 0, nMinute = 0, nSecond = 0;

            // A failed read gives DateTime.MinValue.
            if (!axCZKEM1.GetDeviceTime(1, ref nYear, ref nMonth, ref nDay,
                ref nHour, ref nMinute, ref nSecond))
                return DateTime.MinValue;

            sDeviceTime = string.Format("{0}/{1}/{2} {3}:{4}:{5}", 
                nYear, nMonth, nDay, nHour, nMinute, nSecond);

            // Parses with the current culture, so a year/month/day order it does not accept
            // throws.
            return DateTime.Parse(sDeviceTime);
        }
        /// <summary>
        /// Obtiene la direccion MAC del electronico
        /// </summary>

        public string GetDeviceMac() {

            var mac = "";
            // The SDK success flag is discarded, so a failed read returns an empty string.
            _ = axCZKEM1.GetDeviceMAC(1, ref mac);
            return mac;
        }
        /// <summary>
        /// Obtiene la version del SDK
        /// </summary>

        public string GetSdk()
        {
            var sdk = "";
            _ = axCZKEM1.GetSDKVersion(ref sdk);
            return sdk;
        }
        /// <summary>
        /// Obtiene el modelo del electronico
        /// </summary>

        public string GetDeviceModel()
        {
            var model = "";
            _ = axCZKEM1.GetProductCode(1, out model);
            return model;
        }
        /// <summary>
        /// Obiene la ricion del fiemware
        /// </summary>

        public string GetDeviceFirmWare()
        {
            var firmware = "";

            _ = axCZKEM1.GetFirmwareVersion(1, ref firmware);
            return firmware;
        }
        /// <summary>
        /// Obtiene el Numero de Serie del electrnico
        /// </summary>

        public string GetDeviceSN() {
            var serialNumber = "";
            _ = axCZKEM1.GetSerialNumber(1, out serialNumber);
            return serialNumber;
        }


    }
}
