/*
 * A dialog where the user ticks which data sets to read (articles, header, departments, cashiers,
 * tax rates, turnover by department, hour, cashier or article, ad messages, clients) and then
 * starts those reads. CheckedChanged handlers switch the radio buttons and code-range text boxes
 * on and off to match each checkbox. Validating handlers reset empty or out-of-range codes to 1 or
 * 11956. When Read is clicked, btnRead_Click builds one SerialCommunicatorT from the main form and
 * SerialCommunicator.getInstance(). For each checked item, in a fixed order, it copies any ranges
 * into that object, sets the matching flag on the main form and calls the start method, then
 * disables the main form and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using System.Runtime.InteropServices;

using SuperCashTools2._0.Komunikacija;

namespace SuperCashTools2._0
{
	/// <summary>
	/// Keeps no read state of its own; every choice is handed on only when Read is clicked, to a
	/// fresh SerialCommunicatorT and to flags on the main form.
	/// </summary>
	public class ReadCashRegisterForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.CheckBox chkArtikli;
        private System.Windows.Forms.Label lblPocSifra;
        private System.Windows.Forms.Label lblKrajnjaSifra;
        private System.Windows.Forms.CheckBox chkOdeljenja;
        private System.Windows.Forms.TextBox txtPocSifra;
        private System.Windows.Forms.CheckBox chkZaglavlje;
        private System.Windows.Forms.CheckBox chkKasira;
        private System.Windows.Forms.TextBox txtKrajnjaSifra;
        private System.Windows.Forms.CheckBox chkReklame;
        private System.Windows.Forms.CheckBox chkPorezi;
        private System.Windows.Forms.TextBox txtDoOdlj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkPromOdlj;
        private System.Windows.Forms.CheckBox chkPrometPoSatima;
        private System.Windows.Forms.CheckBox chkPrometPoKasirima;
        private System.Windows.Forms.CheckBox chkPrometPoArtiklima;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPocSifraArtPromet;
        private System.Windows.Forms.TextBox txtKrajnjaSifraArtPromet;
        /// <summary>
        /// Its direct CheckBox children are what btnRead_Click scans to decide whether anything is
        /// selected, so a checkbox added here counts toward that test automatically.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBoxAction;
        private System.Windows.Forms.RadioButton rbtOpseg;

        /// <summary>
        /// rbtSvi/rbtOpseg sit in panel3 and rbtPrometSvi/rbtPrometOpesg in panel4, so each pair
        /// toggles on its own without affecting the other.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtSvi;
        private System.Windows.Forms.RadioButton rbtPrometOpesg;
        private System.Windows.Forms.RadioButton rbtPrometSvi;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkKlijenti;
        private System.Windows.Forms.TextBox txtKrajKlijent;
        private System.Windows.Forms.TextBox txtPocKlijent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        
        
        
        /// <summary>
        /// The main form reference is stored before InitializeComponent; btnRead_Click uses it to
        /// build the communicator, set work flags and disable the main form.
        /// </summary>
        public ReadCashRegisterForm(GlavnaForma _form)
		{
            form = _form;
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
        /// KRAJNJI_BROJ_ODELJENJA is the upper bound enforced by txtDoOdlj_Validating.
        /// </summary>
        public const int POCETNI_BROJ_ODELJENJA = 1;
        public const int KRAJNJI_BROJ_ODELJENJA = 100;
        public const int POCETNI_BROJ_KASIRA = 1;
        public const int KRAJNJI_BROJ_KASIRA = 10;
		/// <summary>
		/// Main form passed to SerialCommunicatorT and whose radSa... flags mark which reads were
		/// started.
		/// </summary>
		private GlavnaForma form;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnRead = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
            this.chkArtikli = new System.Windows.Forms.CheckBox();
            this.lblPocSifra = new System.Windows.Forms.Label();
            this.lblKrajnjaSifra = new System.Windows.Forms.Label();
            this.chkOdeljenja = new System.Windows.Forms.CheckBox();
            this.txtPocSifra = new System.Windows.Forms.TextBox();
            this.chkZaglavlje = new System.Windows.Forms.CheckBox();
            this.chkKasira = new System.Windows.Forms.CheckBox();
            this.txtKrajnjaSifra = new System.Windows.Forms.TextBox();
            this.chkReklame = new System.Windows.Forms.CheckBox();
            this.chkPorezi = new System.Windows.Forms.CheckBox();
            this.txtDoOdlj = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkPromOdlj = new System.Windows.Forms.CheckBox();
            this.chkPrometPoSatima = new System.Windows.Forms.CheckBox();
            this.chkPrometPoKasirima = new System.Windows.Forms.CheckBox();
            this.chkPrometPoArtiklima = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPocSifraArtPromet = new System.Windows.Forms.TextBox();
            this.txtKrajnjaSifraArtPromet = new System.Windows.Forms.TextBox();
            this.grpBoxAction = new System.Windows.Forms.GroupBox();
            this.chkKlijenti = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbtPrometSvi = new System.Windows.Forms.RadioButton();
            this.rbtPrometOpesg = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbtSvi = new System.Windows.Forms.RadioButton();
            this.rbtOpseg = new System.Windows.Forms.RadioButton();
            this.txtKrajKlijent = new System.Windows.Forms.TextBox();
            this.txtPocKlijent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpBoxAction.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.Location = new System.Drawing.Point(8, 14);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 16;
            this.btnRead.Text = "Pročitaj";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 431);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(489, 50);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnRead);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(308, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(181, 50);
            this.panel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(89, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Zatvori";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkArtikli
            // 
            this.chkArtikli.AutoSize = true;
            this.chkArtikli.Location = new System.Drawing.Point(7, 19);
            this.chkArtikli.Name = "chkArtikli";
            this.chkArtikli.Size = new System.Drawing.Size(95, 17);
            this.chkArtikli.TabIndex = 2;
            this.chkArtikli.Text = "Čitanje artikala";
            this.chkArtikli.UseVisualStyleBackColor = true;
            this.chkArtikli.CheckedChanged += new System.EventHandler(this.chkArtikli_CheckedChanged);
            // 
            // lblPocSifra
            // 
            this.lblPocSifra.AutoSize = true;
            this.lblPocSifra.Location = new System.Drawing.Point(23, 69);
            this.lblPocSifra.Name = "lblPocSifra";
            this.lblPocSifra.Size = new System.Drawing.Size(103, 13);
            this.lblPocSifra.TabIndex = 1;
            this.lblPocSifra.Text = "Početna šifra artikla:";
            this.lblPocSifra.Click += new System.EventHandler(this.lblPocSifra_Click);
            // 
            // lblKrajnjaSifra
            // 
            this.lblKrajnjaSifra.AutoSize = true;
            this.lblKrajnjaSifra.Location = new System.Drawing.Point(23, 96);
            this.lblKrajnjaSifra.Name = "lblKrajnjaSifra";
            this.lblKrajnjaSifra.Size = new System.Drawing.Size(95, 13);
            this.lblKrajnjaSifra.TabIndex = 2;
            this.lblKrajnjaSifra.Text = "Krajnja šifra artikla:";
            // 
            // chkOdeljenja
            // 
            this.chkOdeljenja.AutoSize = true;
            this.chkOdeljenja.Location = new System.Drawing.Point(6, 141);
            this.chkOdeljenja.Name = "chkOdeljenja";
            this.chkOdeljenja.Size = new System.Drawing.Size(105, 17);
            this.chkOdeljenja.TabIndex = 6;
            this.chkOdeljenja.Text = "Čitanje odjeljenja";
            this.chkOdeljenja.UseVisualStyleBackColor = true;
            this.chkOdeljenja.CheckedChanged += new System.EventHandler(this.chkOdeljenja_CheckedChanged);
            // 
            // txtPocSifra
            // 
            this.txtPocSifra.Enabled = false;
            this.txtPocSifra.Location = new System.Drawing.Point(140, 66);
            this.txtPocSifra.Name = "txtPocSifra";
            this.txtPocSifra.Size = new System.Drawing.Size(66, 20);
            this.txtPocSifra.TabIndex = 3;
            this.txtPocSifra.Text = "1";
            this.txtPocSifra.Validating += new System.ComponentModel.CancelEventHandler(this.txtPocSifra_Validating);
            // 
            // chkZaglavlje
            // 
            this.chkZaglavlje.AutoSize = true;
            this.chkZaglavlje.Location = new System.Drawing.Point(6, 164);
            this.chkZaglavlje.Name = "chkZaglavlje";
            this.chkZaglavlje.Size = new System.Drawing.Size(102, 17);
            this.chkZaglavlje.TabIndex = 7;
            this.chkZaglavlje.Text = "Čitanje zaglavlja";
            this.chkZaglavlje.UseVisualStyleBackColor = true;
            // 
            // chkKasira
            // 
            this.chkKasira.AutoSize = true;
            this.chkKasira.Location = new System.Drawing.Point(6, 118);
            this.chkKasira.Name = "chkKasira";
            this.chkKasira.Size = new System.Drawing.Size(89, 17);
            this.chkKasira.TabIndex = 5;
            this.chkKasira.Text = "Čitanje kasira";
            this.chkKasira.UseVisualStyleBackColor = true;
            this.chkKasira.CheckedChanged += new System.EventHandler(this.chkKasira_CheckedChanged);
            // 
            // txtKrajnjaSifra
            // 
            this.txtKrajnjaSifra.Enabled = false;
            this.txtKrajnjaSifra.Location = new System.Drawing.Point(140, 92);
            this.txtKrajnjaSifra.Name = "txtKrajnjaSifra";
            this.txtKrajnjaSifra.Size = new System.Drawing.Size(66, 20);
            this.txtKrajnjaSifra.TabIndex = 4;
            this.txtKrajnjaSifra.Text = "11956";
            this.txtKrajnjaSifra.Validating += new System.ComponentModel.CancelEventHandler(this.txtKrajnjaSifra_Validating);
            // 
            // chkReklame
            // 
            this.chkReklame.AutoSize = true;
            this.chkReklame.Location = new System.Drawing.Point(6, 210);
            this.chkReklame.Name = "chkReklame";
            this.chkReklame.Size = new System.Drawing.Size(142, 17);
            this.chkReklame.TabIndex = 9;
            this.chkReklame.Text = "Čitanje reklamnih poruka";
            this.chkReklame.UseVisualStyleBackColor = true;
            // 
            // chkPorezi
            // 
            this.chkPorezi.AutoSize = true;
            this.chkPorezi.Location = new System.Drawing.Point(6, 187);
            this.chkPorezi.Name = "chkPorezi";
            this.chkPorezi.Size = new System.Drawing.Size(130, 17);
            this.chkPorezi.TabIndex = 8;
            this.chkPorezi.Text = "Čitanje poreskih stopa";
            this.chkPorezi.UseVisualStyleBackColor = true;
            // 
            // txtDoOdlj
            // 
            this.txtDoOdlj.Enabled = false;
            this.txtDoOdlj.Location = new System.Drawing.Point(296, 295);
            this.txtDoOdlj.Name = "txtDoOdlj";
            this.txtDoOdlj.Size = new System.Drawing.Size(66, 20);
            this.txtDoOdlj.TabIndex = 7;
            this.txtDoOdlj.Visible = false;
            this.txtDoOdlj.Validating += new System.ComponentModel.CancelEventHandler(this.txtDoOdlj_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(179, 299);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Krajnja sifra odeljenja:";
            this.label5.Visible = false;
            // 
            // chkPromOdlj
            // 
            this.chkPromOdlj.AutoSize = true;
            this.chkPromOdlj.Location = new System.Drawing.Point(253, 19);
            this.chkPromOdlj.Name = "chkPromOdlj";
            this.chkPromOdlj.Size = new System.Drawing.Size(171, 17);
            this.chkPromOdlj.TabIndex = 10;
            this.chkPromOdlj.Text = "Čitanje prometa po odjeljenjima";
            this.chkPromOdlj.UseVisualStyleBackColor = true;
            // 
            // chkPrometPoSatima
            // 
            this.chkPrometPoSatima.AutoSize = true;
            this.chkPrometPoSatima.Location = new System.Drawing.Point(253, 42);
            this.chkPrometPoSatima.Name = "chkPrometPoSatima";
            this.chkPrometPoSatima.Size = new System.Drawing.Size(147, 17);
            this.chkPrometPoSatima.TabIndex = 11;
            this.chkPrometPoSatima.Text = "Čitanje prometa po satima";
            this.chkPrometPoSatima.UseVisualStyleBackColor = true;
            // 
            // chkPrometPoKasirima
            // 
            this.chkPrometPoKasirima.AutoSize = true;
            this.chkPrometPoKasirima.Location = new System.Drawing.Point(253, 68);
            this.chkPrometPoKasirima.Name = "chkPrometPoKasirima";
            this.chkPrometPoKasirima.Size = new System.Drawing.Size(155, 17);
            this.chkPrometPoKasirima.TabIndex = 12;
            this.chkPrometPoKasirima.Text = "Čitanje prometa po kasirima";
            this.chkPrometPoKasirima.UseVisualStyleBackColor = true;
            // 
            // chkPrometPoArtiklima
            // 
            this.chkPrometPoArtiklima.AutoSize = true;
            this.chkPrometPoArtiklima.Location = new System.Drawing.Point(253, 91);
            this.chkPrometPoArtiklima.Name = "chkPrometPoArtiklima";
            this.chkPrometPoArtiklima.Size = new System.Drawing.Size(155, 17);
            this.chkPrometPoArtiklima.TabIndex = 13;
            this.chkPrometPoArtiklima.Text = "Čitanje prometa po artiklima";
            this.chkPrometPoArtiklima.UseVisualStyleBackColor = true;
            this.chkPrometPoArtiklima.CheckedChanged += new System.EventHandler(this.chkPrometPoArtiklima_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(268, 145);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Početna šifra artikla:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(268, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Krajnja šifra artikla:";
            // 
            // txtPocSifraArtPromet
            // 
            this.txtPocSifraArtPromet.Enabled = false;
            this.txtPocSifraArtPromet.Location = new System.Drawing.Point(385, 142);
            this.txtPocSifraArtPromet.Name = "txtPocSifraArtPromet";
            this.txtPocSifraArtPromet.Size = new System.Drawing.Size(56, 20);
            this.txtPocSifraArtPromet.TabIndex = 14;
            this.txtPocSifraArtPromet.Text = "1";
            this.txtPocSifraArtPromet.Validating += new System.ComponentModel.CancelEventHandler(this.txtPocSifraArtPromet_Validating);
            // 
            // txtKrajnjaSifraArtPromet
            // 
            this.txtKrajnjaSifraArtPromet.Enabled = false;
            this.txtKrajnjaSifraArtPromet.Location = new System.Drawing.Point(385, 168);
            this.txtKrajnjaSifraArtPromet.Name = "txtKrajnjaSifraArtPromet";
            this.txtKrajnjaSifraArtPromet.Size = new System.Drawing.Size(56, 20);
            this.txtKrajnjaSifraArtPromet.TabIndex = 15;
            this.txtKrajnjaSifraArtPromet.Text = "11956";
            this.txtKrajnjaSifraArtPromet.Validating += new System.ComponentModel.CancelEventHandler(this.txtKrajnjaSifraArtPromet_Validating);
            // 
            // grpBoxAction
            // 
            this.grpBoxAction.Controls.Add(this.txtKrajKlijent);
            this.grpBoxAction.Controls.Add(this.txtPocKlijent);
            this.grpBoxAction.Controls.Add(this.label1);
            this.grpBoxAction.Controls.Add(this.label2);
            this.grpBoxAction.Controls.Add(this.chkKlijenti);
            this.grpBoxAction.Controls.Add(this.panel4);
            this.grpBoxAction.Controls.Add(this.panel3);
            this.grpBoxAction.Controls.Add(this.txtKrajnjaSifraArtPromet);
            this.grpBoxAction.Controls.Add(this.txtPocSifraArtPromet);
            this.grpBoxAction.Controls.Add(this.label7);
            this.grpBoxAction.Controls.Add(this.label8);
            this.grpBoxAction.Controls.Add(this.chkPrometPoArtiklima);
            this.grpBoxAction.Controls.Add(this.chkPrometPoKasirima);
            this.grpBoxAction.Controls.Add(this.chkPrometPoSatima);
            this.grpBoxAction.Controls.Add(this.chkPromOdlj);
            this.grpBoxAction.Controls.Add(this.label5);
            this.grpBoxAction.Controls.Add(this.txtDoOdlj);
            this.grpBoxAction.Controls.Add(this.chkPorezi);
            this.grpBoxAction.Controls.Add(this.chkReklame);
            this.grpBoxAction.Controls.Add(this.txtKrajnjaSifra);
            this.grpBoxAction.Controls.Add(this.chkKasira);
            this.grpBoxAction.Controls.Add(this.chkZaglavlje);
            this.grpBoxAction.Controls.Add(this.txtPocSifra);
            this.grpBoxAction.Controls.Add(this.chkOdeljenja);
            this.grpBoxAction.Controls.Add(this.lblKrajnjaSifra);
            this.grpBoxAction.Controls.Add(this.lblPocSifra);
            this.grpBoxAction.Controls.Add(this.chkArtikli);
            this.grpBoxAction.Location = new System.Drawing.Point(12, 11);
            this.grpBoxAction.Name = "grpBoxAction";
            this.grpBoxAction.Size = new System.Drawing.Size(464, 318);
            this.grpBoxAction.TabIndex = 1;
            this.grpBoxAction.TabStop = false;
            this.grpBoxAction.Text = "Izbor akcije";
            // 
            // chkKlijenti
            // 
            this.chkKlijenti.AutoSize = true;
            this.chkKlijenti.Location = new System.Drawing.Point(6, 232);
            this.chkKlijenti.Name = "chkKlijenti";
            this.chkKlijenti.Size = new System.Drawing.Size(100, 17);
            this.chkKlijenti.TabIndex = 27;
            this.chkKlijenti.Text = "Čitanje klijenata";
            this.chkKlijenti.UseVisualStyleBackColor = true;
            this.chkKlijenti.CheckedChanged += new System.EventHandler(this.chkKlijenti_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbtPrometSvi);
            this.panel4.Controls.Add(this.rbtPrometOpesg);
            this.panel4.Location = new System.Drawing.Point(270, 118);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(171, 24);
            this.panel4.TabIndex = 26;
            // 
            // rbtPrometSvi
            // 
            this.rbtPrometSvi.AutoSize = true;
            this.rbtPrometSvi.Checked = true;
            this.rbtPrometSvi.Enabled = false;
            this.rbtPrometSvi.Location = new System.Drawing.Point(3, 0);
            this.rbtPrometSvi.Name = "rbtPrometSvi";
            this.rbtPrometSvi.Size = new System.Drawing.Size(67, 17);
            this.rbtPrometSvi.TabIndex = 23;
            this.rbtPrometSvi.TabStop = true;
            this.rbtPrometSvi.Text = "Svi artikli";
            this.rbtPrometSvi.UseVisualStyleBackColor = true;
            this.rbtPrometSvi.CheckedChanged += new System.EventHandler(this.rbtPrometSvi_CheckedChanged);
            // 
            // rbtPrometOpesg
            // 
            this.rbtPrometOpesg.AutoSize = true;
            this.rbtPrometOpesg.Enabled = false;
            this.rbtPrometOpesg.Location = new System.Drawing.Point(76, 0);
            this.rbtPrometOpesg.Name = "rbtPrometOpesg";
            this.rbtPrometOpesg.Size = new System.Drawing.Size(93, 17);
            this.rbtPrometOpesg.TabIndex = 24;
            this.rbtPrometOpesg.Text = "Opseg artikala";
            this.rbtPrometOpesg.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbtSvi);
            this.panel3.Controls.Add(this.rbtOpseg);
            this.panel3.Location = new System.Drawing.Point(26, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(171, 24);
            this.panel3.TabIndex = 25;
            // 
            // rbtSvi
            // 
            this.rbtSvi.AutoSize = true;
            this.rbtSvi.Enabled = false;
            this.rbtSvi.Location = new System.Drawing.Point(0, 4);
            this.rbtSvi.Name = "rbtSvi";
            this.rbtSvi.Size = new System.Drawing.Size(67, 17);
            this.rbtSvi.TabIndex = 21;
            this.rbtSvi.Text = "Svi artikli";
            this.rbtSvi.UseVisualStyleBackColor = true;
            this.rbtSvi.CheckedChanged += new System.EventHandler(this.rbtSvi_CheckedChanged);
            // 
            // rbtOpseg
            // 
            this.rbtOpseg.AutoSize = true;
            this.rbtOpseg.Enabled = false;
            this.rbtOpseg.Location = new System.Drawing.Point(73, 3);
            this.rbtOpseg.Name = "rbtOpseg";
            this.rbtOpseg.Size = new System.Drawing.Size(93, 17);
            this.rbtOpseg.TabIndex = 22;
            this.rbtOpseg.TabStop = true;
            this.rbtOpseg.Text = "Opseg artikala";
            this.rbtOpseg.UseVisualStyleBackColor = true;
            this.rbtOpseg.CheckedChanged += new System.EventHandler(this.rbtOpseg_CheckedChanged);
            // 
            // txtKrajKlijent
            // 
            this.txtKrajKlijent.Enabled = false;
            this.txtKrajKlijent.Location = new System.Drawing.Point(140, 278);
            this.txtKrajKlijent.Name = "txtKrajKlijent";
            this.txtKrajKlijent.Size = new System.Drawing.Size(66, 20);
            this.txtKrajKlijent.TabIndex = 31;
            // 
            // txtPocKlijent
            // 
            this.txtPocKlijent.Enabled = false;
            this.txtPocKlijent.Location = new System.Drawing.Point(140, 252);
            this.txtPocKlijent.Name = "txtPocKlijent";
            this.txtPocKlijent.Size = new System.Drawing.Size(66, 20);
            this.txtPocKlijent.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 282);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Krajnja šifra klijenta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 255);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Početna šifra klijenta:";
            // 
            // ReadCashRegisterForm
            // 
            this.AcceptButton = this.btnRead;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(489, 481);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpBoxAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadCashRegisterForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Čitanje iz kase";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ReadCashRegisterForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.grpBoxAction.ResumeLayout(false);
            this.grpBoxAction.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        private void ReadCashRegisterForm_Load(object sender, EventArgs e)
        {
        }
        

		#region Form's Members

        /// <summary>
        /// btnClose is also the form's CancelButton, so Esc ends up here as well.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Validates the selection, configures one communicator and starts every checked read; any
        /// exception thrown while doing so is shown in a message box and the dialog stays open.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            
           
            try
            {
                bool anySelected = false;
                // Only direct children are scanned; the radio buttons sit inside panel3/panel4 and
                // the text boxes' type names do not contain "CheckBox", so only the checkboxes are
                // counted.
                for (int i = 0; i < grpBoxAction.Controls.Count; i++)
                {                  
                    if (grpBoxAction.Controls[i].GetType().ToString().IndexOf("CheckBox") != -1)
                    {
                        // Accumulates with OR, so a single ticked box (for example only chkPorezi)
                        // is enough to make anySelected true.
                        anySelected=(anySelected || ((CheckBox)(grpBoxAction.Controls[i])).Checked);
                    }
                }
                if (anySelected == false)
                {
                    MessageBox.Show("Ništa nije obilježeno.", "Čitanje", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // A single instance serves all reads below, so range fields set on it before a
                    // start call are the ones that read uses.
                    SerialCommunicatorT sct =new SerialCommunicatorT(form,SerialCommunicator.getInstance());
                    // šifre klijenata se proveravaju pre nego što počne ijedno čitanje
                    if (chkKlijenti.Checked && !(Int32.TryParse(txtPocKlijent.Text, out sct.pocSifraKlijenta) && Int32.TryParse(txtKrajKlijent.Text, out sct.krajnjaSifraKlijenta)))
                    {
                        // TryParse writes straight into the sct fields; with && the end code is
                        // not parsed if the start code fails. Because this runs before any start
                        // call, a bad client code aborts the whole click with nothing started.
                        throw new Exception("Pocetna i krajnja sifra klijenta moraju biti brojevi");
                    }
                    if (chkArtikli.Checked)
                    {
                        // Defaults used when rbtSvi is selected, matching the 1..11956 bounds the
                        // validators enforce.
                        int pocSifra=1;
                        int krajSifra=11956;
                        if (rbtOpseg.Checked)
                        {
                            // Convert.ToInt32 throws on non-numeric text; the catch below shows
                            // its message.
                            pocSifra = System.Convert.ToInt32(txtPocSifra.Text);
                            krajSifra = System.Convert.ToInt32(txtKrajnjaSifra.Text);
                        }
                        sct.pocSifraArtikla = pocSifra;
                        sct.krajnjaSifraArtikla = krajSifra;

                        // Equal codes pass, so a one-article range such as 42..42 is allowed;
                        // 500..200 throws here, before any read has started.
                        if (sct.pocSifraArtikla > sct.krajnjaSifraArtikla)
                        {
                            throw new Exception("Pocetna sifra ne sme biti veca od krajnje");
                        }
                        form.radSaArtiklima = true;
                        sct.startReadingArtikli();
                    }
                    // Each remaining block follows the same pattern: set the main form's flag for
                    // that data set, then start its read on the shared communicator.
                    if (chkZaglavlje.Checked)
                    {
                        form.radSaZaglavljem = true;
                        sct.startReadingZaglavlje();
                    }
                    if (chkOdeljenja.Checked)
                    {
                        form.radSaOdeljenjima = true;
                        sct.startReadingOdeljenja();
                    }
                    if (chkKasira.Checked)
                    {
                        form.radSaKasirima = true;
                        sct.startReadingKasiri();
                    }
                    if (chkPorezi.Checked)
                    {
                        form.radSaPoreskimStopama = true;
                        sct.startReadingPoreskeStope();
                    }
                    if (chkPromOdlj.Checked)
                    {
                        form.radSaPrometimaPoOdlj = true;
                        sct.startReadingPrometiPoOdeljenjima();
                    }
                    if (chkPrometPoSatima.Checked)
                    {
                        form.radSaPrometimaPoSatima = true;
                        sct.startReadingPrometiPoSatu();
                    }
                    if (chkPrometPoKasirima.Checked)
                    {
                        form.radSaPrometimaPoKasirima = true;
                        sct.startReadingPrometiPoKasirima();
                    }
                    if (chkPrometPoArtiklima.Checked)
                    {
                        // rbtPrometSvi is checked whenever chkPrometPoArtiklima is turned on, so
                        // one of these branches normally applies.
                        if (rbtPrometSvi.Checked)
                        {
                            sct.pocSifraArtPromet = 1;
                            sct.krajnjaSifraArtPromet = 11956;
                        }
                        else if (rbtPrometOpesg.Checked)
                        {
                            sct.pocSifraArtPromet=System.Convert.ToInt32(txtPocSifraArtPromet.Text);
                            sct.krajnjaSifraArtPromet=System.Convert.ToInt32(txtKrajnjaSifraArtPromet.Text) ;
                            // Unlike the article check, this one runs after the reads for any
                            // items checked above it have already been started, so those keep
                            // running even though the dialog stays open.
                            if (sct.pocSifraArtPromet > sct.krajnjaSifraArtPromet)
                            {
                                throw new Exception("Pocetna sifra ne sme biti veca od krajnje");
                            }
                        }
                        form.radSaPrometimaPoArtiklima = true;
                        sct.startReadingPrometiPoArtiklima();
                    }
                    if (chkReklame.Checked)
                    {
                        form.radSaReklamama = true;
                        sct.startReadingReklame();
                    }
                    if (chkKlijenti.Checked)
                    {
                        form.radSaKlijentima = true;
                        sct.startReadingKlijenti();
                    }
                    // Reached only if every start call returned without throwing; on an exception
                    // the main form stays enabled and this dialog stays open.
                    form.enableDisableGlavnaForma(false);
                    this.Close();
                }
            }
            catch (Exception exc)
            {
                // Validation failures and any exception from the start calls end up here alike.
                MessageBox.Show(exc.Message, "Greska", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
      
            
		#endregion Form's Members

        private void cmbComPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbSerialSpeed_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.StackTrace);
            }
        }

        private void lblPocSifra_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reverts to "1" when the text is empty, not an integer, or outside 1..11956; e.Cancel is
        /// never set, so focus still moves on. For example "0" or "abc" becomes "1", while "250" is
        /// kept.
        /// </summary>
        private void txtPocSifra_Validating(object sender, CancelEventArgs e)
        {
            if (txtPocSifra.Text != "")
            {
                if (!int.TryParse(txtPocSifra.Text, out int sifra) || sifra < 1 || sifra > 11956)
                {

                    txtPocSifra.Text = "1";
                }
            }
            else
            {
                txtPocSifra.Text = "1";
            }
        }

        /// <summary>
        /// Same rule as the start code, but the fallback is the top code: "" or "20000" becomes
        /// "11956".
        /// </summary>
        private void txtKrajnjaSifra_Validating(object sender, CancelEventArgs e)
        {
            if (txtKrajnjaSifra.Text != "")
            {
                if (!int.TryParse(txtKrajnjaSifra.Text, out int sifra) || sifra < 1 || sifra > 11956)
                {
                    
                    txtKrajnjaSifra.Text = "11956";
                }
            }
            else
            {
                txtKrajnjaSifra.Text = "11956";
            }
        }

        /// <summary>
        /// Turning articles on enables the radio pair and selects rbtSvi, whose handler keeps both
        /// code boxes disabled until rbtOpseg is chosen. Turning it off disables all four controls
        /// but leaves the radio selection as it was.
        /// </summary>
        private void chkArtikli_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArtikli.Checked)
            {
                rbtOpseg.Enabled = true;
                rbtSvi.Enabled = true;
                txtPocSifra.Enabled = false;
                txtKrajnjaSifra.Enabled = false;
                rbtSvi.Checked = true;
            }
            else
            {
                txtPocSifra.Enabled = false;
                txtKrajnjaSifra.Enabled = false;
                rbtOpseg.Enabled = false;
                rbtSvi.Enabled = false;
            }
        }

        private void moveablePanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkKasira_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chkOdeljenja_CheckedChanged(object sender, EventArgs e)
        {
            
        }        
        
        /// <summary>
        /// Mirrors chkArtikli_CheckedChanged for the turnover-by-article range: it enables the
        /// pair, defaults to all articles and keeps the range boxes disabled.
        /// </summary>
        private void chkPrometPoArtiklima_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrometPoArtiklima.Checked)
            {               
                rbtPrometSvi.Enabled = true;
                rbtPrometSvi.Checked = true;
                rbtPrometOpesg.Enabled = true;
                txtPocSifraArtPromet.Enabled = false;
                txtKrajnjaSifraArtPromet.Enabled = false;
                
            }
            else
            {
                txtPocSifraArtPromet.Enabled = false;
                txtKrajnjaSifraArtPromet.Enabled = false;
                rbtPrometOpesg.Enabled = false;
                rbtPrometSvi.Enabled = false;
            }
        }
        
        
        private void txtOdKasira_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void txtDoKasira_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void txtodOdlj_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Falls back to "100", the value of KRAJNJI_BROJ_ODELJENJA, when the text is empty or
        /// outside 1..100.
        /// </summary>
        private void txtDoOdlj_Validating(object sender, CancelEventArgs e)
        {
            if (txtDoOdlj.Text != "")
            {
                if (int.Parse(txtDoOdlj.Text) < 1 || int.Parse(txtDoOdlj.Text) > KRAJNJI_BROJ_ODELJENJA)
                {
                    
                    txtDoOdlj.Text = "100";
                }
            }
            else
            {
                txtDoOdlj.Text = "100";
            }
        }

        /// <summary>
        /// Same 1..11956 rule as txtPocSifra_Validating, applied to the start of the
        /// turnover-by-article range.
        /// </summary>
        private void txtPocSifraArtPromet_Validating(object sender, CancelEventArgs e)
        {
            if (txtPocSifraArtPromet.Text != "")
            {
                if (!int.TryParse(txtPocSifraArtPromet.Text, out int sifra) || sifra < 1 || sifra > 11956)
                {
                    
                    txtPocSifraArtPromet.Text = "1";
                }
            }
            else
            {
                txtPocSifraArtPromet.Text = "1";
            }
        }

        /// <summary>
        /// Same rule as txtKrajnjaSifra_Validating, with 11956 as the fallback for the end of the
        /// turnover range.
        /// </summary>
        private void txtKrajnjaSifraArtPromet_Validating(object sender, CancelEventArgs e)
        {
            if (txtKrajnjaSifraArtPromet.Text != "")
            {
                if (!int.TryParse(txtKrajnjaSifraArtPromet.Text, out int sifra) || sifra < 1 || sifra > 11956)
                {
                    txtKrajnjaSifraArtPromet.Text = "11956";
                }
            }
            else
            {
                txtKrajnjaSifraArtPromet.Text = "11956";
            }
             

        }

        /// <summary>
        /// Covers both directions for the pair. Selecting rbtOpseg unchecks rbtSvi and raises this
        /// event while rbtOpseg is already checked, which enables the range boxes. Selecting rbtSvi
        /// again disables them.
        /// </summary>
        private void rbtSvi_CheckedChanged(object sender, EventArgs e)
        {
            if(rbtSvi.Checked)
            {
                txtPocSifra.Enabled=false;
                txtKrajnjaSifra.Enabled = false;
            }
            else if (rbtOpseg.Checked)
            {
                txtPocSifra.Enabled = true;
                txtKrajnjaSifra.Enabled = true;
            }
        }

        private void rbtOpseg_CheckedChanged(object sender, EventArgs e)
        {

            
        }

        /// <summary>
        /// Same two-way handling as rbtSvi_CheckedChanged, for the turnover-by-article range boxes.
        /// </summary>
        private void rbtPrometSvi_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtPrometSvi.Checked)
            {
                txtPocSifraArtPromet.Enabled = false;
                txtKrajnjaSifraArtPromet.Enabled = false;
            }
            else if (rbtPrometOpesg.Checked)
            {
                txtPocSifraArtPromet.Enabled = true;
                txtKrajnjaSifraArtPromet.Enabled = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grpBoxAction.Controls.Count; i++)
            {
                Console.WriteLine(grpBoxAction.Controls[i].GetType().ToString());
            }
        }

        /// <summary>
        /// The client code boxes follow the checkbox. They have no Validating handler, so their
        /// text is checked only when Read is clicked.
        /// </summary>
        private void chkKlijenti_CheckedChanged(object sender, EventArgs e)
        {
            if (chkKlijenti.Checked)
            {
                txtKrajKlijent.Enabled = true;
                txtPocKlijent.Enabled = true;
            }
            else
            {
                txtKrajKlijent.Enabled = false;
                txtPocKlijent.Enabled = false;
            }
        }        
	}
}
