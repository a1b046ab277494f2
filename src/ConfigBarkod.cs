/*
 * Lets the user pick a serial port and baud rate for the barcode reader and saves both to the
 * settings. Uključi stops any earlier waiting thread, then opens the port through
 * BarkodKomunikacija. It then starts a background thread that runs
 * GlavnaForma.upisiVrednostSaBarkoda for the chosen row. Isključi raises the stop flag and closes
 * the port. Coordination goes through the static flags in BarkodKomunikacija and the static thread
 * field here, so it holds across dialog instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

using SuperCashTools2._0.Komunikacija;
using SuperCashTools2._0.Konfiguracija;

namespace SuperCashTools2._0
{
    public class ConfigBarkod : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Button btnUkljuci;
        private System.Windows.Forms.Button btnIskljuci;
        private System.Windows.Forms.Button btnOtkazi;

        private GlavnaForma forma;
        /// <summary>
        /// Row that the barcode worker thread receives as its start argument.
        /// </summary>
        private int rowIndex;
        // nit koja ceka barkod za poslednji izabrani red
        private static Thread barkodThread;

        public ConfigBarkod(GlavnaForma forma, int rowIndex)
        {
            this.forma = forma;
            this.rowIndex = rowIndex;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Ports are those present now. cmbPort stays editable, so a saved port that is
            // currently absent is still shown as text.
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            cmbPort.Text = ConfigSettings.ReadSetting("barkod_port");
            cmbBaudRate.SelectedItem = ConfigSettings.ReadSetting("barkod_baud_rate");
            if (BarkodKomunikacija.barkodUkljucen)
            {
                lblStatus.Text = "Čitač je uključen.";
            }
            else
            {
                lblStatus.Text = "Čitač je isključen.";
            }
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
            this.lblPort = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.btnUkljuci = new System.Windows.Forms.Button();
            this.btnIskljuci = new System.Windows.Forms.Button();
            this.btnOtkazi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(12, 18);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(75, 13);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Serijski port:";
            // 
            // cmbPort
            // 
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Location = new System.Drawing.Point(120, 15);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(160, 21);
            this.cmbPort.TabIndex = 1;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(12, 48);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(100, 13);
            this.lblBaudRate.TabIndex = 2;
            this.lblBaudRate.Text = "Brzina (baud rate):";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(120, 45);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(160, 21);
            this.cmbBaudRate.TabIndex = 3;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 80);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(100, 13);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "Čitač je isključen.";
            // 
            // btnUkljuci
            // 
            this.btnUkljuci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUkljuci.Location = new System.Drawing.Point(43, 110);
            this.btnUkljuci.Name = "btnUkljuci";
            this.btnUkljuci.Size = new System.Drawing.Size(75, 23);
            this.btnUkljuci.TabIndex = 5;
            this.btnUkljuci.Text = "Uključi";
            this.btnUkljuci.UseVisualStyleBackColor = true;
            this.btnUkljuci.Click += new System.EventHandler(this.btnUkljuci_Click);
            // 
            // btnIskljuci
            // 
            this.btnIskljuci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIskljuci.Location = new System.Drawing.Point(124, 110);
            this.btnIskljuci.Name = "btnIskljuci";
            this.btnIskljuci.Size = new System.Drawing.Size(75, 23);
            this.btnIskljuci.TabIndex = 6;
            this.btnIskljuci.Text = "Isključi";
            this.btnIskljuci.UseVisualStyleBackColor = true;
            this.btnIskljuci.Click += new System.EventHandler(this.btnIskljuci_Click);
            // 
            // btnOtkazi
            // 
            this.btnOtkazi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOtkazi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOtkazi.Location = new System.Drawing.Point(205, 110);
            this.btnOtkazi.Name = "btnOtkazi";
            this.btnOtkazi.Size = new System.Drawing.Size(75, 23);
            this.btnOtkazi.TabIndex = 7;
            this.btnOtkazi.Text = "Otkaži";
            this.btnOtkazi.UseVisualStyleBackColor = true;
            this.btnOtkazi.Click += new System.EventHandler(this.btnOtkazi_Click);
            // 
            // ConfigBarkod
            // 
            this.AcceptButton = this.btnUkljuci;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOtkazi;
            this.ClientSize = new System.Drawing.Size(294, 147);
            this.Controls.Add(this.btnOtkazi);
            this.Controls.Add(this.btnIskljuci);
            this.Controls.Add(this.btnUkljuci);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmbBaudRate);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.lblPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigBarkod";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podešavanje barkod čitača";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void btnUkljuci_Click(object sender, EventArgs e)
        {
            try
            {
                // Settings are saved before the port is opened, so they are kept even if opening
                // fails.
                ConfigSettings.WriteSetting("barkod_port", cmbPort.Text);
                ConfigSettings.WriteSetting("barkod_baud_rate", cmbBaudRate.Text);

                // prethodno cekanje se zavrsava, barkod dobija samo poslednji izabrani red
                BarkodKomunikacija.bataliCekanjeBarkoda = true;
                // Waits at most one second for the earlier thread to notice the flag, then
                // continues whether or not it has ended.
                if (barkodThread != null)
                    barkodThread.Join(1000);
                // An empty baud selection makes Convert.ToInt32 throw a FormatException; the catch
                // reports it and the dialog stays open.
                BarkodKomunikacija.ukljuci(cmbPort.Text, System.Convert.ToInt32(cmbBaudRate.Text));
                BarkodKomunikacija.barkodUkljucen = true;
                // The flag is cleared only after the join, so the earlier thread had its chance to
                // see it set. It is cleared before the new thread starts.
                BarkodKomunikacija.bataliCekanjeBarkoda = false;

                barkodThread = new Thread(new ParameterizedThreadStart(forma.upisiVrednostSaBarkoda));
                // As a background thread it does not keep the process alive after the main window
                // closes.
                barkodThread.IsBackground = true;
                // rowIndex is passed boxed, as the object parameter of ParameterizedThreadStart.
                barkodThread.Start(rowIndex);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Greška", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnIskljuci_Click(object sender, EventArgs e)
        {
            // The stop flag is raised before the port closes, so a waiting thread is told to stop
            // as its input disappears.
            BarkodKomunikacija.bataliCekanjeBarkoda = true;
            BarkodKomunikacija.iskljuci();
            // Closing without setting DialogResult leaves a modal caller with Cancel.
            this.Close();
        }

        private void btnOtkazi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
