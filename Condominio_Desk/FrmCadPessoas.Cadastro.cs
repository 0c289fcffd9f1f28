/*
 * Registers residents or visitors, switching between the two modes with the visitantes flag. On
 * load it fills the lookup tables, hides some tabs, and decides by id_pessoa whether to edit an
 * existing person or start a new row with the quick-insert control. Saving writes the person row
 * through its table adapter. For a new person it then writes the optional unit link, vehicle,
 * document and phone taken from the quick-insert control, and closes the form. The detail tabs
 * load their data only when selected, always keyed by id_pessoa. Kinship, documents and units each
 * follow the same pattern: add or edit opens a row, save ends the edit and pushes the update, then
 * the view is refilled. A webcam feed can supply the photo, which the save reads back from disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using AForge.Video;
using AForge.Video.DirectShow;
using Condominio_Lib;

namespace Condominio_Desk
{
    public partial class FrmCadPessoas : Form
    {
        /// <summary>
        /// Runs the whole start-up sequence. It fills the lookups and hides tabs, applies security
        /// and decides who sees the save button, sets the filters and control docking, and only
        /// then opens the person. It sets tapronto before opening the person, so the search timer
        /// may act from then on.
        /// </summary>
        private void FrmPesqCadPessoa_Load(object sender, EventArgs e)
        {
            cons_ponto_acessoTableAdapter.Fill(dSMain.cons_ponto_acesso);
            cons_Pacote_AcessoTableAdapter.Fill(dSMain.Cons_Pacote_Acesso);
            cons_pacotesTableAdapter.Fill(dSMain.cons_pacotes);
            // These five pages are removed in both modes. While they stay out of the collection, a
            // tab selection never reaches their branches in TbcPessoasDados_SelectedIndexChanged.
            tbcPessoasDados.TabPages.Remove(tabPageMidias);
            tbcPessoasDados.TabPages.Remove(tabPageDedos);
            tbcPessoasDados.TabPages.Remove(tabPageDocs);
            tbcPessoasDados.TabPages.Remove(tabPageEnds);
            tbcPessoasDados.TabPages.Remove(tabPagePerm);
            
            // Security is applied first. The save button's visibility is then set again here, so
            // these lines decide it whatever AplicaSeguranca did to it.
            UComuns.AplicaSeguranca(this, ClassStatics.Usu);
            UComuns.TrocaResidComerc(this, ClassStatics.residencial);
            btGravar.Visible = false;

            // Level 4 sees the save button only in visitor mode, and any level below 4 always sees
            // it. Above 4 it stays hidden. For example, level 4 with visitantes false leaves it
            // hidden, and level 2 shows it.
            if (ClassStatics.Usu.nivel_usuario == 4)
            {
                btGravar.Visible = visitantes;
            }
            if (ClassStatics.Usu.nivel_usuario < 4)
            {
                btGravar.Visible = true;
            }

            // Resident mode lists only person types with tipo_int = 1, and visitor mode switches
            // this to tipo_int = 0 below. Places are limited to those with at least one floor.
            tipopessoaBindingSource.Filter = "tipo_int = 1";
            conslocalBindingSource.Filter = "andares > 0";
            cons_localTableAdapter.Fill(dsMapa.Cons_local);
            tipo_pessoaTableAdapter.Fill(dSTipos.tipo_pessoa);

            // The quick-insert control is shown only for a new person (id 0), and the detail tabs
            // only for a saved one.
            ctrins.Visible = id_pessoa == 0;
            tbcPessoasDados.Visible = id_pessoa != 0;
            
            Text = "Cadastro de moradores";
            if (visitantes)
            {
                Text = "Cadastro de visitantes";

                // Visitors also lose the relations, package and kinship pages. The unit page is
                // relabelled so that it names the unit being visited.
                tbcPessoasDados.TabPages.Remove(tabPageRels);
                tbcPessoasDados.TabPages.Remove(tabPagePact);

                tbcPessoasDados.TabPages.Remove(tabPageParent);
                tabPageUnid.Text = tabPageUnid.Text + " a visitar";
                tipopessoaBindingSource.Filter = "tipo_int = 0";
            }
            
            // The phone and unit controls are docked at run time into their tab and panel. The
            // unit control is told the mode first, so it behaves as a visitor or resident picker.
            ctTel.Parent = tabPageTels;
            ctTel.Dock = DockStyle.Fill;

            cunidades.visitantes = visitantes;
            cunidades.Parent = pnlUnid;
            cunidades.Dock = DockStyle.Fill;

            // tapronto gates TimerPesq_Tick, and FormClosing clears it again.
            tapronto = true;
            if (id_pessoa != 0)
            {
                // An existing person is loaded and put into edit. A new one gets an empty added
                // row, the quick-insert control fills pnlFill, and the unit links are filled with
                // person 0.
                BtEditar_Click(this, null);
            }
            if (id_pessoa == 0)
            {
                BtCadastrar_Click(this, null);
                ctrins.Parent = pnlFill;
                ctrins.Dock = DockStyle.Fill;
                pessoa_unidadeTableAdapter.Fill(dSCads.pessoa_unidade, id_pessoa);
            }
        }

        /// <summary>
        /// Called on the capture thread for every frame. The frame is copied because the source
        /// reuses its buffer once the handler returns; the copy is shown on the UI thread, which
        /// releases the frame it replaces.
        /// </summary>
        private void VideoSourceNewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            Bitmap bitmap = new Bitmap(eventArgs.Frame);
            pbxCaptura.BeginInvoke((MethodInvoker)delegate { Image antes = pbxCaptura.Image; pbxCaptura.Image = bitmap; antes?.Dispose(); });
        }
        /// <summary>
        /// Saving is allowed only while a row is open for insert or edit (insalt), the name is not
        /// empty and a person type is chosen. For example, insalt true with name "Ana" and no type
        /// selected leaves the button disabled.
        /// </summary>
        private void PodeGravar()
        {
            btGravar.Enabled = insalt && tbNome.Text != "" && cmbTipoPessoa.SelectedValue != null;
        }
        /// <summary>
        /// Recomputes every button that depends on the current state. zerolinha records whether the
        /// search list is empty. The detail tabs and the permissions buttons need a saved person.
        /// The default-permission button also needs that person to have no access rows yet.
        /// </summary>
        private void StatusBotoes()
        {
            zerolinha = conspessoasBindingSource.Count == 0;
            PodeGravar();
            tbcPessoasDados.Enabled = (id_pessoa != 0);
            btPermissoes.Enabled = (id_pessoa != 0);
            btAddPermPadrao.Enabled = btPermissoes.Enabled && consacessospessBindingSource.Count == 0;
        }

        /// <summary>
        /// Keeps the MDI parent in pai before closing. It then stops the camera and unhooks the
        /// frame handler, so no frame is posted to a picture box that is going away.
        /// </summary>
        private void FrmPesqCadPessoa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MdiParent != null)
            {
                pai = MdiParent;
            }

            tapronto = false;
            if (videoSource != null)
            {
                if (videoSource.IsRunning)
                {
                    videoSource.Stop();
                }

                videoSource.NewFrame -= VideoSourceNewFrame;
                videoSources = null;
            }
        }
        /// <summary>
        /// Opens the vehicle form modally for the current person, titled with the typed name, and
        /// disposes it once the dialog returns.
        /// </summary>
        private void BtFilho_Click(object sender, EventArgs e)
        {
            FrmCadVeiculo add = new FrmCadVeiculo();
            add.id_pessoa = id_pessoa;
            add.Text = string.Format("Cadastro de veículo de [{0}]", tbNome.Text);
            add.ShowDialog(); add.Dispose();
        }
        /// <summary>
        /// Applies the search filter held in filtro. The button states are refreshed because the
        /// filtered row count can change.
        /// </summary>
        void Filtra()
        {
            conspessoasBindingSource.Filter = filtro;
            StatusBotoes();
        }
        /// <summary>
        /// Hands the chosen search row back through id_pessoa and nome before closing. A current
        /// row is required, since a null DataRowView fails on the indexer.
        /// </summary>
        private void BtSelecionar_Click(object sender, EventArgs e)
        {
            drcon = (DataRowView)conspessoasBindingSource.Current;
            id_pessoa = Convert.ToInt32(drcon["id_pessoa"]);
            nome = drcon["nome"].ToString();
            Close();
        }
        /// <summary>
        /// Starts a new person. id_pessoa is set to 0, which is how BtGravar_Click recognises an
        /// insert. The photo paths and the image binding are cleared so that no earlier person's
        /// picture stays on screen. The defaults are male, not responsible, and person type 1.
        /// </summary>
        private void BtCadastrar_Click(object sender, EventArgs e)
        {
            id_pessoa = 0;
            FiltraFilhos("id_pessoa = '0'");
            pessoasBindingSource.AddNew();
            drSel = (DataRowView)pessoasBindingSource.Current;
            tbNome.Text = "";
            rdbMasc.Checked = true;
            checkResponsavel.Checked = false;
            cmbTipoPessoa.SelectedValue = 1;
            pbxCaptura.ImageLocation = "";
            pbxSaved.ImageLocation = "";
            pbxSaved.DataBindings.Clear();
            insalt = true;
            listing = false;
            StatusBotoes();            
        }

        /// <summary>
        /// Saves the person in a fixed order: log entry, row fields, EndEdit, adapter Update, then
        /// re-read id_pessoa from the current row. The key read after the update is the one the
        /// insert-only rows below use as their foreign key.
        /// </summary>
        private void BtGravar_Click(object sender, EventArgs e)
        {
            if (MdiParent != null)
            {
                pai = MdiParent;
            }
            Logs l = new Logs();
            bool ins = id_pessoa == 0;
            if (ins)
            {
                l.GravaLogUser(ClassStatics.Usu, "Inseriu: " + tbNome.Text, ClassStatics.IpLocal.ToString(), "", 0, 3, 0);
            }
            else
            {
                l.GravaLogUser(ClassStatics.Usu, "Alterou: " + tbNome.Text, ClassStatics.IpLocal.ToString(), "", 0, 3, 0);
            }
            drSel["nome"] = tbNome.Text;
            // Sex is written as "M" unless the female button is checked.
            drSel["sexo"] = "M";
            
            if (rdbFem.Checked)
            {
                drSel["sexo"] = "F";
            }

            drSel["id_tipo_pessoa"] = cmbTipoPessoa.SelectedValue;
            drSel["proprietario"] = checkResponsavel.Checked;
            // visit_in is set to 0 only on insert, so an edit keeps the stored value.
            if (ins)
            {
                drSel["visit_in"] = 0;
            }
            // The photo column is replaced only when an image path is set, either from a camera
            // snapshot or a chosen file. BtEditar_Click clears that path, so editing without a new
            // picture leaves the stored photo as it was.
            if (pbxSaved.ImageLocation != "")
            {
                drSel["foto"] = UComuns.ConvImgByte(pbxSaved.ImageLocation);
            }

            drSel.EndEdit();
            pessoasTableAdapter.Update(dSCads);
            drSel = (DataRowView)pessoasBindingSource.Current;
            id_pessoa = Convert.ToInt32(drSel["id_pessoa"]);
            // Runs only on insert. Each optional row from the quick-insert control is written only
            // when its key field is filled, and each goes through its own adapter Update. The form
            // then closes through BtCancela_Click.
            if (ins)
            {

                // The unit link needs a chosen unit. The department is added only in commercial
                // mode, and only when the department combo holds a value rather than DBNull.
                if (ctrins.cunidades.cmbUnidade.SelectedValue != null)
                {
                    pessoaunidadeBindingSource.AddNew();
                    DataRowView drin = (DataRowView)pessoaunidadeBindingSource.Current;
                    drin["id_pessoa"] = id_pessoa;
                    drin["id_unidade"] = ctrins.cunidades.cmbUnidade.SelectedValue;
                    if (!ClassStatics.residencial)
                    {
                        if (ctrins.cunidades.cmbDepto.SelectedValue != DBNull.Value)
                        {
                            drin["id_departamento"] = ctrins.cunidades.cmbDepto.SelectedValue;
                        }
                    }
                    drin.EndEdit();

                    pessoa_unidadeTableAdapter.Update(dSCads.pessoa_unidade);
                }

                #region Inserindo veiculo
                if (ctrins.cveicQuick.tbPlaca.Text != "")
                {
                    // The vehicle form is never shown. Its binding source and adapter are used
                    // only to insert the vehicle row, and it is disposed afterwards.
                    FrmCadVeiculo cveic = new FrmCadVeiculo();

                    cveic.veiculosBindingSource.AddNew();
                    DataRowView drin = (DataRowView)cveic.veiculosBindingSource.Current;
                    drin["id_pessoa"] = id_pessoa;
                    drin["id_tipo_veiculo"] = ctrins.cveicQuick.cboTipoVeiculo.SelectedValue;
                    drin["id_modelo"] = ctrins.cveicQuick.cboModelo.SelectedValue;
                    drin["cor"] = ctrins.cveicQuick.cmbCor.Text;
                    drin["placa"] = ctrins.cveicQuick.tbPlaca.Text;
                    if (ctrins.pbVeiculo.ImageLocation != null)
                    {
                        drin["foto"] = UComuns.ConvImgByte(ctrins.pbVeiculo.ImageLocation);
                    }
                 
                    drin.EndEdit();

                    cveic.veiculosTableAdapter.Update(cveic.dSCadveic.veiculos);

                    drSel = (DataRowView)cveic.veiculosBindingSource.Current;
                    cveic.id_veiculo = Convert.ToInt32(drSel["id_veiculo"]);
                    
                    // Media for the vehicle is recorded only once the update has produced a
                    // vehicle key other than 0.
                    if (cveic.id_veiculo != 0)
                    {
                        ctrins.cmidiaQuick.GravaMidia(2, 0, cveic.id_veiculo);
                    }
                    cveic.Dispose();
                }
                #endregion 

                // The document row is written only when a document number was typed.
                if (ctrins.tbNumero.Text != "")
                {
                    documentosBindingSource.AddNew();
                    DataRowView drin = (DataRowView)documentosBindingSource.Current;
                    drin["id_pessoa"] = id_pessoa;
                    drin["id_tipo_documento"] = ctrins.cmbTipoDoc.SelectedValue;
                    drin["numero"] = ctrins.tbNumero.Text;
                    drin["emissor"] = ctrins.tbEmissor.Text;
                    drin["data_validade"] = ctrins.dtpValidade.Value;
                    drin["data_emissao"] = ctrins.dtpEmissao.Value;

                    drin.EndEdit();
                    documentosTableAdapter.Update(dSCads.documentos);
                }

                // The phone row is written only when a phone number was typed. The DDD and phone
                // type are stored alongside it.
                if (ctrins.tbTel.Text != "")
                {
                    telefonesBindingSource.AddNew();
                    DataRowView drin = (DataRowView)telefonesBindingSource.Current;
                    drin["id_pessoa"] = id_pessoa;
                    drin["DDD"] = ctrins.tbDDD.Text;
                    drin["numero"] = ctrins.tbTel.Text;
                    drin["id_tipo_telefone"] = ctrins.cmbTipoTel.SelectedValue;
                    drin.EndEdit();
                    telefonesTableAdapter.Update(dsTels.telefones);
                }
                BtCancela_Click(this, null);
            }

            // On edit the form stays open. It switches back to listing mode, enables vehicle
            // editing and reloads the data of the selected tab.
            if (!ins)
            {
                PodeGravar();
                FiltraFilhos(string.Format("id_pessoa = '{0}'", id_pessoa));
                btEdVeic.Enabled = true;
                insalt = false;
                listing = true;
                StatusBotoes();
                TbcPessoasDados_SelectedIndexChanged(this, null);
            }
        }
        /// <summary>
        /// Discards the open row while in insert or edit mode; for a row from AddNew this drops it.
        /// It then resets to listing mode and closes the form.
        /// </summary>
        private void BtCancela_Click(object sender, EventArgs e)
        {
            if (insalt)
            {
                drSel.CancelEdit();
            }
            FiltraFilhos("");
            insalt = false;
            listing = true;
            StatusBotoes();
            Close();
        }
        private void pbxCaptura_Click(object sender, EventArgs e)
        {
            // Nothing is saved until the camera has delivered at least one frame.
            if (pbxCaptura.Image != null)
            {
                // The snapshot is written to a fixed path relative to the working folder, so each
                // capture overwrites the last one. BtGravar_Click reads the bytes back from this
                // path, built with the system's separator so the preview finds the same file.
                string snap = System.IO.Path.Combine("temp", "test.jpg");
                pbxCaptura.Image.Save(snap, ImageFormat.Jpeg);
                pbxSaved.ImageLocation = snap;
            }
        }
        private void CboDispositivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means no device is chosen, and nothing changes.
            if (cboDispositivo.SelectedIndex > -1)
            {
                // The combo position indexes videoSources directly. This works because
                // BtcaptFoto_Click adds the device names in the same order it enumerates them.
                var moniker = videoSources[cboDispositivo.SelectedIndex].MonikerString;
                // The device in use is stopped and let go; the new one starts if it was running.
                bool rodando = false;
                if (videoSource != null)
                {
                    rodando = videoSource.IsRunning;
                    videoSource.Stop();
                    videoSource.NewFrame -= VideoSourceNewFrame;
                    videoSource = null;
                }

                // The new device is created and hooked. It is started only if the previous one was
                // running; on first selection BtcaptFoto_Click starts it itself.
                videoSource = new VideoCaptureDevice(moniker);
                videoSource.NewFrame += VideoSourceNewFrame;
                if (rodando)
                    videoSource.Start();
            }
        }
        /// <summary>
        /// Re-runs the device handler, which rebuilds the capture device for the entry selected in
        /// the combo.
        /// </summary>
        private void TbcPesqCad_SelectedIndexChanged(object sender, EventArgs e)
        {
            CboDispositivo_SelectedIndexChanged(this, null);
        }
        /// <summary>
        /// The detail tabs are refreshed only for a saved person.
        /// </summary>
        private void TbcPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (id_pessoa != 0)
            {
                TbcPessoasDados_SelectedIndexChanged(this, null);
            }
        }
        /// <summary>
        /// Edits the vehicle selected in the grid in a modal dialog. The list is then refilled with
        /// the person and that vehicle's key, and the edit button stays enabled only if a current
        /// row remains.
        /// </summary>
        private void BtEdVeic_Click(object sender, EventArgs e)
        {
            DataRowView drcv = (DataRowView)consveiculosBindingSource.Current;
            FrmCadVeiculo cveic = new FrmCadVeiculo();
            cveic.id_pessoa = id_pessoa;
            cveic.id_veiculo = Convert.ToInt32(drcv["id_veiculo"]);
            cveic.Text = string.Format("Cadastro de veículo de [{0}]", tbNome.Text);
            cveic.ShowDialog();cveic.Dispose();            
            cons_veiculosTableAdapter.Fill(dSMain.Cons_veiculos, id_pessoa, cveic.id_veiculo);
            drcv = (System.Data.DataRowView)consveiculosBindingSource.Current;
            btEdVeic.Enabled = drcv != null;
        }
        void FiltraFilhos(string f)
        {
        }
        /// <summary>
        /// Loads the person by id_pessoa and copies the row into the controls. The photo is bound
        /// only when the foto column is not empty. BeginEdit opens the row, so BtCancela_Click can
        /// undo and BtGravar_Click can end it.
        /// </summary>
        private void BtEditar_Click(object sender, EventArgs e)
        {
            pessoasTableAdapter.Fill(dSCads.pessoas, id_pessoa);
            drSel = (DataRowView)pessoasBindingSource.Current;
            pbxSaved.DataBindings.Clear();
            pbxSaved.ImageLocation = "";
            pbxCaptura.ImageLocation = "";

            if (drSel["foto"].ToString() != "")
            {
                pbxSaved.DataBindings.Add("Image", pessoasBindingSource, "foto", true);
            }

            tbNome.Text = drSel["nome"].ToString();
            checkResponsavel.Checked = Convert.ToBoolean(drSel["proprietario"]);
            rdbMasc.Checked = true;
            if (drSel["sexo"].ToString() == "F")
            {
                rdbFem.Checked = true;
            }
            cmbTipoPessoa.SelectedValue = Convert.ToInt32(drSel["id_tipo_pessoa"]);
            drSel.BeginEdit();
            insalt = true;
            listing = false;
            // The tab is switched to another page first. Otherwise selecting the unit page, when
            // it was already selected, would not raise the selection event and its data would not
            // load.
            tbcPessoasDados.SelectedTab = tabPageRels;
            tbcPessoasDados.SelectedTab = tabPageUnid;
            StatusBotoes();
        }
        /// <summary>
        /// Lists the video input devices in the combo. If any exist, selecting the first one runs
        /// CboDispositivo_SelectedIndexChanged, which creates videoSource, and the feed then starts
        /// here. With no device found, the user is told to check the USB ports.
        /// </summary>
        private void BtcaptFoto_Click(object sender, EventArgs e)
        {
            videoSources = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo DisplayFilters in videoSources)
            {
                cboDispositivo.Items.Add(DisplayFilters.Name);
            }
            if (cboDispositivo.Items.Count > 0)
            {
                btcaptFoto.Visible = false;
                cboDispositivo.Visible = true;
                pbxCaptura.Visible = true;
                cboDispositivo.SelectedIndex = 0;
                videoSource.Start();
                
            }
            else
            {
                MessageBox.Show("Nenhuma câmera encontrada, \r\n verifique as portas USB.");
            }
        }
        /// <summary>
        /// Opens the general search limited to the unit of the current unit-link row. The picked
        /// person becomes the relative (id_master), and the kinship save is enabled only for an id
        /// above 0. Afterwards the unit filter for this machine's IP is cleared in param_consulta;
        /// single quotes in the IP text are doubled.
        /// </summary>
        private void BtGetMaster_Click(object sender, EventArgs e)
        {
            FrmConsultaGeral load = new FrmConsultaGeral();

            DataRowView drSel = (DataRowView)conspessoaunidadeBindingSource.Current;
            load.modalSelect(Convert.ToInt32(drSel["id_unidade"]));
            load.ShowDialog();load.Dispose();
            id_master = load.id_pessoaSel;
            lblMaster.Text = load.nomePessoaSel;            
            btGravaParent.Enabled = id_master > 0;
            UComuns.UpInsDel("update param_consulta set id_unidade = null where tabela = 'ConsGeral'and ip = '" + ClassStatics.IpLocal?.ToString().Replace("'", "''") + "'",false,false);
        }
        /// <summary>
        /// Any kinship type other than the first entry prompts the user to pick the related
        /// resident.
        /// </summary>
        private void CmbParente_SelectedIndexChanged(object sender, EventArgs e)
        {
            StatusBotoes();
            if(cmbParente.SelectedIndex != 0)
            {
                lblStatus.Text = "Selecione o condomino do parentesco";
            }
        }

        /// <summary>
        /// Opens the permissions editor for this person, then reloads the access list so the
        /// default-permission button state matches it.
        /// </summary>
        private void BtPermissoes_Click(object sender, EventArgs e)
        {
            FrmAcessos f = new FrmAcessos();
            f.id_pessoa = id_pessoa;
            f.nome = tbNome.Text;
            f.ShowDialog();
            f.Dispose();
            cons_acessos_pessTableAdapter.Fill(dSMain.cons_acessos_pess, id_pessoa);
        }
        private void TbNomePesq_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Once the form is ready, each tick clears the search filter and reapplies it through
        /// Filtra, which also refreshes the buttons.
        /// </summary>
        private void TimerPesq_Tick(object sender, EventArgs e)
        {
            if (tapronto)
            {
                filtro = "";
                Filtra();
            }
        }
        private void BtMidias_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Resets the form's filters, then fills only the data of the selected tab, always for
        /// id_pessoa. Each branch is an independent check, and at most one matches the selected
        /// page.
        /// </summary>
        private void TbcPessoasDados_SelectedIndexChanged(object sender, EventArgs e)
        {
            UComuns.ResetaFiltros(this);
            if(tbcPessoasDados.SelectedTab == tabPageMidias)
            {
                ctrMidias.id_pessoa = id_pessoa;
                ctrMidias.Fill();
            }
            if (tbcPessoasDados.SelectedTab == tabPageDedos)
            {
                dedosTableAdapter.Fill(dSCads.dedos, id_pessoa);
            }
            // The unit page fills both the read-only view and the editable link table. When the
            // person has a link, the combos are set from its row in order: place, then floor, then
            // unit.
            if (tbcPessoasDados.SelectedTab == tabPageUnid)
            {
                cons_pessoa_unidadeTableAdapter.Fill(dSMain.cons_pessoa_unidade, id_pessoa);
                pessoa_unidadeTableAdapter.Fill(dSCads.pessoa_unidade, id_pessoa);
                DataRowView drun = (DataRowView)conspessoaunidadeBindingSource.Current;
                if (drun != null)
                {
                    cunidades.Carrega(id_pessoa);
                    cunidades.cmbLocal.SelectedValue = Convert.ToInt32(drun["id_local"]);
                    cunidades.cmbAndar.SelectedValue = Convert.ToInt32(drun["id_andar"]);
                    cunidades.cmbUnidade.SelectedValue = Convert.ToInt32(drun["id_unidade"]);
                    if (!ClassStatics.residencial)
                    {
                        // The department is set only in commercial mode, and only when the row has
                        // one.
                        if(drun["id_departamento"] != DBNull.Value)
                        {
                            cunidades.cmbDepto.SelectedValue = Convert.ToInt32(drun["id_departamento"]);
                        }
                    }
                }
            }
            if (tbcPessoasDados.SelectedTab == tabPagePerm)
            {
                cons_acessos_pessTableAdapter.Fill(dSMain.cons_acessos_pess, id_pessoa);
            }
            if(tbcPessoasDados.SelectedTab == tabPageVeic)
            {
                cons_veiculosTableAdapter.Fill(dSMain.Cons_veiculos, id_pessoa,0);
                DataRowView drcv = (DataRowView)consveiculosBindingSource.Current;
                btEdVeic.Enabled = drcv != null;
            }
            if (tbcPessoasDados.SelectedTab == tabPageDocs)
            {
                tipo_documentoTableAdapter.Fill(dSTipos.tipo_documento);
                cons_documentosTableAdapter.Fill(dSMain.Cons_documentos, id_pessoa);
                documentosTableAdapter.Fill(dSCads.documentos, id_pessoa);
            }

            if(tbcPessoasDados.SelectedTab == tabPageEnds)
            {
                ctEnd.Carrega(id_pessoa);
            }

            if (tbcPessoasDados.SelectedTab == tabPageTels)
            {
                ctTel.Carrega(id_pessoa);
            }

            // The kinship view is filtered to this person only when a person is loaded. Types, the
            // view and the editable kinship rows are then all filled for the same id.
            if (tbcPessoasDados.SelectedTab == tabPageParent)
            {
                if (id_pessoa != 0)
                {
                    consParentescoBindingSource.Filter = string.Format("id_pessoa = {0}", id_pessoa);
                }
                tipo_parentescoTableAdapter.Fill(dSTipos.tipo_parentesco);
                cons_ParentescoTableAdapter.Fill(dSMain.Cons_Parentesco, id_pessoa);
                pessoas_parentescoTableAdapter.Fill(dSCads.pessoas_parentesco, id_pessoa);
                dgvParent.Focus();
            }
            // The packages page loads the package lists and access points, and limits the
            // package-access view to this person when one is loaded.
            if (tbcPessoasDados.SelectedTab == tabPagePact)
            {
                pacotesTableAdapter.Fill(dsAdmin.pacotes);
                // The due-date box starts at the current year and month in yyyy-MM form, for
                // example "2024-03" for March 2024.
                txtDtVenc.Text = DateTime.Now.ToString("yyyy-MM");
                cons_ponto_acessoTableAdapter.Fill(dSMain.cons_ponto_acesso);
                if (id_pessoa != 0)
                {
                    consPacoteAcessoBindingSource.Filter = string.Format("id_pessoa = {0}", id_pessoa);
                }
                cons_pacotesTableAdapter.Fill(dSMain.cons_pacotes);
                cons_Pacote_AcessoTableAdapter.Fill(dSMain.Cons_Pacote_Acesso);

            }
            // The log page first clears this machine's log query. It then stores a window of the
            // last three months in param_consulta, keyed by this machine's IP, and reads the log
            // view for that IP. For example, opened on 15 June the window runs from 15 March to 15
            // June.
            if (tbcPessoasDados.SelectedTab == tabLog)
            {
                UComuns.LimpaConsultaLog("ConsLog", ClassStatics.IpLocal);
                string tipfiltro;
                string dtini = UComuns.ConvertDateToSql(DateTime.Now.AddMonths(-3));
                string dtfim = UComuns.ConvertDateToSql(DateTime.Now);
                tipfiltro = string.Format(" where tabela = 'ConsLog' and ip = '{0}'", ClassStatics.IpLocal?.ToString().Replace("'", "''"));
                UComuns.UpInsDel(string.Format("update param_consulta set id_pessoa = {0}, dhini = '{1}', dhfim = '{2}' {3}"
                    , id_pessoa, dtini, dtfim, tipfiltro), false, false);
                vw_ConsLogTableAdapter.Fill(dsConsultaLog.vw_ConsLog, ClassStatics.IpLocal.ToString());
            }
        }

        #region datagrids

        /// <summary>
        /// Rebinds the vehicle picture to the selected vehicle's photo. The old binding is cleared
        /// first, because adding a second binding for Image on the same control throws. The edit
        /// button follows whether a row is selected.
        /// </summary>
        private void DataGridView3_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView drfoto = (DataRowView)consveiculosBindingSource.Current;

            pbVeiculo.DataBindings.Clear();
            btEdVeic.Enabled = drfoto != null;
            if (drfoto != null)
            {
                if (drfoto["foto"] != null)
                {
                    pbVeiculo.DataBindings.Add("Image", consveiculosBindingSource, "foto", true);
                }
            }
        }
        /// <summary>
        /// Opens the vehicle form in add mode for this person. The list is then reloaded with
        /// vehicle key 0 and the edit button is re-checked.
        /// </summary>
        private void BtAddVeic_Click(object sender, EventArgs e)
        {
            FrmCadVeiculo cveic = new FrmCadVeiculo();
            cveic.id_pessoa = id_pessoa;
            cveic.Add = true;
            cveic.Text = string.Format("Cadastro de NOVO veículo de [{0}]", tbNome.Text);
            cveic.ShowDialog();cveic.Dispose();
            cons_veiculosTableAdapter.Fill(dSMain.Cons_veiculos, id_pessoa, 0);
            DataRowView drcv = (DataRowView)consveiculosBindingSource.Current; 
            btEdVeic.Enabled = drcv != null;

        }
        #endregion

        
        /// <summary>
        /// A chosen file path becomes the photo location, and BtGravar_Click converts it to bytes
        /// when saving.
        /// </summary>
        private void BtLoadFoto_Click(object sender, EventArgs e)
        {
            DialogResult escolha = ofdFoto.ShowDialog();
            if (escolha == DialogResult.OK && ofdFoto.FileName != "")
            {
                pbxSaved.ImageLocation = ofdFoto.FileName;
            }
        }
        /// <summary>
        /// Loads the person picked in the search grid into the editable person table.
        /// </summary>
        private void DataGridView5_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)conspessoasBindingSource.Current;
            if (dr != null)
            {
                pessoasTableAdapter.Fill(dSCads.pessoas, Convert.ToInt32(dr["id_pessoa"]));

            }
        }
        #region Parentesco
        /// <summary>
        /// Switches the kinship area between browsing and editing. While editing, the panel shows
        /// and the grid, add and edit buttons are off. Save always starts disabled;
        /// BtEdParent_Click or a relative chosen through BtGetMaster_Click turns it back on.
        /// </summary>
        void StatBtParent(bool insed)
        {
            btGravaParent.Enabled = false;

            btAddParent.Enabled = (!insed);
            btEdParent.Enabled = (!insed) && pessoasparentescoBindingSource.Count > 0;
            pnlEdicaoParent.Visible = insed;
            dgvParent.Enabled = (!insed);
        }
        /// <summary>
        /// Opens a new kinship row with no relative chosen and type 1 preselected.
        /// </summary>
        private void BtAddParent_Click(object sender, EventArgs e)
        {
            pessoasparentescoBindingSource.AddNew();
            lblMaster.Text = "";
            id_master = 0;
            cmbParente.SelectedValue = 1;

            StatBtParent(true);
        }

        /// <summary>
        /// Copies the selected view row into the editor. It then moves the editable binding source
        /// to the kinship row with the same key via Find, so the save writes that row.
        /// </summary>
        private void BtEdParent_Click(object sender, EventArgs e)
        {
            DataRowView dr = ((DataRowView)consParentescoBindingSource.Current);
            lblMaster.Text = dr["parente"].ToString();
            id_master = Convert.ToInt32(dr["id_pessoa_parente"]);
            cmbParente.SelectedValue = Convert.ToInt32(dr["id_tipo_parentesco"]);
            pessoasparentescoBindingSource.Position = pessoasparentescoBindingSource.Find("id_pessoa_parentesco", dr["id_pessoa_parentesco"]);
            dr.BeginEdit();
            StatBtParent(true);
            btGravaParent.Enabled = true;
        }

        /// <summary>
        /// Drops the changes to the editable kinship row and returns to browsing.
        /// </summary>
        private void BtCancParent_Click(object sender, EventArgs e)
        {
            ((DataRowView)pessoasparentescoBindingSource.Current).CancelEdit();
            StatBtParent(false);
        }

        /// <summary>
        /// Saves the kinship and keeps a mirror row for the other person. A new pair also inserts
        /// the reverse row, using the inverse type of the type currently selected. For example,
        /// person 10 with relative 20 of type t also gets the row 20 to 10, typed with the inverse
        /// of t. An edit rewrites the reverse row with SQL instead. The adapter update and view
        /// refill then follow.
        /// </summary>
        private void BtGravaParent_Click(object sender, EventArgs e)
        {
            DataRowView dr = ((DataRowView)pessoasparentescoBindingSource.Current);
            dr["id_pessoa"] = id_pessoa;
            dr["id_pessoa_parente"] = id_master;
            dr["id_tipo_parentesco"] = cmbParente.SelectedValue;
            bool neww = dr.IsNew;
            dr.EndEdit();
            DataRowView drpar = (DataRowView)tipoparentescoBindingSource.Current;
            if (neww)
            {
                pessoasparentescoBindingSource.AddNew();
                DataRowView drnew = (DataRowView)pessoasparentescoBindingSource.Current;
                drnew["id_pessoa"] = id_master;
                drnew["id_pessoa_parente"] = id_pessoa;
                drnew["id_tipo_parentesco"] = drpar["id_tipo_inverso"];
                drnew.EndEdit();
            }
            else
            {
                // The mirror row is stored under the relative the row had before this edit.
                UComuns.UpInsDelPar("update pessoas_parentesco set id_tipo_parentesco = @tipo, id_pessoa = @master where id_pessoa = @antes and id_pessoa_parente = @pessoa",
                    new SqlParameter("@tipo", drpar["id_tipo_inverso"]), new SqlParameter("@master", id_master),
                    new SqlParameter("@antes", dr.Row["id_pessoa_parente", DataRowVersion.Original]), new SqlParameter("@pessoa", id_pessoa));
            }
            pessoas_parentescoTableAdapter.Update(dSCads);
            cons_ParentescoTableAdapter.Fill(dSMain.Cons_Parentesco, id_pessoa);
            StatBtParent(false);
        }

        private void DgvParent_SelectionChanged(object sender, EventArgs e)
        {            
        }
        #endregion


        #region documentos
        /// <summary>
        /// The edit button depends on the document view having rows. When it has, the current row's
        /// state chooses between browse and edit: while a row is new or being edited, only cancel
        /// and save are usable and the editor panel shows.
        /// </summary>
        void StatusDoc()
        {
            btEdDoc.Enabled = consdocumentosBindingSource.Count > 0;
            if (btEdDoc.Enabled)
            {
                DataRowView drdo = (DataRowView)consdocumentosBindingSource.Current;
                bool insed = drdo.IsEdit || drdo.IsNew;
                
                btAddDoc.Enabled = !insed;
                btCancDoc.Enabled = insed;
                btGravaDoc.Enabled = insed;
                pnlEdicaoDoc.Visible = insed;
                btEdDoc.Enabled = !insed;
                dgvDoc.Enabled = !insed;
            }
        }

        /// <summary>
        /// Drops the changes to the editable document row and recomputes the buttons.
        /// </summary>
        private void BtCancDoc_Click(object sender, EventArgs e)
        {
            ((DataRowView)documentosBindingSource.Current).CancelEdit();
            StatusDoc();
        }

        /// <summary>
        /// Copies the editor fields into the current document row and saves it through the adapter.
        /// The read-only view is then refilled.
        /// </summary>
        private void BtGravaDoc_Click(object sender, EventArgs e)
        {
            DataRowView dr = ((DataRowView)documentosBindingSource.Current);
            dr["id_pessoa"] = id_pessoa;
            dr["id_tipo_documento"] = cmbTipoDoc.SelectedValue;
            dr["numero"] = tbNumero.Text;
            dr["emissor"] = tbEmissor.Text;
            dr["data_validade"] = dtpValidade.Value;
            dr["data_emissao"] = dtpEmissao.Value;
            dr.EndEdit();

            documentosTableAdapter.Update(dSCads);
            cons_documentosTableAdapter.Fill(dSMain.Cons_documentos, id_pessoa);
            StatusDoc();
        }

        /// <summary>
        /// Opens a new document with type 1 and empty text. The default dates are 01/01/2099 and
        /// 01/01/1900; because day and month are both 01, reading them in a day-first or
        /// month-first culture gives the same date.
        /// </summary>
        private void BtAddDoc_Click(object sender, EventArgs e)
        {
            documentosBindingSource.AddNew();
            cmbTipoDoc.SelectedValue = 1;
            tbNumero.Text = "";
            tbEmissor.Text = "";
            dtpValidade.Value = Convert.ToDateTime("01/01/2099");
            dtpEmissao.Value = Convert.ToDateTime("01/01/1900");

            StatusDoc();
        }

        /// <summary>
        /// Opens the current document row for edit and copies its values into the editor controls.
        /// </summary>
        private void BtEdDoc_Click(object sender, EventArgs e)
        {
            DataRowView dr = ((DataRowView)documentosBindingSource.Current);
            dr.BeginEdit();
            cmbTipoDoc.SelectedValue = dr["id_tipo_documento"];
            tbNumero.Text = dr["numero"].ToString();
            tbEmissor.Text = dr["emissor"].ToString();
            dtpValidade.Value = Convert.ToDateTime(dr["data_validade"]);
            dtpEmissao.Value = Convert.ToDateTime(dr["data_emissao"]);

            StatusDoc();
        }

        /// <summary>
        /// Keeps the document buttons in step with the selected row.
        /// </summary>
        private void DgvDoc_SelectionChanged(object sender, EventArgs e)
        {
            StatusDoc();
        }
        #endregion

        /// <summary>
        /// Stores the person's unit link: the current link row is edited, or a new one is added
        /// when the person has none. The department is written only in commercial mode and when one
        /// is selected. The view is refilled after the update.
        /// </summary>
        private void btGravaUnid_Click(object sender, EventArgs e)
        {
            DataRowView drun = (DataRowView)pessoaunidadeBindingSource.Current;
            if(drun != null)
            {
                drun.BeginEdit();
            }
            else
            {
                pessoaunidadeBindingSource.AddNew();
                drun = (DataRowView)pessoaunidadeBindingSource.Current;
            }
            drun["id_pessoa"] = id_pessoa;
            drun["id_unidade"] = cunidades.cmbUnidade.SelectedValue;
            int unn = Convert.ToInt32(drun["id_unidade"]);
            if (!ClassStatics.residencial)
            {
                if (cunidades.cmbDepto.SelectedValue != DBNull.Value)
                {
                    drun["id_departamento"] = cunidades.cmbDepto.SelectedValue;
                }
            }
            drun.EndEdit();
            pessoa_unidadeTableAdapter.Update(dSCads);

            cons_pessoa_unidadeTableAdapter.Fill(dSMain.cons_pessoa_unidade, id_pessoa);
        }

        /// <summary>
        /// After confirmation, marks the current unit-link row deleted and sends it through the
        /// adapter Update. With no current row, nothing is deleted. The view is then refilled.
        /// </summary>
        private void btRemoverUnid_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                 "Tem cereteza que quer apagar a relação entre esta pessoa e sua unidade?",
                 "Confirmação", MessageBoxButtons.YesNo)
                 == DialogResult.Yes)
            {
                DataRowView drun = (DataRowView)pessoaunidadeBindingSource.Current;
                if(drun != null)
                {
                    drun.Delete();
                }
                drun?.EndEdit();
                pessoa_unidadeTableAdapter.Update(dSCads);
                cons_pessoa_unidadeTableAdapter.Fill(dSMain.cons_pessoa_unidade, id_pessoa);
            }

        }

        /// <summary>
        /// Adds the default permissions through the permissions form without showing it, then
        /// refills the access list.
        /// </summary>
        private void btAddPermPadrao_Click(object sender, EventArgs e)
        {
            FrmAcessos f = new FrmAcessos();
            f.id_pessoa = id_pessoa;
            f.AutoAdd();
            f.Dispose();
            cons_acessos_pessTableAdapter.Fill(dSMain.cons_acessos_pess, id_pessoa);
        }

        /// <summary>
        /// Writes the shown photo to the temp folder, named after the person's key; id 42 gives
        /// temp\42_pic.jpg. Nothing is written when no image is shown.
        /// </summary>
        private void pbPessoa_DoubleClick(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)pessoasBindingSource.Current;
            pbxSaved.Image?.Save(string.Format("temp\\{0}_pic.jpg", dr["id_pessoa"]), ImageFormat.Jpeg);

        }

        /// <summary>
        /// Rebinds the finger picture to the imgdedo column of the selected row. Any binding
        /// exception is swallowed, which leaves the picture empty.
        /// </summary>
        private void dataGridView2_SelectionChanged(object sender, EventArgs e)
        {
            
            picDedos.DataBindings.Clear();
            picDedos.Refresh();
            try
            {
                picDedos.DataBindings.Add("Image", dedosBindingSource, "imgdedo", true);
                picDedos.Refresh();
            }
            catch (Exception)
            {
                
            }
            
        }
    }
}
