/*
 * Runs the main window of a tool that moves data between a local dataset and a device reached over
 * a serial port. On load it blanks most stored tables, picks the serial port and baud rate, and
 * records the tax groups left with the placeholder rate. The read and write dialogs and the delete
 * command report back through the on...Read and on...Sent callbacks, which may arrive on other
 * threads; each one moves onto the UI thread, clears its own radSa flag, refills its table and
 * then joins in everythingDone. Grid edits set static changed flags, and btnWrite_Click checks
 * these flags before a write so the user can save or discard the edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SuperCashTools2._0.Komunikacija;
using SuperCashTools2._0;
using System.Collections;
using SuperCashTools2._0.Konfiguracija;

namespace SuperCashTools2._0
{
    public partial class GlavnaForma : Form
    {
        /// <summary>
        /// Each radSa flag marks one kind of data whose device transfer is still pending. The
        /// matching callback sets it back to false, and everythingDone treats the batch as finished
        /// only when all eleven flags are false. The flags are public, so the code that starts a
        /// transfer can set them.
        /// </summary>
        public bool radSaArtiklima = false;
        public bool radSaZaglavljem = false;
        public bool radSaReklamama = false;
        public bool radSaKasirima = false;
        public bool radSaOdeljenjima = false;
        public bool radSaPoreskimStopama = false;
        public bool radSaPrometimaPoOdlj = false;
        public bool radSaPrometimaPoSatima = false;
        public bool radSaPrometimaPoArtiklima = false;
        public bool radSaPrometimaPoKasirima = false;
        public bool radSaKlijentima = false;
        public ArrayList artikliSaLosomPoreskomStopom = new ArrayList();

        /// <summary>
        /// If building the designer controls throws, the exception text is appended to greska.txt
        /// under C:\LogIxteTia. The constructor still returns normally, so the form can be shown
        /// with whatever controls were created before the failure.
        /// </summary>
        public GlavnaForma()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                // The folder is created the first time it is needed. FileMode.Append then creates
                // greska.txt if it is missing and otherwise adds to its end, so earlier errors are
                // kept.
                if (!System.IO.Directory.Exists("C:\\LogIxteTia"))
                {
                    System.IO.Directory.CreateDirectory("C:\\LogIxteTia");
                }
                String path = "C:\\LogIxteTia\\";

                System.IO.FileStream logFS = new System.IO.FileStream(path + "greska.txt", System.IO.FileMode.Append, System.IO.FileAccess.Write);
                System.IO.StreamWriter log = new System.IO.StreamWriter(logFS);
                log.WriteLine(e.ToString());
                // Closing the writer flushes its buffered text into the file; closing the stream
                // afterwards has no further effect.
                log.Close();
                logFS.Close();
            }
        }

        /// <summary>
        /// Resets the stored data to a blank baseline every time the window opens, then configures
        /// the serial link. All steps share one try block. An exception in any step, for example a
        /// baud_rate setting that is not a whole number for Convert.ToInt32, is logged to
        /// greska.txt, and every later step is skipped, including the autocomplete fill and the
        /// tax-group scan.
        /// </summary>
        private void GlavnaForma_Load(object sender, EventArgs e)
        {
            try
            {
                // Articles are removed outright rather than blanked, so the article grid starts
                // empty until a read from the device or a CSV import fills it.
                this.artikliTableAdapter.DeleteAll();
                this.artikliTableAdapter.Fill(this.podaciDataSet.Artikli);


                // Cashier rows are kept but their Naziv is blanked. GetData returns a separate
                // table, which is edited and written back with Update. Only then is it loaded into
                // the bound dataset table with Fill, so the grid shows the blanked values.
                podaciDataSet.KasiriDataTable kasiriDataTable = this.kasiriTableAdapter.GetData();
                foreach (System.Data.DataRow r in kasiriDataTable.Rows)
                {
                    r["Naziv"] = "";
                }
                this.kasiriTableAdapter.Update(kasiriDataTable);
                this.kasiriTableAdapter.Fill(this.podaciDataSet.Kasiri);

                // Departments follow the same get, blank, update, refill order as the cashiers.
                podaciDataSet.OdeljenjaDataTable odlj = this.odeljenjaTableAdapter.GetData();
                foreach (System.Data.DataRow r in odlj.Rows)
                {
                    r["Naziv"] = "";
                }
                this.odeljenjaTableAdapter.Update(odlj);
                this.odeljenjaTableAdapter.Fill(this.podaciDataSet.Odeljenja);


                // Every tax group gets a rate string chosen by its Oznaka: E becomes 17.00, K
                // becomes 0.00, and any other mark gets the placeholder **.**. The scan at the end
                // of this method looks for that placeholder. For example, with groups marked E, K
                // and A, only A ends up holding **.**.
                podaciDataSet.PoreskeGrupeDataTable poreskeGrupe = this.poreskeGrupeTableAdapter.GetData();
                foreach (System.Data.DataRow r in poreskeGrupe.Rows)
                {
                    if (r["Oznaka"].ToString() == "E")
                        r["Vrednost"] = "17.00";
                    else if (r["Oznaka"].ToString() == "K")
                        r["Vrednost"] = "0.00";
                    else
                        r["Vrednost"] = "**.**";
                }
                this.poreskeGrupeTableAdapter.Update(poreskeGrupe);
                this.poreskeGrupeTableAdapter.Fill(this.podaciDataSet.PoreskeGrupe);


                // Header and advertisement rows have only their Linija column cleared; the number
                // of rows stays the same.
                podaciDataSet.ZaglavljeDataTable zaglavljeDT = this.zaglavljeTableAdapter.GetData();
                foreach (System.Data.DataRow r in zaglavljeDT.Rows)
                {
                    r["Linija"] = "";
                }
                this.zaglavljeTableAdapter.Update(zaglavljeDT);
                this.zaglavljeTableAdapter.Fill(this.podaciDataSet.Zaglavlje);

                podaciDataSet.ReklamaDataTable reklamaDT = this.reklamaTableAdapter.GetData();
                foreach (System.Data.DataRow r in reklamaDT.Rows)
                {
                    r["Linija"] = "";
                }
                this.reklamaTableAdapter.Update(reklamaDT);
                this.reklamaTableAdapter.Fill(podaciDataSet.Reklama);

                // Client rows keep their place but lose name, address and city, and
                // upisatiKlijenta is set to false on each row.
                podaciDataSet.KlijentDataTable klijentDT = this.klijentTableAdapter.GetData();
                foreach (System.Data.DataRow r in klijentDT.Rows)
                {
                    r["NazivKlijenta"] = "";
                    r["AdresaKlijenta"] = "";
                    r["GradKlijenta"] = "";
                    r["upisatiKlijenta"] = false;
                }
                this.klijentTableAdapter.Update(klijentDT);
                this.klijentTableAdapter.Fill(this.podaciDataSet.Klijent);

                // serijski port
                if (ConfigSettings.ReadSetting("com_port") == "")
                {
                    // When no com_port is saved, the first name GetPortNames returns is used and
                    // written back to the settings. Later starts then take the else branch and
                    // reuse that name even if other ports appear. GetPortNames returns names in
                    // whatever order the system lists them, so "first" means first in that list.
                    string[] comPorts = System.IO.Ports.SerialPort.GetPortNames();
                    if (comPorts.Length > 0)
                    {
                        SerialCommunicator.COMM_PORT = comPorts[0];
                        ConfigSettings.WriteSetting("com_port", comPorts[0]);
                    }
                    else
                    {
                        // When there are no ports, COMM_PORT is not assigned here; only the status
                        // label reports the problem.
                        setStatusLabelText("Nema serijskih portova.");
                    }
                }
                else
                {
                    // A saved port name is used as it is, without checking it against the ports
                    // present now.
                    SerialCommunicator.COMM_PORT = ConfigSettings.ReadSetting("com_port");
                }

                // baud rate
                SerialCommunicator.BAUDRATE = System.Convert.ToInt32(ConfigSettings.ReadSetting("baud_rate"));

                napuniAutoCompleteSourceZaPretragu();

                // A new Hashtable is built on each load, keyed by RedBr with the rate string as
                // value. It reads a fresh GetData copy rather than the bound table, so it sees
                // what the Update above stored. Because the placeholder was just written to every
                // group not marked E or K, the table ends up holding exactly those groups.
                globalNeValidnePoreskeStope = new System.Collections.Hashtable();
                SuperCashTools2._0.podaciDataSet.PoreskeGrupeDataTable ppdt = poreskeGrupeTableAdapter.GetData();

                foreach (SuperCashTools2._0.podaciDataSet.PoreskeGrupeRow dr in ppdt)
                {
                    if (dr.Vrednost == "**.**")
                        globalNeValidnePoreskeStope.Add(dr.RedBr, dr.Vrednost);
                }
            }
            catch (Exception ex)
            {
                if (!System.IO.Directory.Exists("C:\\LogIxteTia"))
                {
                    System.IO.Directory.CreateDirectory("C:\\LogIxteTia");
                }
                String path = "C:\\LogIxteTia\\";

                System.IO.FileStream logFS = new System.IO.FileStream(path + "greska.txt", System.IO.FileMode.Append, System.IO.FileAccess.Write);
                System.IO.StreamWriter log = new System.IO.StreamWriter(logFS);
                log.WriteLine(ex.ToString());
                log.Close();
                logFS.Close();
            }
        }


        #region metode
        /// <summary>
        /// When called from a thread other than the UI thread, the method re-invokes itself through
        /// this.Invoke, which blocks the caller until the label has been set. On the UI thread it
        /// sets the text directly. The check is made on statusStrip1, which lives on the form's
        /// thread.
        /// </summary>
        public void setStatusLabelText(String text)
        {
            if (statusStrip1.InvokeRequired)
            {
                SetStatusLabelText d = new SetStatusLabelText(setStatusLabelText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                lblStatus.Text = text;
            }
        }

        /// <summary>
        /// Uses the same marshalling as setStatusLabelText. The value must lie within the progress
        /// bar's Minimum and Maximum, otherwise the setter throws.
        /// </summary>
        public void setPrgBarValue(int value)
        {
            if (statusStrip1.InvokeRequired)
            {
                SetPrgBarValue d = new SetPrgBarValue(setPrgBarValue);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                prgStatus.Value = value;
            }
        }

        /// <summary>
        /// Shows or hides the progress bar, moved onto the UI thread the same way.
        /// </summary>
        public void setPrgBarVisible(bool visible)
        {
            if (statusStrip1.InvokeRequired)
            {
                SetPrgBarVisible d = new SetPrgBarVisible(setPrgBarVisible);
                this.Invoke(d, new object[] { visible });
            }
            else
            {
                prgStatus.Visible = visible;
            }
        }

        /// <summary>
        /// Locks or unlocks the tabs, both transfer buttons and the menu together. The status strip
        /// is not among them, so progress and messages stay visible while the window is locked.
        /// Unlike the status setters, this method checks InvokeRequired on the form itself.
        /// </summary>
        public void enableDisableGlavnaForma(bool value)
        {
            if (this.InvokeRequired)
            {
                EnableDisableGlavnaForma d = new EnableDisableGlavnaForma(enableDisableGlavnaForma);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                tabControl1.Enabled = value;
                btnRead.Enabled = value;
                btnWrite.Enabled = value;
                menuStrip1.Enabled = value;
            }
        }

        /// <summary>
        /// Join point that each transfer callback calls after clearing its own flag. Only when all
        /// eleven radSa flags are false does it redo the article grid's look and rerun the tax-rate
        /// check, returning true so the caller shows its final message and unlocks the window.
        /// Otherwise it returns false and the window stays locked. Example: with articles and
        /// cashiers both pending, the first callback clears one flag and gets false; the second
        /// clears the other and gets true.
        /// </summary>
        public Boolean everythingDone(SuperCashTools2._0.Komunikacija.SerialCommunicator serijskaKomunikacija)
        {
            if (radSaArtiklima == false && radSaKasirima == false &&
                radSaOdeljenjima == false && radSaPoreskimStopama == false &&
                radSaReklamama == false && radSaZaglavljem == false &&
                radSaPrometimaPoOdlj == false && radSaPrometimaPoSatima == false &&
                radSaPrometimaPoArtiklima == false && radSaPrometimaPoKasirima == false &&
                radSaKlijentima == false)
            {
                resetujIzgledDGVArtikli();
                proveraPoreskihStopa();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Static, so it reads the static changed flags shared by every instance. It returns true
        /// when any of the seven tables has unsaved grid edits; the radSa transfer flags play no
        /// part.
        /// </summary>
        public static bool changesMade()
        {
            return artikliChanged || zaglavljeChanged || odeljenjaChanged || reklameChanged || poreskeStopeChanged || kasiriChanged || klijentiChanged;
        }

        /// <summary>
        /// Articles read from the device are loaded from the store by Fill. The child control at
        /// index 1 of the article grid is re-enabled, and the search suggestions are rebuilt before
        /// the join check, so the grid is current even while other transfers are still pending.
        /// </summary>
        public void onArtikliRead(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnArtikliRead d = new OnArtikliRead(onArtikliRead);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaArtiklima = false;

                artikliTableAdapter.Fill(podaciDataSet.Artikli);
                dgvArtikli.Controls[1].Enabled = true;
                napuniAutoCompleteSourceZaPretragu();

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        /// <summary>
        /// Write callbacks clear their flag and join without refilling any table. This one reuses
        /// the OnArtikliRead delegate type, whose signature matches.
        /// </summary>
        public void onArtikliSent(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnArtikliRead d = new OnArtikliRead(onArtikliSent);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaArtiklima = false;

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno upisani.");
                }
            }
        }

        /// <summary>
        /// The CSV import callback has no radSa flag and does not go through everythingDone, so it
        /// redoes the article grid's look and the tax check itself. Passing an empty string to
        /// posleUspesneOperacije clears the status text while unlocking the window.
        /// </summary>
        public void onCSVRead()
        {
            if (this.InvokeRequired)
            {
                OnCSVRead d = new OnCSVRead(onCSVRead);
                this.Invoke(d);
            }
            else
            {
                artikliTableAdapter.Fill(podaciDataSet.Artikli);
                dgvArtikli.Controls[1].Enabled = true;

                posleUspesneOperacije("");
                resetujIzgledDGVArtikli();
                proveraPoreskihStopa();
            }
        }

        /// <summary>
        /// Error path shared by the transfers. It shows the message, resets and hides the progress
        /// bar, and unlocks the window even if other radSa flags are still set. The closing
        /// everythingDone call clears no flags itself: it refreshes the article grid and tax check
        /// only if every flag is already false, and its result is ignored.
        /// </summary>
        public void onException(String message, SerialCommunicator serijskaKomunikacija)
        {
            if (statusStrip1.InvokeRequired)
            {
                OnException d = new OnException(onException);
                this.Invoke(d, new object[] { message, serijskaKomunikacija });
            }
            else
            {
                statusStrip1.Visible = true;

                lblStatus.Text = message;
                lblStatus.Visible = true;

                prgStatus.Value = 0;
                prgStatus.Visible = false;

                enableDisableGlavnaForma(true); // enable UI
                everythingDone(serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Touches controls without an InvokeRequired check, so it must run on the UI thread; every
        /// caller here calls it from the branch that already runs there. The bar's value is reset
        /// to 0 so the next transfer starts with an empty bar.
        /// </summary>
        public void posleUspesneOperacije(String poruka)
        {
            prgStatus.Visible = false;
            lblStatus.Text = poruka;
            lblStatus.Visible = true;

            prgStatus.Value = 0;
            enableDisableGlavnaForma(true);
        }
        #endregion
        #region event handler
        private void podešavanjeSerijskogPortaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the static BarkodKomunikacija.bataliCekanjeBarkoda flag before closing. Because the
        /// flag is static, it stays set after this form is gone.
        /// </summary>
        private void izlazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BarkodKomunikacija.bataliCekanjeBarkoda = true;
            this.Close();
        }

        /// <summary>
        /// Opens the read dialog modally and passes this form, which gives the dialog access to the
        /// public flags and callbacks above. The menu item below does the same.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            new ReadCashRegisterForm(this).ShowDialog();
        }

        private void čitanjePodatakaIzKaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ReadCashRegisterForm(this).ShowDialog();
        }

        /// <summary>
        /// EndEdit on the grid and then on the binding source pushes the cell being edited into the
        /// DataTable; without this step, the last typed value would not reach Update. Update writes
        /// added, changed and deleted rows to the store and Fill reloads the saved state. The
        /// search list, grid look and tax check are then refreshed because article data may have
        /// changed.
        /// </summary>
        private void btnSaveArtikli_Click(object sender, EventArgs e)
        {
            dgvArtikli.EndEdit();
            artikliBindingSource.EndEdit();
            artikliTableAdapter.Update(podaciDataSet.Artikli);
            artikliTableAdapter.Fill(podaciDataSet.Artikli);
            artikliChanged = false;
            napuniAutoCompleteSourceZaPretragu();
            resetujIzgledDGVArtikli();
            proveraPoreskihStopa();

            MessageBox.Show("Izmjene artikala sačuvane.", "Artikli", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Commits any open cell edit into the table first, then refills from the store so the
        /// saved rows replace the edited ones. The changed flag is cleared to match.
        /// </summary>
        private void btnCancelArtikli_Click(object sender, EventArgs e)
        {
            artikliBindingSource.EndEdit();
            dgvArtikli.EndEdit();

            artikliTableAdapter.Fill(podaciDataSet.Artikli);

            artikliChanged = false;
        }

        /// <summary>
        /// Works like the other read callbacks but marshals through statusStrip1.Invoke instead of
        /// the form's Invoke; both run on the same UI thread.
        /// </summary>
        public void onZaglavljeRead(SerialCommunicator serijskaKomunikacija)
        {
            if (statusStrip1.InvokeRequired)
            {
                OnHeaderRead d = new OnHeaderRead(onZaglavljeRead);
                statusStrip1.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaZaglavljem = false;
                zaglavljeTableAdapter.Fill(podaciDataSet.Zaglavlje);

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        public void onZaglavljeSent(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnHeaderRead d = new OnHeaderRead(onZaglavljeSent);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaZaglavljem = false;

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno upisani.");
                }
            }
        }

        public void onReklamaRead(SerialCommunicator serijskaKomunikacija)
        {
            if (statusStrip1.InvokeRequired)
            {
                OnReklamaRead d = new OnReklamaRead(onReklamaRead);
                statusStrip1.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaReklamama = false;
                reklamaTableAdapter.Fill(podaciDataSet.Reklama);

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        public void onReklamaSent(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnReklamaRead d = new OnReklamaRead(onReklamaSent);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaReklamama = false;

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno upisani.");
                }
            }
        }

        /// <summary>
        /// The department read also re-enables the child control at index 1 of dgvOdeljenja, as the
        /// article read does for its own grid.
        /// </summary>
        public void onOdeljenjeRead(SerialCommunicator serijskaKomunikacija)
        {
            if (statusStrip1.InvokeRequired)
            {
                OnOdeljenjeRead d = new OnOdeljenjeRead(onOdeljenjeRead);
                statusStrip1.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaOdeljenjima = false;
                odeljenjaTableAdapter.Fill(podaciDataSet.Odeljenja);
                this.dgvOdeljenja.Controls[1].Enabled = true;

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        public void onOdeljenjeSent(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnOdeljenjeRead d = new OnOdeljenjeRead(onOdeljenjeSent);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaOdeljenjima = false;

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno upisani.");
                }
            }
        }

        public void onKasiriRead(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnKasiriRead d = new OnKasiriRead(onKasiriRead);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaKasirima = false;

                kasiriTableAdapter.Fill(podaciDataSet.Kasiri);

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        public void onKasiriSent(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnKasiriRead d = new OnKasiriRead(onKasiriSent);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaKasirima = false;

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno upisani.");
                }
            }
        }

        public void onKlijentiSent(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnKasiriRead d = new OnKasiriRead(onKlijentiSent); // hendler i za kasire i za klijente
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaKlijentima = false;

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno upisani.");
                }
            }
        }

        public void onKlijentiRead(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnKasiriRead d = new OnKasiriRead(onKlijentiRead);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaKlijentima = false;

                klijentTableAdapter.Fill(podaciDataSet.Klijent);

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        /// <summary>
        /// Once the tax groups are refilled, everythingDone reruns the tax check against the new
        /// rates, provided this is the last pending transfer.
        /// </summary>
        public void onPoreskeStopeRead(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnPoreskeStopeRead d = new OnPoreskeStopeRead(onPoreskeStopeRead);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaPoreskimStopama = false;

                poreskeGrupeTableAdapter.Fill(podaciDataSet.PoreskeGrupe);

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        public void onPoreskeStopeSent(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnPoreskeStopeRead d = new OnPoreskeStopeRead(onPoreskeStopeSent);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaPoreskimStopama = false;

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno upisani.");
                }
            }
        }

        /// <summary>
        /// Each of the four Promet read callbacks refills its own table and joins through
        /// everythingDone. None of them touches a grid's enabled state.
        /// </summary>
        public void onPrometiArtRead(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnPrometiRead d = new OnPrometiRead(onPrometiArtRead);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaPrometimaPoArtiklima = false;

                this.prometPoArtiklimaTableAdapter.Fill(podaciDataSet.PrometPoArtiklima);

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        public void onPrometiKasRead(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnPrometiRead d = new OnPrometiRead(onPrometiKasRead);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaPrometimaPoKasirima = false;

                this.prometPoKaisrimaTableAdapter.Fill(podaciDataSet.PrometPoKaisrima);

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        public void onPrometiOdljRead(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnPrometiRead d = new OnPrometiRead(onPrometiOdljRead);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaPrometimaPoOdlj = false;

                this.prometPoOdeljenjimaTableAdapter.Fill(podaciDataSet.PrometPoOdeljenjima);

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        public void onPrometiSatiRead(SerialCommunicator serijskaKomunikacija)
        {
            if (this.InvokeRequired)
            {
                OnPrometiRead d = new OnPrometiRead(onPrometiSatiRead);
                this.Invoke(d, new object[] { serijskaKomunikacija });
            }
            else
            {
                radSaPrometimaPoSatima = false;

                this.prometPoSatimaTableAdapter.Fill(podaciDataSet.PrometPoSatima);

                if (everythingDone(serijskaKomunikacija))
                {
                    posleUspesneOperacije("Podaci uspješno pročitani.");
                }
            }
        }

        /// <summary>
        /// Resolves unsaved grid edits before opening the write dialog. Yes saves each changed
        /// table with Update and clears its flag. No reloads each changed table from the store,
        /// discarding the edits. Cancel, or closing the box, returns without opening the dialog.
        /// With no changes, the dialog opens at once.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (changesMade())
            {
                DialogResult result = MessageBox.Show("Da li želite sačuvati izvršene izmjene prije upisa podataka u kasu?", "Snimanje", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (artikliChanged)
                    {
                        artikliTableAdapter.Update(podaciDataSet.Artikli);
                        artikliChanged = false;
                    }

                    if (zaglavljeChanged)
                    {
                        zaglavljeTableAdapter.Update(podaciDataSet.Zaglavlje);
                        zaglavljeChanged = false;
                    }

                    if (reklameChanged)
                    {
                        reklamaTableAdapter.Update(podaciDataSet.Reklama);
                        reklameChanged = false;
                    }

                    if (odeljenjaChanged)
                    {
                        odeljenjaTableAdapter.Update(podaciDataSet.Odeljenja);
                        odeljenjaChanged = false;
                    }

                    if (kasiriChanged)
                    {
                        kasiriTableAdapter.Update(podaciDataSet.Kasiri);
                        kasiriChanged = false;
                    }

                    // Saved tax rates can change which articles have a usable rate, so the grid
                    // look and the tax check are redone right away. The check below then runs once
                    // more on every Yes path, whether or not tax rates were saved.
                    if (poreskeStopeChanged)
                    {
                        poreskeGrupeTableAdapter.Update(podaciDataSet.PoreskeGrupe);
                        poreskeStopeChanged = false;

                        resetujIzgledDGVArtikli();
                        proveraPoreskihStopa();
                    }

                    if (klijentiChanged)
                    {
                        klijentTableAdapter.Update(podaciDataSet.Klijent);
                        klijentiChanged = false;
                    }

                    proveraPoreskihStopa();

                    new WriteCashRegisterForm(this).ShowDialog();
                }
                else if (result == DialogResult.No)
                {
                    // The No branch discards edits by refilling only; the grid look and the tax
                    // check are not rerun here.
                    if (artikliChanged)
                    {
                        artikliTableAdapter.Fill(podaciDataSet.Artikli);
                        artikliChanged = false;
                    }

                    if (zaglavljeChanged)
                    {
                        zaglavljeTableAdapter.Fill(podaciDataSet.Zaglavlje);
                        zaglavljeChanged = false;
                    }

                    if (reklameChanged)
                    {
                        reklamaTableAdapter.Fill(podaciDataSet.Reklama);
                        reklameChanged = false;
                    }

                    if (odeljenjaChanged)
                    {
                        odeljenjaTableAdapter.Fill(podaciDataSet.Odeljenja);
                        odeljenjaChanged = false;
                    }

                    if (kasiriChanged)
                    {
                        kasiriTableAdapter.Fill(podaciDataSet.Kasiri);
                        kasiriChanged = false;
                    }

                    if (poreskeStopeChanged)
                    {
                        poreskeGrupeTableAdapter.Fill(podaciDataSet.PoreskeGrupe);
                        poreskeStopeChanged = false;
                    }

                    if (klijentiChanged)
                    {
                        klijentTableAdapter.Fill(podaciDataSet.Klijent);
                        klijentiChanged = false;
                    }

                    new WriteCashRegisterForm(this).ShowDialog();
                }
            }
            else
            {
                new WriteCashRegisterForm(this).ShowDialog();
            }
        }

        /// <summary>
        /// Header save uses the same EndEdit, Update, Fill order as the article save, without any
        /// refresh afterwards.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dgvZaglavlje.EndEdit();
            zaglavljeBindingSource.EndEdit();
            zaglavljeTableAdapter.Update(podaciDataSet.Zaglavlje);
            zaglavljeTableAdapter.Fill(podaciDataSet.Zaglavlje);
            zaglavljeChanged = false;

            MessageBox.Show("Izmjene zaglavlja sačuvane.", "Zaglavlje", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Header cancel refills from the store without calling EndEdit first, unlike the article
        /// cancel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            zaglavljeTableAdapter.Fill(podaciDataSet.Zaglavlje);
            zaglavljeChanged = false;
        }

        /// <summary>
        /// CellEndEdit fires only when a cell edit finishes, so these flags record typed changes.
        /// Adding or removing rows without editing a cell does not set them.
        /// </summary>
        private void dgvArtikli_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            artikliChanged = true;
        }

        private void dgvZaglavlje_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            zaglavljeChanged = true;
        }

        private void dgvReklame_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            reklameChanged = true;
        }

        private void dgvOdeljenja_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            odeljenjaChanged = true;
        }

        private void dgvKasiri_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            kasiriChanged = true;
        }

        private void dgvPoreskeStope_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            poreskeStopeChanged = true;
        }

        /// <summary>
        /// Advertisement, department and cashier saves follow the header pattern: commit the open
        /// edit, Update, Fill, clear the flag, then confirm with a message box.
        /// </summary>
        private void btnSaveReklame_Click(object sender, EventArgs e)
        {
            dgvReklame.EndEdit();
            reklamaBindingSource.EndEdit();
            reklamaTableAdapter.Update(podaciDataSet.Reklama);
            reklamaTableAdapter.Fill(podaciDataSet.Reklama);
            reklameChanged = false;

            MessageBox.Show("Izmjene reklamnih poruka sačuvane.", "Reklamne poruke", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancelReklame_Click(object sender, EventArgs e)
        {
            reklamaTableAdapter.Fill(podaciDataSet.Reklama);
            reklameChanged = false;
        }

        private void btnSaveOdeljenja_Click(object sender, EventArgs e)
        {
            dgvOdeljenja.EndEdit();
            odeljenjaBindingSource.EndEdit();
            odeljenjaTableAdapter.Update(podaciDataSet.Odeljenja);
            odeljenjaTableAdapter.Fill(podaciDataSet.Odeljenja);
            odeljenjaChanged = false;

            MessageBox.Show("Izmjene odeljenja sačuvane.", "Odeljenja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancelOdeljenja_Click(object sender, EventArgs e)
        {
            odeljenjaTableAdapter.Fill(podaciDataSet.Odeljenja);
            odeljenjaChanged = false;
        }

        private void btnSaveKasiri_Click(object sender, EventArgs e)
        {
            dgvKasiri.EndEdit();
            kasiriBindingSource.EndEdit();
            kasiriTableAdapter.Update(podaciDataSet.Kasiri);
            kasiriTableAdapter.Fill(podaciDataSet.Kasiri);
            kasiriChanged = false;

            MessageBox.Show("Izmjene kasira sačuvane.", "Kasiri", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancelKasiri_Click(object sender, EventArgs e)
        {
            kasiriTableAdapter.Fill(podaciDataSet.Kasiri);
            kasiriChanged = false;
        }

        /// <summary>
        /// After tax rates are saved, the article grid look and the tax check are redone because
        /// both depend on the rates.
        /// </summary>
        private void btnSavePorezi_Click(object sender, EventArgs e)
        {
            dgvPoreskeStope.EndEdit();
            poreskeGrupeBindingSource.EndEdit();
            poreskeGrupeTableAdapter.Update(podaciDataSet.PoreskeGrupe);
            poreskeGrupeTableAdapter.Fill(podaciDataSet.PoreskeGrupe);
            poreskeStopeChanged = false;
            resetujIzgledDGVArtikli();
            proveraPoreskihStopa();

            MessageBox.Show("Izmjene poreskih stopa sačuvane.", "Poreske stope", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancelPorezi_Click(object sender, EventArgs e)
        {
            poreskeGrupeTableAdapter.Fill(podaciDataSet.PoreskeGrupe);
            poreskeStopeChanged = false;
        }

        /// <summary>
        /// Deletes articles on the device side: a SerialCommunicatorT wrapping the shared
        /// communicator from getInstance runs the delete. The local article table is not touched
        /// here.
        /// </summary>
        private void brisanjeSvihArtikalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SerialCommunicatorT mt = new SerialCommunicatorT(this, SerialCommunicator.getInstance());
            mt.startDeleteAllArticles();
        }

        /// <summary>
        /// Opens the dialog on the desktop. The actual saving happens in the FileOk handler, which
        /// the dialog raises only when the user confirms a file.
        /// </summary>
        private void snimanjePodatakaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveXMLFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            saveXMLFileDialog.ShowDialog();
        }

        /// <summary>
        /// FilterIndex counts from 1. The first filter writes the whole dataset, every table, as
        /// XML; any other filter writes only the Artikli table through writeDataSetToCSV.
        /// </summary>
        private void saveXMLFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (saveXMLFileDialog.FilterIndex == 1)
                podaciDataSet.WriteXml(saveXMLFileDialog.FileName);
            else
                writeDataSetToCSV(podaciDataSet, "Artikli", saveXMLFileDialog.FileName);
        }

        /// <summary>
        /// Local delete: empties the stored Artikli table and refills the grid, which then shows no
        /// rows. No serial call is made here.
        /// </summary>
        private void brisanjeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            artikliTableAdapter.DeleteAll();
            artikliTableAdapter.Fill(podaciDataSet.Artikli);
            artikliChanged = false;
        }
        #endregion
    }
}
