using System.Collections;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security.Cryptography;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace SuperCashTools2._0
{
    public partial class GlavnaForma : Form
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem radSaKasomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem čitanjePodatakaIzKaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upisPodatakaUKasuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem brisanjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brisanjeSvihArtikalaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brisanjeSelektovanihArtikalaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem radSaBayomPodatakaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem učitavanjePodatakaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem snimanjePodatakaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem brisanjeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem podešavanjeSerijskogPortaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem izlazToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramuToolStripMenuItem;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabArtikli;
        private System.Windows.Forms.TabPage tabZaglavlje;
        private System.Windows.Forms.TabPage tabReklamnePoruke;
        private System.Windows.Forms.TabPage tabOdeljenja;
        private System.Windows.Forms.TabPage tabKasiri;
        private System.Windows.Forms.TabPage tabPoreskeStope;
        private System.Windows.Forms.TabPage tabPrometi;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripProgressBar prgStatus;
        private System.Windows.Forms.DataGridView dgvArtikli;
        private System.Windows.Forms.BindingSource podaciDataSetBindingSource;
        private System.Windows.Forms.BindingSource artikliBindingSource;
        private System.Windows.Forms.Button btnCancelArtikli;
        private System.Windows.Forms.Button btnSaveArtikli;
        public podaciDataSetTableAdapters.ArtikliTableAdapter artikliTableAdapter;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dgvZaglavlje;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.BindingSource zaglavljeBindingSource;
        public podaciDataSetTableAdapters.ZaglavljeTableAdapter zaglavljeTableAdapter;
        private System.Windows.Forms.DataGridView dgvReklame;
        private System.Windows.Forms.BindingSource reklamaBindingSource;
        private System.Windows.Forms.Button btnCancelReklame;
        private System.Windows.Forms.Button btnSaveReklame;
        public podaciDataSetTableAdapters.ReklamaTableAdapter reklamaTableAdapter;
        public podaciDataSet podaciDataSet;
        private System.Windows.Forms.DataGridView dgvOdeljenja;
        private System.Windows.Forms.BindingSource odeljenjaBindingSource;
        private System.Windows.Forms.Button btnSaveOdeljenja;
        private System.Windows.Forms.Button btnCancelOdeljenja;
        private System.Windows.Forms.DataGridViewTextBoxColumn RedBr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Naziv2;
        public podaciDataSetTableAdapters.OdeljenjaTableAdapter odeljenjaTableAdapter;
        private System.Windows.Forms.DataGridView dgvKasiri;
        private System.Windows.Forms.BindingSource kasiriBindingSource;
        private System.Windows.Forms.Button btnCancelKasiri;
        private System.Windows.Forms.Button btnSaveKasiri;
        public podaciDataSetTableAdapters.KasiriTableAdapter kasiriTableAdapter;
        private System.Windows.Forms.DataGridView dgvPoreskeStope;
        private System.Windows.Forms.BindingSource poreskeGrupeBindingSource;
        private System.Windows.Forms.Button btnSavePorezi;
        private System.Windows.Forms.Button btnCancelPorezi;
        public podaciDataSetTableAdapters.PoreskeGrupeTableAdapter poreskeGrupeTableAdapter;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvPrometArtikli;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.BindingSource prometPoArtiklimaBindingSource;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource prometPoOdeljenjimaBindingSource;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.BindingSource prometPoKaisrimaBindingSource;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.BindingSource prometPoSatimaBindingSource;
        public podaciDataSetTableAdapters.PrometPoArtiklimaTableAdapter prometPoArtiklimaTableAdapter;
        public podaciDataSetTableAdapters.PrometPoOdeljenjimaTableAdapter prometPoOdeljenjimaTableAdapter;
        public podaciDataSetTableAdapters.PrometPoKaisrimaTableAdapter prometPoKaisrimaTableAdapter;
        public podaciDataSetTableAdapters.PrometPoSatimaTableAdapter prometPoSatimaTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn redBrKasiraDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prometDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn reklamiraniPrometDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn redBrSataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prometDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn reklamiraniPrometDataGridViewTextBoxColumn2;
        private System.Windows.Forms.SaveFileDialog saveXMLFileDialog;
        private System.Windows.Forms.OpenFileDialog openXMLFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn RedBr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Naziv3;
        private System.Windows.Forms.ToolStripMenuItem podešavanjeKomunikacijeSaKasomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem podešavanjeBarkodČitačaToolStripMenuItem;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnNovi;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RadioButton rbtNaziv;
        private System.Windows.Forms.RadioButton rbtBarkod;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem štampanjebazeArtikalaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip desniKlikArt;
        private System.Windows.Forms.ToolStripMenuItem kopirajToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nalepiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem upisiObelezeneArtiklieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brisiObelezeneArtikleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomoćToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramuToolStripMenuItem1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridViewTextBoxColumn rbOdljDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prometDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn reklamiraniPrometDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn redBrLinijeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Linija;
        private System.Windows.Forms.DataGridViewComboBoxColumn Poravnanje;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Podvuceno;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Podebljano;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Zgusnuto;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Default;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Upis;
        private System.Windows.Forms.DataGridViewTextBoxColumn RedBrReklame;
        private System.Windows.Forms.DataGridViewTextBoxColumn LinijaReklame;
        private System.Windows.Forms.DataGridViewComboBoxColumn PoravnanjeReklame;
        private System.Windows.Forms.DataGridViewCheckBoxColumn podvucenoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PodebljanoReklame;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ZgusnutaStampaReklame;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DefaultReklame;
        private System.Windows.Forms.DataGridViewCheckBoxColumn UpisReklame;
        private System.Windows.Forms.TabPage tabKlijenti;
        private System.Windows.Forms.DataGridView dgvKlijenti;
        private System.Windows.Forms.BindingSource klijentBindingSource;
        public podaciDataSetTableAdapters.KlijentTableAdapter klijentTableAdapter;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.DataGridViewTextBoxColumn oznakaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vrednost;
        private System.Windows.Forms.DataGridViewTextBoxColumn RedniBroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn barkod;
        private System.Windows.Forms.DataGridViewTextBoxColumn naziv;
        private System.Windows.Forms.DataGridViewTextBoxColumn cena;
        private System.Windows.Forms.DataGridViewComboBoxColumn poreskaGrupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn odeljenje;
        private System.Windows.Forms.DataGridViewTextBoxColumn jedMere;
        private System.Windows.Forms.DataGridViewTextBoxColumn lager;
        private System.Windows.Forms.DataGridViewTextBoxColumn redBrArtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn barkodDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazivDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cenaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn poreskaGrupaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn odeljenjeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kolNaLageruDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prodataKolicinaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prometDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn redBrKlijenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ibk;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazivKlijenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresaKlijenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn gradKlijenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ostalo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn upisatiKlijenta;

#region globalne dinamičke promenljive koje su potrebne zbog više funkcija i/ili više mesta poziva jedne funkcije
		public Hashtable globalNeValidnePoreskeStope =new Hashtable();
#endregion

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
