using System;
using System.Collections;
using System.Net.NetworkInformation;
using System.Web.UI.WebControls;

namespace Condominio_Lib
{
    public class basePlaca
    {
        public int id
        { get; set; }

        public tipoCTR tipo
        { get; set; }

        public string MAC
        { get; set; }

        public string SN
        { get; set; }

        public string Local
        { get; set; }

        public string stat
        { get; set; }

        public bool LogouOffine
        { get; set; }

        public int portaIn
        { get; set; }

        public int portaOut
        { get; set; }

        /// <summary>
        /// Starts one hour after the object is created.
        /// </summary>
        public DateTime DtSync { get; set; } = DateTime.Now.AddMinutes(60);

        public DateTime DtCtr { get; set; }

        public string IP
        { get; set; }

        public string ip_portaria
        { get; set; }

        public bool verificada { get; set; }

        public bool Online { get; set; }

        public Logs lg = new Logs();

        public Queue _evtCru = new Queue();
        public Queue _evtTriggers = new Queue();
        public Queue _msgs = new Queue();
        public Queue _errmsgs = new Queue();

        public basePlaca() { }

        public basePlaca(string _ip)
        {
            this.IP = _ip;
            // Constructing with an IP pings at once, so the constructor blocks until the ping
            // returns or times out.
            Pinga();
        }

        bool PingHost(string nameOrAddress)
        {
            bool valido = false;
            Ping pingSender = null;
            try
            {
                pingSender = new Ping();
                // A failure to resolve or send raises PingException (under Mono a name that does not
                // resolve raises SocketException), which is caught and reported as offline; any
                // other exception propagates to the caller.
                PingReply reply = pingSender.Send(nameOrAddress);
                valido = reply.Status == IPStatus.Success;
            }
            catch (PingException) { }
            catch (System.Net.Sockets.SocketException) { }
            finally
            {
                if (pingSender != null)
                {
                    pingSender.Dispose();
                }
            }

            return valido;
        }
        public void Pinga()
        {
            Online = PingHost(IP);
        }
        /// <summary>
        /// This sets the flag without comparing any MAC value.
        /// </summary>
        public void ValidaMac()
        {
            verificada = true;
        }
    }

}
