/*
 * Previews and prints the Artikli table as a paged list sorted by RedBr. Each print run, preview
 * or real, starts in BeginPrint, which resets the row and page counters. PrintPage then calls
 * crtajStranu once per page until it reports no more rows, and EndPrint uses the page count to cap
 * the page selector. On the printer a page is first drawn onto a bitmap at three times the
 * resolution and then printed as an image. Without a valid printer the preview is never attached
 * and printing is disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SuperCashTools2._0
{
    public class Izvestaj : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStampaj;
        private System.Windows.Forms.Button btnZatvori;
        private System.Windows.Forms.Label lblPoruka;
        private System.Windows.Forms.Label lblStrana;
        private System.Windows.Forms.NumericUpDown nudStrana;

        private GlavnaForma forma;

        // stanje stampe: redovi, sledeci red za stampu i broj strane
        private DataRow[] redovi;
        /// <summary>
        /// Index in redovi of the next row to draw; it carries over from one page to the next.
        /// </summary>
        private int red;
        /// <summary>
        /// Pages drawn so far in the current run; after the last page it equals the total.
        /// </summary>
        private int strana;

        /// <summary>
        /// Order must match the values built per row in crtajStranu and the entries of
        /// sirineKolona.
        /// </summary>
        private static readonly string[] naziviKolona = new string[] {
            "Redni broj", "Barkod", "Naziv", "Cena", "Poreska grupa", "Odeljenje", "Jed. mere", "Lager" };
        // relativne sirine kolona
        private static readonly float[] sirineKolona = new float[] { 10, 15, 22, 10, 13, 11, 10, 9 };

        public Izvestaj(GlavnaForma forma)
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
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStampaj = new System.Windows.Forms.Button();
            this.btnZatvori = new System.Windows.Forms.Button();
            this.lblPoruka = new System.Windows.Forms.Label();
            this.lblStrana = new System.Windows.Forms.Label();
            this.nudStrana = new System.Windows.Forms.NumericUpDown();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStrana)).BeginInit();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Baza artikala";
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Zoom = 0.75D;
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Location = new System.Drawing.Point(0, 0);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(684, 512);
            this.printPreviewControl1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblPoruka);
            this.panel1.Controls.Add(this.lblStrana);
            this.panel1.Controls.Add(this.nudStrana);
            this.panel1.Controls.Add(this.btnZatvori);
            this.panel1.Controls.Add(this.btnStampaj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 512);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 50);
            this.panel1.TabIndex = 1;
            // 
            // btnStampaj
            // 
            this.btnStampaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStampaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStampaj.Location = new System.Drawing.Point(516, 14);
            this.btnStampaj.Name = "btnStampaj";
            this.btnStampaj.Size = new System.Drawing.Size(75, 23);
            this.btnStampaj.TabIndex = 0;
            this.btnStampaj.Text = "Štampaj";
            this.btnStampaj.UseVisualStyleBackColor = true;
            this.btnStampaj.Click += new System.EventHandler(this.btnStampaj_Click);
            // 
            // lblStrana
            // 
            this.lblStrana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStrana.AutoSize = true;
            this.lblStrana.Location = new System.Drawing.Point(398, 19);
            this.lblStrana.Name = "lblStrana";
            this.lblStrana.Size = new System.Drawing.Size(40, 13);
            this.lblStrana.TabIndex = 3;
            this.lblStrana.Text = "Strana:";
            // 
            // nudStrana
            // 
            this.nudStrana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudStrana.Location = new System.Drawing.Point(450, 16);
            this.nudStrana.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudStrana.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudStrana.Name = "nudStrana";
            this.nudStrana.Size = new System.Drawing.Size(55, 20);
            this.nudStrana.TabIndex = 4;
            this.nudStrana.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudStrana.ValueChanged += new System.EventHandler(this.nudStrana_ValueChanged);
            // 
            // btnZatvori
            // 
            this.btnZatvori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZatvori.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZatvori.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZatvori.Location = new System.Drawing.Point(597, 14);
            this.btnZatvori.Name = "btnZatvori";
            this.btnZatvori.Size = new System.Drawing.Size(75, 23);
            this.btnZatvori.TabIndex = 1;
            this.btnZatvori.Text = "Zatvori";
            this.btnZatvori.UseVisualStyleBackColor = true;
            this.btnZatvori.Click += new System.EventHandler(this.btnZatvori_Click);
            // 
            // lblPoruka
            // 
            this.lblPoruka.AutoSize = true;
            this.lblPoruka.ForeColor = System.Drawing.Color.Red;
            this.lblPoruka.Location = new System.Drawing.Point(12, 19);
            this.lblPoruka.Name = "lblPoruka";
            this.lblPoruka.Size = new System.Drawing.Size(300, 13);
            this.lblPoruka.TabIndex = 2;
            this.lblPoruka.Text = "Nije instaliran nijedan štampač: pregled i štampa nisu mogući.";
            this.lblPoruka.Visible = false;
            // 
            // Izvestaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZatvori;
            this.ClientSize = new System.Drawing.Size(684, 562);
            this.Controls.Add(this.printPreviewControl1);
            this.Controls.Add(this.panel1);
            this.Name = "Izvestaj";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Štampanje baze artikala";
            this.Load += new System.EventHandler(this.Izvestaj_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudStrana)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void Izvestaj_Load(object sender, EventArgs e)
        {
            // bez instaliranog stampaca Mono ne moze da napravi pregled (InvalidPrinterException)
            if (!printDocument1.PrinterSettings.IsValid)
            {
                lblPoruka.Visible = true;
                btnStampaj.Enabled = false;
                return;
            }
            // Assigning the document makes the control generate its pages, which runs BeginPrint,
            // PrintPage and EndPrint.
            printPreviewControl1.Document = printDocument1;
        }

        private void btnStampaj_Click(object sender, EventArgs e)
        {
            try
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Mono: pregled ostavlja dokumentu svoj PrintController, pa bi Print() crtao opet u pregled
                    printDocument1.PrintController = new StandardPrintController();
                    // Print raises BeginPrint again, so a printout always restarts from the first
                    // row and page 1.
                    printDocument1.Print();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Greška", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            pripremiStampu();
        }

        // pregled je napravio sve strane: do svake se stize brojem strane
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // For example, a three-page preview limits the selector to 1..3.
            nudStrana.Maximum = strana;
        }

        private void nudStrana_ValueChanged(object sender, EventArgs e)
        {
            // StartPage is zero-based, while the selector shows page numbers from 1.
            printPreviewControl1.StartPage = (int)nudStrana.Value - 1;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (printDocument1.PrintController.IsPreview)
            {
                e.HasMorePages = crtajStranu(e.Graphics, e.MarginBounds);
                return;
            }
            // Mono na stampacu (PostScript) ne postavlja tekst u istim jedinicama kao linije i odsecanje, pa se
            // strana crta kao u pregledu na slici (stotinka inca = 3 tacke slike) i stampa se slika
            using (Bitmap slika = new Bitmap(e.PageBounds.Width * 3, e.PageBounds.Height * 3))
            {
                using (Graphics g = Graphics.FromImage(slika))
                {
                    g.Clear(Color.White);
                    g.ScaleTransform(3, 3);
                    e.HasMorePages = crtajStranu(g, e.MarginBounds);
                }
                // The bitmap is stretched back onto the whole page, so margins drawn inside it
                // land where the preview shows them.
                e.Graphics.DrawImage(slika, e.PageBounds);
            }
        }

        // Pocetak stampe: artikli po rednom broju, od prvog reda i prve strane
        public void pripremiStampu()
        {
            // An empty filter selects every row, sorted ascending by RedBr. Rows are fixed at
            // print start, so edits made during a run are not seen.
            redovi = forma.podaciDataSet.Artikli.Select("", "RedBr");
            red = 0;
            strana = 0;
        }

        private string broj(object vrednost, string format)
        {
            if (vrednost == DBNull.Value)
            {
                return "";
            }
            // Uses the current culture, so 12.5 with "0.00" gives 12.50 or 12,50, and 2.5 with
            // "0.###" gives 2.5 or 2,5.
            return System.Convert.ToDouble(vrednost).ToString(format);
        }

        // Crta jednu stranu unutar okvira (margina): naslov, zaglavlje kolona i onoliko
        // artikala koliko stane; vraca true ako ima jos strana
        public bool crtajStranu(Graphics g, Rectangle okvir)
        {
            // Counted before drawing, so the first page is numbered 1.
            strana++;

            using (Font fontNaslov = new Font("Arial", 14, FontStyle.Bold))
            using (Font fontZaglavlje = new Font("Arial", 8, FontStyle.Bold))
            using (Font font = new Font("Arial", 8))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
            {
                sf.Trimming = StringTrimming.EllipsisCharacter;

                float ukupno = 0;
                foreach (float s in sirineKolona)
                {
                    ukupno += s;
                }
                float[] x = new float[sirineKolona.Length + 1];
                x[0] = okvir.Left;
                for (int i = 0; i < sirineKolona.Length; i++)
                {
                    // Column edges are spread over the margin width in proportion to the widths.
                    // For a width of 700 starting at 50, x[1] = 120 and x[2] = 225.
                    x[i + 1] = x[i] + okvir.Width * sirineKolona[i] / ukupno;
                }

                float y = okvir.Top;
                g.DrawString("Baza artikala", fontNaslov, Brushes.Black, x[0], y);
                y += fontNaslov.GetHeight(g) + 10;

                float visinaReda = font.GetHeight(g) + 2;
                for (int i = 0; i < naziviKolona.Length; i++)
                {
                    g.DrawString(naziviKolona[i], fontZaglavlje, Brushes.Black,
                        new RectangleF(x[i], y, x[i + 1] - x[i], visinaReda), sf);
                }
                y += visinaReda;
                g.DrawLine(Pens.Black, okvir.Left, y, okvir.Right, y);
                y += 2;

                // Rows stop one row height above the bottom margin.
                float dno = okvir.Bottom - visinaReda;
                // Rows are drawn until the table is exhausted or the next row would cross dno; red
                // then points at the first row of the next page.
                while (red < redovi.Length && y + visinaReda <= dno)
                {
                    DataRow r = redovi[red];
                    string[] vrednosti = new string[] {
                        r["RedBr"].ToString(),
                        broj(r["BarKod"], "0"),
                        r["Naziv"].ToString(),
                        broj(r["Cena"], "0.00"),
                        forma.oznakaPoreskeGrupe(r["PoreskaGrupa"]),
                        broj(r["Odeljenje"], "0"),
                        r["JedMere"].ToString(),
                        broj(r["KolNaLageru"], "0.###") };
                    for (int i = 0; i < vrednosti.Length; i++)
                    {
                        g.DrawString(vrednosti[i], font, Brushes.Black,
                            new RectangleF(x[i], y, x[i + 1] - x[i], visinaReda), sf);
                    }
                    y += visinaReda;
                    red++;
                }

                // The page number sits at okvir.Bottom, inside the bottom margin below the rows.
                g.DrawString("Strana " + strana, font, Brushes.Black, okvir.Left, okvir.Bottom);
            }

            // An empty table gives one page with only the title and column headers, and returns
            // false.
            return red < redovi.Length;
        }
    }
}
