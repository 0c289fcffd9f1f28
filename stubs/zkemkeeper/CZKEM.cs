// Stands in for the ZKTeco standalone SDK COM zkemkeeper (the interop types the suite uses): the
// members it calls, acting on the panels kept as folders under $ZK_STANDIN_DIR, in the layout shared
// with stubs/plcommpro (see stubs/plcommpro/README.md).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace zkemkeeper
{
    public delegate void _IZKEMEvents_OnDoorEventHandler(int EventType);
    public delegate void _IZKEMEvents_OnHIDNumEventHandler(int CardNumber);

    public interface CZKEM
    {
        bool Connect_Net(string IPAdd, int Portl);
        void Disconnect();
        bool SetDeviceTime(int dwMachineNumber);
        bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond);
        bool GetDeviceMAC(int dwMachineNumber, ref string sMAC);
        bool GetSDKVersion(ref string strVersion);
        bool GetProductCode(int dwMachineNumber, out string lpszProductCode);
        bool GetFirmwareVersion(int dwMachineNumber, ref string strVersion);
        bool GetSerialNumber(int dwMachineNumber, out string dwSerialNumber);
        bool SearchDevice(string commType, string address, ref string DevBuffer, int DevBufferSize);
        bool SetCommPassword(int CommKey);
        void GetLastError(ref int dwErrorCode);
        bool RefreshData(int dwMachineNumber);
        bool RestartDevice(int dwMachineNumber);
        bool SetDeviceIP(int dwMachineNumber, string IPAddr);
        bool ReadRTLog(int dwMachineNumber);
        bool GetRTLog(int dwMachineNumber);
        bool RegEvent(int dwMachineNumber, int EventMask);
        event _IZKEMEvents_OnDoorEventHandler OnDoor;
        event _IZKEMEvents_OnHIDNumEventHandler OnHIDNum;
    }

    /// <summary>
    /// One client. Errors (GetLastError): -1 not connected or panel gone, -5 address in use, 4 bad
    /// parameter. Clock: host clock plus the panel's ClockOffset seconds; SetDeviceTime sets it to 0.
    /// ReadRTLog takes the event lines appended since Connect_Net or the last read (this client's
    /// own offset, apart from the PullSDK's), GetRTLog hands out one per call: OnHIDNum(card) when the line
    /// has a card, else OnDoor(event type), each if RegEvent's mask has its bit (2048, 1024).
    /// </summary>
    public class CZKEMClass : CZKEM
    {
        string ip;
        int err, mask;
        int pos;
        readonly Queue<string[]> rt = new Queue<string[]>();
        public event _IZKEMEvents_OnDoorEventHandler OnDoor;
        public event _IZKEMEvents_OnHIDNumEventHandler OnHIDNum;

        static string Root => Environment.GetEnvironmentVariable("ZK_STANDIN_DIR");
        static string Dir(string p, string f = "") => Path.Combine(Root ?? "/nonexistent", p, f);
        static bool Exists(string p) => !string.IsNullOrEmpty(Root) && !string.IsNullOrEmpty(p) && !p.StartsWith(".")
            && p.IndexOfAny(new[] { '/', '\\' }) < 0 && Directory.Exists(Dir(p));
        static string Info(string p, string key) => !File.Exists(Dir(p, "info")) ? "" : File.ReadAllLines(Dir(p, "info"))
            .Select(l => l.Split(new[] { '=' }, 2)).Where(kv => kv.Length == 2 && kv[0].Equals(key, StringComparison.OrdinalIgnoreCase))
            .Select(kv => kv[1].Trim()).LastOrDefault() ?? "";
        bool Ok() { if (ip != null && Exists(ip)) return true; err = -1; return false; }
        bool Get(string key, ref string v) { if (!Ok()) return false; v = Info(ip, key); return true; }
        DateTime Clock() => DateTime.Now.AddSeconds(long.TryParse(Info(ip, "ClockOffset"), out var o) ? o : 0);

        byte[] Events() => File.Exists(Dir(ip, "events")) ? File.ReadAllBytes(Dir(ip, "events")) : new byte[0];
        /// <summary>
        /// Portl is ignored and the panel is found only by the folder named IPAdd. The SDK instead
        /// opens a network connection to that address and port, and fails when nothing answers
        /// there.
        /// </summary>
        public bool Connect_Net(string IPAdd, int Portl)
        {
            ip = Exists(IPAdd) ? IPAdd : null; rt.Clear();
            if (Ok()) pos = Events().Length;
            return ip != null;
        }
        public void Disconnect() { ip = null; rt.Clear(); }
        /// <summary>
        /// CommKey is ignored and the call always returns true. The SDK keeps the key for the next
        /// Connect_Net, where a key that differs from the panel's makes the connection fail.
        /// </summary>
        public bool SetCommPassword(int CommKey) => true;
        public void GetLastError(ref int dwErrorCode) { dwErrorCode = err; }
        public bool RefreshData(int dwMachineNumber) => Ok();
        /// <summary>
        /// Always reports the same fixed string. The SDK reports the version of the library
        /// installed on the host.
        /// </summary>
        public bool GetSDKVersion(ref string strVersion) { strVersion = "6.3.1.37"; return true; }
        public bool GetDeviceMAC(int dwMachineNumber, ref string sMAC) => Get("MAC", ref sMAC);
        public bool GetFirmwareVersion(int dwMachineNumber, ref string strVersion) => Get("Ver", ref strVersion);
        public bool GetProductCode(int dwMachineNumber, out string lpszProductCode) { lpszProductCode = ""; return Get("Device", ref lpszProductCode); }
        public bool GetSerialNumber(int dwMachineNumber, out string dwSerialNumber) { dwSerialNumber = ""; return Get("SN", ref dwSerialNumber); }

        public bool SetDeviceTime(int dwMachineNumber)
        {
            if (!Ok()) return false;
            var f = Dir(ip, "info");
            File.WriteAllLines(f, (File.Exists(f) ? File.ReadAllLines(f) : new string[0])
                .Where(l => !l.StartsWith("ClockOffset=", StringComparison.OrdinalIgnoreCase)).Concat(new[] { "ClockOffset=0" }));
            return true;
        }

        public bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond)
        {
            if (!Ok()) return false;
            var t = Clock();
            dwYear = t.Year; dwMonth = t.Month; dwDay = t.Day; dwHour = t.Hour; dwMinute = t.Minute; dwSecond = t.Second;
            return true;
        }

        /// <summary>Every panel as "MAC=..,IP=..,SN=..,Device=..,Ver=..\r\n", as the PullSDK search gives them.</summary>
        public bool SearchDevice(string commType, string address, ref string DevBuffer, int DevBufferSize)
        {
            DevBuffer = !string.IsNullOrEmpty(Root) && Directory.Exists(Root) ? string.Concat(Directory.GetDirectories(Root)
                .Select(Path.GetFileName).Where(Exists).OrderBy(p => p, StringComparer.Ordinal)
                .Select(p => $"MAC={Info(p, "MAC")},IP={p},SN={Info(p, "SN")},Device={Info(p, "Device")},Ver={Info(p, "Ver")}\r\n")) : "";
            return DevBuffer.Length > 0;
        }

        /// <summary>
        /// Nothing reboots: the stub only appends a line to relay.log and this client stays
        /// connected. A real panel drops the connection while it restarts.
        /// </summary>
        public bool RestartDevice(int dwMachineNumber)
        {
            if (!Ok()) return false;
            File.AppendAllText(Dir(ip, "relay.log"), $"{Clock():yyyy-MM-dd HH:mm:ss},3,0,0,0,0,zkemkeeper\n");
            return true;
        }

        public bool SetDeviceIP(int dwMachineNumber, string IPAddr)
        {
            if (!Ok()) return false;
            if (!IPAddress.TryParse(IPAddr ?? "", out _)) { err = 4; return false; }
            if (Exists(IPAddr)) { err = -5; return false; }
            Directory.Move(Dir(ip), Dir(IPAddr));
            ip = IPAddr;
            return true;
        }

        public bool RegEvent(int dwMachineNumber, int EventMask) { mask = EventMask; return Ok(); }

        public bool ReadRTLog(int dwMachineNumber)
        {
            if (!Ok()) return false;
            var b = Events();
            if (pos > b.Length) pos = 0;
            int end = Array.LastIndexOf(b, (byte)'\n') + 1;
            foreach (var l in Encoding.ASCII.GetString(b, pos, Math.Max(0, end - pos)).Split('\n').Select(x => x.Trim()).Where(x => x != ""))
                rt.Enqueue(l.Split(','));
            pos = Math.Max(pos, end);
            return rt.Count > 0;
        }

        /// <summary>Event line fields: time,pin,card,door,event,inout,verify.</summary>
        public bool GetRTLog(int dwMachineNumber)
        {
            if (rt.Count == 0) return false;
            var f = rt.Dequeue();
            if (f.Length > 2 && int.TryParse(f[2], out var card) && card != 0) { if ((mask & 2048) != 0) OnHIDNum?.Invoke(card); }
            else if (f.Length > 4 && int.TryParse(f[4], out var ev) && (mask & 1024) != 0) OnDoor?.Invoke(ev);
            return true;
        }
    }
}
