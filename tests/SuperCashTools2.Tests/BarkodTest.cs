/*
 * Drives the program's barcode reader end to end: each test gets its own temp folder where socat
 * joins two pseudo-terminals, one opened by the program as its reader port and one the test writes
 * scanned codes into. Three articles are saved and reloaded into the grid, a row is chosen, and
 * the reader is switched on through the settings dialog. The test then polls the grid cells for
 * the scanned code. Dispose stops the waiting, turns the reader off, closes the form and removes
 * socat and the folder, in that order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SuperCashTools2._0;
using SuperCashTools2._0.Komunikacija;
using Xunit;

namespace SuperCashTools2.Tests
{
    // Barkod citac: par pseudo-terminala kao u stubs/kasa.sh (barkod-tty za program, barkod-in za "skeniranje")
    public class BarkodTest : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "barkod-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        readonly GlavnaForma forma;

        public BarkodTest()
        {
            Directory.CreateDirectory(folder);
            ProcessStartInfo psi = new ProcessStartInfo("socat", "pty,link=" + Path.Combine(folder, "barkod-tty") + ",raw,echo=0,ignoreeof"
                + " pty,link=" + Path.Combine(folder, "barkod-in") + ",raw,echo=0,ignoreeof");
            psi.UseShellExecute = false;
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            socat = Process.Start(psi);
            DateTime kraj = DateTime.Now.AddSeconds(10);
            // socat creates the links asynchronously, so this polls every 20 ms; the loop ends
            // after 10 seconds even if a link is still missing.
            while (!(File.Exists(Path.Combine(folder, "barkod-tty")) && File.Exists(Path.Combine(folder, "barkod-in"))) && DateTime.Now < kraj)
                Thread.Sleep(20);
            forma = Pomoc.NovaForma();
        }

        public void Dispose()
        {
            BarkodKomunikacija.bataliCekanjeBarkoda = true;
            BarkodKomunikacija.iskljuci();
            forma.Close();
            // Kill throws InvalidOperationException when socat has already exited, and that case
            // is ignored, as is an IOException from deleting the folder.
            try { socat.Kill(); socat.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        DataGridView TriArtikla()
        {
            for (int i = 1; i <= 3; i++)
                forma.podaciDataSet.Artikli.AddArtikliRow(i, 1000 + i, "ARTIKAL " + i, 10, 1, false, 0, 0, 0, 0, "", "", 1);
            forma.artikliTableAdapter.Update(forma.podaciDataSet.Artikli);
            forma.artikliTableAdapter.Fill(forma.podaciDataSet.Artikli);
            Application.DoEvents();
            return Pomoc.Polje<DataGridView>(forma, "dgvArtikli");
        }

        // Izabrani red, pa Podesavanje -> Podesavanje barkod citaca, port barkod-tty, "Ukljuci"
        void Ukljuci(DataGridView dgv, int red)
        {
            dgv.CurrentCell = dgv["barkod", red];
            // Pozovi runs the menu handler. The dialog that opens gets the program's end of the
            // pair as its port and is switched on, then answered with OK.
            Pomoc.Odgovori(delegate { Pomoc.Pozovi(forma, "podešavanjeBarkodČitačaToolStripMenuItem_Click", forma, EventArgs.Empty); },
                DialogResult.OK, delegate (Form f)
                {
                    Pomoc.Polje<ComboBox>(f, "cmbPort").Text = Path.Combine(folder, "barkod-tty");
                    Pomoc.Polje<Button>(f, "btnUkljuci").PerformClick();
                });
        }

        void Skeniraj(string barkod)
        {
            // The code and a newline written here reach the program's port through socat.
            File.WriteAllText(Path.Combine(folder, "barkod-in"), barkod + "\n");
        }

        static string[] Barkodovi(DataGridView dgv)
        {
            return new[] { Convert.ToString(dgv["barkod", 0].Value), Convert.ToString(dgv["barkod", 1].Value), Convert.ToString(dgv["barkod", 2].Value) };
        }

        [Fact]
        public void OcitaniBarkodUlaziUIzabraniRed()
        {
            DataGridView dgv = TriArtikla();
            Ukljuci(dgv, 1);
            Assert.True(BarkodKomunikacija.barkodUkljucen);

            Skeniraj("8600123");
            Pomoc.Cekaj(delegate { return Convert.ToString(dgv["barkod", 1].Value) == "8600123"; }, 20);
            Assert.Equal(new[] { "1001", "8600123", "1003" }, Barkodovi(dgv));
            Assert.Equal(8600123d, forma.podaciDataSet.Artikli[1].BarKod);
            Assert.True(GlavnaForma.artikliChanged);
        }

        // Barkod ocitan dok nijedan red ne ceka se ne upisuje pri sledecem "Ukljuci";
        // posle drugog "Ukljuci" barkod dobija samo poslednji izabrani red
        [Fact]
        public void BarkodDobijaSamoRedKojiPoslednjiCeka()
        {
            DataGridView dgv = TriArtikla();
            Ukljuci(dgv, 0);
            Skeniraj("8600001");
            Pomoc.Cekaj(delegate { return Convert.ToString(dgv["barkod", 0].Value) == "8600001"; }, 20);
            // This code is scanned while no row waits. The half second gives the program time to
            // read it, and the final assertion shows it was written nowhere.
            Skeniraj("8600099");
            Thread.Sleep(500);

            Ukljuci(dgv, 1);
            // Switching on for row 1 and then row 2 leaves only row 2 waiting, so row 1 keeps
            // 1002.
            Ukljuci(dgv, 2);
            Skeniraj("8600003");
            Pomoc.Cekaj(delegate { return Convert.ToString(dgv["barkod", 2].Value) == "8600003"; }, 20);
            // A second scan after row 2 was filled must not overwrite it, and the one-second wait
            // lets it arrive before the check.
            Skeniraj("8600004");
            DateTime posle = DateTime.Now.AddSeconds(1);
            Pomoc.Cekaj(delegate { return DateTime.Now > posle; });
            Assert.Equal(new[] { "8600001", "1002", "8600003" }, Barkodovi(dgv));
        }
    }
}
