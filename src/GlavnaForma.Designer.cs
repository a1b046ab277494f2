using System.Collections;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security.Cryptography;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.radSaKasomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.čitanjePodatakaIzKaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upisPodatakaUKasuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.brisanjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brisanjeSvihArtikalaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brisanjeSelektovanihArtikalaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.izlazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radSaBayomPodatakaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.učitavanjePodatakaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snimanjePodatakaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.brisanjeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.štampanjebazeArtikalaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podešavanjeSerijskogPortaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podešavanjeKomunikacijeSaKasomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podešavanjeBarkodČitačaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomoćToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabArtikli = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.rbtNaziv = new System.Windows.Forms.RadioButton();
            this.rbtBarkod = new System.Windows.Forms.RadioButton();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnNovi = new System.Windows.Forms.Button();
            this.dgvArtikli = new System.Windows.Forms.DataGridView();
            this.RedniBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barkod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.naziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poreskaGrupa = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.odeljenje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jedMere = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desniKlikArt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopirajToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nalepiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.upisiObelezeneArtiklieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brisiObelezeneArtikleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artikliBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.podaciDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.podaciDataSet = new podaciDataSet();
            this.poreskeGrupeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSaveArtikli = new System.Windows.Forms.Button();
            this.btnCancelArtikli = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.tabZaglavlje = new System.Windows.Forms.TabPage();
            this.dgvZaglavlje = new System.Windows.Forms.DataGridView();
            this.redBrLinijeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Linija = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Poravnanje = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Podvuceno = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Podebljano = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Zgusnuto = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Default = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Upis = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.zaglavljeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabReklamnePoruke = new System.Windows.Forms.TabPage();
            this.dgvReklame = new System.Windows.Forms.DataGridView();
            this.RedBrReklame = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinijaReklame = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PoravnanjeReklame = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.podvucenoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PodebljanoReklame = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ZgusnutaStampaReklame = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DefaultReklame = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UpisReklame = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.reklamaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSaveReklame = new System.Windows.Forms.Button();
            this.btnCancelReklame = new System.Windows.Forms.Button();
            this.tabOdeljenja = new System.Windows.Forms.TabPage();
            this.dgvOdeljenja = new System.Windows.Forms.DataGridView();
            this.RedBr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naziv2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odeljenjaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSaveOdeljenja = new System.Windows.Forms.Button();
            this.btnCancelOdeljenja = new System.Windows.Forms.Button();
            this.tabKasiri = new System.Windows.Forms.TabPage();
            this.dgvKasiri = new System.Windows.Forms.DataGridView();
            this.RedBr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naziv3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kasiriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSaveKasiri = new System.Windows.Forms.Button();
            this.btnCancelKasiri = new System.Windows.Forms.Button();
            this.tabPoreskeStope = new System.Windows.Forms.TabPage();
            this.dgvPoreskeStope = new System.Windows.Forms.DataGridView();
            this.oznakaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vrednost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSavePorezi = new System.Windows.Forms.Button();
            this.btnCancelPorezi = new System.Windows.Forms.Button();
            this.tabPrometi = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvPrometArtikli = new System.Windows.Forms.DataGridView();
            this.redBrArtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barkodDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazivDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cenaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poreskaGrupaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odeljenjeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kolNaLageruDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prodataKolicinaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prometDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prometPoArtiklimaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.rbOdljDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prometDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reklamiraniPrometDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prometPoOdeljenjimaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.redBrKasiraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prometDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reklamiraniPrometDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prometPoKaisrimaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.redBrSataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prometDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reklamiraniPrometDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prometPoSatimaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabKlijenti = new System.Windows.Forms.TabPage();
            this.dgvKlijenti = new System.Windows.Forms.DataGridView();
            this.redBrKlijenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ibk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazivKlijenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adresaKlijenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradKlijenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ostalo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upisatiKlijenta = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.klijentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.prgStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.artikliTableAdapter = new podaciDataSetTableAdapters.ArtikliTableAdapter();
            this.zaglavljeTableAdapter = new podaciDataSetTableAdapters.ZaglavljeTableAdapter();
            this.reklamaTableAdapter = new podaciDataSetTableAdapters.ReklamaTableAdapter();
            this.odeljenjaTableAdapter = new podaciDataSetTableAdapters.OdeljenjaTableAdapter();
            this.kasiriTableAdapter = new podaciDataSetTableAdapters.KasiriTableAdapter();
            this.poreskeGrupeTableAdapter = new podaciDataSetTableAdapters.PoreskeGrupeTableAdapter();
            this.prometPoArtiklimaTableAdapter = new podaciDataSetTableAdapters.PrometPoArtiklimaTableAdapter();
            this.prometPoOdeljenjimaTableAdapter = new podaciDataSetTableAdapters.PrometPoOdeljenjimaTableAdapter();
            this.prometPoKaisrimaTableAdapter = new podaciDataSetTableAdapters.PrometPoKaisrimaTableAdapter();
            this.prometPoSatimaTableAdapter = new podaciDataSetTableAdapters.PrometPoSatimaTableAdapter();
            this.klijentTableAdapter = new podaciDataSetTableAdapters.KlijentTableAdapter();
            this.saveXMLFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openXMLFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabArtikli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtikli)).BeginInit();
            this.desniKlikArt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artikliBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podaciDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podaciDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poreskeGrupeBindingSource)).BeginInit();
            this.tabZaglavlje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZaglavlje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaglavljeBindingSource)).BeginInit();
            this.tabReklamnePoruke.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReklame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reklamaBindingSource)).BeginInit();
            this.tabOdeljenja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdeljenja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odeljenjaBindingSource)).BeginInit();
            this.tabKasiri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasiri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasiriBindingSource)).BeginInit();
            this.tabPoreskeStope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoreskeStope)).BeginInit();
            this.tabPrometi.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrometArtikli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prometPoArtiklimaBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prometPoOdeljenjimaBindingSource)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prometPoKaisrimaBindingSource)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prometPoSatimaBindingSource)).BeginInit();
            this.tabKlijenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKlijenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.klijentBindingSource)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radSaKasomToolStripMenuItem,
            this.radSaBayomPodatakaToolStripMenuItem,
            this.podešavanjeSerijskogPortaToolStripMenuItem,
            this.oProgramuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // radSaKasomToolStripMenuItem
            // 
            this.radSaKasomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.čitanjePodatakaIzKaseToolStripMenuItem,
            this.upisPodatakaUKasuToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.brisanjeToolStripMenuItem,
            this.toolStripSeparator4,
            this.izlazToolStripMenuItem});
            this.radSaKasomToolStripMenuItem.Name = "radSaKasomToolStripMenuItem";
            this.radSaKasomToolStripMenuItem.Size = new System.Drawing.Size(92, 20);
            this.radSaKasomToolStripMenuItem.Text = "Rad sa kasom";
            // 
            // čitanjePodatakaIzKaseToolStripMenuItem
            // 
            this.čitanjePodatakaIzKaseToolStripMenuItem.Name = "čitanjePodatakaIzKaseToolStripMenuItem";
            this.čitanjePodatakaIzKaseToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.čitanjePodatakaIzKaseToolStripMenuItem.Text = "Čitanje podataka iz kase";
            this.čitanjePodatakaIzKaseToolStripMenuItem.Click += new System.EventHandler(this.čitanjePodatakaIzKaseToolStripMenuItem_Click);
            // 
            // upisPodatakaUKasuToolStripMenuItem
            // 
            this.upisPodatakaUKasuToolStripMenuItem.Name = "upisPodatakaUKasuToolStripMenuItem";
            this.upisPodatakaUKasuToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.upisPodatakaUKasuToolStripMenuItem.Text = "Upis podataka u kasu";
            this.upisPodatakaUKasuToolStripMenuItem.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItem1.Text = "Upis selektovanih artikala";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // brisanjeToolStripMenuItem
            // 
            this.brisanjeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.brisanjeSvihArtikalaToolStripMenuItem,
            this.brisanjeSelektovanihArtikalaToolStripMenuItem});
            this.brisanjeToolStripMenuItem.Name = "brisanjeToolStripMenuItem";
            this.brisanjeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.brisanjeToolStripMenuItem.Text = "Brisanje";
            // 
            // brisanjeSvihArtikalaToolStripMenuItem
            // 
            this.brisanjeSvihArtikalaToolStripMenuItem.Name = "brisanjeSvihArtikalaToolStripMenuItem";
            this.brisanjeSvihArtikalaToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.brisanjeSvihArtikalaToolStripMenuItem.Text = "Brisanje svih artikala";
            this.brisanjeSvihArtikalaToolStripMenuItem.Click += new System.EventHandler(this.brisanjeSvihArtikalaToolStripMenuItem_Click);
            // 
            // brisanjeSelektovanihArtikalaToolStripMenuItem
            // 
            this.brisanjeSelektovanihArtikalaToolStripMenuItem.Name = "brisanjeSelektovanihArtikalaToolStripMenuItem";
            this.brisanjeSelektovanihArtikalaToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.brisanjeSelektovanihArtikalaToolStripMenuItem.Text = "Brisanje selektovanih artikala";
            this.brisanjeSelektovanihArtikalaToolStripMenuItem.Click += new System.EventHandler(this.brisanjeSelektovanihArtikalaToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // izlazToolStripMenuItem
            // 
            this.izlazToolStripMenuItem.Name = "izlazToolStripMenuItem";
            this.izlazToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.izlazToolStripMenuItem.Text = "Izlaz";
            this.izlazToolStripMenuItem.Click += new System.EventHandler(this.izlazToolStripMenuItem_Click);
            // 
            // radSaBayomPodatakaToolStripMenuItem
            // 
            this.radSaBayomPodatakaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.učitavanjePodatakaToolStripMenuItem,
            this.snimanjePodatakaToolStripMenuItem,
            this.toolStripSeparator2,
            this.brisanjeToolStripMenuItem1,
            this.toolStripSeparator3,
            this.štampanjebazeArtikalaToolStripMenuItem});
            this.radSaBayomPodatakaToolStripMenuItem.Name = "radSaBayomPodatakaToolStripMenuItem";
            this.radSaBayomPodatakaToolStripMenuItem.Size = new System.Drawing.Size(145, 20);
            this.radSaBayomPodatakaToolStripMenuItem.Text = "Rad sa bazom podataka";
            // 
            // učitavanjePodatakaToolStripMenuItem
            // 
            this.učitavanjePodatakaToolStripMenuItem.Name = "učitavanjePodatakaToolStripMenuItem";
            this.učitavanjePodatakaToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.učitavanjePodatakaToolStripMenuItem.Text = "Učitavanje podataka";
            this.učitavanjePodatakaToolStripMenuItem.Click += new System.EventHandler(this.učitavanjePodatakaToolStripMenuItem_Click);
            // 
            // snimanjePodatakaToolStripMenuItem
            // 
            this.snimanjePodatakaToolStripMenuItem.Name = "snimanjePodatakaToolStripMenuItem";
            this.snimanjePodatakaToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.snimanjePodatakaToolStripMenuItem.Text = "Snimanje podataka";
            this.snimanjePodatakaToolStripMenuItem.Click += new System.EventHandler(this.snimanjePodatakaToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // brisanjeToolStripMenuItem1
            // 
            this.brisanjeToolStripMenuItem1.Name = "brisanjeToolStripMenuItem1";
            this.brisanjeToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.brisanjeToolStripMenuItem1.Text = "Brisanje";
            this.brisanjeToolStripMenuItem1.Click += new System.EventHandler(this.brisanjeToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(205, 6);
            // 
            // štampanjebazeArtikalaToolStripMenuItem
            // 
            this.štampanjebazeArtikalaToolStripMenuItem.Name = "štampanjebazeArtikalaToolStripMenuItem";
            this.štampanjebazeArtikalaToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.štampanjebazeArtikalaToolStripMenuItem.Text = "Štampanje baze artikala";
            this.štampanjebazeArtikalaToolStripMenuItem.Click += new System.EventHandler(this.štampanjebazeArtikalaToolStripMenuItem_Click);
            // 
            // podešavanjeSerijskogPortaToolStripMenuItem
            // 
            this.podešavanjeSerijskogPortaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.podešavanjeKomunikacijeSaKasomToolStripMenuItem,
            this.podešavanjeBarkodČitačaToolStripMenuItem});
            this.podešavanjeSerijskogPortaToolStripMenuItem.Name = "podešavanjeSerijskogPortaToolStripMenuItem";
            this.podešavanjeSerijskogPortaToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.podešavanjeSerijskogPortaToolStripMenuItem.Text = "Podešavanje";
            this.podešavanjeSerijskogPortaToolStripMenuItem.Click += new System.EventHandler(this.podešavanjeSerijskogPortaToolStripMenuItem_Click);
            // 
            // podešavanjeKomunikacijeSaKasomToolStripMenuItem
            // 
            this.podešavanjeKomunikacijeSaKasomToolStripMenuItem.Name = "podešavanjeKomunikacijeSaKasomToolStripMenuItem";
            this.podešavanjeKomunikacijeSaKasomToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.podešavanjeKomunikacijeSaKasomToolStripMenuItem.Text = "Podešavanje komunikacije sa kasom";
            this.podešavanjeKomunikacijeSaKasomToolStripMenuItem.Click += new System.EventHandler(this.podešavanjeKomunikacijeSaKasomToolStripMenuItem_Click);
            // 
            // podešavanjeBarkodČitačaToolStripMenuItem
            // 
            this.podešavanjeBarkodČitačaToolStripMenuItem.Name = "podešavanjeBarkodČitačaToolStripMenuItem";
            this.podešavanjeBarkodČitačaToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.podešavanjeBarkodČitačaToolStripMenuItem.Text = "Podešavanje barkod čitača";
            this.podešavanjeBarkodČitačaToolStripMenuItem.Click += new System.EventHandler(this.podešavanjeBarkodČitačaToolStripMenuItem_Click);
            // 
            // oProgramuToolStripMenuItem
            // 
            this.oProgramuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pomoćToolStripMenuItem,
            this.oProgramuToolStripMenuItem1});
            this.oProgramuToolStripMenuItem.Name = "oProgramuToolStripMenuItem";
            this.oProgramuToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.oProgramuToolStripMenuItem.Text = "Pomoć";
            this.oProgramuToolStripMenuItem.Click += new System.EventHandler(this.oProgramuToolStripMenuItem_Click);
            // 
            // pomoćToolStripMenuItem
            // 
            this.pomoćToolStripMenuItem.Name = "pomoćToolStripMenuItem";
            this.pomoćToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pomoćToolStripMenuItem.Text = "Pomoć";
            this.pomoćToolStripMenuItem.Click += new System.EventHandler(this.pomoćToolStripMenuItem_Click);
            // 
            // oProgramuToolStripMenuItem1
            // 
            this.oProgramuToolStripMenuItem1.Name = "oProgramuToolStripMenuItem1";
            this.oProgramuToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.oProgramuToolStripMenuItem1.Text = "O programu";
            this.oProgramuToolStripMenuItem1.Click += new System.EventHandler(this.oProgramuToolStripMenuItem1_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(12, 30);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(170, 28);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "Čitanje podataka iz kase";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(188, 30);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(170, 28);
            this.btnWrite.TabIndex = 2;
            this.btnWrite.Text = "Upis podataka u kasu";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabArtikli);
            this.tabControl1.Controls.Add(this.tabZaglavlje);
            this.tabControl1.Controls.Add(this.tabReklamnePoruke);
            this.tabControl1.Controls.Add(this.tabOdeljenja);
            this.tabControl1.Controls.Add(this.tabKasiri);
            this.tabControl1.Controls.Add(this.tabPoreskeStope);
            this.tabControl1.Controls.Add(this.tabPrometi);
            this.tabControl1.Controls.Add(this.tabKlijenti);
            this.tabControl1.Location = new System.Drawing.Point(12, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(876, 508);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabArtikli
            // 
            this.tabArtikli.Controls.Add(this.textBox1);
            this.tabArtikli.Controls.Add(this.rbtNaziv);
            this.tabArtikli.Controls.Add(this.rbtBarkod);
            this.tabArtikli.Controls.Add(this.btnFind);
            this.tabArtikli.Controls.Add(this.btnNovi);
            this.tabArtikli.Controls.Add(this.dgvArtikli);
            this.tabArtikli.Controls.Add(this.button3);
            this.tabArtikli.Controls.Add(this.btnSaveArtikli);
            this.tabArtikli.Controls.Add(this.btnCancelArtikli);
            this.tabArtikli.Location = new System.Drawing.Point(4, 22);
            this.tabArtikli.Name = "tabArtikli";
            this.tabArtikli.Padding = new System.Windows.Forms.Padding(3);
            this.tabArtikli.Size = new System.Drawing.Size(868, 482);
            this.tabArtikli.TabIndex = 0;
            this.tabArtikli.Text = "Artikli";
            this.tabArtikli.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox1.Location = new System.Drawing.Point(8, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(250, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // rbtNaziv
            // 
            this.rbtNaziv.AutoSize = true;
            this.rbtNaziv.Checked = true;
            this.rbtNaziv.Location = new System.Drawing.Point(268, 11);
            this.rbtNaziv.Name = "rbtNaziv";
            this.rbtNaziv.Size = new System.Drawing.Size(52, 17);
            this.rbtNaziv.TabIndex = 1;
            this.rbtNaziv.TabStop = true;
            this.rbtNaziv.Text = "Naziv";
            this.rbtNaziv.UseVisualStyleBackColor = true;
            this.rbtNaziv.CheckedChanged += new System.EventHandler(this.rbtNaziv_CheckedChanged);
            // 
            // rbtBarkod
            // 
            this.rbtBarkod.AutoSize = true;
            this.rbtBarkod.Location = new System.Drawing.Point(330, 11);
            this.rbtBarkod.Name = "rbtBarkod";
            this.rbtBarkod.Size = new System.Drawing.Size(59, 17);
            this.rbtBarkod.TabIndex = 2;
            this.rbtBarkod.Text = "Barkod";
            this.rbtBarkod.UseVisualStyleBackColor = true;
            this.rbtBarkod.CheckedChanged += new System.EventHandler(this.rbtBarkod_CheckedChanged);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(404, 8);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(90, 24);
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "Pretraga";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnNovi
            // 
            this.btnNovi.Location = new System.Drawing.Point(500, 8);
            this.btnNovi.Name = "btnNovi";
            this.btnNovi.Size = new System.Drawing.Size(100, 24);
            this.btnNovi.TabIndex = 4;
            this.btnNovi.Text = "Novi artikal";
            this.btnNovi.UseVisualStyleBackColor = true;
            this.btnNovi.Click += new System.EventHandler(this.btnNovi_Click);
            // 
            // dgvArtikli
            // 
            this.dgvArtikli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvArtikli.AutoGenerateColumns = false;
            this.dgvArtikli.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvArtikli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArtikli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RedniBroj,
            this.barkod,
            this.naziv,
            this.cena,
            this.poreskaGrupa,
            this.odeljenje,
            this.jedMere,
            this.lager});
            this.dgvArtikli.ContextMenuStrip = this.desniKlikArt;
            this.dgvArtikli.DataSource = this.artikliBindingSource;
            this.dgvArtikli.Location = new System.Drawing.Point(8, 40);
            this.dgvArtikli.Name = "dgvArtikli";
            this.dgvArtikli.Size = new System.Drawing.Size(852, 400);
            this.dgvArtikli.TabIndex = 5;
            this.dgvArtikli.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvArtikli_CellFormatting);
            this.dgvArtikli.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArtikli_CellEndEdit);
            this.dgvArtikli.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArtikli_CellLeave);
            this.dgvArtikli.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvArtikli_DataError);
            this.dgvArtikli.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvArtikli_EditingControlShowing);
            this.dgvArtikli.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvArtikli_KeyUp);
            this.dgvArtikli.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArtikli_RowLeave);
            // 
            // RedniBroj
            // 
            this.RedniBroj.DataPropertyName = "RedBr";
            this.RedniBroj.HeaderText = "Redni broj";
            this.RedniBroj.Name = "RedniBroj";
            this.RedniBroj.Width = 70;
            // 
            // barkod
            // 
            this.barkod.DataPropertyName = "BarKod";
            this.barkod.HeaderText = "Barkod";
            this.barkod.Name = "barkod";
            this.barkod.Width = 120;
            // 
            // naziv
            // 
            this.naziv.DataPropertyName = "Naziv";
            this.naziv.HeaderText = "Naziv";
            this.naziv.Name = "naziv";
            this.naziv.Width = 230;
            // 
            // cena
            // 
            this.cena.DataPropertyName = "Cena";
            this.cena.HeaderText = "Cena";
            this.cena.Name = "cena";
            this.cena.Width = 80;
            // 
            // poreskaGrupa
            // 
            this.poreskaGrupa.DataPropertyName = "PoreskaGrupa";
            this.poreskaGrupa.DataSource = this.poreskeGrupeBindingSource;
            this.poreskaGrupa.DisplayMember = "Oznaka";
            this.poreskaGrupa.HeaderText = "Poreska grupa";
            this.poreskaGrupa.Name = "poreskaGrupa";
            this.poreskaGrupa.ValueMember = "RedBr";
            this.poreskaGrupa.Width = 90;
            // 
            // odeljenje
            // 
            this.odeljenje.DataPropertyName = "Odeljenje";
            this.odeljenje.HeaderText = "Odeljenje";
            this.odeljenje.Name = "odeljenje";
            this.odeljenje.Width = 70;
            // 
            // jedMere
            // 
            this.jedMere.DataPropertyName = "JedMere";
            this.jedMere.HeaderText = "Jedinica mere";
            this.jedMere.Name = "jedMere";
            this.jedMere.Width = 80;
            // 
            // lager
            // 
            this.lager.DataPropertyName = "KolNaLageru";
            this.lager.HeaderText = "Lager";
            this.lager.Name = "lager";
            this.lager.Width = 80;
            // 
            // desniKlikArt
            // 
            this.desniKlikArt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopirajToolStripMenuItem,
            this.nalepiToolStripMenuItem,
            this.toolStripSeparator5,
            this.upisiObelezeneArtiklieToolStripMenuItem,
            this.brisiObelezeneArtikleToolStripMenuItem});
            this.desniKlikArt.Name = "desniKlikArt";
            this.desniKlikArt.Size = new System.Drawing.Size(208, 98);
            this.desniKlikArt.Opening += new System.ComponentModel.CancelEventHandler(this.desniKlikArt_Opening);
            // 
            // kopirajToolStripMenuItem
            // 
            this.kopirajToolStripMenuItem.Name = "kopirajToolStripMenuItem";
            this.kopirajToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.kopirajToolStripMenuItem.Text = "Kopiraj";
            this.kopirajToolStripMenuItem.Click += new System.EventHandler(this.kopirajToolStripMenuItem_Click);
            // 
            // nalepiToolStripMenuItem
            // 
            this.nalepiToolStripMenuItem.Name = "nalepiToolStripMenuItem";
            this.nalepiToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.nalepiToolStripMenuItem.Text = "Nalepi";
            this.nalepiToolStripMenuItem.Click += new System.EventHandler(this.nalepiToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(204, 6);
            // 
            // upisiObelezeneArtiklieToolStripMenuItem
            // 
            this.upisiObelezeneArtiklieToolStripMenuItem.Name = "upisiObelezeneArtiklieToolStripMenuItem";
            this.upisiObelezeneArtiklieToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.upisiObelezeneArtiklieToolStripMenuItem.Text = "Upiši obeležene artikle";
            this.upisiObelezeneArtiklieToolStripMenuItem.Click += new System.EventHandler(this.upisiObelezeneArtiklieToolStripMenuItem_Click);
            // 
            // brisiObelezeneArtikleToolStripMenuItem
            // 
            this.brisiObelezeneArtikleToolStripMenuItem.Name = "brisiObelezeneArtikleToolStripMenuItem";
            this.brisiObelezeneArtikleToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.brisiObelezeneArtikleToolStripMenuItem.Text = "Briši obeležene artikle";
            this.brisiObelezeneArtikleToolStripMenuItem.Click += new System.EventHandler(this.brisiObelezeneArtikleToolStripMenuItem_Click);
            // 
            // artikliBindingSource
            // 
            this.artikliBindingSource.DataMember = "Artikli";
            this.artikliBindingSource.DataSource = this.podaciDataSet;
            // 
            // podaciDataSetBindingSource
            // 
            this.podaciDataSetBindingSource.DataSource = this.podaciDataSet;
            this.podaciDataSetBindingSource.Position = 0;
            // 
            // podaciDataSet
            // 
            this.podaciDataSet.DataSetName = "podaciDataSet";
            this.podaciDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // poreskeGrupeBindingSource
            // 
            this.poreskeGrupeBindingSource.DataMember = "PoreskeGrupe";
            this.poreskeGrupeBindingSource.DataSource = this.podaciDataSet;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button3.Location = new System.Drawing.Point(8, 448);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 25);
            this.button3.TabIndex = 8;
            this.button3.Text = "Ispravka";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // btnSaveArtikli
            // 
            this.btnSaveArtikli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveArtikli.Location = new System.Drawing.Point(704, 448);
            this.btnSaveArtikli.Name = "btnSaveArtikli";
            this.btnSaveArtikli.Size = new System.Drawing.Size(75, 25);
            this.btnSaveArtikli.TabIndex = 6;
            this.btnSaveArtikli.Text = "Sačuvaj";
            this.btnSaveArtikli.UseVisualStyleBackColor = true;
            this.btnSaveArtikli.Click += new System.EventHandler(this.btnSaveArtikli_Click);
            // 
            // btnCancelArtikli
            // 
            this.btnCancelArtikli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelArtikli.Location = new System.Drawing.Point(785, 448);
            this.btnCancelArtikli.Name = "btnCancelArtikli";
            this.btnCancelArtikli.Size = new System.Drawing.Size(75, 25);
            this.btnCancelArtikli.TabIndex = 7;
            this.btnCancelArtikli.Text = "Otkaži";
            this.btnCancelArtikli.UseVisualStyleBackColor = true;
            this.btnCancelArtikli.Click += new System.EventHandler(this.btnCancelArtikli_Click);
            // 
            // tabZaglavlje
            // 
            this.tabZaglavlje.Controls.Add(this.dgvZaglavlje);
            this.tabZaglavlje.Controls.Add(this.button1);
            this.tabZaglavlje.Controls.Add(this.button2);
            this.tabZaglavlje.Location = new System.Drawing.Point(4, 22);
            this.tabZaglavlje.Name = "tabZaglavlje";
            this.tabZaglavlje.Padding = new System.Windows.Forms.Padding(3);
            this.tabZaglavlje.Size = new System.Drawing.Size(868, 482);
            this.tabZaglavlje.TabIndex = 1;
            this.tabZaglavlje.Text = "Zaglavlje";
            this.tabZaglavlje.UseVisualStyleBackColor = true;
            // 
            // dgvZaglavlje
            // 
            this.dgvZaglavlje.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvZaglavlje.AllowUserToAddRows = false;
            this.dgvZaglavlje.AutoGenerateColumns = false;
            this.dgvZaglavlje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZaglavlje.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.redBrLinijeDataGridViewTextBoxColumn,
            this.Linija,
            this.Poravnanje,
            this.Podvuceno,
            this.Podebljano,
            this.Zgusnuto,
            this.Default,
            this.Upis});
            this.dgvZaglavlje.DataSource = this.zaglavljeBindingSource;
            this.dgvZaglavlje.Location = new System.Drawing.Point(8, 8);
            this.dgvZaglavlje.Name = "dgvZaglavlje";
            this.dgvZaglavlje.Size = new System.Drawing.Size(852, 432);
            this.dgvZaglavlje.TabIndex = 0;
            this.dgvZaglavlje.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvZaglavlje_UserAddedRow);
            this.dgvZaglavlje.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZaglavlje_CellEndEdit);
            // 
            // redBrLinijeDataGridViewTextBoxColumn
            // 
            this.redBrLinijeDataGridViewTextBoxColumn.DataPropertyName = "RedBrLinije";
            this.redBrLinijeDataGridViewTextBoxColumn.HeaderText = "Redni broj";
            this.redBrLinijeDataGridViewTextBoxColumn.Name = "redBrLinijeDataGridViewTextBoxColumn";
            this.redBrLinijeDataGridViewTextBoxColumn.Width = 70;
            // 
            // Linija
            // 
            this.Linija.DataPropertyName = "Linija";
            this.Linija.HeaderText = "Linija";
            this.Linija.Name = "Linija";
            this.Linija.Width = 200;
            // 
            // Poravnanje
            // 
            this.Poravnanje.DataPropertyName = "Poravnanje";
            this.Poravnanje.HeaderText = "Poravnanje";
            this.Poravnanje.Items.AddRange(new object[] {
            "podrazumevano",
            "ulijevo",
            "centrirano",
            "udesno",
            "ulevo"});
            this.Poravnanje.Name = "Poravnanje";
            this.Poravnanje.Width = 100;
            // 
            // Podvuceno
            // 
            this.Podvuceno.DataPropertyName = "Podvuceno";
            this.Podvuceno.HeaderText = "Podvučeno";
            this.Podvuceno.Name = "Podvuceno";
            this.Podvuceno.Width = 75;
            // 
            // Podebljano
            // 
            this.Podebljano.DataPropertyName = "Podebljano";
            this.Podebljano.HeaderText = "Podebljano";
            this.Podebljano.Name = "Podebljano";
            this.Podebljano.Width = 75;
            // 
            // Zgusnuto
            // 
            this.Zgusnuto.DataPropertyName = "Zgusnuta_stampa";
            this.Zgusnuto.HeaderText = "Zgusnuta štampa";
            this.Zgusnuto.Name = "Zgusnuto";
            this.Zgusnuto.Width = 100;
            // 
            // Default
            // 
            this.Default.DataPropertyName = "Podrazumevano";
            this.Default.HeaderText = "Podrazumevano";
            this.Default.Name = "Default";
            this.Default.Width = 100;
            // 
            // Upis
            // 
            this.Upis.DataPropertyName = "Upis";
            this.Upis.HeaderText = "Upis";
            this.Upis.Name = "Upis";
            this.Upis.Width = 50;
            // 
            // zaglavljeBindingSource
            // 
            this.zaglavljeBindingSource.DataMember = "Zaglavlje";
            this.zaglavljeBindingSource.DataSource = this.podaciDataSet;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(704, 448);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "Sačuvaj";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(785, 448);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 2;
            this.button2.Text = "Otkaži";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabReklamnePoruke
            // 
            this.tabReklamnePoruke.Controls.Add(this.dgvReklame);
            this.tabReklamnePoruke.Controls.Add(this.btnSaveReklame);
            this.tabReklamnePoruke.Controls.Add(this.btnCancelReklame);
            this.tabReklamnePoruke.Location = new System.Drawing.Point(4, 22);
            this.tabReklamnePoruke.Name = "tabReklamnePoruke";
            this.tabReklamnePoruke.Padding = new System.Windows.Forms.Padding(3);
            this.tabReklamnePoruke.Size = new System.Drawing.Size(868, 482);
            this.tabReklamnePoruke.TabIndex = 2;
            this.tabReklamnePoruke.Text = "Reklamne poruke";
            this.tabReklamnePoruke.UseVisualStyleBackColor = true;
            // 
            // dgvReklame
            // 
            this.dgvReklame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReklame.AllowUserToAddRows = false;
            this.dgvReklame.AllowUserToDeleteRows = false;
            this.dgvReklame.AutoGenerateColumns = false;
            this.dgvReklame.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReklame.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RedBrReklame,
            this.LinijaReklame,
            this.PoravnanjeReklame,
            this.podvucenoDataGridViewCheckBoxColumn,
            this.PodebljanoReklame,
            this.ZgusnutaStampaReklame,
            this.DefaultReklame,
            this.UpisReklame});
            this.dgvReklame.DataSource = this.reklamaBindingSource;
            this.dgvReklame.Location = new System.Drawing.Point(8, 8);
            this.dgvReklame.Name = "dgvReklame";
            this.dgvReklame.Size = new System.Drawing.Size(852, 432);
            this.dgvReklame.TabIndex = 0;
            this.dgvReklame.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReklame_CellEndEdit);
            // 
            // RedBrReklame
            // 
            this.RedBrReklame.DataPropertyName = "RedBr";
            this.RedBrReklame.HeaderText = "Redni broj";
            this.RedBrReklame.Name = "RedBrReklame";
            this.RedBrReklame.ReadOnly = true;
            this.RedBrReklame.Width = 70;
            // 
            // LinijaReklame
            // 
            this.LinijaReklame.DataPropertyName = "Linija";
            this.LinijaReklame.HeaderText = "Linija";
            this.LinijaReklame.Name = "LinijaReklame";
            this.LinijaReklame.Width = 200;
            // 
            // PoravnanjeReklame
            // 
            this.PoravnanjeReklame.DataPropertyName = "Poravnanje";
            this.PoravnanjeReklame.HeaderText = "Poravnanje";
            this.PoravnanjeReklame.Items.AddRange(new object[] {
            "podrazumevano",
            "ulijevo",
            "centrirano",
            "udesno",
            "ulevo"});
            this.PoravnanjeReklame.Name = "PoravnanjeReklame";
            this.PoravnanjeReklame.Width = 100;
            // 
            // podvucenoDataGridViewCheckBoxColumn
            // 
            this.podvucenoDataGridViewCheckBoxColumn.DataPropertyName = "Podvuceno";
            this.podvucenoDataGridViewCheckBoxColumn.HeaderText = "Podvučeno";
            this.podvucenoDataGridViewCheckBoxColumn.Name = "podvucenoDataGridViewCheckBoxColumn";
            this.podvucenoDataGridViewCheckBoxColumn.Width = 75;
            // 
            // PodebljanoReklame
            // 
            this.PodebljanoReklame.DataPropertyName = "Podebljano";
            this.PodebljanoReklame.HeaderText = "Podebljano";
            this.PodebljanoReklame.Name = "PodebljanoReklame";
            this.PodebljanoReklame.Width = 75;
            // 
            // ZgusnutaStampaReklame
            // 
            this.ZgusnutaStampaReklame.DataPropertyName = "ZgusnutaStampa";
            this.ZgusnutaStampaReklame.HeaderText = "Zgusnuta štampa";
            this.ZgusnutaStampaReklame.Name = "ZgusnutaStampaReklame";
            this.ZgusnutaStampaReklame.Width = 100;
            // 
            // DefaultReklame
            // 
            this.DefaultReklame.DataPropertyName = "Podrazumevano";
            this.DefaultReklame.HeaderText = "Podrazumevano";
            this.DefaultReklame.Name = "DefaultReklame";
            this.DefaultReklame.Width = 100;
            // 
            // UpisReklame
            // 
            this.UpisReklame.DataPropertyName = "Upis";
            this.UpisReklame.HeaderText = "Upis";
            this.UpisReklame.Name = "UpisReklame";
            this.UpisReklame.Width = 50;
            // 
            // reklamaBindingSource
            // 
            this.reklamaBindingSource.DataMember = "Reklama";
            this.reklamaBindingSource.DataSource = this.podaciDataSet;
            // 
            // btnSaveReklame
            // 
            this.btnSaveReklame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveReklame.Location = new System.Drawing.Point(704, 448);
            this.btnSaveReklame.Name = "btnSaveReklame";
            this.btnSaveReklame.Size = new System.Drawing.Size(75, 25);
            this.btnSaveReklame.TabIndex = 1;
            this.btnSaveReklame.Text = "Sačuvaj";
            this.btnSaveReklame.UseVisualStyleBackColor = true;
            this.btnSaveReklame.Click += new System.EventHandler(this.btnSaveReklame_Click);
            // 
            // btnCancelReklame
            // 
            this.btnCancelReklame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelReklame.Location = new System.Drawing.Point(785, 448);
            this.btnCancelReklame.Name = "btnCancelReklame";
            this.btnCancelReklame.Size = new System.Drawing.Size(75, 25);
            this.btnCancelReklame.TabIndex = 2;
            this.btnCancelReklame.Text = "Otkaži";
            this.btnCancelReklame.UseVisualStyleBackColor = true;
            this.btnCancelReklame.Click += new System.EventHandler(this.btnCancelReklame_Click);
            // 
            // tabOdeljenja
            // 
            this.tabOdeljenja.Controls.Add(this.dgvOdeljenja);
            this.tabOdeljenja.Controls.Add(this.btnSaveOdeljenja);
            this.tabOdeljenja.Controls.Add(this.btnCancelOdeljenja);
            this.tabOdeljenja.Location = new System.Drawing.Point(4, 22);
            this.tabOdeljenja.Name = "tabOdeljenja";
            this.tabOdeljenja.Padding = new System.Windows.Forms.Padding(3);
            this.tabOdeljenja.Size = new System.Drawing.Size(868, 482);
            this.tabOdeljenja.TabIndex = 3;
            this.tabOdeljenja.Text = "Odeljenja";
            this.tabOdeljenja.UseVisualStyleBackColor = true;
            // 
            // dgvOdeljenja
            // 
            this.dgvOdeljenja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOdeljenja.AllowUserToAddRows = false;
            this.dgvOdeljenja.AllowUserToDeleteRows = false;
            this.dgvOdeljenja.AutoGenerateColumns = false;
            this.dgvOdeljenja.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOdeljenja.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RedBr,
            this.Naziv2});
            this.dgvOdeljenja.DataSource = this.odeljenjaBindingSource;
            this.dgvOdeljenja.Location = new System.Drawing.Point(8, 8);
            this.dgvOdeljenja.Name = "dgvOdeljenja";
            this.dgvOdeljenja.Size = new System.Drawing.Size(852, 432);
            this.dgvOdeljenja.TabIndex = 0;
            this.dgvOdeljenja.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOdeljenja_CellEndEdit);
            // 
            // RedBr
            // 
            this.RedBr.DataPropertyName = "RedBr";
            this.RedBr.HeaderText = "Redni broj";
            this.RedBr.Name = "RedBr";
            this.RedBr.ReadOnly = true;
            this.RedBr.Width = 70;
            // 
            // Naziv2
            // 
            this.Naziv2.DataPropertyName = "Naziv";
            this.Naziv2.HeaderText = "Naziv";
            this.Naziv2.Name = "Naziv2";
            this.Naziv2.Width = 250;
            // 
            // odeljenjaBindingSource
            // 
            this.odeljenjaBindingSource.DataMember = "Odeljenja";
            this.odeljenjaBindingSource.DataSource = this.podaciDataSet;
            // 
            // btnSaveOdeljenja
            // 
            this.btnSaveOdeljenja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveOdeljenja.Location = new System.Drawing.Point(704, 448);
            this.btnSaveOdeljenja.Name = "btnSaveOdeljenja";
            this.btnSaveOdeljenja.Size = new System.Drawing.Size(75, 25);
            this.btnSaveOdeljenja.TabIndex = 1;
            this.btnSaveOdeljenja.Text = "Sačuvaj";
            this.btnSaveOdeljenja.UseVisualStyleBackColor = true;
            this.btnSaveOdeljenja.Click += new System.EventHandler(this.btnSaveOdeljenja_Click);
            // 
            // btnCancelOdeljenja
            // 
            this.btnCancelOdeljenja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelOdeljenja.Location = new System.Drawing.Point(785, 448);
            this.btnCancelOdeljenja.Name = "btnCancelOdeljenja";
            this.btnCancelOdeljenja.Size = new System.Drawing.Size(75, 25);
            this.btnCancelOdeljenja.TabIndex = 2;
            this.btnCancelOdeljenja.Text = "Otkaži";
            this.btnCancelOdeljenja.UseVisualStyleBackColor = true;
            this.btnCancelOdeljenja.Click += new System.EventHandler(this.btnCancelOdeljenja_Click);
            // 
            // tabKasiri
            // 
            this.tabKasiri.Controls.Add(this.dgvKasiri);
            this.tabKasiri.Controls.Add(this.btnSaveKasiri);
            this.tabKasiri.Controls.Add(this.btnCancelKasiri);
            this.tabKasiri.Location = new System.Drawing.Point(4, 22);
            this.tabKasiri.Name = "tabKasiri";
            this.tabKasiri.Padding = new System.Windows.Forms.Padding(3);
            this.tabKasiri.Size = new System.Drawing.Size(868, 482);
            this.tabKasiri.TabIndex = 4;
            this.tabKasiri.Text = "Kasiri";
            this.tabKasiri.UseVisualStyleBackColor = true;
            // 
            // dgvKasiri
            // 
            this.dgvKasiri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKasiri.AllowUserToAddRows = false;
            this.dgvKasiri.AllowUserToDeleteRows = false;
            this.dgvKasiri.AutoGenerateColumns = false;
            this.dgvKasiri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKasiri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RedBr2,
            this.Naziv3});
            this.dgvKasiri.DataSource = this.kasiriBindingSource;
            this.dgvKasiri.Location = new System.Drawing.Point(8, 8);
            this.dgvKasiri.Name = "dgvKasiri";
            this.dgvKasiri.Size = new System.Drawing.Size(852, 432);
            this.dgvKasiri.TabIndex = 0;
            this.dgvKasiri.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKasiri_CellEndEdit);
            // 
            // RedBr2
            // 
            this.RedBr2.DataPropertyName = "RedBr";
            this.RedBr2.HeaderText = "Redni broj";
            this.RedBr2.Name = "RedBr2";
            this.RedBr2.ReadOnly = true;
            this.RedBr2.Width = 70;
            // 
            // Naziv3
            // 
            this.Naziv3.DataPropertyName = "Naziv";
            this.Naziv3.HeaderText = "Naziv";
            this.Naziv3.Name = "Naziv3";
            this.Naziv3.Width = 250;
            // 
            // kasiriBindingSource
            // 
            this.kasiriBindingSource.DataMember = "Kasiri";
            this.kasiriBindingSource.DataSource = this.podaciDataSet;
            // 
            // btnSaveKasiri
            // 
            this.btnSaveKasiri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveKasiri.Location = new System.Drawing.Point(704, 448);
            this.btnSaveKasiri.Name = "btnSaveKasiri";
            this.btnSaveKasiri.Size = new System.Drawing.Size(75, 25);
            this.btnSaveKasiri.TabIndex = 1;
            this.btnSaveKasiri.Text = "Sačuvaj";
            this.btnSaveKasiri.UseVisualStyleBackColor = true;
            this.btnSaveKasiri.Click += new System.EventHandler(this.btnSaveKasiri_Click);
            // 
            // btnCancelKasiri
            // 
            this.btnCancelKasiri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelKasiri.Location = new System.Drawing.Point(785, 448);
            this.btnCancelKasiri.Name = "btnCancelKasiri";
            this.btnCancelKasiri.Size = new System.Drawing.Size(75, 25);
            this.btnCancelKasiri.TabIndex = 2;
            this.btnCancelKasiri.Text = "Otkaži";
            this.btnCancelKasiri.UseVisualStyleBackColor = true;
            this.btnCancelKasiri.Click += new System.EventHandler(this.btnCancelKasiri_Click);
            // 
            // tabPoreskeStope
            // 
            this.tabPoreskeStope.Controls.Add(this.dgvPoreskeStope);
            this.tabPoreskeStope.Controls.Add(this.btnSavePorezi);
            this.tabPoreskeStope.Controls.Add(this.btnCancelPorezi);
            this.tabPoreskeStope.Location = new System.Drawing.Point(4, 22);
            this.tabPoreskeStope.Name = "tabPoreskeStope";
            this.tabPoreskeStope.Padding = new System.Windows.Forms.Padding(3);
            this.tabPoreskeStope.Size = new System.Drawing.Size(868, 482);
            this.tabPoreskeStope.TabIndex = 5;
            this.tabPoreskeStope.Text = "Poreske stope";
            this.tabPoreskeStope.UseVisualStyleBackColor = true;
            // 
            // dgvPoreskeStope
            // 
            this.dgvPoreskeStope.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPoreskeStope.AllowUserToAddRows = false;
            this.dgvPoreskeStope.AllowUserToDeleteRows = false;
            this.dgvPoreskeStope.AutoGenerateColumns = false;
            this.dgvPoreskeStope.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPoreskeStope.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oznakaDataGridViewTextBoxColumn,
            this.Vrednost});
            this.dgvPoreskeStope.DataSource = this.poreskeGrupeBindingSource;
            this.dgvPoreskeStope.Location = new System.Drawing.Point(8, 8);
            this.dgvPoreskeStope.Name = "dgvPoreskeStope";
            this.dgvPoreskeStope.Size = new System.Drawing.Size(852, 432);
            this.dgvPoreskeStope.TabIndex = 0;
            this.dgvPoreskeStope.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPoreskeStope_CellEndEdit);
            // 
            // oznakaDataGridViewTextBoxColumn
            // 
            this.oznakaDataGridViewTextBoxColumn.DataPropertyName = "Oznaka";
            this.oznakaDataGridViewTextBoxColumn.HeaderText = "Oznaka";
            this.oznakaDataGridViewTextBoxColumn.Name = "oznakaDataGridViewTextBoxColumn";
            this.oznakaDataGridViewTextBoxColumn.ReadOnly = true;
            this.oznakaDataGridViewTextBoxColumn.Width = 70;
            // 
            // Vrednost
            // 
            this.Vrednost.DataPropertyName = "Vrednost";
            this.Vrednost.HeaderText = "Vrednost";
            this.Vrednost.Name = "Vrednost";
            this.Vrednost.Width = 100;
            // 
            // btnSavePorezi
            // 
            this.btnSavePorezi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSavePorezi.Location = new System.Drawing.Point(704, 448);
            this.btnSavePorezi.Name = "btnSavePorezi";
            this.btnSavePorezi.Size = new System.Drawing.Size(75, 25);
            this.btnSavePorezi.TabIndex = 1;
            this.btnSavePorezi.Text = "Sačuvaj";
            this.btnSavePorezi.UseVisualStyleBackColor = true;
            this.btnSavePorezi.Click += new System.EventHandler(this.btnSavePorezi_Click);
            // 
            // btnCancelPorezi
            // 
            this.btnCancelPorezi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelPorezi.Location = new System.Drawing.Point(785, 448);
            this.btnCancelPorezi.Name = "btnCancelPorezi";
            this.btnCancelPorezi.Size = new System.Drawing.Size(75, 25);
            this.btnCancelPorezi.TabIndex = 2;
            this.btnCancelPorezi.Text = "Otkaži";
            this.btnCancelPorezi.UseVisualStyleBackColor = true;
            this.btnCancelPorezi.Click += new System.EventHandler(this.btnCancelPorezi_Click);
            // 
            // tabPrometi
            // 
            this.tabPrometi.Controls.Add(this.tabControl2);
            this.tabPrometi.Location = new System.Drawing.Point(4, 22);
            this.tabPrometi.Name = "tabPrometi";
            this.tabPrometi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrometi.Size = new System.Drawing.Size(868, 482);
            this.tabPrometi.TabIndex = 6;
            this.tabPrometi.Text = "Prometi";
            this.tabPrometi.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(862, 476);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvPrometArtikli);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(854, 450);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Po artiklima";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvPrometArtikli
            // 
            this.dgvPrometArtikli.AllowUserToAddRows = false;
            this.dgvPrometArtikli.AllowUserToDeleteRows = false;
            this.dgvPrometArtikli.AutoGenerateColumns = false;
            this.dgvPrometArtikli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrometArtikli.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.redBrArtDataGridViewTextBoxColumn,
            this.barkodDataGridViewTextBoxColumn,
            this.nazivDataGridViewTextBoxColumn,
            this.cenaDataGridViewTextBoxColumn,
            this.poreskaGrupaDataGridViewTextBoxColumn,
            this.odeljenjeDataGridViewTextBoxColumn,
            this.kolNaLageruDataGridViewTextBoxColumn,
            this.prodataKolicinaDataGridViewTextBoxColumn,
            this.prometDataGridViewTextBoxColumn});
            this.dgvPrometArtikli.DataSource = this.prometPoArtiklimaBindingSource;
            this.dgvPrometArtikli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrometArtikli.Location = new System.Drawing.Point(3, 3);
            this.dgvPrometArtikli.Name = "dgvPrometArtikli";
            this.dgvPrometArtikli.ReadOnly = true;
            this.dgvPrometArtikli.Size = new System.Drawing.Size(848, 444);
            this.dgvPrometArtikli.TabIndex = 0;
            // 
            // redBrArtDataGridViewTextBoxColumn
            // 
            this.redBrArtDataGridViewTextBoxColumn.DataPropertyName = "RedBrArt";
            this.redBrArtDataGridViewTextBoxColumn.HeaderText = "Redni broj";
            this.redBrArtDataGridViewTextBoxColumn.Name = "redBrArtDataGridViewTextBoxColumn";
            this.redBrArtDataGridViewTextBoxColumn.Width = 70;
            // 
            // barkodDataGridViewTextBoxColumn
            // 
            this.barkodDataGridViewTextBoxColumn.DataPropertyName = "Barkod";
            this.barkodDataGridViewTextBoxColumn.HeaderText = "Barkod";
            this.barkodDataGridViewTextBoxColumn.Name = "barkodDataGridViewTextBoxColumn";
            this.barkodDataGridViewTextBoxColumn.Width = 110;
            // 
            // nazivDataGridViewTextBoxColumn
            // 
            this.nazivDataGridViewTextBoxColumn.DataPropertyName = "Naziv";
            this.nazivDataGridViewTextBoxColumn.HeaderText = "Naziv";
            this.nazivDataGridViewTextBoxColumn.Name = "nazivDataGridViewTextBoxColumn";
            this.nazivDataGridViewTextBoxColumn.Width = 160;
            // 
            // cenaDataGridViewTextBoxColumn
            // 
            this.cenaDataGridViewTextBoxColumn.DataPropertyName = "Cena";
            this.cenaDataGridViewTextBoxColumn.HeaderText = "Cena";
            this.cenaDataGridViewTextBoxColumn.Name = "cenaDataGridViewTextBoxColumn";
            this.cenaDataGridViewTextBoxColumn.Width = 70;
            // 
            // poreskaGrupaDataGridViewTextBoxColumn
            // 
            this.poreskaGrupaDataGridViewTextBoxColumn.DataPropertyName = "PoreskaGrupa";
            this.poreskaGrupaDataGridViewTextBoxColumn.HeaderText = "Poreska grupa";
            this.poreskaGrupaDataGridViewTextBoxColumn.Name = "poreskaGrupaDataGridViewTextBoxColumn";
            this.poreskaGrupaDataGridViewTextBoxColumn.Width = 90;
            // 
            // odeljenjeDataGridViewTextBoxColumn
            // 
            this.odeljenjeDataGridViewTextBoxColumn.DataPropertyName = "Odeljenje";
            this.odeljenjeDataGridViewTextBoxColumn.HeaderText = "Odeljenje";
            this.odeljenjeDataGridViewTextBoxColumn.Name = "odeljenjeDataGridViewTextBoxColumn";
            this.odeljenjeDataGridViewTextBoxColumn.Width = 70;
            // 
            // kolNaLageruDataGridViewTextBoxColumn
            // 
            this.kolNaLageruDataGridViewTextBoxColumn.DataPropertyName = "KolNaLageru";
            this.kolNaLageruDataGridViewTextBoxColumn.HeaderText = "Količina na lageru";
            this.kolNaLageruDataGridViewTextBoxColumn.Name = "kolNaLageruDataGridViewTextBoxColumn";
            this.kolNaLageruDataGridViewTextBoxColumn.Width = 110;
            // 
            // prodataKolicinaDataGridViewTextBoxColumn
            // 
            this.prodataKolicinaDataGridViewTextBoxColumn.DataPropertyName = "ProdataKolicina";
            this.prodataKolicinaDataGridViewTextBoxColumn.HeaderText = "Prodata količina";
            this.prodataKolicinaDataGridViewTextBoxColumn.Name = "prodataKolicinaDataGridViewTextBoxColumn";
            this.prodataKolicinaDataGridViewTextBoxColumn.Width = 100;
            // 
            // prometDataGridViewTextBoxColumn
            // 
            this.prometDataGridViewTextBoxColumn.DataPropertyName = "Promet";
            this.prometDataGridViewTextBoxColumn.HeaderText = "Promet";
            this.prometDataGridViewTextBoxColumn.Name = "prometDataGridViewTextBoxColumn";
            this.prometDataGridViewTextBoxColumn.Width = 90;
            // 
            // prometPoArtiklimaBindingSource
            // 
            this.prometPoArtiklimaBindingSource.DataMember = "PrometPoArtiklima";
            this.prometPoArtiklimaBindingSource.DataSource = this.podaciDataSet;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(854, 450);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Po odeljenjima";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rbOdljDataGridViewTextBoxColumn,
            this.prometDataGridViewTextBoxColumn1,
            this.reklamiraniPrometDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.prometPoOdeljenjimaBindingSource;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(848, 444);
            this.dataGridView1.TabIndex = 0;
            // 
            // rbOdljDataGridViewTextBoxColumn
            // 
            this.rbOdljDataGridViewTextBoxColumn.DataPropertyName = "RbOdlj";
            this.rbOdljDataGridViewTextBoxColumn.HeaderText = "Odeljenje";
            this.rbOdljDataGridViewTextBoxColumn.Name = "rbOdljDataGridViewTextBoxColumn";
            this.rbOdljDataGridViewTextBoxColumn.Width = 80;
            // 
            // prometDataGridViewTextBoxColumn1
            // 
            this.prometDataGridViewTextBoxColumn1.DataPropertyName = "Promet";
            this.prometDataGridViewTextBoxColumn1.HeaderText = "Promet";
            this.prometDataGridViewTextBoxColumn1.Name = "prometDataGridViewTextBoxColumn1";
            this.prometDataGridViewTextBoxColumn1.Width = 120;
            // 
            // reklamiraniPrometDataGridViewTextBoxColumn
            // 
            this.reklamiraniPrometDataGridViewTextBoxColumn.DataPropertyName = "ReklamiraniPromet";
            this.reklamiraniPrometDataGridViewTextBoxColumn.HeaderText = "Reklamirani promet";
            this.reklamiraniPrometDataGridViewTextBoxColumn.Name = "reklamiraniPrometDataGridViewTextBoxColumn";
            this.reklamiraniPrometDataGridViewTextBoxColumn.Width = 120;
            // 
            // prometPoOdeljenjimaBindingSource
            // 
            this.prometPoOdeljenjimaBindingSource.DataMember = "PrometPoOdeljenjima";
            this.prometPoOdeljenjimaBindingSource.DataSource = this.podaciDataSet;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(854, 450);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Po kasirima";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.redBrKasiraDataGridViewTextBoxColumn,
            this.prometDataGridViewTextBoxColumn2,
            this.reklamiraniPrometDataGridViewTextBoxColumn1});
            this.dataGridView2.DataSource = this.prometPoKaisrimaBindingSource;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 3);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(848, 444);
            this.dataGridView2.TabIndex = 0;
            // 
            // redBrKasiraDataGridViewTextBoxColumn
            // 
            this.redBrKasiraDataGridViewTextBoxColumn.DataPropertyName = "RedBrKasira";
            this.redBrKasiraDataGridViewTextBoxColumn.HeaderText = "Kasir";
            this.redBrKasiraDataGridViewTextBoxColumn.Name = "redBrKasiraDataGridViewTextBoxColumn";
            this.redBrKasiraDataGridViewTextBoxColumn.Width = 80;
            // 
            // prometDataGridViewTextBoxColumn2
            // 
            this.prometDataGridViewTextBoxColumn2.DataPropertyName = "Promet";
            this.prometDataGridViewTextBoxColumn2.HeaderText = "Promet";
            this.prometDataGridViewTextBoxColumn2.Name = "prometDataGridViewTextBoxColumn2";
            this.prometDataGridViewTextBoxColumn2.Width = 120;
            // 
            // reklamiraniPrometDataGridViewTextBoxColumn1
            // 
            this.reklamiraniPrometDataGridViewTextBoxColumn1.DataPropertyName = "ReklamiraniPromet";
            this.reklamiraniPrometDataGridViewTextBoxColumn1.HeaderText = "Reklamirani promet";
            this.reklamiraniPrometDataGridViewTextBoxColumn1.Name = "reklamiraniPrometDataGridViewTextBoxColumn1";
            this.reklamiraniPrometDataGridViewTextBoxColumn1.Width = 120;
            // 
            // prometPoKaisrimaBindingSource
            // 
            this.prometPoKaisrimaBindingSource.DataMember = "PrometPoKaisrima";
            this.prometPoKaisrimaBindingSource.DataSource = this.podaciDataSet;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(854, 450);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Po satima";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AutoGenerateColumns = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.redBrSataDataGridViewTextBoxColumn,
            this.prometDataGridViewTextBoxColumn3,
            this.reklamiraniPrometDataGridViewTextBoxColumn2});
            this.dataGridView3.DataSource = this.prometPoSatimaBindingSource;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(3, 3);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.Size = new System.Drawing.Size(848, 444);
            this.dataGridView3.TabIndex = 0;
            // 
            // redBrSataDataGridViewTextBoxColumn
            // 
            this.redBrSataDataGridViewTextBoxColumn.DataPropertyName = "RedBrSata";
            this.redBrSataDataGridViewTextBoxColumn.HeaderText = "Sat";
            this.redBrSataDataGridViewTextBoxColumn.Name = "redBrSataDataGridViewTextBoxColumn";
            this.redBrSataDataGridViewTextBoxColumn.Width = 80;
            // 
            // prometDataGridViewTextBoxColumn3
            // 
            this.prometDataGridViewTextBoxColumn3.DataPropertyName = "Promet";
            this.prometDataGridViewTextBoxColumn3.HeaderText = "Promet";
            this.prometDataGridViewTextBoxColumn3.Name = "prometDataGridViewTextBoxColumn3";
            this.prometDataGridViewTextBoxColumn3.Width = 120;
            // 
            // reklamiraniPrometDataGridViewTextBoxColumn2
            // 
            this.reklamiraniPrometDataGridViewTextBoxColumn2.DataPropertyName = "ReklamiraniPromet";
            this.reklamiraniPrometDataGridViewTextBoxColumn2.HeaderText = "Reklamirani promet";
            this.reklamiraniPrometDataGridViewTextBoxColumn2.Name = "reklamiraniPrometDataGridViewTextBoxColumn2";
            this.reklamiraniPrometDataGridViewTextBoxColumn2.Width = 120;
            // 
            // prometPoSatimaBindingSource
            // 
            this.prometPoSatimaBindingSource.DataMember = "PrometPoSatima";
            this.prometPoSatimaBindingSource.DataSource = this.podaciDataSet;
            // 
            // tabKlijenti
            // 
            this.tabKlijenti.Controls.Add(this.dgvKlijenti);
            this.tabKlijenti.Controls.Add(this.button5);
            this.tabKlijenti.Controls.Add(this.button4);
            this.tabKlijenti.Location = new System.Drawing.Point(4, 22);
            this.tabKlijenti.Name = "tabKlijenti";
            this.tabKlijenti.Padding = new System.Windows.Forms.Padding(3);
            this.tabKlijenti.Size = new System.Drawing.Size(868, 482);
            this.tabKlijenti.TabIndex = 7;
            this.tabKlijenti.Text = "Klijenti";
            this.tabKlijenti.UseVisualStyleBackColor = true;
            // 
            // dgvKlijenti
            // 
            this.dgvKlijenti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKlijenti.AllowUserToAddRows = false;
            this.dgvKlijenti.AllowUserToDeleteRows = false;
            this.dgvKlijenti.AutoGenerateColumns = false;
            this.dgvKlijenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKlijenti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.redBrKlijenta,
            this.Ibk,
            this.nazivKlijenta,
            this.adresaKlijenta,
            this.gradKlijenta,
            this.Ostalo,
            this.upisatiKlijenta});
            this.dgvKlijenti.DataSource = this.klijentBindingSource;
            this.dgvKlijenti.Location = new System.Drawing.Point(8, 8);
            this.dgvKlijenti.Name = "dgvKlijenti";
            this.dgvKlijenti.Size = new System.Drawing.Size(852, 432);
            this.dgvKlijenti.TabIndex = 0;
            this.dgvKlijenti.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKlijenti_CellEndEdit);
            // 
            // redBrKlijenta
            // 
            this.redBrKlijenta.DataPropertyName = "RbKlijenta";
            this.redBrKlijenta.HeaderText = "Redni broj";
            this.redBrKlijenta.Name = "redBrKlijenta";
            this.redBrKlijenta.ReadOnly = true;
            this.redBrKlijenta.Width = 70;
            // 
            // Ibk
            // 
            this.Ibk.DataPropertyName = "Ibk";
            this.Ibk.HeaderText = "IBK";
            this.Ibk.Name = "Ibk";
            this.Ibk.Width = 110;
            // 
            // nazivKlijenta
            // 
            this.nazivKlijenta.DataPropertyName = "NazivKlijenta";
            this.nazivKlijenta.HeaderText = "Naziv";
            this.nazivKlijenta.Name = "nazivKlijenta";
            this.nazivKlijenta.Width = 170;
            // 
            // adresaKlijenta
            // 
            this.adresaKlijenta.DataPropertyName = "AdresaKlijenta";
            this.adresaKlijenta.HeaderText = "Adresa";
            this.adresaKlijenta.Name = "adresaKlijenta";
            this.adresaKlijenta.Width = 150;
            // 
            // gradKlijenta
            // 
            this.gradKlijenta.DataPropertyName = "GradKlijenta";
            this.gradKlijenta.HeaderText = "Grad";
            this.gradKlijenta.Name = "gradKlijenta";
            this.gradKlijenta.Width = 110;
            // 
            // Ostalo
            // 
            this.Ostalo.DataPropertyName = "Ostalo";
            this.Ostalo.HeaderText = "Ostalo";
            this.Ostalo.Name = "Ostalo";
            this.Ostalo.Width = 120;
            // 
            // upisatiKlijenta
            // 
            this.upisatiKlijenta.DataPropertyName = "upisatiKlijenta";
            this.upisatiKlijenta.HeaderText = "Upisati";
            this.upisatiKlijenta.Name = "upisatiKlijenta";
            this.upisatiKlijenta.Width = 60;
            // 
            // klijentBindingSource
            // 
            this.klijentBindingSource.DataMember = "Klijent";
            this.klijentBindingSource.DataSource = this.podaciDataSet;
            // 
            // button5
            // 
            this.button5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button5.Location = new System.Drawing.Point(704, 448);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 25);
            this.button5.TabIndex = 1;
            this.button5.Text = "Sačuvaj";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button4.Location = new System.Drawing.Point(785, 448);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 25);
            this.button4.TabIndex = 2;
            this.button4.Text = "Otkaži";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.prgStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(900, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // prgStatus
            // 
            this.prgStatus.Name = "prgStatus";
            this.prgStatus.Size = new System.Drawing.Size(200, 16);
            this.prgStatus.Visible = false;
            // 
            // artikliTableAdapter
            // 
            this.artikliTableAdapter.ClearBeforeFill = true;
            // 
            // zaglavljeTableAdapter
            // 
            this.zaglavljeTableAdapter.ClearBeforeFill = true;
            // 
            // reklamaTableAdapter
            // 
            this.reklamaTableAdapter.ClearBeforeFill = true;
            // 
            // odeljenjaTableAdapter
            // 
            this.odeljenjaTableAdapter.ClearBeforeFill = true;
            // 
            // kasiriTableAdapter
            // 
            this.kasiriTableAdapter.ClearBeforeFill = true;
            // 
            // poreskeGrupeTableAdapter
            // 
            this.poreskeGrupeTableAdapter.ClearBeforeFill = true;
            // 
            // prometPoArtiklimaTableAdapter
            // 
            this.prometPoArtiklimaTableAdapter.ClearBeforeFill = true;
            // 
            // prometPoOdeljenjimaTableAdapter
            // 
            this.prometPoOdeljenjimaTableAdapter.ClearBeforeFill = true;
            // 
            // prometPoKaisrimaTableAdapter
            // 
            this.prometPoKaisrimaTableAdapter.ClearBeforeFill = true;
            // 
            // prometPoSatimaTableAdapter
            // 
            this.prometPoSatimaTableAdapter.ClearBeforeFill = true;
            // 
            // klijentTableAdapter
            // 
            this.klijentTableAdapter.ClearBeforeFill = true;
            // 
            // saveXMLFileDialog
            // 
            this.saveXMLFileDialog.DefaultExt = "xml";
            this.saveXMLFileDialog.Filter = "XML fajl (*.xml)|*.xml|CSV fajl (*.csv)|*.csv";
            this.saveXMLFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveXMLFileDialog_FileOk);
            // 
            // openXMLFileDialog
            // 
            this.openXMLFileDialog.DefaultExt = "xml";
            this.openXMLFileDialog.Filter = "XML fajl (*.xml)|*.xml|CSV fajl (*.csv)|*.csv";
            this.openXMLFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openXMLFileDialog_FileOk);
            // 
            // GlavnaForma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "GlavnaForma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SuperCashTools 2.0";
            this.Load += new System.EventHandler(this.GlavnaForma_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabArtikli.ResumeLayout(false);
            this.tabArtikli.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtikli)).EndInit();
            this.desniKlikArt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.artikliBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podaciDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podaciDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poreskeGrupeBindingSource)).EndInit();
            this.tabZaglavlje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZaglavlje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaglavljeBindingSource)).EndInit();
            this.tabReklamnePoruke.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReklame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reklamaBindingSource)).EndInit();
            this.tabOdeljenja.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdeljenja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odeljenjaBindingSource)).EndInit();
            this.tabKasiri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasiri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasiriBindingSource)).EndInit();
            this.tabPoreskeStope.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPoreskeStope)).EndInit();
            this.tabPrometi.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrometArtikli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prometPoArtiklimaBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prometPoOdeljenjimaBindingSource)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prometPoKaisrimaBindingSource)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prometPoSatimaBindingSource)).EndInit();
            this.tabKlijenti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKlijenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.klijentBindingSource)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.podaciDataSet.Artikli.RowChanging += new System.Data.DataRowChangeEventHandler(this.Artikli_RowChanging);
            this.podaciDataSet.Artikli.TableClearing += new System.Data.DataTableClearEventHandler(this.Artikli_TableClearing);
            ((System.ComponentModel.IBindingList)(this.artikliBindingSource.List)).ListChanged += new System.ComponentModel.ListChangedEventHandler(this.artikliLista_ListChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // Mono: kad se prazna tabela artikala napuni, mreza red za unos uzme kao korisnikov novi red
        // i ne prikaze ucitane redove; zato reda za unos nema dok prvi red ne stigne u listu.
        private void Artikli_RowChanging(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (e.Action == System.Data.DataRowAction.Add && podaciDataSet.Artikli.Rows.Count == 0)
                dgvArtikli.AllowUserToAddRows = false;
        }

        // Mono: izmena koja nije mogla da se upise (kombo poreske grupe) ostavlja mrezu u izmeni, pa posle
        // praznjenja tabele tekuca celija pokazuje na uklonjen red i gornje iskljucivanje reda za unos
        // obara program; zato se takva izmena odbacuje pre nego sto se tabela isprazni
        private void Artikli_TableClearing(object sender, System.Data.DataTableClearEventArgs e)
        {
            dgvArtikli.CancelEdit();
        }

        // Mono: kombo kolona poreske grupe prikazuje (i kopira) broj grupe umesto oznake (DisplayMember)
        private void dgvArtikli_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != poreskaGrupa.Index || e.Value == null)
                return;
            e.Value = oznakaPoreskeGrupe(e.Value);
            e.FormattingApplied = true;
        }

        // Oznaka poreske grupe sa datim rednim brojem (u mrezi artikala i u stampi); broj ako je nema
        public string oznakaPoreskeGrupe(object redBr)
        {
            foreach (System.Data.DataRow pg in podaciDataSet.PoreskeGrupe.Rows)
            {
                if (pg.RowState != System.Data.DataRowState.Deleted && pg["RedBr"].ToString() == redBr.ToString())
                {
                    return pg["Oznaka"].ToString();
                }
            }
            return redBr.ToString();
        }

        private void artikliLista_ListChanged(object sender, ListChangedEventArgs e)
        {
            dgvArtikli.AllowUserToAddRows = true;
        }

    }
}
