using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SuperCashTools2._0;
using SuperCashTools2._0.Komunikacija;

namespace SuperCashTools2.Tests
{
    // Osnova testova rada sa kasom: svaki test dobija svoju kasu i glavni prozor nad novom bazom
    public abstract class SaKasom : IDisposable
    {
        internal Kasa kasa;
        internal GlavnaForma forma;

        /// <summary>
        /// Every test gets its own kasa and turnover file, with the form built after the kasa.
        /// </summary>
        protected SaKasom(string prometi = "")
        {
            kasa = new Kasa(prometi);
            forma = kasa.Forma();
        }

        public void Dispose()
        {
            // The form is closed before socat is stopped.
            forma.Close();
            kasa.Dispose();
        }
    }

    // Kasa za jedan test, pokrenuta kao u stubs/kasa.sh: stand-in stubs/Kasa iza socat pseudo-terminala
    // <privremeni folder>/kasa-tty, prometi iz fajla koji test napise. Dispose gasi socat (a time i kasu).
    class Kasa : IDisposable
    {
        public static readonly string Koren = NadjiKoren();

        /// <summary>
        /// A Guid per instance keeps the tty link and turnover file of each kasa apart.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "kasa-" + Guid.NewGuid().ToString("N"));
        public string Port { get { return Path.Combine(Folder, "kasa-tty"); } }
        private Process socat;

        // prometi: redovi fajla prometa (format iz README-a); skripta: sh skripta koju socat pokrece umesto kase
        public Kasa(string prometi = "", string skripta = null)
        {
            Directory.CreateDirectory(Folder);
            string fajl = Path.Combine(Folder, "prometi.txt");
            File.WriteAllText(fajl, prometi);
            string program = "EXEC:\"mono " + Path.Combine(Koren, "stubs/Kasa/bin/Debug/net48/Kasa.exe") + " " + fajl + "\"";
            if (skripta != null)
            {
                File.WriteAllText(Path.Combine(Folder, "kasa.sh"), skripta);
                program = "EXEC:\"sh " + Path.Combine(Folder, "kasa.sh") + "\"";
            }
            // link= makes a symlink to the pty at Port. raw,echo=0 pass bytes unchanged and do not
            // echo them back to the program. ignoreeof keeps the connection after end of input.
            ProcessStartInfo psi = new ProcessStartInfo("socat", "pty,link=" + Port + ",raw,echo=0,ignoreeof " + program);
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            // The child process does not inherit an LD_PRELOAD from the test runner.
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            socat = Process.Start(psi);
            socat.ErrorDataReceived += delegate (object s, DataReceivedEventArgs e) { if (e.Data != null) Console.WriteLine(e.Data); };
            // stderr has to be read while socat runs. Otherwise a full pipe could block it.
            socat.BeginErrorReadLine();
            DateTime kraj = DateTime.Now.AddSeconds(10);
            while (!File.Exists(Port) && DateTime.Now < kraj) Thread.Sleep(20);
            // COMM_PORT is static, so all forms use the last kasa created. Tests that each start a
            // kasa cannot share it at the same time.
            SerialCommunicator.COMM_PORT = Port;
        }

        // Glavni prozor nad novom bazom (Pomoc.NovaForma), port usmeren na ovu kasu
        public GlavnaForma Forma()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            // Set again after the form is built, so the port in effect is this kasa's.
            SerialCommunicator.COMM_PORT = Port;
            return forma;
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when socat has already exited. That is ignored
            // here.
            try { socat.Kill(); socat.WaitForExit(5000); } catch (InvalidOperationException) { }
            // A folder that cannot be deleted is left in the temp directory.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }

        static string NadjiKoren()
        {
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(d.FullName, "SuperCashTools2.csproj"))) d = d.Parent;
            return d.FullName;
        }

        // --- rad kroz ekrane programa ---

        // Dijalog "Upis podataka u kasu": izbor(dijalog) obelezi sta se upisuje, zatim klik na "Upiši";
        // poruke koje se pri tom otvore se zatvaraju (OK), vraca njihove tekstove.
        public static List<string> Upisi(GlavnaForma forma, Action<WriteCashRegisterForm> izbor)
        {
            return Klikni(new WriteCashRegisterForm(forma), izbor, forma);
        }

        // Dijalog "Čitanje iz kase": izbor(dijalog) obelezi sta se cita, zatim klik na "Pročitaj".
        public static List<string> Procitaj(GlavnaForma forma, Action<ReadCashRegisterForm> izbor)
        {
            return Klikni(new ReadCashRegisterForm(forma), izbor, forma);
        }

        static List<string> Klikni<T>(T dijalog, Action<T> izbor, GlavnaForma forma) where T : Form
        {
            dijalog.Show();
            izbor(dijalog);
            // uToku includes "", so an empty status counts as work in progress. Clearing it keeps
            // Sacekaj from returning a status left over from an earlier job.
            Status(forma).Text = "";
            List<string> poruke = Pomoc.Odgovori(delegate { dijalog.AcceptButton.PerformClick(); });
            // The click may already have closed the dialog.
            if (!dijalog.IsDisposed) dijalog.Close();
            return poruke;
        }

        public static void Pozovi(GlavnaForma forma, string handler)
        {
            Pomoc.Pozovi(forma, handler, forma, EventArgs.Empty);
        }

        public static void Cekiraj(Form f, string polje, bool vrednost = true)
        {
            Control c = Pomoc.Polje<Control>(f, polje);
            // The control must be a CheckBox or a RadioButton. Anything else fails the cast.
            if (c is CheckBox) ((CheckBox)c).Checked = vrednost;
            else ((RadioButton)c).Checked = vrednost;
        }

        public static void Upisi(Form f, string polje, string tekst)
        {
            Pomoc.Polje<TextBox>(f, polje).Text = tekst;
        }

        public static ToolStripStatusLabel Status(GlavnaForma forma)
        {
            return Pomoc.Polje<ToolStripStatusLabel>(forma, "lblStatus");
        }

        /// <summary>
        /// Both spellings, with and without diacritics, count as in progress.
        /// </summary>
        static readonly string[] uToku = { "", "Čitanje u toku...", "Citanje u toku...", "Upis podataka u toku...", "Upis u toku...",
            "Sačekajte trenutak...", "Brisanje artikala u toku. Sačekajte..." };

        // Ceka da se poslovi sa kasom zavrse (niti SerialCommunicatorT javljaju kroz GlavnaForma); vraca statusnu liniju.
        // Poruke prozora obradjuje bez pauze od 20 ms (Pomoc.Cekaj): nit citanja zove Invoke za svaki artikal.
        public static string Sacekaj(GlavnaForma forma, int sekundi = 60)
        {
            DateTime kraj = DateTime.Now.AddSeconds(sekundi);
            while (Array.IndexOf(uToku, Status(forma).Text) >= 0 || forma.radSaArtiklima || forma.radSaZaglavljem
                || forma.radSaReklamama || forma.radSaKasirima || forma.radSaOdeljenjima || forma.radSaPoreskimStopama
                || forma.radSaPrometimaPoOdlj || forma.radSaPrometimaPoSatima || forma.radSaPrometimaPoArtiklima
                || forma.radSaPrometimaPoKasirima || forma.radSaKlijentima)
            {
                if (DateTime.Now > kraj) throw new TimeoutException("Posao sa kasom nije zavrsen; status: " + Status(forma).Text);
                // The worker threads Invoke onto this thread. Without DoEvents those calls never
                // run and the rad flags never clear.
                Application.DoEvents();
                Thread.Yield();
            }
            return Status(forma).Text;
        }

        // Lokalni artikal (Artikli), sacuvan u bazi
        public static void DodajArtikal(GlavnaForma forma, int redBr, string naziv, double cena, byte poreskaGrupa, double odeljenje, string jedMere = "")
        {
            // The barcode is 1000 + redBr, e.g. 1003 for article 3.
            forma.podaciDataSet.Artikli.AddArtikliRow(redBr, 1000 + redBr, naziv, cena, odeljenje, false, 5, 1, 0, 0, "", jedMere, poreskaGrupa);
            forma.artikliTableAdapter.Update(forma.podaciDataSet.Artikli);
            // Reloads the table from the database after saving.
            forma.artikliTableAdapter.Fill(forma.podaciDataSet.Artikli);
        }

        // Lokalne poreske stope kao u kasi kad se pokrene: A 0.00, Đ 20.00, E 10.00, ostale nedefinisane
        public static void StopeKaoUKasi(GlavnaForma forma)
        {
            foreach (podaciDataSet.PoreskeGrupeRow r in forma.podaciDataSet.PoreskeGrupe)
                r.Vrednost = r.Oznaka == "A" ? "0.00" : r.Oznaka == "Đ" ? "20.00" : r.Oznaka == "E" ? "10.00" : "**.**";
            forma.poreskeGrupeTableAdapter.Update(forma.podaciDataSet.PoreskeGrupe);
            // Runs the rate check against the rates just saved.
            forma.proveraPoreskihStopa();
        }

        // Obelezava redove mreze artikala sa datim siframa (kao klik na zaglavlja redova)
        public static void Obelezi(GlavnaForma forma, params int[] sifre)
        {
            DataGridView dgv = Pomoc.Polje<DataGridView>(forma, "dgvArtikli");
            // Clears first, so only the given codes end up selected.
            dgv.ClearSelection();
            foreach (DataGridViewRow red in dgv.Rows)
                if (!red.IsNewRow && Array.IndexOf(sifre, Convert.ToInt32(red.Cells["RedniBroj"].Value)) >= 0) red.Selected = true;
        }

        // SerialCommunicatorT je interna klasa programa
        public static object NoviSerialCommunicatorT(GlavnaForma forma)
        {
            Type t = typeof(GlavnaForma).Assembly.GetType("SuperCashTools2._0.Komunikacija.SerialCommunicatorT");
            return Activator.CreateInstance(t, forma, SerialCommunicator.getInstance());
        }
    }
}
