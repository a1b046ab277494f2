/*
 * A small dialog that finds an article by part of its name or by its exact barcode and asks the
 * owning GlavnaForma to select it. The search button queries the form's artikliTableAdapter and
 * passes the RedBr of the first match to setSelectedRowDGV. When nothing matches, or a barcode is
 * not a number, a red message appears instead and nothing is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SuperCashTools2._0
{
    public class Pretraga : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblTekst;
        private System.Windows.Forms.TextBox txtTrazi;
        private System.Windows.Forms.RadioButton rbtNaziv;
        private System.Windows.Forms.RadioButton rbtBarkod;
        private System.Windows.Forms.Label lblPoruka;
        private System.Windows.Forms.Button btnTrazi;
        private System.Windows.Forms.Button btnZatvori;

        private GlavnaForma forma;

        public Pretraga(GlavnaForma forma)
        {
            this.forma = forma;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTekst = new System.Windows.Forms.Label();
            this.txtTrazi = new System.Windows.Forms.TextBox();
            this.rbtNaziv = new System.Windows.Forms.RadioButton();
            this.rbtBarkod = new System.Windows.Forms.RadioButton();
            this.lblPoruka = new System.Windows.Forms.Label();
            this.btnTrazi = new System.Windows.Forms.Button();
            this.btnZatvori = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTekst
            // 
            this.lblTekst.AutoSize = true;
            this.lblTekst.Location = new System.Drawing.Point(12, 15);
            this.lblTekst.Name = "lblTekst";
            this.lblTekst.Size = new System.Drawing.Size(35, 13);
            this.lblTekst.TabIndex = 0;
            this.lblTekst.Text = "Traži:";
            // 
            // txtTrazi
            // 
            this.txtTrazi.Location = new System.Drawing.Point(60, 12);
            this.txtTrazi.Name = "txtTrazi";
            this.txtTrazi.Size = new System.Drawing.Size(212, 20);
            this.txtTrazi.TabIndex = 1;
            // 
            // rbtNaziv
            // 
            this.rbtNaziv.AutoSize = true;
            this.rbtNaziv.Checked = true;
            this.rbtNaziv.Location = new System.Drawing.Point(60, 40);
            this.rbtNaziv.Name = "rbtNaziv";
            this.rbtNaziv.Size = new System.Drawing.Size(52, 17);
            this.rbtNaziv.TabIndex = 2;
            this.rbtNaziv.TabStop = true;
            this.rbtNaziv.Text = "Naziv";
            this.rbtNaziv.UseVisualStyleBackColor = true;
            // 
            // rbtBarkod
            // 
            this.rbtBarkod.AutoSize = true;
            this.rbtBarkod.Location = new System.Drawing.Point(130, 40);
            this.rbtBarkod.Name = "rbtBarkod";
            this.rbtBarkod.Size = new System.Drawing.Size(59, 17);
            this.rbtBarkod.TabIndex = 3;
            this.rbtBarkod.Text = "Barkod";
            this.rbtBarkod.UseVisualStyleBackColor = true;
            // 
            // lblPoruka
            // 
            this.lblPoruka.AutoSize = true;
            this.lblPoruka.ForeColor = System.Drawing.Color.Red;
            this.lblPoruka.Location = new System.Drawing.Point(12, 68);
            this.lblPoruka.Name = "lblPoruka";
            this.lblPoruka.Size = new System.Drawing.Size(0, 13);
            this.lblPoruka.TabIndex = 4;
            // 
            // btnTrazi
            // 
            this.btnTrazi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrazi.Location = new System.Drawing.Point(116, 92);
            this.btnTrazi.Name = "btnTrazi";
            this.btnTrazi.Size = new System.Drawing.Size(75, 23);
            this.btnTrazi.TabIndex = 5;
            this.btnTrazi.Text = "Traži";
            this.btnTrazi.UseVisualStyleBackColor = true;
            this.btnTrazi.Click += new System.EventHandler(this.btnTrazi_Click);
            // 
            // btnZatvori
            // 
            this.btnZatvori.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZatvori.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZatvori.Location = new System.Drawing.Point(197, 92);
            this.btnZatvori.Name = "btnZatvori";
            this.btnZatvori.Size = new System.Drawing.Size(75, 23);
            this.btnZatvori.TabIndex = 6;
            this.btnZatvori.Text = "Zatvori";
            this.btnZatvori.UseVisualStyleBackColor = true;
            this.btnZatvori.Click += new System.EventHandler(this.btnZatvori_Click);
            // 
            // Pretraga
            // 
            this.AcceptButton = this.btnTrazi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZatvori;
            this.ClientSize = new System.Drawing.Size(284, 127);
            this.Controls.Add(this.btnZatvori);
            this.Controls.Add(this.btnTrazi);
            this.Controls.Add(this.lblPoruka);
            this.Controls.Add(this.rbtBarkod);
            this.Controls.Add(this.rbtNaziv);
            this.Controls.Add(this.txtTrazi);
            this.Controls.Add(this.lblTekst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Pretraga";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pretraga artikala";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void btnTrazi_Click(object sender, EventArgs e)
        {
            // Clears any earlier message, so an old "not found" does not stay on screen after a
            // search that succeeds.
            lblPoruka.Text = "";
            try
            {
                SuperCashTools2._0.podaciDataSet.ArtikliDataTable tabela;
                if (rbtNaziv.Checked)
                {
                    // The typed text is wrapped in % so LIKE finds it anywhere in the name; "leb"
                    // matches "Hleb beli".
                    tabela = forma.artikliTableAdapter.GetArtikliNazivLike("%" + txtTrazi.Text + "%");
                }
                else
                {
                    // A barcode search needs an exact numeric match; text that is not a number
                    // throws FormatException, which the catch below turns into the not-found
                    // message.
                    tabela = forma.artikliTableAdapter.GetArtikliBarkod(Convert.ToDecimal(txtTrazi.Text));
                }

                if (tabela.Rows.Count > 0)
                {
                    // Only the first hit, the one with the lowest RedBr, is selected, even when
                    // several articles match.
                    forma.setSelectedRowDGV(int.Parse(tabela[0]["RedBr"].ToString()));
                }
                else
                {
                    lblPoruka.Text = "Nije pronađen nijedan artikal.";
                }
            }
            catch (FormatException)
            {
                lblPoruka.Text = "Nije pronađen nijedan artikal.";
            }
        }

        private void btnZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
