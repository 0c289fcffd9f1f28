/*
 * Tests the ZK SDK wrappers against panels set up by Paineis. Each test gets a new panel address
 * from Paineis.Novo, connects a wrapper and acts on it. It then checks the return codes or the
 * panel files read back through Paineis.Arquivo. Status text goes into a Queue or a ListBox handed
 * to the wrapper.
 */
using System;
using System.Collections;
using System.Linq;
using Condominio_Lib.CoreZKTC3;
using Xunit;

namespace Condominio.Tests
{
    public class ZkTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so TestDb.Ambiente runs before each one.
        /// </summary>
        public ZkTests()
        {
            TestDb.Ambiente();
        }

        [Fact]
        public void Connect_Pull_conecta_so_em_painel_existente()
        {
            var saida = new Queue();
            var ok = new ZK_PullSdk(saida);
            Assert.Equal(1, ok.Connect_Pull(Paineis.Novo()));
            ok.Disconnect_Pull();

            var falha = new ZK_PullSdk(saida);
            // An address with no panel must give a negative code, leave _handle at zero and put a
            // "Connect device Failed!" line into the shared queue.
            Assert.True(falha.Connect_Pull("127.0.250.250") < 0);
            Assert.Equal(IntPtr.Zero, falha._handle);
            Assert.Contains(saida.Cast<string>(), s => s.StartsWith("Connect device Failed!"));
        }

        [Fact]
        public void GetRTLog_devolve_cada_leitura_uma_vez_mesmo_duas_no_mesmo_poll()
        {
            string ip = Paineis.Novo();
            var pull = new ZK_PullSdk(new Queue());
            pull.Connect_Pull(ip);
            // This first poll takes in anything already pending, so only the two readings below
            // are counted.
            pull.GetRTLog();
            Paineis.Leitura(ip, "12345678");
            // Both readings land before the next poll. The first uses the defaults, which show as
            // "1" and "0" after the card.
            Paineis.Leitura(ip, "87654321", 2, 27);
            string texto = pull.GetRTLog();
            Assert.Contains(",12345678,1,0,", texto);
            Assert.Equal(2, pull.RealTimeList.Count);
            string[] primeira = pull.RealTimeList.Dequeue().ToString().Split(',');
            string[] segunda = pull.RealTimeList.Dequeue().ToString().Split(',');
            Assert.Equal(new[] { "12345678", "1", "0" }, primeira.Skip(2).Take(3));
            Assert.Equal(new[] { "87654321", "2", "27" }, segunda.Skip(2).Take(3));
            // A poll with no new readings must leave RealTimeList empty, so each reading comes
            // back only once.
            pull.GetRTLog();
            Assert.Empty(pull.RealTimeList);
        }

        [Fact]
        public void SetDeviceData_e_DeleteDeviceData_na_tabela_de_usuarios()
        {
            string ip = Paineis.Novo();
            var pull = new ZK_PullSdk(new Queue());
            pull.Connect_Pull(ip);
            // The table template's {a} and {b} become card 11223344 and pin 77, as the file check
            // below expects.
            string dado = pull.GetSetTabelas(ZK_PullSdk.Tabelas.user).Replace("{a}", "11223344").Replace("{b}", "77");
            Assert.True(pull.SetDeviceData(ZK_PullSdk.Tabelas.user, dado) >= 0);
            Assert.Contains("CardNo=11223344\tPin=77", Paineis.Arquivo(ip, "tables/user"));
            Assert.True(pull.DeleteDeviceData(ZK_PullSdk.Tabelas.user) >= 0);
            Assert.DoesNotContain("11223344", Paineis.Arquivo(ip, "tables/user"));
        }

        [Fact]
        public void ArmaRele_registra_o_acionamento_no_painel()
        {
            string ip = Paineis.Novo();
            var pull = new ZK_PullSdk(new Queue());
            pull.Connect_Pull(ip);
            Assert.True(pull.ArmaRele(2, 5) >= 0);
            // ArmaRele(2, 5) must show in relay.log with 2 and 5 in the record ",1,2,1,5,".
            Assert.Contains(",1,2,1,5,", Paineis.Arquivo(ip, "relay.log"));
        }

        [Fact]
        public void ZK_KemSdk_le_relogio_mac_e_serie()
        {
            string ip = Paineis.Novo();
            var kem = new ZK_KemSdk();
            // A separate instance tries the dead address, so the failed attempt leaves kem
            // untouched.
            Assert.False(new ZK_KemSdk().Connect("127.0.250.251"));
            Assert.True(kem.Connect(ip));
            Assert.True(Math.Abs((kem.GetDateTime() - DateTime.Now).TotalSeconds) < 5);
            Assert.StartsWith("00:17:61:00:", kem.GetDeviceMac());
            Assert.StartsWith("DGD", kem.GetDeviceSN());
            kem.Disconnect();
        }

        [Fact]
        public void ZkemKeeprHelper_reinicia_o_painel_e_conecta_de_novo()
        {
            string ip = Paineis.Novo();
            var zk = new ZkemKeeprHelper();
            var saida = new System.Windows.Forms.ListBox();
            Assert.Equal(1, zk.ConnectTCP(saida, ip, 4370, "0"));
            Assert.Equal(1, zk.RestartDevice(saida));
            // Restarting drops the connection, so a new ConnectTCP must succeed on the same panel.
            Assert.False(zk.GetConnectState());
            Assert.Equal(1, zk.ConnectTCP(saida, ip, 4370, "0"));
        }
    }
}
