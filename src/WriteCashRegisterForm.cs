/*
 * A dialog where the user picks which data groups to write to the cash register over the serial
 * link: articles, header, departments, cashiers, tax rates, advertising messages and clients. It
 * then starts each chosen transfer through one SerialCommunicatorT built on the shared
 * SerialCommunicator instance. btnWrite_Click drives everything: it confirms unsaved changes
 * through GlavnaForma.changesMade and requires at least one ticked checkbox. For articles it works
 * out the codes to send, rejects codes on the parent form's artikliSaLosomPoreskomStopom list, and
 * calls proveriPoreskeStopeSaKasom to compare the register's tax rates with the local table. It
 * then disables the parent form and closes. The checkbox and radio handlers only keep the article
 * inputs enabled to match the chosen mode.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using SuperCashTools2._0.Komunikacija;
using SuperCashTools2._0.Konfiguracija;
using SuperCashTools2._0;

namespace SuperCashTools2._0
{
    public class WriteCashRegisterForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The parent form supplies the table adapters read here and the list of article codes with
        /// a bad tax rate. It also carries the radSa... flags that are set before each transfer
        /// starts, and it is disabled once writing begins.
        /// </summary>
        private GlavnaForma form;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpPort;        
        private System.Windows.Forms.ComboBox cmbComPorts;
        private System.Windows.Forms.ComboBox cmbSerialSpeed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpBoxAction;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.TextBox txtKrajnjaSifra;
        private System.Windows.Forms.TextBox txtPocSifra;
        private System.Windows.Forms.Label lblKrajnjaSifra;
        private System.Windows.Forms.Label lblPocSifra;
        private System.Windows.Forms.CheckBox chkReklame;
        private System.Windows.Forms.CheckBox chkKasira;
        private System.Windows.Forms.CheckBox chkOdeljenja;
        private System.Windows.Forms.CheckBox chkZaglavlje;
        private System.Windows.Forms.CheckBox chkArtikli;
        private System.Windows.Forms.TextBox txtOdOdlj;
        private System.Windows.Forms.TextBox txtDoOdlj;
        private System.Windows.Forms.TextBox txtOdKasira;
        private System.Windows.Forms.TextBox txtDoKasira;
        private CheckBox chkPoreskeStope;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private RadioButton rbtOpseg;
        private RadioButton rbtSvi;
        private TextBox txtSpecial;
        private RadioButton rbtSpecial;
        private CheckBox chkKlijenti;

        /// <summary>
        /// The parent is stored before InitializeComponent, so it is available to every handler
        /// wired up there.
        /// </summary>
        public WriteCashRegisterForm(GlavnaForma _form)
        {
            this.form = _form;
            InitializeComponent();
        }
       
        private void WriteCashRegisterForm_Load(object sender, System.EventArgs e)
        {
            
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writing happens in three stages: the unsaved-change check, the check that something is
        /// selected, then validation and start of each chosen group. A return or exception in any
        /// stage stops the rest, so nothing after that point is sent.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {                        
            bool ok = false;
            // With unsaved changes, the write goes ahead only if the user agrees to send the
            // previously saved data. Answering No leaves ok false and the handler does nothing.
            if (GlavnaForma.changesMade() == true)
            {
                DialogResult dr = MessageBox.Show("Ignorisati promene i upisati u kasu prethodno sacuvane podatke?", "Sadrzaj nije sacuvan", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    ok = true;
                }
            }
            else
            {
                ok = true;
            }

            if (ok == true)
            {
                try
                {                      
                    bool anySelected = false;
                    // Only CheckBox controls inside grpBoxAction count, found by their type name.
                    // Radio buttons and text boxes in the same group are skipped, so ticking
                    // chkKlijenti alone is enough to proceed.
                    for(int i = 0; i < this.grpBoxAction.Controls.Count; i++){
                        if(this.grpBoxAction.Controls[i].GetType().ToString().IndexOf("CheckBox") != -1){
                            anySelected |= ((CheckBox)this.grpBoxAction.Controls[i]).Checked;
                        }
                    }

                    if (anySelected == true)
                    {
                        // One communicator object serves every group selected below, so all start
                        // calls go through the same instance and the same SerialCommunicator
                        // singleton.
                        SerialCommunicatorT serialCommunicatorT = new SerialCommunicatorT(form, SerialCommunicator.getInstance());

                        if (this.chkArtikli.Checked == true)
                        {
                            //control parameters
                            int pocSifra;
                            int krajnjaSifra;
                            
                            if (rbtOpseg.Checked == true) // ukoliko je uključen opseg
                            {
                                // Both range boxes must be filled. Int32.Parse throws on text that
                                // is not a number, and the catch at the end of the handler reports
                                // it.
                                if (txtPocSifra.Text != "" && txtKrajnjaSifra.Text != "")
                                {
                                    pocSifra = Int32.Parse(txtPocSifra.Text);
                                    krajnjaSifra = Int32.Parse(txtKrajnjaSifra.Text);

                                    // A reversed range such as 20 to 10 is refused with an
                                    // exception rather than swapped, so nothing is sent.
                                    if (pocSifra > krajnjaSifra)
                                    {
                                        throw new Exception("Pocetna sifra artikla ne sme biti veca od krajnje.");
                                    }
                                    else
                                    {
                                        // The range is inclusive: 5 to 8 checks codes 5, 6, 7 and
                                        // 8 as strings against the bad-tax list. The first hit
                                        // aborts the whole write, including every other ticked
                                        // group, before anything reaches the register.
                                        for (int i = pocSifra; i < krajnjaSifra + 1; i++)
                                        {
                                            if (form.artikliSaLosomPoreskomStopom.Contains(i.ToString()))
                                            {
                                                MessageBox.Show("Neki artikli nemaju definisanu poresku stopu");

                                                return;
                                            }
                                        }
                                        // The register's tax rates are compared only after the
                                        // local check and before radSaArtiklima is set, so a
                                        // mismatch leaves the parent's flags unchanged.
                                        if (!proveriPoreskeStopeSaKasom())
                                            return;
                                        form.radSaArtiklima = true;
                                        // setovanje parametara
                                        serialCommunicatorT.pocSifraArtikla = pocSifra;
                                        serialCommunicatorT.krajnjaSifraArtikla = krajnjaSifra;

                                        serialCommunicatorT.startWritingArtikli();
                                    }

                                }
                                else
                                {
                                    MessageBox.Show("Upisite pocetnu i krajnju sifru.", "Greska", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else if (rbtSvi.Checked == true) // ukoliko je uključen sve artikle, vrši se izračunavanje prvog i zadnjeg koji se salju
                            {
                                // In all-articles mode, any entry in the bad-tax list blocks the
                                // write, whatever its code.
                                if (form.artikliSaLosomPoreskomStopom.Count > 0)
                                {
                                    MessageBox.Show("Neki artikli nemaju definisanu poresku stopu");

                                    return;
                                }
                                if (!proveriPoreskeStopeSaKasom())
                                    return;

                                // The range runs from the RedBr of the first returned row to that
                                // of the last. It covers every article only when GetData returns
                                // rows ordered by RedBr. An empty table makes aTable[0] throw,
                                // which the catch below reports.
                                podaciDataSet.ArtikliDataTable aTable = this.form.artikliTableAdapter.GetData();
                                pocSifra = Convert.ToInt32(aTable[0]["RedBr"].ToString());
                                krajnjaSifra = Convert.ToInt32(aTable[aTable.Rows.Count - 1]["RedBr"]);
                                this.form.radSaArtiklima = true;

                                // setovanje parametara
                                serialCommunicatorT.pocSifraArtikla = pocSifra;
                                serialCommunicatorT.krajnjaSifraArtikla = krajnjaSifra;

                                serialCommunicatorT.startWritingArtikli();
                            }
                            else if (rbtSpecial.Checked == true) // ukoliko je uključen opseg određenih artikala
                            {
                                // The list accepts single codes and ranges separated by commas.
                                // For example, "1,3,10-12" splits into "1", "3" and "10-12" and
                                // yields codes 1, 3, 10, 11 and 12. Empty pieces such as in "1,,3"
                                // are dropped, and a reversed range like "12-10" adds nothing.
                                ArrayList nizOdredjenihArtikala = new ArrayList();
                                string text = this.txtSpecial.Text;
                                string[] delovi = text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                                foreach (string item in delovi)
                                {
                                    if (item.Contains("-"))
                                    {
                                        // The limit of 2 splits only at the first dash. Any
                                        // further dash stays in the second part and makes
                                        // Convert.ToInt32 throw.
                                        string[] pocKraj = item.Split(new char[] { '-' }, 2);
                                        int poc = Convert.ToInt32(pocKraj[0]);
                                        int kraj = Convert.ToInt32(pocKraj[1]);

                                        for (int i = poc; i <= kraj; i++)
                                        {
                                            nizOdredjenihArtikala.Add(i.ToString());
                                        }
                                    }
                                    else
                                    {
                                        nizOdredjenihArtikala.Add(item);
                                    }
                                }
                                // Codes are collected as strings first and converted here, so any
                                // piece that is not a number throws. That exception is caught
                                // below before any check or transfer.
                                int[] sifre = new int[nizOdredjenihArtikala.Count];

                                for (int i = 0; i < sifre.Length; i++)
                                {
                                    sifre[i] = Convert.ToInt32((string)nizOdredjenihArtikala[i]);
                                }

                                foreach (int i in sifre)
                                {
                                    if (form.artikliSaLosomPoreskomStopom.Contains(i.ToString()))
                                    {
                                        MessageBox.Show("Neki artikli nemaju definisanu poresku stopu");

                                        return;
                                    }
                                }
                                if (!proveriPoreskeStopeSaKasom())
                                    return;


                                serialCommunicatorT.selectedArt = sifre;
                                serialCommunicatorT.startSendArtSpecial();

                            }

                        }

                        // The remaining groups are independent and need no validation. Each ticked
                        // one sets its flag on the parent and starts its transfer, in the fixed
                        // order header, departments, cashiers, tax rates, ads, clients, after any
                        // article transfer.
                        if (this.chkZaglavlje.Checked == true)
                        {
                            form.radSaZaglavljem = true;
                            serialCommunicatorT.startSendingZaglavlje();
                        }

                        if (this.chkOdeljenja.Checked == true)
                        {
                            this.form.radSaOdeljenjima = true;

                            serialCommunicatorT.startSendingOdeljenja();
                        }

                        if (this.chkKasira.Checked == true)
                        {
                            this.form.radSaKasirima = true;
                            serialCommunicatorT.startSendingKasiri();
                        }
                        if (this.chkPoreskeStope.Checked == true)
                        {
                            this.form.radSaPoreskimStopama = true;
                            serialCommunicatorT.startSendingPoreskeStope();
                        }

                        if (this.chkReklame.Checked == true)
                        {
                            this.form.radSaReklamama = true;
                            serialCommunicatorT.startSendingReklame();

                        }

                        if (this.chkKlijenti.Checked == true)
                        {
                            this.form.radSaKlijentima = true;
                            serialCommunicatorT.startSendingKlijent();
                        }

                        // The parent is disabled and the dialog closed only after every chosen
                        // transfer has been started. An exception skips both steps, so the dialog
                        // stays open for another try.
                        form.enableDisableGlavnaForma(false);

                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Ništa nije obilježeno.","Upis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                }
                catch (Exception ex)
                {
                    // This catches failures from parsing, from validation and from starting a
                    // transfer. Transfers already started before the failure keep running, because
                    // nothing here stops them.
                    MessageBox.Show(ex.Message, "Greska", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void cmbComPorts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void cmbSerialSpeed_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Ticking articles enables the three mode buttons and resets the mode to all articles,
        /// which keeps both range boxes disabled. Unticking disables every article input, including
        /// the special list box.
        /// </summary>
        private void chkArtikli_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkArtikli.Checked == true)
            {
                this.rbtOpseg.Enabled = true;
                this.rbtSvi.Enabled = true;
                this.txtPocSifra.Enabled = false;
                this.txtKrajnjaSifra.Enabled = false;
                // Checking rbtSvi here raises its CheckedChanged when it was not already checked,
                // and that handler sets the text boxes to match.
                this.rbtSvi.Checked = true;
                rbtSpecial.Enabled = true;
            }
            else
            {
                this.txtPocSifra.Enabled = false;
                this.txtKrajnjaSifra.Enabled = false;
                this.rbtOpseg.Enabled = false;
                this.rbtSvi.Enabled = false;
                rbtSpecial.Enabled = false;
                this.txtSpecial.Enabled = false;
            }
        }

        private void chkPoreskeStope_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkOdeljenja_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkOdeljenja.Checked == true)
            {
                this.txtOdOdlj.Enabled = true;
                this.txtDoOdlj.Enabled = true;
            }
            else
            {
                this.txtOdOdlj.Enabled = false;
                this.txtDoOdlj.Enabled = false;
            }
        }

        private void chkKasira_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkKasira.Checked == true)
            {
                this.txtOdKasira.Enabled = true;
                this.txtDoKasira.Enabled = true;
            }
            else
            {
                this.txtOdKasira.Enabled = false;
                this.txtDoKasira.Enabled = false;
            }

        }

        private void txtPocSifra_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All three radio handlers share one body and read the current state of every button.
        /// Whichever button raises the event, and whether it was checked or unchecked, the text
        /// boxes end up matching the selected mode.
        /// </summary>
        private void rbtSvi_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtSvi.Checked == true)
            {
                txtPocSifra.Enabled = false;
                txtKrajnjaSifra.Enabled = false;
                txtSpecial.Enabled = false;
            }
            else if (rbtOpseg.Checked == true)
            {
                txtPocSifra.Enabled = true;
                txtKrajnjaSifra.Enabled = true;
                txtSpecial.Enabled = false;
            }
            else if (rbtSpecial.Checked == true)
            {
                txtPocSifra.Enabled = false;
                txtKrajnjaSifra.Enabled = false;
                txtSpecial.Enabled = true;
            }
        }

        /// <summary>
        /// Same body as rbtSvi_CheckedChanged, so the inputs match the checked mode whichever
        /// button raises the event.
        /// </summary>
        private void rbtOpseg_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtSvi.Checked == true)
            {
                txtPocSifra.Enabled = false;
                txtKrajnjaSifra.Enabled = false;
                txtSpecial.Enabled = false;
            }
            else if (rbtOpseg.Checked == true)
            {
                txtPocSifra.Enabled = true;
                txtKrajnjaSifra.Enabled = true;
                txtSpecial.Enabled = false;
            }
            else if (rbtSpecial.Checked == true)
            {
                txtPocSifra.Enabled = false;
                txtKrajnjaSifra.Enabled = false;
                txtSpecial.Enabled = true;
            }
        }

        /// <summary>
        /// Same body as rbtSvi_CheckedChanged, kept in step with the other two radio handlers.
        /// </summary>
        private void rbtSpecial_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtSvi.Checked == true)
            {
                txtPocSifra.Enabled = false;
                txtKrajnjaSifra.Enabled = false;
                txtSpecial.Enabled = false;
            }
            else if (rbtOpseg.Checked == true)
            {
                txtPocSifra.Enabled = true;
                txtKrajnjaSifra.Enabled = true;
                txtSpecial.Enabled = false;
            }
            else if (rbtSpecial.Checked == true)
            {
                txtPocSifra.Enabled = false;
                txtKrajnjaSifra.Enabled = false;
                txtSpecial.Enabled = true;
            }
            
        }
        /// <summary>
        /// The rates are read from the register and each row of the local PoreskeGrupe table is
        /// compared with the rate for its RedBr. It returns true only when every row matches. A
        /// mismatch or any exception shows a message and returns false, and btnWrite_Click then
        /// stops.
        /// </summary>
        public bool proveriPoreskeStopeSaKasom()
        {
            try
            {
                byte[] retVal = SerialCommunicator.getInstance().getPoreskeStope();
                int startIndex = 0;
                // The number of tax groups read from the register depends on the "state" setting:
                // 9 unless it names one of the three values below, which give 4, 5 or 6.
                int brojPoreskihGrupa = 9;
                if (ConfigSettings.ReadSetting("state").Equals("Republika Srpska"))
                {
                    brojPoreskihGrupa = 4;
                }
                else if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                {
                    brojPoreskihGrupa = 5;
                }
                else if (ConfigSettings.ReadSetting("state").Equals("CrnaGora"))
                {
                    brojPoreskihGrupa = 6;
                }
                
                Hashtable hashPoreskeStope = new Hashtable();

                // Groups are keyed 1 to n in the hashtable so they can be looked up by the local
                // RedBr. A reply shorter than 2 × n bytes throws on indexing and lands in the
                // catch.
                for (int i = 0; i < brojPoreskihGrupa; i++)
                {
                    // Each rate is two bytes, low byte first, in hundredths. For example, bytes 44
                    // and 1 give 44 + 1 × 256 = 300, which is 3.00.
                    int vrijednost = retVal[startIndex] + retVal[startIndex + 1] * 256;
                    double vrijednostD = vrijednost / 100.0;
                    hashPoreskeStope.Add((i + 1), vrijednostD);

                    startIndex = startIndex + 2;
                }

                podaciDataSet.PoreskeGrupeDataTable table = form.poreskeGrupeTableAdapter.GetData();

                foreach (podaciDataSet.PoreskeGrupeRow row in table)
                {
                    double stopaProvjera = 0.0;
                    // The local placeholder "**.**" is compared as 655.35, the value both bytes at
                    // 255 decode to: 255 + 255 × 256 = 65535, then ÷ 100.
                    if (row.Vrednost.Equals("**.**"))
                    {
                        stopaProvjera = 655.35;
                    }
                    else
                    {
                        stopaProvjera = Convert.ToDouble(row.Vrednost);
                    }

                    // The rate for this row's RedBr is looked up in the hashtable. A RedBr outside
                    // 1 to n yields null, ToString then throws, and the catch returns false.
                    if (Convert.ToDouble(hashPoreskeStope[Convert.ToInt32(row.RedBr)].ToString()) != stopaProvjera)
                    {
                        MessageBox.Show("Poreske stope u kasi i poreske stope koriscene u aplikaciji nisu iste! Upisite poreske stope iz aplikacije u kasu ili procitajte poreske stope iz kase u aplikaciju.");
                        return false;
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose. base.Dispose then
            // releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.grpPort = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSerialSpeed = new System.Windows.Forms.ComboBox();
            this.cmbComPorts = new System.Windows.Forms.ComboBox();
            this.grpBoxAction = new System.Windows.Forms.GroupBox();
            this.chkKlijenti = new System.Windows.Forms.CheckBox();
            this.txtSpecial = new System.Windows.Forms.TextBox();
            this.rbtSpecial = new System.Windows.Forms.RadioButton();
            this.rbtOpseg = new System.Windows.Forms.RadioButton();
            this.rbtSvi = new System.Windows.Forms.RadioButton();
            this.chkPoreskeStope = new System.Windows.Forms.CheckBox();
            this.chkReklame = new System.Windows.Forms.CheckBox();
            this.chkZaglavlje = new System.Windows.Forms.CheckBox();
            this.chkArtikli = new System.Windows.Forms.CheckBox();
            this.chkKasira = new System.Windows.Forms.CheckBox();
            this.lblPocSifra = new System.Windows.Forms.Label();
            this.txtKrajnjaSifra = new System.Windows.Forms.TextBox();
            this.chkOdeljenja = new System.Windows.Forms.CheckBox();
            this.txtPocSifra = new System.Windows.Forms.TextBox();
            this.lblKrajnjaSifra = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOdKasira = new System.Windows.Forms.TextBox();
            this.txtDoKasira = new System.Windows.Forms.TextBox();
            this.txtDoOdlj = new System.Windows.Forms.TextBox();
            this.txtOdOdlj = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpPort.SuspendLayout();
            this.grpBoxAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 345);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(443, 52);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnWrite);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(256, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(187, 52);
            this.panel2.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(84, 17);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Zatvori";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWrite.Location = new System.Drawing.Point(3, 17);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(75, 23);
            this.btnWrite.TabIndex = 10;
            this.btnWrite.Text = "Upiši";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // grpPort
            // 
            this.grpPort.Controls.Add(this.label2);
            this.grpPort.Controls.Add(this.label1);
            this.grpPort.Controls.Add(this.cmbSerialSpeed);
            this.grpPort.Controls.Add(this.cmbComPorts);
            this.grpPort.Location = new System.Drawing.Point(12, 25);
            this.grpPort.Name = "grpPort";
            this.grpPort.Size = new System.Drawing.Size(151, 128);
            this.grpPort.TabIndex = 0;
            this.grpPort.TabStop = false;
            this.grpPort.Text = "Podesavanje porta";
            this.grpPort.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Baud rate";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Port";
            // 
            // cmbSerialSpeed
            // 
            this.cmbSerialSpeed.FormattingEnabled = true;
            this.cmbSerialSpeed.Location = new System.Drawing.Point(6, 82);
            this.cmbSerialSpeed.Name = "cmbSerialSpeed";
            this.cmbSerialSpeed.Size = new System.Drawing.Size(121, 21);
            this.cmbSerialSpeed.TabIndex = 1;
            this.cmbSerialSpeed.SelectedIndexChanged += new System.EventHandler(this.cmbSerialSpeed_SelectedIndexChanged);
            // 
            // cmbComPorts
            // 
            this.cmbComPorts.FormattingEnabled = true;
            this.cmbComPorts.Location = new System.Drawing.Point(6, 32);
            this.cmbComPorts.Name = "cmbComPorts";
            this.cmbComPorts.Size = new System.Drawing.Size(121, 21);
            this.cmbComPorts.TabIndex = 0;
            this.cmbComPorts.SelectedIndexChanged += new System.EventHandler(this.cmbComPorts_SelectedIndexChanged);
            // 
            // grpBoxAction
            // 
            this.grpBoxAction.Controls.Add(this.chkKlijenti);
            this.grpBoxAction.Controls.Add(this.txtSpecial);
            this.grpBoxAction.Controls.Add(this.rbtSpecial);
            this.grpBoxAction.Controls.Add(this.rbtOpseg);
            this.grpBoxAction.Controls.Add(this.rbtSvi);
            this.grpBoxAction.Controls.Add(this.chkPoreskeStope);
            this.grpBoxAction.Controls.Add(this.chkReklame);
            this.grpBoxAction.Controls.Add(this.chkZaglavlje);
            this.grpBoxAction.Controls.Add(this.chkArtikli);
            this.grpBoxAction.Controls.Add(this.chkKasira);
            this.grpBoxAction.Controls.Add(this.lblPocSifra);
            this.grpBoxAction.Controls.Add(this.txtKrajnjaSifra);
            this.grpBoxAction.Controls.Add(this.chkOdeljenja);
            this.grpBoxAction.Controls.Add(this.txtPocSifra);
            this.grpBoxAction.Controls.Add(this.lblKrajnjaSifra);
            this.grpBoxAction.Location = new System.Drawing.Point(12, 14);
            this.grpBoxAction.Name = "grpBoxAction";
            this.grpBoxAction.Size = new System.Drawing.Size(303, 313);
            this.grpBoxAction.TabIndex = 1;
            this.grpBoxAction.TabStop = false;
            this.grpBoxAction.Text = "Izbor akcije";
            // 
            // chkKlijenti
            // 
            this.chkKlijenti.AutoSize = true;
            this.chkKlijenti.Location = new System.Drawing.Point(7, 282);
            this.chkKlijenti.Name = "chkKlijenti";
            this.chkKlijenti.Size = new System.Drawing.Size(89, 17);
            this.chkKlijenti.TabIndex = 14;
            this.chkKlijenti.Text = "Upis klijenata";
            this.chkKlijenti.UseVisualStyleBackColor = true;
            // 
            // txtSpecial
            // 
            this.txtSpecial.Enabled = false;
            this.txtSpecial.Location = new System.Drawing.Point(135, 126);
            this.txtSpecial.Name = "txtSpecial";
            this.txtSpecial.Size = new System.Drawing.Size(132, 20);
            this.txtSpecial.TabIndex = 13;
            // 
            // rbtSpecial
            // 
            this.rbtSpecial.AutoSize = true;
            this.rbtSpecial.Enabled = false;
            this.rbtSpecial.Location = new System.Drawing.Point(23, 126);
            this.rbtSpecial.Name = "rbtSpecial";
            this.rbtSpecial.Size = new System.Drawing.Size(96, 17);
            this.rbtSpecial.TabIndex = 12;
            this.rbtSpecial.TabStop = true;
            this.rbtSpecial.Text = "Određeni artikli";
            this.rbtSpecial.UseVisualStyleBackColor = true;
            this.rbtSpecial.CheckedChanged += new System.EventHandler(this.rbtSpecial_CheckedChanged);
            // 
            // rbtOpseg
            // 
            this.rbtOpseg.AutoSize = true;
            this.rbtOpseg.Enabled = false;
            this.rbtOpseg.Location = new System.Drawing.Point(23, 57);
            this.rbtOpseg.Name = "rbtOpseg";
            this.rbtOpseg.Size = new System.Drawing.Size(93, 17);
            this.rbtOpseg.TabIndex = 11;
            this.rbtOpseg.TabStop = true;
            this.rbtOpseg.Text = "Opseg artikala";
            this.rbtOpseg.UseVisualStyleBackColor = true;
            this.rbtOpseg.CheckedChanged += new System.EventHandler(this.rbtOpseg_CheckedChanged);
            // 
            // rbtSvi
            // 
            this.rbtSvi.AutoSize = true;
            this.rbtSvi.Checked = true;
            this.rbtSvi.Enabled = false;
            this.rbtSvi.Location = new System.Drawing.Point(23, 36);
            this.rbtSvi.Name = "rbtSvi";
            this.rbtSvi.Size = new System.Drawing.Size(67, 17);
            this.rbtSvi.TabIndex = 10;
            this.rbtSvi.TabStop = true;
            this.rbtSvi.Text = "Svi artikli";
            this.rbtSvi.UseVisualStyleBackColor = true;
            this.rbtSvi.CheckedChanged += new System.EventHandler(this.rbtSvi_CheckedChanged);
            // 
            // chkPoreskeStope
            // 
            this.chkPoreskeStope.AutoSize = true;
            this.chkPoreskeStope.Location = new System.Drawing.Point(6, 233);
            this.chkPoreskeStope.Name = "chkPoreskeStope";
            this.chkPoreskeStope.Size = new System.Drawing.Size(119, 17);
            this.chkPoreskeStope.TabIndex = 8;
            this.chkPoreskeStope.Text = "Upis poreskih stopa";
            this.chkPoreskeStope.UseVisualStyleBackColor = true;
            this.chkPoreskeStope.CheckedChanged += new System.EventHandler(this.chkPoreskeStope_CheckedChanged);
            // 
            // chkReklame
            // 
            this.chkReklame.AutoSize = true;
            this.chkReklame.Location = new System.Drawing.Point(6, 258);
            this.chkReklame.Name = "chkReklame";
            this.chkReklame.Size = new System.Drawing.Size(131, 17);
            this.chkReklame.TabIndex = 9;
            this.chkReklame.Text = "Upis reklamnih poruka";
            this.chkReklame.UseVisualStyleBackColor = true;
            // 
            // chkZaglavlje
            // 
            this.chkZaglavlje.AutoSize = true;
            this.chkZaglavlje.Location = new System.Drawing.Point(6, 210);
            this.chkZaglavlje.Name = "chkZaglavlje";
            this.chkZaglavlje.Size = new System.Drawing.Size(91, 17);
            this.chkZaglavlje.TabIndex = 7;
            this.chkZaglavlje.Text = "Upis zaglavlja";
            this.chkZaglavlje.UseVisualStyleBackColor = true;
            // 
            // chkArtikli
            // 
            this.chkArtikli.AutoSize = true;
            this.chkArtikli.Location = new System.Drawing.Point(6, 15);
            this.chkArtikli.Name = "chkArtikli";
            this.chkArtikli.Size = new System.Drawing.Size(84, 17);
            this.chkArtikli.TabIndex = 2;
            this.chkArtikli.Text = "Upis artikala";
            this.chkArtikli.UseVisualStyleBackColor = true;
            this.chkArtikli.CheckedChanged += new System.EventHandler(this.chkArtikli_CheckedChanged);
            // 
            // chkKasira
            // 
            this.chkKasira.AutoSize = true;
            this.chkKasira.Location = new System.Drawing.Point(6, 187);
            this.chkKasira.Name = "chkKasira";
            this.chkKasira.Size = new System.Drawing.Size(78, 17);
            this.chkKasira.TabIndex = 6;
            this.chkKasira.Text = "Upis kasira";
            this.chkKasira.UseVisualStyleBackColor = true;
            this.chkKasira.CheckedChanged += new System.EventHandler(this.chkKasira_CheckedChanged);
            // 
            // lblPocSifra
            // 
            this.lblPocSifra.AutoSize = true;
            this.lblPocSifra.Location = new System.Drawing.Point(20, 81);
            this.lblPocSifra.Name = "lblPocSifra";
            this.lblPocSifra.Size = new System.Drawing.Size(103, 13);
            this.lblPocSifra.TabIndex = 5;
            this.lblPocSifra.Text = "Početna šifra artikla:";
            // 
            // txtKrajnjaSifra
            // 
            this.txtKrajnjaSifra.Enabled = false;
            this.txtKrajnjaSifra.Location = new System.Drawing.Point(135, 100);
            this.txtKrajnjaSifra.Name = "txtKrajnjaSifra";
            this.txtKrajnjaSifra.Size = new System.Drawing.Size(66, 20);
            this.txtKrajnjaSifra.TabIndex = 4;
            // 
            // chkOdeljenja
            // 
            this.chkOdeljenja.AutoSize = true;
            this.chkOdeljenja.Location = new System.Drawing.Point(6, 164);
            this.chkOdeljenja.Name = "chkOdeljenja";
            this.chkOdeljenja.Size = new System.Drawing.Size(94, 17);
            this.chkOdeljenja.TabIndex = 5;
            this.chkOdeljenja.Text = "Upis odjeljenja";
            this.chkOdeljenja.UseVisualStyleBackColor = true;
            this.chkOdeljenja.CheckedChanged += new System.EventHandler(this.chkOdeljenja_CheckedChanged);
            // 
            // txtPocSifra
            // 
            this.txtPocSifra.Enabled = false;
            this.txtPocSifra.Location = new System.Drawing.Point(135, 74);
            this.txtPocSifra.Name = "txtPocSifra";
            this.txtPocSifra.Size = new System.Drawing.Size(66, 20);
            this.txtPocSifra.TabIndex = 3;
            this.txtPocSifra.TextChanged += new System.EventHandler(this.txtPocSifra_TextChanged);
            // 
            // lblKrajnjaSifra
            // 
            this.lblKrajnjaSifra.AutoSize = true;
            this.lblKrajnjaSifra.Location = new System.Drawing.Point(20, 103);
            this.lblKrajnjaSifra.Name = "lblKrajnjaSifra";
            this.lblKrajnjaSifra.Size = new System.Drawing.Size(95, 13);
            this.lblKrajnjaSifra.TabIndex = 6;
            this.lblKrajnjaSifra.Text = "Krajnja šifra artikla:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(-19, 289);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Krajnji broj kasira:";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(-19, 263);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Pocetni broj kasira:";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(-19, 213);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Krajnji broj odeljenja:";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(-19, 187);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Pocetni broj odeljenja:";
            this.label3.Visible = false;
            // 
            // txtOdKasira
            // 
            this.txtOdKasira.Enabled = false;
            this.txtOdKasira.Location = new System.Drawing.Point(97, 260);
            this.txtOdKasira.Name = "txtOdKasira";
            this.txtOdKasira.Size = new System.Drawing.Size(66, 20);
            this.txtOdKasira.TabIndex = 4;
            this.txtOdKasira.Visible = false;
            // 
            // txtDoKasira
            // 
            this.txtDoKasira.Enabled = false;
            this.txtDoKasira.Location = new System.Drawing.Point(97, 286);
            this.txtDoKasira.Name = "txtDoKasira";
            this.txtDoKasira.Size = new System.Drawing.Size(66, 20);
            this.txtDoKasira.TabIndex = 5;
            this.txtDoKasira.Visible = false;
            // 
            // txtDoOdlj
            // 
            this.txtDoOdlj.Enabled = false;
            this.txtDoOdlj.Location = new System.Drawing.Point(98, 210);
            this.txtDoOdlj.Name = "txtDoOdlj";
            this.txtDoOdlj.Size = new System.Drawing.Size(66, 20);
            this.txtDoOdlj.TabIndex = 3;
            this.txtDoOdlj.Visible = false;
            // 
            // txtOdOdlj
            // 
            this.txtOdOdlj.Enabled = false;
            this.txtOdOdlj.Location = new System.Drawing.Point(98, 184);
            this.txtOdOdlj.Name = "txtOdOdlj";
            this.txtOdOdlj.Size = new System.Drawing.Size(66, 20);
            this.txtOdOdlj.TabIndex = 2;
            this.txtOdOdlj.Visible = false;
            // 
            // WriteCashRegisterForm
            // 
            this.AcceptButton = this.btnWrite;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(443, 397);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grpBoxAction);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grpPort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOdOdlj);
            this.Controls.Add(this.txtOdKasira);
            this.Controls.Add(this.txtDoOdlj);
            this.Controls.Add(this.txtDoKasira);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WriteCashRegisterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upis podataka u kasu";
            this.Load += new System.EventHandler(this.WriteCashRegisterForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.grpPort.ResumeLayout(false);
            this.grpPort.PerformLayout();
            this.grpBoxAction.ResumeLayout(false);
            this.grpBoxAction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
