using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using SuperCashTools2._0.Komunikacija;
using SuperCashTools2._0.Konfiguracija;

namespace SuperCashTools2._0
{
    public class Config : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnOtkazi;

        public Config()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The port box is editable, so a saved port that is not present right now is still
            // shown and is saved back as it stands.
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            cmbPort.Text = ConfigSettings.ReadSetting("com_port");
            cmbBaudRate.SelectedItem = ConfigSettings.ReadSetting("baud_rate");
            // The baud box is a DropDownList, so a saved value that is not in its list leaves
            // SelectedIndex at -1. This fallback keeps the Convert.ToInt32 in sacuvaj supplied
            // with a number.
            if (cmbBaudRate.SelectedIndex < 0)
            {
                cmbBaudRate.SelectedItem = "9600"; // sačuvane brzine nema na listi: podrazumevana
            }
            // There is no fallback here: an unknown saved state leaves the box empty, and sacuvaj
            // then stores an empty state.
            cmbState.SelectedItem = ConfigSettings.ReadSetting("state");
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
            this.lblState = new System.Windows.Forms.Label();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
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
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(12, 78);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(45, 13);
            this.lblState.TabIndex = 4;
            this.lblState.Text = "Država:";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "serbia",
            "Republika Srpska",
            "Bosna",
            "CrnaGora"});
            this.cmbState.Location = new System.Drawing.Point(120, 75);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(160, 21);
            this.cmbState.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(124, 115);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOtkazi
            // 
            this.btnOtkazi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOtkazi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOtkazi.Location = new System.Drawing.Point(205, 115);
            this.btnOtkazi.Name = "btnOtkazi";
            this.btnOtkazi.Size = new System.Drawing.Size(75, 23);
            this.btnOtkazi.TabIndex = 7;
            this.btnOtkazi.Text = "Otkaži";
            this.btnOtkazi.UseVisualStyleBackColor = true;
            this.btnOtkazi.Click += new System.EventHandler(this.btnOtkazi_Click);
            // 
            // Config
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOtkazi;
            this.ClientSize = new System.Drawing.Size(294, 152);
            this.Controls.Add(this.btnOtkazi);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.cmbBaudRate);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.lblPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Config";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podešavanje komunikacije sa kasom";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            sacuvaj();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Nothing is saved. DialogResult is already Cancel through the button's DialogResult
        /// property.
        /// </summary>
        private void btnOtkazi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sacuvaj()
        {
            ConfigSettings.WriteSetting("com_port", cmbPort.Text);
            ConfigSettings.WriteSetting("baud_rate", cmbBaudRate.Text);
            ConfigSettings.WriteSetting("state", cmbState.Text);

            // Apart from the stored settings, the static SerialCommunicator fields are set as
            // well, so the running program sees the new port and speed.
            SerialCommunicator.COMM_PORT = cmbPort.Text;
            SerialCommunicator.BAUDRATE = System.Convert.ToInt32(cmbBaudRate.Text);
        }
    }
}
