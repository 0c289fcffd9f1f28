/*
 * Shows one media read as a column of label/value rows plus status images, decides whether access
 * is released and, if so, triggers the relay. SetLeitura is the entry point: it stores the event,
 * logs the read, builds ten rows in flpEvt, runs access and package validation, updates visit
 * records, and for access type 1 asks vacancy control before arming. ArmaRele and the manual
 * button both read the Event field, so SetLeitura must run before either does anything useful.
 * timerClose disposes the whole control when it ticks.
 */
using System;
using System.Windows.Forms;
using static Condominio_Lib.cEvent;
using Condominio_Lib;
using System.Drawing;

namespace Condominio_Lib
{
   public partial class CtrEvtTag : UserControl
   {
      /// <summary>
      /// Current event; a blank instance until SetLeitura replaces it, after which AbreMidia,
      /// ArmaRele and BtArmaRele_Click all read it.
      /// </summary>
      public CevtMidia Event = new CevtMidia();
      public CtrEvtTag()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Setting Parent to flpEvt again is a no-op for a row already there, so the order of each
      /// row's first call decides its place in the top-down flow and later calls only restyle it;
      /// both labels share one new Font built from label1's font with the given style.
      /// </summary>
      private void DefineEvtLinha(CtrEvtLinha linha, System.Drawing.Color bcor, System.Drawing.Color fcor, System.Drawing.FontStyle dfs, string txt1, string txt2)
      {
         linha.Parent = flpEvt;
         linha.label1.Text = txt1;
         linha.label2.Text = txt2;
         linha.label1.ForeColor = fcor;
         linha.label2.ForeColor = fcor;
         linha.BackColor = bcor;
         linha.label1.Font = linha.label2.Font = new Font(linha.label1.Font, dfs);
      }

      /// <summary>
      /// Does nothing for the master media id; otherwise shows an empty modal form titled with the
      /// person's name, or the vehicle plate when the media type is 2, and disposes it once closed.
      /// </summary>
      public void AbreMidia(Object sender, EventArgs e)
      {
         if (Event.emidia.id_midia != ClassStatics.id_midia_master)
         {
            Form tf = new Form();
            tf.Name = "frmMidia";
            tf.Text = "Mídia de " + Event.pessoa.nome;
            if (Event.emidia.id_tipo_midia == 2)
            {
               tf.Text = "Mídia de " + Event.veiculo.placa;
            }
            tf.ShowDialog();
            tf.Dispose();
         }
      }

      public void AddMidia(Object sender, EventArgs e)
      {
      }

      public void AbrePermVeic(Object sender, EventArgs e)
      {
      }
      public void AbrePermPessoa(Object sender, EventArgs e)
      {
      }
      /// <summary>
      /// An exit read ("S") docks the status panel left instead of right; the last media code and
      /// access point are saved to static state before any validation.
      /// </summary>
      public void SetLeitura(CevtMidia _event)
      {
         Event = _event;
         if (Event.ES == "S")
         {
            pnlLeftRight.Dock = DockStyle.Left;
         }
         ClassStatics.UltimaLeitura.smidia = _event.emidia.smidia;
         ClassStatics.UltimaLeitura.id_pa = _event.PA.id_ponto_acesso;
         Logs lg = new Logs();
         lg.GravaLogEvt(_event, "Mídia lida", ClassStatics.IpLocal.ToString(), _event.custmsg);
         // Rows start in the denied, unregistered state with grey placeholders, and are
         // overwritten below as facts are known.
         CtrEvtLinha LinhaEventAcesso = new CtrEvtLinha();
         CtrEvtLinha LinhaEventTag = new CtrEvtLinha();
         CtrEvtLinha LinhaEventData = new CtrEvtLinha();
         CtrEvtLinha LinhaEventLocal = new CtrEvtLinha();
         CtrEvtLinha LinhaEventNome = new CtrEvtLinha();
         CtrEvtLinha LinhaEventCategoria = new CtrEvtLinha();
         CtrEvtLinha LinhaEventVeiculo = new CtrEvtLinha();
         CtrEvtLinha LinhaEventVeiculoModelo = new CtrEvtLinha();
         CtrEvtLinha LinhaEventVagas = new CtrEvtLinha();
         CtrEvtLinha LinhaEventCtr = new CtrEvtLinha();
         DefineEvtLinha(LinhaEventAcesso, System.Drawing.Color.White, System.Drawing.Color.Red, System.Drawing.FontStyle.Bold, "Acesso:", "Negado");
         DefineEvtLinha(LinhaEventTag, System.Drawing.Color.White, System.Drawing.Color.Red, System.Drawing.FontStyle.Bold, "Mídia:", _event.emidia.smidia + " não cadastrada");
         DefineEvtLinha(LinhaEventData, System.Drawing.Color.White, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, "Data/Hora:", _event.dhleitura.ToString());
         DefineEvtLinha(LinhaEventLocal, System.Drawing.Color.White, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, "Ponto de acesso:", _event.PA.localPA);
         DefineEvtLinha(LinhaEventNome, System.Drawing.Color.White, System.Drawing.Color.Gray, System.Drawing.FontStyle.Regular, "Nome:", "");
         DefineEvtLinha(LinhaEventCategoria, System.Drawing.Color.White, System.Drawing.Color.Gray, System.Drawing.FontStyle.Regular, "Categoria:", "");
         DefineEvtLinha(LinhaEventVeiculo, System.Drawing.Color.White, System.Drawing.Color.Gray, System.Drawing.FontStyle.Regular, "Veículo:", "");
         DefineEvtLinha(LinhaEventVeiculoModelo, System.Drawing.Color.White, System.Drawing.Color.Gray, System.Drawing.FontStyle.Regular, "Modelo:", "");
         DefineEvtLinha(LinhaEventVagas, System.Drawing.Color.White, System.Drawing.Color.Gray, System.Drawing.FontStyle.Bold, "Vagas:", "");
         DefineEvtLinha(LinhaEventCtr, System.Drawing.Color.White, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, "Ctr/Leit:", _event.ctr.ip + ": " + _event.eleitora.porta);

         // Media type 3 stops here: the stop image is shown, the rows keep "Negado" and "não
         // cadastrada", and no access check or decision log happens; double-clicking the code
         // calls AddMidia, which is empty.
         if (_event.emidia.id_tipo_midia == 3)
         {
            LinhaEventTag.label2.Tag = _event.emidia.smidia;
            LinhaEventTag.label2.DoubleClick += AddMidia;
            pbAcesso.Image = imageListAcesso.Images[3];
            return;
         }
         // Default reason and image; an inactive tag switches to image 4 and "Tag inativo", which
         // survives because every later overwrite below requires an active tag or a denial.
         string MsgAcesso = "Nenhuma Permissão";
         pbAcesso.Image = imageListAcesso.Images[3];

         if (!_event.emidia.ativa)
         {
            MsgAcesso = "Tag inativo";
            pbAcesso.Image = imageListAcesso.Images[4];
         }
         ClassValidaAcesso cva = new ClassValidaAcesso();
         ClassValidaAcesso.ResultAcesso rs = cva.ValidaAcesso(_event);
         // Package rules are tried only when ValidaAcesso did not grant, and only replace rs when
         // they give a verdict; only Concedido and the two reasons are copied, so rs.Negado keeps
         // ValidaAcesso's value.
         if (!rs.Concedido)
         {
            ClassValidaPacote cvp = new ClassValidaPacote();
            ClassValidaPacote.ResultPacote rp = cvp.ValidaPacote(_event);
            if (rp.concedido || rp.negado)
            {
               if (rp.concedido && _event.emidia.ativa)
               {
                  MsgAcesso = rp.motivoCon;
               }
               if (rp.negado)
               {
                  MsgAcesso = rp.motivoNeg;
                  pbAcesso.Image = imageListAcesso.Images[4];
               }
               rs.Concedido = rp.concedido;
               rs.motivoCon = rp.motivoCon;
               rs.motivoNeg = rp.motivoNeg;
            }
         }
         // Release needs all three: active tag, granted, not denied. Example: active, Concedido
         // true, Negado true gives false, then the red hand (image 1) and motivoNeg.
         bool liberaAcesso = (_event.emidia.ativa && (rs.Concedido && !rs.Negado));
         if (liberaAcesso)
         {
            pbAcesso.Image = imageListAcesso.Images[0];
         }
         // An inactive tag keeps its own reason.
         if (rs.Concedido && _event.emidia.ativa)
         {
            MsgAcesso = rs.motivoCon;
         }
         // A denial wins last, replacing both the message and the image set above.
         if (rs.Negado)
         {
            MsgAcesso = rs.motivoNeg;
            pbAcesso.Image = imageListAcesso.Images[1];
         }
         Logs lt = new Logs();
         lt.GravaLogEvt(_event, "Valida Acesso", ClassStatics.IpLocal.ToString(), MsgAcesso);
         // Only released visits touch the database: entry ("E") stamps the visit start as now and
         // its end as now plus tempo_perm minutes; any other direction clears both, and a
         // temporary media is also unlinked from its person and vehicle.
         if (_event.tipoevt == cEvent.tipo_evt.teVisita)
         {
            if (liberaAcesso)
            {
               if (_event.ES == "E")
               {
                  UComuns.UpInsDel(string.Format("update pessoas set data_visita = '{1}', dhfimVisita = '{2}'  where id_pessoa = {0}", _event.pessoa.id_pessoa, DateTime.Now, DateTime.Now.AddMinutes(_event.pessoa.tempo_perm)), false, false);
               }
               else
               {
                  UComuns.UpInsDel(string.Format("update pessoas set data_visita = NULL, dhfimVisita = null where id_pessoa = {0}", _event.pessoa.id_pessoa), false, false);
                  if (_event.emidia.temp)
                  {
                     UComuns.UpInsDel(string.Format("update midias set id_pessoa = null, id_veiculo = NULL where id_midia = {0}", _event.emidia.id_midia), false, false);
                  }
               }

            }
         }
         // Vehicle takes precedence over person for the access row's double-click; both handlers
         // are currently empty.
         if (_event.veiculo.id_veiculo > 0)
         {
            LinhaEventAcesso.label2.Cursor = Cursors.Hand;
            LinhaEventAcesso.label2.Tag = _event.veiculo.id_veiculo;
            LinhaEventAcesso.label2.DoubleClick += AbrePermVeic;
         }
         else if (_event.pessoa.id_pessoa > 0)
         {
            LinhaEventAcesso.label2.Cursor = Cursors.Hand;
            LinhaEventAcesso.label2.Tag = _event.pessoa.id_pessoa;
            LinhaEventAcesso.label2.DoubleClick += AbrePermPessoa;
         }
         // A registered media (id above 0) replaces the "não cadastrada" text with code and type
         // in blue, and an inactive one is restyled in brown with its reason appended.
         if (_event.emidia.id_midia > 0)
         {
            LinhaEventTag.label2.Cursor = Cursors.Hand;
            DefineEvtLinha(LinhaEventTag, System.Drawing.Color.White, System.Drawing.Color.Blue, System.Drawing.FontStyle.Bold, "Mídia:", _event.emidia.smidia + " - " + _event.emidia.tipo_midia);
            LinhaEventTag.label2.Tag = _event.emidia.id_midia;
            LinhaEventTag.label2.DoubleClick += AbreMidia;
            if (!_event.emidia.ativa)
            {
               DefineEvtLinha(LinhaEventTag, System.Drawing.Color.White, System.Drawing.Color.Brown, System.Drawing.FontStyle.Bold, "Mídia:", _event.emidia.smidia + "[" + _event.emidia.tipo_midia + "] " + _event.emidia.motivo);
            }
         }
         // These four calls turn the grey placeholders black with the event's person, unit and
         // vehicle data.
         DefineEvtLinha(LinhaEventNome, System.Drawing.Color.White, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, "Nome:", _event.pessoa.nome);
         DefineEvtLinha(LinhaEventCategoria, System.Drawing.Color.White, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, "Categoria:", _event.pessoa.tipo_pessoa + " - " + _event.unidade.unidade);
         DefineEvtLinha(LinhaEventVeiculo, System.Drawing.Color.White, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, "Veículo:", _event.veiculo.tipo + ": " + _event.veiculo.placa);
         DefineEvtLinha(LinhaEventVeiculoModelo, System.Drawing.Color.White, System.Drawing.Color.Black, System.Drawing.FontStyle.Regular, "Modelo:", _event.veiculo.marcamodelo + " - " + _event.veiculo.cor);
         if (!liberaAcesso)
         {
            DefineEvtLinha(LinhaEventAcesso, System.Drawing.Color.White, System.Drawing.Color.Red, System.Drawing.FontStyle.Bold, "Acesso:", MsgAcesso);
         }
         if (liberaAcesso)
         {
            DefineEvtLinha(LinhaEventAcesso, System.Drawing.Color.White, System.Drawing.Color.Green, System.Drawing.FontStyle.Bold, "Acesso:", MsgAcesso);
            // Access type 2 arms the relay straight away; type 1 goes through vacancy control
            // first.
            if (_event.PA.id_tipo_acesso == 2)
            {
               pbAcesso.Image = imageListAcesso.Images[0];
               ArmaRele();
            }
            if (_event.PA.id_tipo_acesso == 1)
            {
               // When vacancy control reports another spot in OutraVaga, the text box is shown in
               // the barrier image's place with that text.
               ClassCtrVaga.Evento_ES(_event);
               tbInfoVaga.Visible = ClassCtrVaga.OutraVaga != "";
               pbCancela.Visible = !tbInfoVaga.Visible;
               if (tbInfoVaga.Visible)
               {
                  tbInfoVaga.Text = ClassCtrVaga.OutraVaga;
               }
               string QtdVagas = ClassCtrVagaUnid.QtdVagaUnid(_event.unidade.id_unidade);
               DefineEvtLinha(LinhaEventVagas, System.Drawing.Color.White, System.Drawing.Color.Blue, System.Drawing.FontStyle.Bold, "Vagas " + QtdVagas + ":", ClassCtrVaga.Msg);
               // id_result 1 means a free spot: arm the relay. Below 1 shows the no-vacancy image,
               // re-reads the unit count and exposes the manual button labelled with the access
               // point; a value above 1 does neither, and any value other than 1 is logged.
               if (ClassCtrVaga.id_result == 1)
               {
                  pbVagas.Image = imageListVagas.Images[0];
                  ArmaRele();
               }
               if (ClassCtrVaga.id_result < 1)
               {
                  QtdVagas = ClassCtrVagaUnid.QtdVagaUnid(_event.unidade.id_unidade);
                  DefineEvtLinha(LinhaEventVagas, System.Drawing.Color.White, System.Drawing.Color.Red, System.Drawing.FontStyle.Bold, "Vagas " + QtdVagas + ":", ClassCtrVaga.Msg);
                  pbVagas.Image = imageListVagas.Images[1];
                  pbAcesso.Image = imageListAcesso.Images[2];
                  BtArmaRele.Visible = true;
                  BtArmaRele.Text = _event.PA.localPA;
               }
               if (ClassCtrVaga.id_result != 1)
               {
                  lt.GravaLogEvt(_event, "Controle Vaga", ClassStatics.IpLocal.ToString(), ClassCtrVaga.Msg);
               }
            }
         }
      }

      private void pbUsuario_DoubleClick(object sender, EventArgs e)
      {
      }

      private void pbCarro_DoubleClick(object sender, EventArgs e)
      {
      }
      /// <summary>
      /// Background shows barrier-open (index 1), or the door image (index 2) for reader type 2; a
      /// negative return from ClassControladoras.ArmaRele lays the cancel image (index 0) over it.
      /// byp is true only from the manual button.
      /// </summary>
      private void ArmaRele(bool byp = false)
      {
         pbCancela.BackgroundImage = imageListCancela.Images[1];
         if (Event.eleitora.id_tipo_leitora == 2)
            pbCancela.BackgroundImage = imageListCancela.Images[2];
         if (ClassControladoras.ArmaRele(Event.ctr.ip, Event.ctr.rele, byp) < 0) { pbCancela.Image = imageListCancela.Images[0]; };
      }

      /// <summary>
      /// Manual override: for a vacancy event of -1 the vehicle's spot is released first, then the
      /// relay is armed with byp true and the action logged against the current user.
      /// </summary>
      private void BtArmaRele_Click(object sender, EventArgs e)
      {
         if (Event.evt_vaga == -1)
         {
            ClassCtrVagaUnid cv = new ClassCtrVagaUnid();
            cv.LiberaVaga(Event.veiculo.id_veiculo);
         }
         ArmaRele(true);
         Logs lt = new Logs();
         lt.GravaLogUser(ClassStatics.Usu, "Cancela aberta manualmente", ClassStatics.IpLocal.ToString(), "", 0, 3, 0);
      }
      /// <summary>
      /// The timer is stopped before Dispose so it cannot fire again; Dispose also disposes the
      /// components container, which owns this timer.
      /// </summary>
      private void timerClose_Tick(object sender, EventArgs e)
      {
         timerClose.Enabled = false;
         this.Dispose();
      }
   }
}
