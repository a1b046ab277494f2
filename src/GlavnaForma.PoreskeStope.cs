/*
 * Keeps the tax rate, client and article grids of the main form consistent with the database and
 * the cash register. When tabs change, unsaved tax rate edits are either saved or discarded, and
 * entering the article tab rebuilds a table of rates marked "**.**". The article grid's combo
 * boxes use that table to color the current row. Client edits are tracked by a shared flag that is
 * cleared on save or reload. A separate check compares the register's rate bytes with the stored
 * rates, and delegate types are declared for cross-thread callbacks.
 */
using System;
using System.Windows.Forms;
using SuperCashTools2._0;
using SuperCashTools2._0.Komunikacija;
using SuperCashTools2._0.Konfiguracija;
using System.Collections;

namespace SuperCashTools2._0
{
    public partial class GlavnaForma : Form
    {
        /// <summary>
        /// The change flags are static, so every instance of the form shares them; cell edit
        /// handlers set them and save or reload paths clear them.
        /// </summary>
        public static bool artikliChanged = false;
        public static bool zaglavljeChanged = false;
        public static bool reklameChanged = false;
        public static bool odeljenjaChanged = false;
        public static bool poreskeStopeChanged = false;
        public static bool kasiriChanged = false;
        public static bool klijentiChanged = false;

        /// <summary>
        /// Runs before any tab switch while tax rate edits are pending, so the user must save or
        /// discard before leaving.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (poreskeStopeChanged)
            {
                if (MessageBox.Show("Poreske stope su izmjenjene. Da bi nove poreske stope imale efekat na tabelu artikala potrebno je sacuvati izmjene. \r\n Da li zelite da sacuvate izmjene?", "Sacuvati izmjene", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Ending the grid edit and then the binding source edit commits the cell being
                    // typed; without this the last edit would not reach the dataset before Update.
                    this.dgvPoreskeStope.EndEdit();
                    this.poreskeGrupeBindingSource.EndEdit();
                    this.poreskeGrupeTableAdapter.Update(this.podaciDataSet.PoreskeGrupe);
                    // Reloading after Update refreshes the dataset from the database before the
                    // article grid is reset and the rates are checked again.
                    this.poreskeGrupeTableAdapter.Fill(this.podaciDataSet.PoreskeGrupe);
                    poreskeStopeChanged = false;
                    resetujIzgledDGVArtikli();
                    proveraPoreskihStopa();
                }
                else
                {
                  // Refilling from the adapter overwrites the unsaved rows, which discards the
                  // edits.
                  this.poreskeGrupeTableAdapter.Fill(this.podaciDataSet.PoreskeGrupe);
                  poreskeStopeChanged = false;
                }
            }
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Matching is on the tab's visible text, so renaming the tab stops the rebuild.
            if (((TabControl)sender).SelectedTab.Text == "Artikli")
            {
                // A fresh table is built on each visit, so rates fixed since the last visit no
                // longer count as invalid.
                globalNeValidnePoreskeStope = new Hashtable();    
                // GetData reads the rates straight from the database, not from the bound dataset,
                // so only saved values are seen.
                podaciDataSet.PoreskeGrupeDataTable poreskeStopeDT = this.poreskeGrupeTableAdapter.GetData();
                foreach (podaciDataSet.PoreskeGrupeRow poreskaStopa in poreskeStopeDT)
                {
                    if (poreskaStopa.Vrednost == "**.**")
                    {
                        globalNeValidnePoreskeStope.Add(poreskaStopa.RedBr, poreskaStopa.Vrednost);
                    }
                } 
            }   
            
        }

        private void dgvArtikli_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //referencirati combobox,local variable
            ComboBox cmb = e.Control as ComboBox;
            // Only combo box editors are hooked; other editing controls pass through untouched.
            if (cmb != null)
            {
                // DataGridView reuses editing controls, so the handler is removed before it is
                // added to avoid firing twice.
                cmb.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);
                cmb.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
            }
        }

        //event za combobox index changed
        private void ComboBox_SelectedIndexChanged(object sender,
                                                   EventArgs e)
        {
            //sender je combobox
            ComboBox cmb = (ComboBox)sender;
            if (cmb.SelectedValue != null)
            {
                // Passes when the selected value is a byte, so only byte values reach the key
                // lookup.
                if (cmb.SelectedValue.GetType().IsInstanceOfType((byte)0))
                {
                    // Rows whose chosen rate is among the "**.**" entries are shown pink; any
                    // other rate turns the row white again.
                    if (globalNeValidnePoreskeStope.ContainsKey(cmb.SelectedValue))
                    {
                        this.dgvArtikli.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    }
                    else
                    {
                        this.dgvArtikli.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.dgvKlijenti.EndEdit();
            this.klijentBindingSource.EndEdit();
            // Update writes the client rows, and the Fill that follows reloads them before the
            // flag is cleared.
            this.klijentTableAdapter.Update(podaciDataSet.Klijent);
            this.klijentTableAdapter.Fill(podaciDataSet.Klijent);
            klijentiChanged = false;
            MessageBox.Show("Izmjene podataka o klijentima sačuvane.", "Klijenti", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            this.klijentTableAdapter.Fill(podaciDataSet.Klijent);
            klijentiChanged = false;
        }

        private void dgvKlijenti_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            klijentiChanged = true;
        }

        private bool proveriPoreskeStopeSaKasom()
        {
            try
            {
                byte[] buffer =
                    SerialCommunicator.getInstance().getPoreskeStope();
                int i = 0;
                // Nine rates are read by default; the "state" setting lowers this to 4, 5 or 6.
                int brojPoreskihStopa = 9;
                    
                if (ConfigSettings.ReadSetting("state").Equals("Republika Srpska"))
                            brojPoreskihStopa = 4;
                else if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                            brojPoreskihStopa = 5;
                else if (ConfigSettings.ReadSetting("state").Equals("CrnaGora"))
                            brojPoreskihStopa = 6;
                Hashtable poreskeStopeIzKase = new Hashtable();
                    
                // Each rate takes two bytes, low byte first. For example, bytes 52 and 8 give 52 +
                // 8 * 256 = 2100, which is 21.00. Rates are keyed from 1 to match RedBr.
                for (int j = 0; j <brojPoreskihStopa; ++j)
                {
                      int vrednost = buffer[i] + buffer[i + 1] * 256;
                      double stopa = vrednost / 100.0;
                      poreskeStopeIzKase.Add(j + 1, stopa);
                      i += 2;
                }
                podaciDataSet.PoreskeGrupeDataTable poreskeStopeDT = this.poreskeGrupeTableAdapter.GetData();
                foreach (podaciDataSet.PoreskeGrupeRow poreskaStopa in poreskeStopeDT)
                {
                    double stopaUAplikaciji = 0;
                    // A "**.**" rate is compared as 655.35, which is what the bytes 255 and 255
                    // decode to (65535 / 100).
                    if(poreskaStopa.Vrednost.Equals("**.**"))
                    {
                        stopaUAplikaciji = 655.35;
                    }
                    else
                    {
                        stopaUAplikaciji = Convert.ToDouble(poreskaStopa.Vrednost);
                    }
                   
                    // A RedBr with no register entry yields null, and ToString then throws. The
                    // catch below reports this and returns false.
                    if (!Convert.ToDouble(poreskeStopeIzKase[Convert.ToInt32(poreskaStopa.RedBr)].ToString()).Equals(stopaUAplikaciji))
                    {
                        MessageBox.Show("Poreske stope u kasi i poreske stope koriscene u aplikaciji nisu iste! Upisite poreske stope iz aplikacije u kasu ili procitajte poreske stope iz kase u aplikaciju.");
                        // Stops at the first mismatch, so only one message is shown.
                        return false;
                    }
                }
                return true;
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Delegate signatures for callbacks invoked from serial communication and background work,
        /// such as progress bar, status label and grid selection updates.
        /// </summary>
        public delegate void NapuniAutocompleteSourceZaTextBox();

        public delegate void OnArtikliRead(SerialCommunicator serijskaKomunikacija);

        public delegate void OnCSVRead();

        public delegate void OnException(string poruka, SerialCommunicator serijskaKomunikacija);

        public delegate void OnHeaderRead(SerialCommunicator serijskaKomunikacija);

        public delegate void OnKasiriRead(SerialCommunicator serijskaKomunikacija);

        public delegate void OnOdeljenjeRead(SerialCommunicator serijskaKomunikacija);

        public delegate void OnPoreskeStopeRead(SerialCommunicator serijskaKomunikacija);

        public delegate void OnPrometiRead(SerialCommunicator serijskaKomunikacija);

        public delegate void OnReklamaRead(SerialCommunicator serijskaKomunikacija);

        public delegate void SetLastRowDataGrid();

        public delegate void SetPrgBarValue(int value);

        public delegate void SetPrgBarVisible(bool visible);

        public delegate void SetRedBrSelected(int rowIndex);

        public delegate void SetSelectedRowDGV(int cellValue);

        public delegate void SetStatusLabelText(string text);

        public delegate void EnableDisableGlavnaForma(bool enable);
	    
	    public delegate void EnterCellValue(string value,int rowIndex);

        private static int MAX_ART_NUMBER = 11956;
    }
}
