/*
 * Handles the person registration form's buttons, grid and image events. The fingerprint button
 * stores a chosen image as a new finger row and links it to the person. The package button logs a
 * package adhesion for the selected person and unit, records it through FrmAdmMensalidades and
 * reloads the access grid. Other handlers show report previews, capture a camera snapshot or call
 * PodeGravar again when the name or person type changes.
 */
using Condominio_Desk;
using Condominio_Desk.DataSource;
using Condominio_Desk.Telas;
using Condominio_Lib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Condominio_Desk
{
    public partial class FrmCadPessoas : Form
    {
        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult escolha = ofdFoto.ShowDialog();
            // The upload runs only when a file was chosen in this dialog.
            if (escolha == DialogResult.OK && ofdFoto.FileName != "")
            {
                // The new finger id is one above the highest idfinger in pessoas; if the maximum
                // is 41, this row gets 42.
                int iIdfinger = UComuns.SingleLineInt("select max(idfinger) from pessoas") + 1;

                picDedos.ImageLocation = ofdFoto.FileName;

                // AddNew makes the new row Current, so the cast below edits that row and not the
                // one that was shown before.
                dedosBindingSource.AddNew();
                var drv = (System.Data.DataRowView)this.dedosBindingSource.Current;

                drv["imgdedo"] = UComuns.ConvImgByte(picDedos.ImageLocation);

                drv["id_pessoa"] = id_pessoa;
                drv["id_tipo_dedo"] = 7;
                drv["idfinger"] = iIdfinger;
                // EndEdit commits the row to the DataTable; without it, the Update below would not
                // see the pending insert.
                drv.EndEdit();

                this.dedosTableAdapter.Update(this.dSCads);

                // Points the person at the finger id just saved, so both tables carry the same
                // idfinger value.
                UComuns.UpInsDel(string.Format("update pessoas set idfinger = {1} where id_pessoa = {0}", id_pessoa, iIdfinger));
            }

        }

        private void picDedos_DoubleClick(object sender, EventArgs e)
        {
            var drva = (System.Data.DataRowView)this.dedosBindingSource.Current;

            if (drva != null)
            {
                // Bindings are cleared first so a stale binding or a file path does not keep
                // showing an old image.
                picDedos.DataBindings.Clear();
                picDedos.ImageLocation = "";
                if (drva["imgdedo"].ToString() != "")
                {
                    picDedos.DataBindings.Add("Image", dedosBindingSource, "imgdedo", true);
                }

                // The image is written as JPEG under a relative temp folder named after the person
                // id; the null-conditional skips saving when no image is bound.
                picDedos.Image?.Save($"temp\\{drva["id_pessoa"]}_Finger.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        private void btIpCam_Click(object sender, EventArgs e)
        {
            var pic = ClassIpCam.GetPicHik(System.Configuration.ConfigurationManager.AppSettings["IpCamHost"], System.Configuration.ConfigurationManager.AppSettings["IpCamPort"], "Streaming/channels/1/picture?snapShotImageType=JPEG", "admin", "<camera-password>");
            pbxCaptura.Image = pic;
        }

        private void btPrintFicha_Click(object sender, EventArgs e)
        {
            // Modal preview, disposed once closed.
            RelPessoasFichaPreview frm = new RelPessoasFichaPreview();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btPrintLog_Click(object sender, EventArgs e)
        {
            RelLogPreview frm = new RelLogPreview();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void tbNome_TextChanged(object sender, EventArgs e)
        {
            // Both the name and the person-type handlers re-run PodeGravar, so it is evaluated
            // again whenever either field changes.
            PodeGravar();
        }

        private void cmbTipoPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            PodeGravar();
        }

        private void BtAdPacote_Click(object sender, EventArgs e)
        {
            // Person and unit come from the current association row, and the package comes from
            // the current package row.
            var drv2 = (System.Data.DataRowView)conspessoaunidadeBindingSource.Current;
            int iIdPessoaAdPacote = Convert.ToInt32(drv2["id_pessoa"]);
            int iIdUnidadeAdPacote = Convert.ToInt32(drv2["id_unidade"]);

            var drv = (System.Data.DataRowView)pacotesBindingSource.Current;
            int iIdPacoteAdPacote = Convert.ToInt32(drv["id_pacote"]);
            var dDiaVencPacote = Convert.ToInt16(drv["dia_venc"]);
            Logs oLog = new Logs();
            string strPacote = Convert.ToString(drv["descricao"]);
            // The text box value, a slash and the package's due day are joined and parsed; the
            // result sets the logged year-month and the mensa date.
            DateTime dtmesano = Convert.ToDateTime(this.txtDtVenc.Text + "/" + dDiaVencPacote);


            oLog.GravaLogUser(ClassStatics.Usu
                , String.Format("adesão de pacote {0} para o mes {1} para a unidade {2}",
                strPacote
                , dtmesano.ToString("yyyy-MM")
                , drv2["unidade"])
                , ClassStatics.IpLocal.ToString()
                , ""
                , Convert.ToInt32(drv2["id_pessoa"])
                , 3
                , Convert.ToInt32(drv2["id_unidade"]));

            // The form is never shown; it is created only to call its recording methods and is
            // disposed afterwards.
            FrmAdmMensalidades frm = new FrmAdmMensalidades();

            frm.AddPessoaPacote(iIdPessoaAdPacote, iIdPacoteAdPacote);

            frm.AddPacotePA(new FrmAdmMensalidades.NewPacotePA()
            {
                datapg = System.DateTime.Now,
                idpacote = iIdPacoteAdPacote,
                idpessoa = iIdPessoaAdPacote,
                idunidade = iIdUnidadeAdPacote,
                mensa = dtmesano,
                pg = 1
            });

            frm.Dispose();

            //carrga grid
            cons_Pacote_AcessoTableAdapter.Fill(dSMain.Cons_Pacote_Acesso);
        }

        private void dgvParent_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Edit is enabled only when at least one kinship row is bound.
            btEdParent.Enabled = consParentescoBindingSource.Count > 0;
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
