/*
 * Manages the article grid of the main form: it imports and exports article data, handles editing,
 * searching and selecting rows, and hands selected articles to a serial communicator object for
 * writing or deleting. An XML file replaces every database table through the table adapters. A CSV
 * file is parsed into Artikal objects and inserted on a separate thread. Several grid methods
 * check InvokeRequired and call themselves again through Invoke, so they can be called from other
 * threads. Rows whose tax group has the value "**.**" are painted pink, and the write command
 * checks that colour before sending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

using SuperCashTools2._0.Komunikacija;
using SuperCashTools2._0.Objekti;
using SuperCashTools2._0.CSV;
using SuperCashTools2._0;


namespace SuperCashTools2._0
{
    public partial class GlavnaForma : Form
    {
        private void učitavanjePodatakaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows the dialog; the chosen file is processed in openXMLFileDialog_FileOk,
            // which the dialog raises when the user confirms.
            openXMLFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openXMLFileDialog.ShowDialog();
            
        }

        /// <summary>
        /// Builds the whole CSV text in memory, header line first, then one line per row, and
        /// writes it encoded as code page 1251. Lines end with CRLF and fields are separated by
        /// commas.
        /// </summary>
        public void writeDataSetToCSV(DataSet dataSet, string nazivTabele, string filename) {
            StringBuilder sb = new StringBuilder();
            DataTable dataTable = dataSet.Tables[nazivTabele];
            foreach (DataColumn column in dataTable.Columns)
            {
                // Escaping follows the usual CSV rule: inner quotes are doubled first, then the
                // field is wrapped in quotes if it has a comma or quote. Example: a"b becomes a""b
                // and then "a""b". The escaped name is stored back on the column itself, so the
                // DataSet keeps it after this call.
                if (column.ColumnName.Contains("\""))
                {
                    column.ColumnName = column.ColumnName.Replace("\"", "\"\"");
                }
                if (column.ColumnName.Contains(",") || column.ColumnName.Contains("\""))
                {
                    column.ColumnName = "\"" + column.ColumnName + "\"";
                }
                sb.Append(column.ColumnName);
                sb.Append(",");
            }
            // Drops the trailing comma left by the loop before ending the header line.
            sb.Remove(sb.Length - 1, 1);
            sb.Append("\r\n");
            string temp;
            foreach (DataRow row in dataTable.Rows)
            {
                foreach (object item in row.ItemArray)
                {                    
                    // Each row value goes through the same escaping as the headers but is only
                    // copied to temp, so the DataTable values are not changed.
                    temp = item.ToString();
                    if (temp.Contains("\""))
                    {
                        temp = temp.Replace("\"", "\"\"");
                    }
                    if (temp.Contains(",") || temp.Contains("\""))
                    {
                        temp = "\"" + temp + "\"";
                    }
                    sb.Append(temp);
                    sb.Append(",");
                }
                // Drops the row's trailing comma.
                sb.Remove(sb.Length - 1, 1);
                sb.Append("\r\n");
            }
            byte[] buffer = Encoding.GetEncoding(1251).GetBytes(sb.ToString());

            // The old file is deleted first so OpenOrCreate starts from an empty file and no old
            // bytes remain past the new end.
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }
            FileStream ff = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            // The count written is the character count of the text, which equals the byte count
            // only while each character encodes to one byte in code page 1251.
            ff.Write(buffer, 0, sb.Length);
            ff.Close();
        }


        /// <summary>
        /// Parses a code page 1251 CSV file into a list of Artikal objects, skipping the first line
        /// as a header. Any failure is rethrown as a plain Exception whose message is meant for the
        /// status label.
        /// </summary>
        public ArrayList openCSVArtikli(string fileName)
        {
            int red = 0;
            try
            {
                FileStream ff = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                
                
                using (CSVReader reader = new CSVReader(ff, Encoding.GetEncoding(1251)))
                {
                    string[] line;
                    ArrayList al = new ArrayList();
                    while ((line = reader.GetCSVLine()) != null)
                    {
                        if (red < 1)
                        {
                            red++;
                        }
                        else
                        {
                            Artikal temp;
                            // Empty fields at positions 1, 3, 6, 8 and 9 become "0" so the numeric
                            // conversions below do not fail on them; other columns get no default.
                            if (line[1] == "") line[1] = "0";
                            if (line[3] == "") line[3] = "0";
                            if (line[6] == "") line[6] = "0";
                            if (line[8] == "") line[8] = "0";
                            if (line[9] == "") line[9] = "0";
                            // Column 3 is scaled by 100 and rounded to a long, and column 6 by
                            // 1000 and rounded to an int; for example "12.5" gives 1250 and
                            // "2.345" gives 2345. Columns 0, 12, 4, 8 and 9 are parsed as integers
                            // and columns 2, 1 and 11 are passed as text, in this order, to the
                            // Artikal constructor.
                            temp = new Artikal(Convert.ToInt32(line[0]), line[2], (long)Math.Round(Double.Parse(line[3]) * 100), (int)Math.Round(Double.Parse(line[6]) * 1000),
                                line[1], Convert.ToInt32(line[12]), Convert.ToInt32(line[4]), Convert.ToInt32(line[8]), Convert.ToInt32(line[9]), 0d, 1, 1, line[11]);

                            al.Add(temp);
                            red++;
                        }
                    }
                    return al;
                }
            }
            catch (IndexOutOfRangeException)
            {
                throw new Exception("Loš format fajla. Greska u liniji broj: " + red);
            }
            catch (IOException)
            {
                throw new Exception("Problem prilikom otvaranja fajla.");
            }
            catch (Exception)
            {
                // Any other failure, such as a number that does not parse, is reported with the
                // line index only.
                throw new Exception("Greska u liniji broj: " + red);
            }
        }

        /// <summary>
        /// Handles both import formats chosen in the dialog. Filter 1 is an XML dump of the whole
        /// dataset and any other filter is an article CSV. Errors from either path are shown in the
        /// status label.
        /// </summary>
        private void openXMLFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                string file = openXMLFileDialog.FileName;
               
                if (openXMLFileDialog.FilterIndex == 1)
                {

                    // fajl se čita pre brisanja: fajl koji ne može da se pročita ne briše podatke
                    podaciDataSet procitano = new podaciDataSet();
                    // Reading into a separate dataset means a file that cannot be read throws
                    // here, before any table is cleared.
                    procitano.ReadXml(file);
                    // The in-memory tables and then the database tables are emptied, so the merge
                    // and the updates below insert only the rows from the file.
                    podaciDataSet.Clear();
                    artikliTableAdapter.DeleteAll();
                    zaglavljeTableAdapter.DeleteAll();
                    reklamaTableAdapter.DeleteAll();
                    poreskeGrupeTableAdapter.DeleteAll();
                    odeljenjaTableAdapter.DeleteAll();
                    kasiriTableAdapter.DeleteAll();
                    prometPoArtiklimaTableAdapter.DeleteAll();
                    prometPoSatimaTableAdapter.DeleteAll();
                    prometPoOdeljenjimaTableAdapter.DeleteAll();
                    prometPoKaisrimaTableAdapter.DeleteAll();
                    klijentTableAdapter.DeleteAll();

                    // After the merge the merged rows are sent to the database one table at a time
                    // by their adapters.
                    podaciDataSet.Merge(procitano);
                    artikliTableAdapter.Update(podaciDataSet.Artikli);
                    zaglavljeTableAdapter.Update(podaciDataSet.Zaglavlje);
                    reklamaTableAdapter.Update(podaciDataSet.Reklama);
                    poreskeGrupeTableAdapter.Update(podaciDataSet.PoreskeGrupe);                    
                    odeljenjaTableAdapter.Update(podaciDataSet.Odeljenja);
                    kasiriTableAdapter.Update(podaciDataSet.Kasiri);
                    prometPoArtiklimaTableAdapter.Update(podaciDataSet.PrometPoArtiklima);
                    prometPoSatimaTableAdapter.Update(podaciDataSet.PrometPoSatima);
                    prometPoOdeljenjimaTableAdapter.Update(podaciDataSet.PrometPoOdeljenjima);
                    prometPoKaisrimaTableAdapter.Update(podaciDataSet.PrometPoKaisrima);
                    klijentTableAdapter.Update(podaciDataSet.Klijent);

                    // The grid colours are reset to white before the tax check, because
                    // proveraPoreskihStopa only paints rows pink and never clears them.
                    resetujIzgledDGVArtikli();
                    proveraPoreskihStopa();
                }
                else
                {
                    // If openCSVArtikli throws, nothing below runs and its message reaches the
                    // status label through the catch.
                    ArrayList artikli = openCSVArtikli(file);
                    UpisUBazuIzFajla dataInserter = new UpisUBazuIzFajla(artikli, this);
                    // The form is disabled before the insert thread starts, so the user cannot
                    // edit the grid while the rows are written from another thread.
                    enableDisableGlavnaForma(false);
                    Thread dataInserterThread = new Thread(new ThreadStart(dataInserter.run));
                    dataInserterThread.Start();
                }
            }
            catch (Exception exc)
            {
                this.setStatusLabelText(exc.Message);
            }
        }


        private void oProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Can be called from a non-UI thread; in that case it calls itself again on the UI thread
        /// through Invoke and waits for that call. It writes the value into the barkod cell and
        /// marks the articles as changed, so btnNovi will offer to save.
        /// </summary>
        public void enterCellValue(string vrednost, int rowIndex)
        {
            if (this.InvokeRequired)
            {
                EnterCellValue delegat = new EnterCellValue(enterCellValue);
                this.Invoke(delegat, new object[] { vrednost, rowIndex });
            }
            else
            {
                dgvArtikli["barkod", rowIndex].Value = vrednost;
                artikliChanged = true;
            }

        }

        /// <summary>
        /// Polls BarkodKomunikacija.dajBarkodBre in a busy loop until it returns a non-empty
        /// barcode or the shared bataliCekanjeBarkoda flag is set. The first poll happens only
        /// after the condition has been checked once. rowIndex is an object and is turned into an
        /// int through its string form.
        /// </summary>
        public void upisiVrednostSaBarkoda(object rowIndex)
        {
            string barkod = "";
            for (; barkod == "" && !BarkodKomunikacija.bataliCekanjeBarkoda; barkod = BarkodKomunikacija.dajBarkodBre())
            {
            }
            // When the wait is cancelled the barcode is still empty, so no cell is written.
            if (barkod != "")
                enterCellValue(barkod, int.Parse(rowIndex.ToString()));
        }

        private void podešavanjeKomunikacijeSaKasomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Config konf = new Config();
            konf.ShowDialog();
        }

        private void podešavanjeBarkodČitačaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no selected cells the barcode setup is opened for row 0; otherwise it uses the
            // row of the current cell.
            if (dgvArtikli.SelectedCells.Count == 0)
            {
                ConfigBarkod konb = new ConfigBarkod(this, 0);
                konb.ShowDialog();
            }
            else
            {
                ConfigBarkod konb = new ConfigBarkod(this, dgvArtikli.CurrentCell.RowIndex);
                konb.ShowDialog();
            }
        }

        private void dgvArtikli_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving column 1 while barcode input is on sets the flag that ends the polling loop
            // in upisiVrednostSaBarkoda.
            if (e.ColumnIndex == 1 && BarkodKomunikacija.barkodUkljucen)
                BarkodKomunikacija.bataliCekanjeBarkoda = true;
        }



        /// <summary>
        /// Scrolls the grid to its last row, but only when the grid's vertical scrollbar is
        /// visible. It can be called from any thread.
        /// </summary>
        public void setLastDataGrid()
        {
            if (this.InvokeRequired)
            {
                SetLastRowDataGrid delegat = new SetLastRowDataGrid(setLastDataGrid);
                this.Invoke(delegat);
                return;
            }
            foreach (Control vscrollBar in dgvArtikli.Controls)
            {
                if (vscrollBar is VScrollBar)
                {
                    VScrollBar vscroll = (VScrollBar)vscrollBar;
                    if (vscroll.Visible)
                    {
                        // The scrollbar is moved to its maximum and the first shown row is set to
                        // the last row index, RowCount - 1.
                        vscroll.Value = vscroll.Maximum;
                        this.dgvArtikli.FirstDisplayedScrollingRowIndex = this.dgvArtikli.RowCount - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Starts entry of a new article in UnosArtikla with the next ordinal number. If the grid
        /// has unsaved changes it first asks the user: Yes saves them, No reloads the table from
        /// the database and drops them, and Cancel does nothing.
        /// </summary>
        private void btnNovi_Click(object sender, EventArgs e)
        {
            if (artikliChanged)
            {
                DialogResult dlgResp = MessageBox.Show("Da li zelite da sacuvate izvrsene izmjene?",
                    "Novi artikli", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dlgResp == DialogResult.Yes)
                {

                    // With a single grid row, empty cells in columns 0, 1 and 3 to 6 get default
                    // text so that row can be saved.
                    if (dgvArtikli.RowCount == 1)
                    {
                        if (dgvArtikli[0, 0].Value == DBNull.Value)
                        {
                            dgvArtikli[0, 0].Value = "1";
                        }
                        if (dgvArtikli[1, 0].Value == DBNull.Value)
                            dgvArtikli[1, 0].Value = "0";
                        if (dgvArtikli[3, 0].Value == DBNull.Value)
                            dgvArtikli[3, 0].Value = "0.0";
                        if (dgvArtikli[4, 0].Value == DBNull.Value)
                            dgvArtikli[4, 0].Value = "1";
                        if (dgvArtikli[5, 0].Value == DBNull.Value)
                            dgvArtikli[5, 0].Value = "1";
                        if (dgvArtikli[6, 0].Value == DBNull.Value)
                            dgvArtikli[6, 0].Value = "1";
                    }

                    // Both the grid edit and the binding source edit are ended before Update, so a
                    // value still being typed is part of the saved row.
                    dgvArtikli.EndEdit();
                    artikliBindingSource.EndEdit();

                    artikliTableAdapter.Update(podaciDataSet.Artikli);
                    artikliChanged = false;

                    // The next ordinal is the RedBr of the last row in the table plus one, or 1
                    // for an empty table; for example, a last RedBr of 57 gives 58.
                    int brojArtikala = podaciDataSet.Artikli.Count;
                    int rbr = 1;
                    if (brojArtikala != 0)
                        rbr = podaciDataSet.Artikli[brojArtikala - 1].RedBr + 1;

                    UnosArtikla unos = new UnosArtikla(this, rbr);
                    unos.ShowDialog();
                }
                else if (dlgResp == DialogResult.No)
                {
                    artikliChanged = false;
                    // Fill reloads the articles from the database, which discards the unsaved grid
                    // edits before the new article is started.
                    artikliTableAdapter.Fill(podaciDataSet.Artikli);

                    int brojArtikala = podaciDataSet.Artikli.Count;
                    int rbr = 1;
                    if (brojArtikala != 0)
                        rbr = podaciDataSet.Artikli[brojArtikala - 1].RedBr + 1;

                    setLastDataGrid();
                    UnosArtikla unos = new UnosArtikla(this, rbr);
                    unos.ShowDialog();
                }
            }
            else
            {
                setLastDataGrid();
                int brojArtikala = podaciDataSet.Artikli.Count;
                int rbr = 1;
                if (brojArtikala != 0)
                    rbr = podaciDataSet.Artikli[brojArtikala - 1].RedBr + 1;
                setLastDataGrid();
                UnosArtikla unos = new UnosArtikla(this, rbr);
                unos.ShowDialog();
            }
        }

        /// <summary>
        /// Moves the current cell to the RedniBroj column of the given row, using Invoke when
        /// called from another thread.
        /// </summary>
        public void setRedBrSelected(int rowIndex)
        {
            if (this.InvokeRequired)
            {
                SetRedBrSelected delegat = new SetRedBrSelected(setRedBrSelected);
                this.Invoke(delegat, new object[] { rowIndex });
            }
            else
            {
                dgvArtikli.CurrentCell = dgvArtikli["RedniBroj", rowIndex];
            }
        }


        private void btnFind_Click(object sender, EventArgs e)
        {
            Pretraga find = new Pretraga(this);
            find.ShowDialog();
        }

        /// <summary>
        /// Clears the selection, then scans the grid from the top and selects the first row whose
        /// RedniBroj equals cellValue. If the vertical scrollbar is visible, that row is also
        /// scrolled to the top of the view. If no row matches, the grid is left with no selection.
        /// </summary>
        public void setSelectedRowDGV(int cellValue)
        {
            if (InvokeRequired)
            {
                SetSelectedRowDGV delegat = new SetSelectedRowDGV(setSelectedRowDGV);
                this.Invoke(delegat, new object[] { cellValue });
                return;
            }
            dgvArtikli.ClearSelection();
            for (int i = 0; i < dgvArtikli.Rows.Count; i++)
            {
              // The cell value is turned into text and then into an int, so RedniBroj cells must
              // hold integer text.
              if (Convert.ToInt32(dgvArtikli["RedniBroj", i].Value.ToString()) == cellValue)
                {
                    dgvArtikli.Rows[i].Selected = true;
                    foreach (Control vscrollBar in dgvArtikli.Controls)
                    {
                        if (vscrollBar is VScrollBar)
                        {
                            VScrollBar vscroll = (VScrollBar)vscrollBar;
                            if (vscroll.Visible)
                            {
                                this.dgvArtikli.FirstDisplayedScrollingRowIndex = dgvArtikli.Rows[i].Index;
                            }
                        }
                    }
                    break;
                }
            }
        }

        // Kod za search box
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Searches the database on each change and selects the first matching article in
                // the grid. An empty box clears the selection.
                if (textBox1.Text.Length != 0)
                {
                    SuperCashTools2._0.podaciDataSet.ArtikliDataTable tabela;
                    if (rbtNaziv.Checked)
                    {
                        // The text is wrapped in % wildcards, so the name query matches the text
                        // anywhere in the name; only the first returned row is selected.
                        tabela = artikliTableAdapter.GetArtikliNazivLike("%" + textBox1.Text + "%");
                        dgvArtikli.ClearSelection();

                        if (tabela.Rows.Count > 0)
                        {
                            setSelectedRowDGV(int.Parse(tabela[0]["RedBr"].ToString()));
                        }
                    }
                    else if (rbtBarkod.Checked)
                    {
                        // Barcode search needs numeric text: Convert.ToDecimal throws
                        // FormatException on anything else, and the catch below then clears the
                        // selection.
                        tabela = artikliTableAdapter.GetArtikliBarkod(Convert.ToDecimal(textBox1.Text));
                        dgvArtikli.ClearSelection();
                        if (tabela.Rows.Count > 0)
                        {
                            setSelectedRowDGV(int.Parse(tabela[0]["RedBr"].ToString()));
                        }
                    }
                    
                }
                else
                {
                    dgvArtikli.ClearSelection();
                }
            }
            catch (FormatException)
            {
                dgvArtikli.ClearSelection();
            }
        }

        /// <summary>
        /// Switching the search mode rebuilds the autocomplete list for that mode.
        /// </summary>
        private void rbtBarkod_CheckedChanged(object sender, EventArgs e)
        {
            napuniAutoCompleteSourceZaPretragu();
        }

        private void rbtNaziv_CheckedChanged(object sender, EventArgs e)
        {
            napuniAutoCompleteSourceZaPretragu();
        }

        // end kod za search box

        public void napuniAutoCompleteSourceZaPretragu()
        {
            // Fills the search box's autocomplete list with all barcodes or all names from the
            // grid, depending on the selected radio button. Setting textBox1.Text raises
            // TextChanged, so the placeholder text runs one search, and clearing the text at the
            // end clears the selection.
            if (this.InvokeRequired)
            {
                NapuniAutocompleteSourceZaTextBox delegat = new NapuniAutocompleteSourceZaTextBox(napuniAutoCompleteSourceZaPretragu);
                this.Invoke(delegat);
                return;
            }
            textBox1.Text = "Sačekajte...";
            if (rbtBarkod.Checked)
            {
                textBox1.AutoCompleteCustomSource.Clear();
                // The array has one slot fewer than the grid's row count. Rows whose barkod cell
                // is null are skipped, so any unfilled slots stay null.
                string[] source = new String[dgvArtikli.Rows.Count - 1];
                int i = 0;
                foreach (DataGridViewRow row in dgvArtikli.Rows)
                {
                    if (row.Cells["barkod"].Value != null)
                    {
                        source[i] = row.Cells["barkod"].Value.ToString();
                        i++;
                    }
                }
                textBox1.AutoCompleteCustomSource.AddRange(source);
            }
            else if (rbtNaziv.Checked)
            {
                textBox1.AutoCompleteCustomSource.Clear();
                // The name list is built the same way from the naziv column.
                string[] source = new String[dgvArtikli.Rows.Count - 1];
                int i = 0;
                foreach (DataGridViewRow row in dgvArtikli.Rows)
                {
                    if (row.Cells["naziv"].Value != null)
                    {
                        source[i] = row.Cells["naziv"].Value.ToString();
                        i++;
                    }
                }
                textBox1.AutoCompleteCustomSource.AddRange(source);
            }
            textBox1.Text = "";
        }

        private void dgvZaglavlje_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Once the header grid's row count reaches 5, users can no longer add rows to it.
            if (dgvZaglavlje.Rows.Count == 5)
            {
                dgvZaglavlje.AllowUserToAddRows = false;
            }
        }

        private void brisanjeSelektovanihArtikalaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Collects the RedniBroj of each selected row into selectedArt and passes them to the
            // serial communicator, which starts the delete.
            SerialCommunicatorT mt = new SerialCommunicatorT(this, SerialCommunicator.getInstance());
            int[] selectedArt = new int[dgvArtikli.SelectedRows.Count];
            int i = 0;
            foreach (DataGridViewRow red in dgvArtikli.SelectedRows)
            {
                selectedArt[i] = Convert.ToInt32(red.Cells["RedniBroj"].Value.ToString());
                i++;
            }

            mt.selectedArt = selectedArt;
            mt.startDeleteSelectedArtikla();
        }

        private void štampanjebazeArtikalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SuperCashTools2._0.Izvestaj iz = new SuperCashTools2._0.Izvestaj(this);
            iz.ShowDialog();
        }
        
        /// <summary>
        /// Handling DataError stops DataGridView from showing its default error dialog; the message
        /// only goes to the console.
        /// </summary>
        private void dgvArtikli_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.WriteLine(e.Exception.Message);
        }

        private void button3_Click(object sender, EventArgs e)
        {
           
        }

        private void button4_Click(object sender, EventArgs e)
        {
            podaciDataSet.ArtikliDataTable at = new SuperCashTools2._0.podaciDataSet.ArtikliDataTable();
            podaciDataSet.ArtikliRow ar = podaciDataSet.Artikli.NewArtikliRow();
        }

        private void dgvArtikli_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Builds one Artikal per selected row from the grid cells and passes the array to the
        /// serial communicator to send, without the tax group checks that
        /// upisiObelezeneArtiklieToolStripMenuItem_Click makes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SerialCommunicatorT ct = new SerialCommunicatorT(this, SerialCommunicator.getInstance());
            ct.artikliZaUpis = new Artikal[dgvArtikli.SelectedRows.Count];
            for (int i = 0; i < ct.artikliZaUpis.Length; i++)
            {
                int rbr = Convert.ToInt32(dgvArtikli.SelectedRows[i].Cells["RedniBroj"].Value.ToString());
                string naziv = dgvArtikli.SelectedRows[i].Cells["naziv"].Value.ToString();
                // Price is scaled by 100 and rounded, so 12.345 gives 1235. Stock is scaled by
                // 1000 and truncated, so 1.9999 gives 1999.
                long cena = (long)Math.Round(Convert.ToDouble(dgvArtikli.SelectedRows[i].Cells["cena"].Value.ToString()) * 100);
                int stanje = (int)(Convert.ToDouble(dgvArtikli.SelectedRows[i].Cells["lager"].Value.ToString()) * 1000);
                string barkod = dgvArtikli.SelectedRows[i].Cells["barkod"].Value.ToString();
                // Tax group and department numbers from the grid are reduced by one before they go
                // into the Artikal.
                int pgr = Convert.ToInt32(dgvArtikli.SelectedRows[i].Cells["poreskaGrupa"].Value.ToString());
                int odel = Convert.ToInt32(dgvArtikli.SelectedRows[i].Cells["odeljenje"].Value.ToString());
                int postoji = 0;
                string jm = "";
                // postoji becomes 1 only when the jedMere cell has non-empty text, and jm then
                // carries that text.
                if (dgvArtikli.SelectedRows[i].Cells["jedMere"].Value != null)
                {
                    if (dgvArtikli.SelectedRows[i].Cells["jedMere"].Value.ToString() != "")
                    {
                        postoji = 1;
                        jm = dgvArtikli.SelectedRows[i].Cells["jedMere"].Value.ToString();
                    }
                }
                ct.artikliZaUpis[i] = new Artikal(rbr, naziv, cena, stanje, barkod, pgr - 1, odel - 1, 0d, 0, 0d, 0, postoji, jm);
            }
            ct.startSendArtSelection();
        }

        private void kopirajToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While a cell is being edited only its value is copied as text. Otherwise the grid's
            // own clipboard content for the selection is copied.
            if (dgvArtikli.CurrentCell.IsInEditMode)
            {
                Clipboard.SetText(dgvArtikli.CurrentCell.Value.ToString());
            }
            else
            {
                Clipboard.SetDataObject(dgvArtikli.GetClipboardContent());
            }
        }

        private void nalepiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Inside an edited cell, the clipboard text replaces the cell value and the edit is
            // committed.
            if (Clipboard.ContainsText() && dgvArtikli.CurrentCell.IsInEditMode)
            {
                string s = Clipboard.GetText();
                dgvArtikli.CurrentCell.Value = s;
                dgvArtikli.EndEdit();
            }
            else
            {
                // Otherwise the clipboard is read as a tab-separated table whose first line gives
                // the column captions. Each later line becomes a new article row that is saved to
                // the database and then reloaded.
                string kopirano = Clipboard.GetText();

                // Lines are split on '\n' only, so a trailing '\r' can stay on each field and each
                // caption and is trimmed before use.
                string[] rows = kopirano.Split(new Char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // The caption line is split with RemoveEmptyEntries while data lines below are
                // not. So data field j is paired with caption j - 1, and each data line's first
                // field is skipped.
                string[] zaglavlje = rows[0].Split(new Char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 1; i < rows.Length; i++)
                {
                    // The ordinal is worked out again for each line; the row added in the previous
                    // pass is now last, so pasted rows are numbered in sequence.
                    int brojArtikala = podaciDataSet.Artikli.Count;
                    int rbr = 1;
                    if (brojArtikala != 0)
                        rbr = podaciDataSet.Artikli[brojArtikala - 1].RedBr + 1;

                    // Defaults are set first, so columns missing from the paste or left empty keep
                    // these values.
                    podaciDataSet.ArtikliRow ar = podaciDataSet.Artikli.NewArtikliRow();
                    ar.RedBr = rbr;
                    ar.BarKod = 0;
                    ar.Naziv = "";
                    ar.Cena = 0;
                    ar.PoreskaGrupa = 1;
                    ar.Odeljenje = 1;
                    ar.PP = false;
                    ar.KolNaLageru = 1;
                    ar.KriticnaKol = 1;
                    ar.ProdataKol = 1;
                    ar.Promet = 1;
                    ar.Status = "";
                    string[] priljubljena = rows[i].Split(new Char[] { '\t' });
                    for (int j = 1; j < priljubljena.Length; j++)
                    {
                        if (priljubljena[j] != "" && priljubljena[j] != null)
                        {
                            priljubljena[j] = priljubljena[j].TrimEnd(new Char[] { '\n', '\r' });
                            // Any unknown caption is ignored, and so is "Redni broj", because the
                            // ordinal is always the new one computed above.
                            switch (zaglavlje[j - 1].TrimEnd(new Char[] { '\n', '\r' }))
                            {
                                case "Redni broj":
                                    continue;
                                case "Barkod": ar["BarKod"] = priljubljena[j];
                                    continue;
                                case "Naziv": ar["Naziv"] = priljubljena[j];
                                    continue;
                                case "Cena": ar["Cena"] = priljubljena[j];
                                    continue;
                                case "Poreska grupa":
                                    // The pasted tax group is matched against the Oznaka of each
                                    // tax group and stored as that group's RedBr; text with no
                                    // match stores 0.
                                    int redBrPoreskeGrupe = 0;
                                    foreach (SuperCashTools2._0.podaciDataSet.PoreskeGrupeRow pg in
                                    podaciDataSet.PoreskeGrupe)
                                    {
                                        if (pg.Oznaka == priljubljena[j])
                                        {
                                            redBrPoreskeGrupe = pg.RedBr;
                                            break;
                                        }
                                    }
                                    ar["PoreskaGrupa"] = redBrPoreskeGrupe;
                                    continue;
                                case "Odeljenje": ar["Odeljenje"] = priljubljena[j];
                                    continue;
                                case "Lager":
                                    ar["KolNaLageru"] = priljubljena[j];
                                    continue;
                            }
                        }
                    }
                    podaciDataSet.Artikli.AddArtikliRow(ar);
                }
                // Update saves the new rows, and Fill then reloads the table with the values
                // stored in the database.
                artikliTableAdapter.Update(podaciDataSet.Artikli);
                artikliTableAdapter.Fill(podaciDataSet.Artikli);
            }
        }

        private void upisiObelezeneArtiklieToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The write stops if any selected row is pink, meaning proveraPoreskihStopa found that
            // its tax group has no defined rate.
            foreach (DataGridViewRow red in dgvArtikli.SelectedRows)
            {
                if (red.DefaultCellStyle.BackColor == Color.Pink)
                {
                    MessageBox.Show("Neki artikli nemaju definisanu poresku stopu.");
                    return;
                }
            }
           
            // A second check, proveriPoreskeStopeSaKasom, can also cancel the write by returning
            // false.
            if (!proveriPoreskeStopeSaKasom())
                return;
            
            SerialCommunicatorT ct = new SerialCommunicatorT(this, SerialCommunicator.getInstance());
            ct.artikliZaUpis = new Artikal[dgvArtikli.SelectedRows.Count];
            // The articles are built with the same conversions as in toolStripMenuItem1_Click:
            // price times 100 rounded, stock times 1000 truncated, and tax group and department
            // minus one.
            for (int i = 0; i < ct.artikliZaUpis.Length; i++)
            {
                int rbr = Convert.ToInt32(dgvArtikli.SelectedRows[i].Cells["RedniBroj"].Value.ToString());
                string naziv = dgvArtikli.SelectedRows[i].Cells["naziv"].Value.ToString();
                long cena = (long)Math.Round(Convert.ToDouble(dgvArtikli.SelectedRows[i].Cells["cena"].Value.ToString()) * 100);
                int stanje = (int)(Convert.ToDouble(dgvArtikli.SelectedRows[i].Cells["lager"].Value.ToString()) * 1000);
                string barkod = dgvArtikli.SelectedRows[i].Cells["barkod"].Value.ToString();
                int pgr = Convert.ToInt32(dgvArtikli.SelectedRows[i].Cells["poreskaGrupa"].Value.ToString());
                int odel = Convert.ToInt32(dgvArtikli.SelectedRows[i].Cells["odeljenje"].Value.ToString());
                int postoji = 0;
                string jm = "";
                if (dgvArtikli.SelectedRows[i].Cells["jedMere"].Value != null)
                {
                    if (dgvArtikli.SelectedRows[i].Cells["jedMere"].Value.ToString() != "")
                    {
                        postoji = 1;
                        jm = dgvArtikli.SelectedRows[i].Cells["jedMere"].Value.ToString();
                    }
                }
                ct.artikliZaUpis[i] = new Artikal(rbr, naziv, cena, stanje, barkod, pgr - 1, odel - 1, 0d, 0, 0d, 0, postoji, jm);
            }
            ct.startSendArtSelection();
        }

        private void brisiObelezeneArtikleToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Collects the RedniBroj of each selected row and asks the serial communicator to
            // delete those articles.
            SerialCommunicatorT ct = new SerialCommunicatorT(this, SerialCommunicator.getInstance());
            int[] selectedArt = new int[dgvArtikli.SelectedRows.Count];
            int i = 0;
            foreach (DataGridViewRow red in dgvArtikli.SelectedRows)
            {
                selectedArt[i] = Convert.ToInt32(red.Cells["RedniBroj"].Value.ToString());
                i++;
            }

            ct.selectedArt = selectedArt;
            ct.startDeleteSelectedArtikla();
        }

        private void desniKlikArt_Opening(object sender, CancelEventArgs e)
        {
            // The context menu items are enabled to match the state when it opens: Copy needs a
            // selected cell, write and delete need whole selected rows, and Paste needs text on
            // the clipboard.
            if (dgvArtikli.SelectedCells.Count == 0)
            {
                kopirajToolStripMenuItem.Enabled = false;
            }
            else
            {
                kopirajToolStripMenuItem.Enabled = true;
            }

            if (dgvArtikli.SelectedRows.Count == 0)
            {
                upisiObelezeneArtiklieToolStripMenuItem.Enabled = false;
                brisiObelezeneArtikleToolStripMenuItem.Enabled = false;
            }
            else
            {
                upisiObelezeneArtiklieToolStripMenuItem.Enabled = true;
                brisiObelezeneArtikleToolStripMenuItem.Enabled = true;
            }

            if (Clipboard.ContainsText())
            {
                nalepiToolStripMenuItem.Enabled = true;
            }
            else
            {
                nalepiToolStripMenuItem.Enabled = false;
            }
        }

        private void oProgramuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }

        private void pomoćToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is given as a relative path, so it is looked up from the process's
            // current directory.
            Help.ShowHelp(this, "SuperCashS Tools.chm", "index.html");
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            // Goes through every article with an ordinal from 1 to MAX_ART_NUMBER and rewrites the
            // stock value in column 7 only where it has a fractional part. It shows progress in
            // the status bar while it works.
            SuperCashTools2._0.podaciDataSet.ArtikliDataTable artikli =  artikliTableAdapter.GetDataByOdDoRednogBroja(1, MAX_ART_NUMBER);
            setPrgBarVisible(true);
            setStatusLabelText("Ispravka chabra u toku...");
            int count = artikli.Rows.Count;
            int i = 0;
            foreach(DataRow red in artikli)
            {
                i++;
                 // Progress is the share of rows done in percent; for example, row 3 of 4 gives
                 // 75.
                 setPrgBarValue((int)((i/(double)count)*100)); 

                 double temp1=0;
                
                // A DBNull stock is treated as 0. The cast to double needs column 7 to hold a
                // double.
                if (red[7] != DBNull.Value)
                {
                    temp1 = (double)red[7] * 1000;

                }
                int temp = (int)temp1;
                // Only values whose thousandths are non-zero are changed; for example, 2.0 gives
                // 2000 and is left alone.
                if (temp % 1000 != 0)
                {
                    int input = temp;
                    int ret=0;
                    // Each of the four bytes is negated modulo 256 and the bytes are put back
                    // together; the sum is then negated and divided by 1000. For example, 1500 has
                    // the low bytes 0xDC and 0x05, which become 36 and 251, giving 36 + 251 * 256
                    // = 64292; the stored value is therefore -64.292.
                    ret+=(int)(byte)(-(byte)(input & 0xFF));
                    ret+=(int)(byte)(-(byte)((input >> 0x08) & 0xFF)) * 256;
                    ret+=(int)(byte)(-(byte)((input >> 0x10) & 0xFF)) * 65536;
                    ret+=(int)(byte)(-(byte)((input >> 0x18) & 0xFF)) * 16777216;
                    ret = ret * -1;
                    red[7] = ret / 1000.0;
                    // Each changed row is saved right away, and once every row is done Fill
                    // reloads the grid's table.
                    artikliTableAdapter.Update(red);
                }
 
            }
            artikliTableAdapter.Fill(podaciDataSet.Artikli);
        }

        private void dgvArtikli_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the set of tax groups whose value is the "**.**" marker and the list of article
        /// ordinals that use them, and paints those grid rows pink. It only adds pink and never
        /// clears it, so resetujIzgledDGVArtikli has to run first when colours may be stale.
        /// </summary>
        public void proveraPoreskihStopa()
        {
            Hashtable neValidnePoreskeStope = new Hashtable();
            globalNeValidnePoreskeStope = new Hashtable();
            podaciDataSet.PoreskeGrupeDataTable pgdt = poreskeGrupeTableAdapter.GetData();
            foreach (SuperCashTools2._0.podaciDataSet.PoreskeGrupeRow pgr in pgdt)
            {
                if (pgr.Vrednost == "**.**")
                {
                    // Hashtable.Add throws on a repeated key, so each tax group RedBr must be
                    // unique.
                    neValidnePoreskeStope.Add(pgr.RedBr, pgr.Vrednost);
                    globalNeValidnePoreskeStope.Add(pgr.RedBr, pgr.Vrednost);
                }
            }
            artikliSaLosomPoreskomStopom = new ArrayList();
            foreach (DataGridViewRow red in dgvArtikli.Rows)
            {
                if (red.Cells["poreskaGrupa"].Value != null)
                {
                    // The cell is converted to a byte for the lookup. Hashtable compares boxed
                    // keys by type and value, so this matches only when the stored RedBr keys are
                    // bytes too.
                    if (neValidnePoreskeStope.ContainsKey(Convert.ToByte(red.Cells["poreskaGrupa"].Value.ToString())))
                    {
                        red.DefaultCellStyle.BackColor = Color.Pink;
                        // The list holds RedniBroj values as strings.
                        artikliSaLosomPoreskomStopom.Add(red.Cells["RedniBroj"].Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Paints every grid row white, which clears the pink marks set by proveraPoreskihStopa.
        /// </summary>
        public void resetujIzgledDGVArtikli()
        {
            foreach (DataGridViewRow red in dgvArtikli.Rows)
            {
                red.DefaultCellStyle.BackColor = Color.White;
            }
        }
    }
}
