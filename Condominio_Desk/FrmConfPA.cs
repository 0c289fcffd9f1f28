/*
 * Edits the access-point rows in a grid bound to dsMapa.ponto_acesso. On load, the lookup tables
 * are filled before the points themselves. Gravar commits the pending edit, saves through
 * FrmMapa.Grava and reloads only on success.
 */
using System;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// Access points (ponto_acesso): each is a reader port of a controller at a place, with its
    /// access type. cEvent.Fill finds the access point of a read by controller and port.
    /// </summary>
    public partial class FrmConfPA : Form
    {
        public FrmConfPA()
        {
            InitializeComponent();
        }

        private void FrmConfPA_Load(object sender, EventArgs e)
        {
            UComuns.AplicaSeguranca(this, ClassStatics.Usu);
            // The lookups are filled first so the list columns already have their ids when the
            // access-point rows arrive.
            localTableAdapter.Fill(dsMapa.local);
            controladorasTableAdapter.Fill(dsMapa.controladoras);
            tipo_acessoTableAdapter.Fill(dsMapa.tipo_acesso);
            // Set before any row is added, so every new row starts with id_tipo_acesso 2.
            dsMapa.ponto_acesso.Columns["id_tipo_acesso"].DefaultValue = 2;
            ponto_acessoTableAdapter.Fill(dsMapa.ponto_acesso);
            dgvPA.CellEndEdit += FrmMapa.Vazio;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Pushes the cell still being edited into its row; without it the last typed value
            // would not be saved.
            Validate();
            pontoacessoBindingSource.EndEdit();
            lblStatus.Text = FrmMapa.Grava(ponto_acessoTableAdapter, dsMapa.ponto_acesso);
            // The table is reloaded only when Grava's status text does not start with "Erro", so a
            // failed save leaves the user's edits on screen.
            if (!lblStatus.Text.StartsWith("Erro"))
                ponto_acessoTableAdapter.Fill(dsMapa.ponto_acesso);
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            FrmMapa.Inclui(dgvPA);
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Removes the row from the table only; nothing is sent to the database here.
            if (pontoacessoBindingSource.Current != null)
                pontoacessoBindingSource.RemoveCurrent();
        }

        private void dgvPA_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            lblStatus.Text = "Valor inválido: " + e.Exception?.Message;
        }
    }
}
