/*
 * Checks the server's rules for a card read against the test database. Each test builds its own
 * rows through Bd.Novo and gets a resolved read from cEvent.Fill, using a controller's address, a
 * port and a card number. It then passes that read to the access, fee package, parking and
 * anti-passback checks and asserts what they report. Inst keeps the ids of one installation, so
 * Pessoa, Le and Cartao can attach people, vehicles and cards to it. Tests keep their rows apart
 * through TestDb.Unico names, fresh card numbers and a random controller address.
 */
using System;
using System.Reflection;
using Condominio_Lib;
using Xunit;

namespace Condominio.Tests
{
    /// <summary>
    /// The server's checks of a card read (cEvent.Fill, ClassValidaAcesso, ClassValidaPacote,
    /// ClassCtrVaga, ClassAntiPB) on rows inserted for each test.
    /// </summary>
    public class RegrasTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so TestDb.Init runs before each one.
        /// </summary>
        public RegrasTests()
        {
            TestDb.Init();
        }

        /// <summary>A block, floor and unit; a controller (outside the panel pipeline) with readers on ports 1 and 2; the access point of port 1.</summary>
        private class Inst
        {
            /// <summary>
            /// The third part of the address is the first byte of one Guid. The fourth is the first
            /// byte of another, taken modulo 250 plus 2, so it falls in 2..251. Fill finds the
            /// controller by this address, so each Inst needs one that no other controller row
            /// uses.
            /// </summary>
            public string ip = "127.2." + Guid.NewGuid().ToByteArray()[0] + "." + (Guid.NewGuid().ToByteArray()[0] % 250 + 2);
            /// <summary>
            /// Ids of the rows this installation created. local is both the block and the place
            /// whose parking and access point the tests check.
            /// </summary>
            public int local, unidade, ctr, pa;

            public Inst(int tipoLeitora, int tempoApb = 0)
            {
                local = Bd.Novo("local", "descricao", TestDb.Unico("BL"));
                // Creates floor "1" under the block and unit "101" on that floor. The floor id
                // itself is not kept.
                unidade = Bd.Novo("unidade", "id_andar, descricao", Bd.Novo("andar", "id_local, descricao", local, "1"), "101");
                ctr = Bd.Novo("controladoras", "id_modelo_controladora, ip", 99, ip);
                // Both readers get the same type, anti-passback flag, parking flag and window, so
                // they differ only by port. The Fill test shows port 1 resolving as "E" and port 2
                // as "S".
                foreach (int porta in new[] { 1, 2 })
                    Bd.Novo("leitoras", "id_tipo_leitora, id_controladora, porta, anti_pb, conta_vaga, tempo_anti_pb", tipoLeitora, ctr, porta, true, true, tempoApb);
                // Only port 1 has an access point. Its access type is 1 when the reader type is 1
                // and 2 otherwise, so the constructor's argument chooses both.
                pa = Bd.Novo("ponto_acesso", "descricao, id_local, id_controladora, porta, id_tipo_acesso", "Entrada", local, ctr, 1, tipoLeitora == 1 ? 1 : 2);
            }

            /// <summary>A person of the unit.</summary>
            public int Pessoa(int tipo = 1, string nome = "P")
            {
                // Person type 1 resolves as teMorador and type 3 as teVisita, with tempo_perm 240,
                // in the Fill test.
                int p = Bd.Novo("pessoas", "nome, id_tipo_pessoa", nome, tipo);
                Bd.Novo("pessoa_unidade", "id_pessoa, id_unidade", p, unidade);
                return p;
            }

            /// <summary>The read as the server resolves it.</summary>
            public cEvent.CevtMidia Le(string cartao, int porta = 1, DateTime? dh = null)
            {
                // Builds the trigger a controller would send, with "SN" as serial and the current
                // time unless dh is given, and returns Fill's resolution of it.
                return new cEvent().Fill(new cEvent.EventTrigger(ip, "SN", porta, cartao, dh ?? DateTime.Now));
            }
        }

        /// <summary>A card number as the reader sends it; stored left-padded to 8 digits.</summary>
        private static string NumCartao() => (Math.Abs(Guid.NewGuid().GetHashCode()) % 9000000 + 1000000).ToString();

        private static string Cartao(int tipo, object pessoa, object veiculo)
        {
            // Math.Abs(hash) % 9000000 + 1000000 is always a 7-digit number in 1000000..9999999.
            string n = NumCartao();
            // The card is stored padded, so 1234567 is stored as 01234567. That is why the
            // assertions compare with "0" + the returned number. A person card passes a null
            // vehicle and a vehicle tag a null person.
            Bd.Novo("midias", "midia, id_tipo_midia, id_pessoa, id_veiculo", n.PadLeft(8, '0'), tipo, pessoa, veiculo);
            return n;
        }

        /// <summary>
        /// Vehicle type 1 is the type that the time-window rule in the access test names.
        /// </summary>
        private static int Carro(int dono, string placa) => Bd.Novo("veiculos", "id_pessoa, id_tipo_veiculo, placa", dono, 1, placa);

        [Fact]
        public void Fill_resolve_cartao_de_pessoa_tag_de_veiculo_e_cartao_desconhecido()
        {
            Inst i = new Inst(2);
            // The unit gets 2 own spaces and 1 rotating one, read back later as qtdvagaU and
            // qtdvagaR.
            Bd.Novo("vagas_unidade", "id_unidade, id_local, vaga, vaga_rot", i.unidade, i.local, 2, 1);
            string nome = TestDb.Unico("MOR");
            int p = i.Pessoa(1, nome);
            string cartao = Cartao(1, p, null);

            cEvent.CevtMidia e = i.Le(cartao);
            Assert.Equal(("0" + cartao, 1, i.ctr, 2, i.pa, i.local), (e.emidia.smidia, e.emidia.id_tipo_midia, e.ctr.id_controladora, e.eleitora.id_tipo_leitora, e.PA.id_ponto_acesso, e.PA.id_local));
            Assert.Equal((nome, i.unidade, i.local, cEvent.tipo_evt.teMorador, "E"), (e.pessoa.nome, e.unidade.id_unidade, e.unidade.id_local, e.tipoevt, e.ES));

            // A vehicle tag resolves the owner, the owner's unit and that unit's parking.
            string placa = TestDb.Unico("").Substring(0, 7);
            // The tag is linked only to the vehicle, so Fill has to reach the person and unit
            // through the vehicle's owner.
            string tag = Cartao(2, null, Carro(p, placa));
            e = i.Le(tag, 2);
            Assert.Equal((placa, p, nome, i.unidade, "S", true), (e.veiculo.placa, e.pessoa.id_pessoa, e.pessoa.nome, e.unidade.id_unidade, e.ES, e.veiculo.conta_vaga));
            Assert.Equal(new[] { i.local }, e.veiculo.localvagas);
            Assert.Equal((2, 1), (e.unidade.qtdvagaU, e.unidade.qtdvagaR));

            e = i.Le(Cartao(1, i.Pessoa(3), null));
            Assert.Equal((cEvent.tipo_evt.teVisita, 240), (e.tipoevt, e.pessoa.tempo_perm));

            // A number with no midias row still resolves. It gets id 0, type 3 "Desconhecida" and
            // no person, and keeps the access point found from the controller and port.
            e = i.Le("0" + NumCartao());
            Assert.Equal((0, 3, "Desconhecida", 0, i.pa), (e.emidia.id_midia, e.emidia.id_tipo_midia, e.emidia.tipo_midia, e.pessoa.id_pessoa, e.PA.id_ponto_acesso));
        }

        [Fact]
        public void ValidaAcesso_veicular_concede_na_janela_de_horario_e_nega_por_regra_do_veiculo()
        {
            Inst i = new Inst(1);
            int v = Carro(i.Pessoa(), "ABC1234");
            string tag = Cartao(2, null, v);
            // Grants vehicle type 1 at the access point from 08:00 to 18:00. dia (12:00) falls
            // inside the window and noite (20:00) falls outside.
            Bd.Novo("acesso", "permitido, id_ponto_acesso, horario_ini, horario_fim, id_tipo_veiculo", true, i.pa, new TimeSpan(8, 0, 0), new TimeSpan(18, 0, 0), 1);
            DateTime dia = DateTime.Today.AddHours(12), noite = DateTime.Today.AddHours(20);
            Func<DateTime, string> valida = dh =>
            {
                ClassValidaAcesso.ResultAcesso r = new ClassValidaAcesso().ValidaAcesso(i.Le(tag, 1, dh));
                return $"{r.Concedido} {r.Negado} {(r.Negado ? r.motivoNeg : r.motivoCon)}";
            };

            Assert.Equal("True False Acesso veicular permitido ao local", valida(dia));
            // Outside the window neither flag is set: no rule granted and none denied.
            Assert.StartsWith("False False", valida(noite));

            // A denial is reported beside the grant; the caller lets the denial win.
            Bd.Novo("acesso", "permitido, id_ponto_acesso, id_veiculo", false, i.pa, v);
            Assert.Equal("True True Acesso veicular negado ao local", valida(dia));

            // An inactive card gets no grant, even at midday inside the window.
            Bd.Exec("update midias set ativo = 0 where midia = @p0", "0" + tag);
            Assert.StartsWith("False False", valida(dia));
            // The card is still inactive from the previous step, yet as master it is granted at
            // 20:00, outside the window.
            Bd.Exec("update midias set master = 1 where midia = @p0", "0" + tag);
            Assert.Equal("True False Acesso master", valida(noite));
        }

        [Fact]
        public void ValidaPacote_nega_a_mensalidade_aberta_ate_15_dias_e_concede_a_paga_pela_unidade()
        {
            Inst i = new Inst(1);
            int p = i.Pessoa();
            string tag = Cartao(2, null, Carro(p, "PAC0001"));
            int pac = Bd.Novo("pacotes", "descricao, id_ponto_acesso", TestDb.Unico("PAC"), i.pa);
            DateTime hoje = DateTime.Today;
            // The person's fee is valid from 30 days ago to 30 days ahead, was due 20 days ago and
            // is unpaid.
            int mens = Bd.Novo("pacote_acesso", "id_pacote, id_pessoa, id_ponto_acesso, dt_ini_val, dt_fim_val, data_venc", pac, p, i.pa, hoje.AddDays(-30), hoje.AddDays(30), hoje.AddDays(-20));
            Func<string> valida = () =>
            {
                ClassValidaPacote.ResultPacote r = new ClassValidaPacote().ValidaPacote(i.Le(tag));
                return $"{r.concedido} {r.negado} {r.motivoCon}{r.motivoNeg}";
            };

            // Unpaid for more than 15 days: neither granted nor denied (the read stays closed).
            Assert.Equal("False False ", valida());
            // Moving the due date to 5 days ago puts it within the 15-day limit, so the open fee
            // now denies instead of staying silent.
            Bd.Exec("update pacote_acesso set data_venc = @p0 where id_pacote_acesso = @p1", hoje.AddDays(-5), mens);
            Assert.Equal("False True Acesso negado (Pac. em aberto)", valida());

            // A fee of the unit paid grants; the person's open one is still reported.
            Bd.Novo("pacote_acesso", "id_pacote, id_unidade, id_ponto_acesso, dt_ini_val, dt_fim_val, data_venc, data_pg, pg", pac, i.unidade, i.pa, hoje.AddDays(-1), hoje.AddDays(30), hoje, DateTime.Now, true);
            Assert.Equal("True True Acesso permitido (Pac. em dia)Acesso negado (Pac. em aberto)", valida());
        }

        [Fact]
        public void Evento_ES_ocupa_a_vaga_da_unidade_recusa_sem_vaga_usa_o_rotativo_e_libera_na_saida()
        {
            Inst i = new Inst(1);
            // The unit has 1 own space and 1 rotating space. The place has 1 space of its own.
            Bd.Novo("vagas_unidade", "id_unidade, id_local, vaga, vaga_rot", i.unidade, i.local, 1, 1);
            Bd.Novo("vagas_local", "id_local, vaga", i.local, 1);
            int p = i.Pessoa();
            string placaA = TestDb.Unico("").Substring(0, 7);
            int va = Carro(p, placaA), vb = Carro(p, "VGB0002");
            string a = Cartao(2, null, va), b = Cartao(2, null, vb);
            Func<string, int, string> es = (tag, porta) =>
            {
                ClassCtrVaga.Evento_ES(i.Le(tag, porta));
                return ClassCtrVaga.id_result + " " + ClassCtrVaga.Msg;
            };
            // regraVagaPriv is a private static, shared by every test. Its value is saved in antes
            // and restored in the finally block.
            FieldInfo regra = typeof(ClassCtrVaga).GetField("regraVagaPriv", BindingFlags.NonPublic | BindingFlags.Static);
            object antes = regra.GetValue(null);
            ClassCtrVaga.ModoPassivo = false;
            try
            {
                regra.SetValue(null, 0);
                // The first car takes the unit's only space, and the next query shows that space
                // holding vehicle va.
                Assert.Equal("1 Vaga da unidade disponível", es(a, 1));
                Assert.Equal(va, Bd.N("select id_veiculo from vagas_unidade where id_unidade = @p0 and ocupada = 1", i.unidade));
                // The second car of the same unit is refused while va holds the space, and
                // OutraVaga names va's plate.
                Assert.Equal("0 Não há vaga livre para a unidade", es(b, 1));
                Assert.StartsWith("Veículo na vaga: " + placaA, ClassCtrVaga.OutraVaga);

                // config.regravagapriv = 1: a unit without a free space takes one of its rotating ones.
                regra.SetValue(null, 1);
                Assert.Equal("1 Vaga do rotativo disponível", es(b, 1));
                Assert.Equal(vb, Bd.N("select id_veiculo from vagas_local where id_local = @p0 and ocupada = 1", i.local));

                // Port 2 is the exit reader, so reading each tag there frees the space it took,
                // own or rotating.
                Assert.Equal("1 Vaga da unidade liberada", es(a, 2));
                Assert.Equal("1 Vaga do rotativo liberada", es(b, 2));
                Assert.Equal(0, Bd.N("select count(1) from vagas_unidade where id_unidade = @p0 and ocupada = 1", i.unidade)
                    + Bd.N("select count(1) from vagas_local where id_local = @p0 and ocupada = 1", i.local));

                // The unit's space held by a vehicle of no one in the unit: refused, naming none.
                regra.SetValue(null, 0);
                // The space is marked taken by a vehicle whose owner "Outro" has no link to the
                // unit.
                Bd.Q("update vagas_unidade set ocupada = 1, id_veiculo = @p1 where id_unidade = @p0; select 1", i.unidade, Carro(Bd.Novo("pessoas", "nome, id_tipo_pessoa", "Outro", 1), "VGC0003"));
                // Cleared first so that the empty value checked below cannot be left over from the
                // earlier refusal.
                ClassCtrVaga.OutraVaga = "";
                Assert.Equal("0 Não há vaga livre para a unidade", es(a, 1));
                Assert.Equal("", ClassCtrVaga.OutraVaga);

                // A reader of no access point (place 0) counts the free spaces of every place, but
                // only a space it can take is granted.
                ClassCtrVagaRot rot = new ClassCtrVagaRot { evRot = i.Le(Cartao(2, null, Carro(Bd.Novo("pessoas", "nome, id_tipo_pessoa", "Sem unidade", 1), "VGD0004")), 2) };
                rot.Evento_ES();
                Assert.Equal("0 Não há vaga livre no rotativo", rot.id_result + " " + rot.Msg);
            }
            finally
            {
                // Puts back the rule value read before the test, whatever the asserts did.
                regra.SetValue(null, antes);
            }
        }

        [Fact]
        public void AntiPB_bloqueia_a_segunda_leitura_na_janela_da_leitora_e_libera_depois()
        {
            // Reader type 2 with a 60-second anti-passback window on both ports.
            Inst i = new Inst(2, 60);
            // Initialised before the first Block call of this test.
            ClassAntiPB.Inicializa();
            string c = NumCartao();
            DateTime t = DateTime.Now;
            // At the exit reader (port 2) of a controller with two readers, after a read at port 1.
            Func<int, bool> bloqueia = seg => ClassAntiPB.Block(new cEvent.EventTrigger(i.ip, "SN", 2, c, t.AddSeconds(seg)));

            // The first read at port 1 is not blocked.
            Assert.False(ClassAntiPB.Block(new cEvent.EventTrigger(i.ip, "SN", 1, c, t)));
            // A read at port 2 in the same instant is not blocked either.
            Assert.False(bloqueia(0));
            // 30 s after the allowed read at port 2 is within 60 s, so this read is blocked.
            Assert.True(bloqueia(30));
            // At 61 s the allowed read is more than 60 s old, and the blocked read at 30 s did not
            // restart the window, so this read passes.
            Assert.False(bloqueia(61));
            // 90 s is only 29 s after the read allowed at 61 s, so it is blocked again.
            Assert.True(bloqueia(90));
            Assert.Equal(2, Bd.N("select count(1) from leitoras where id_controladora = @p0", i.ctr));
        }
    }
}
