/*
 * Round-trips header, ad lines, departments, cashiers, tax rates and clients through the register
 * that SaKasom starts for each test. UpisiPaProcitaj writes through the write dialog and waits for
 * the success status. It then changes the local data, usually by deleting it all, and reads back
 * through the read dialog. The assertions can therefore pass only with values that came back from
 * the register. The turnover tests only read, and their data comes from the PROMETI text handed to
 * the register.
 */
using System.Linq;
using System.Windows.Forms;
using SuperCashTools2._0;
using Xunit;

namespace SuperCashTools2.Tests
{
    // Zaglavlje, reklame, odeljenja, kasiri, poreske stope i klijenti: upis kroz dijalog "Upis podataka u kasu",
    // izmena lokalnih podataka, pa citanje kroz dijalog "Čitanje iz kase" vraca upisano. Prometi iz fajla prometa.
    public class KasaPodaciTest : SaKasom
    {
        /// <summary>
        /// Turnover lines hold a kind, a number and an amount; article lines add quantity, price
        /// and name, so "artikal 1 555.00 10 55.50 HLEB" is expected as turnover 555, quantity 10,
        /// price 55.5.
        /// </summary>
        const string PROMETI = "odeljenje 1 1250.50\nodeljenje 2 300.00\nkasir 1 980.00\nkasir 2 570.50\n"
            + "sat 9 420.00\nsat 10 1130.50\nartikal 1 555.00 10 55.50 HLEB\nartikal 7 120.00 3 40.00 MLEKO\n";

        /// <summary>
        /// SaKasom hands this text to Kasa, which writes it to prometi.txt before starting the
        /// register.
        /// </summary>
        public KasaPodaciTest() : base(PROMETI) { }

        /// <summary>
        /// upis and citanje are checkbox names on the write and read dialogs; they differ only for
        /// tax rates (chkPoreskeStope and chkPorezi).
        /// </summary>
        void UpisiPaProcitaj(string upis, string citanje, System.Action izmeni)
        {
            Kasa.Upisi(forma, w => Kasa.Cekiraj(w, upis));
            Assert.Equal("Podaci uspješno upisani.", Kasa.Sacekaj(forma));
            // Runs between write and read so the read has to overwrite local state; without it,
            // unchanged local rows could satisfy the asserts.
            izmeni();
            Kasa.Procitaj(forma, r =>
            {
                Kasa.Cekiraj(r, citanje);
                // Client reads need a number range; 1-3 covers the three clients added in
                // Klijenti.
                if (citanje == "chkKlijenti") { Kasa.Upisi(r, "txtPocKlijent", "1"); Kasa.Upisi(r, "txtKrajKlijent", "3"); }
            });
            Assert.Equal("Podaci uspješno pročitani.", Kasa.Sacekaj(forma));
        }

        [Fact]
        public void Zaglavlje()
        {
            podaciDataSet.ZaglavljeDataTable z = forma.podaciDataSet.Zaglavlje;
            // Non-default rows are compared field by field in the order Linija, Poravnanje,
            // Podvuceno, Podebljano, Zgusnuta_stampa, Podrazumevano.
            z[0].Linija = "PRODAVNICA"; z[0].Podrazumevano = false; z[0].Poravnanje = "centrirano"; z[0].Podebljano = true;
            z[1].Linija = "ULICA 1"; z[1].Podrazumevano = false; z[1].Poravnanje = "udesno"; z[1].Podvuceno = true; z[1].Zgusnuta_stampa = true;
            // A default row is compared only by its text plus " True", so its formatting flags are
            // ignored.
            z[2].Linija = "PIB 123"; z[2].Podrazumevano = true;
            forma.zaglavljeTableAdapter.Update(z);

            UpisiPaProcitaj("chkZaglavlje", "chkZaglavlje", () => forma.zaglavljeTableAdapter.DeleteAll());

            // Five header rows come back after DeleteAll; rows 3 and 4, never set, return as empty
            // default lines.
            Assert.Equal(new[] { "PRODAVNICA centrirano False True False False", "ULICA 1 udesno True False True False", "PIB 123 True", " True", " True" },
                forma.podaciDataSet.Zaglavlje.Cast<podaciDataSet.ZaglavljeRow>().Select(r => r.Podrazumevano ? r.Linija + " True"
                    : string.Join(" ", r.Linija, r.Poravnanje, r.Podvuceno, r.Podebljano, r.Zgusnuta_stampa, r.Podrazumevano)));
        }

        [Fact]
        public void Reklame()
        {
            podaciDataSet.ReklamaDataTable z = forma.podaciDataSet.Reklama;
            z[0].Linija = "HVALA"; z[0].Podrazumevano = false; z[0].Poravnanje = "centrirano"; z[0].ZgusnutaStampa = true;
            // Row 1 is left untouched and is expected back as an empty default line.
            z[2].Linija = "DODJITE OPET"; z[2].Podrazumevano = true;
            forma.reklamaTableAdapter.Update(z);

            UpisiPaProcitaj("chkReklame", "chkReklame", () => forma.reklamaTableAdapter.DeleteAll());

            Assert.Equal(new[] { "HVALA centrirano False False True False", " True", "DODJITE OPET True" },
                forma.podaciDataSet.Reklama.Cast<podaciDataSet.ReklamaRow>().Select(r => r.Podrazumevano ? r.Linija + " True"
                    : string.Join(" ", r.Linija, r.Poravnanje, r.Podvuceno, r.Podebljano, r.ZgusnutaStampa, r.Podrazumevano)));
        }

        [Fact]
        public void Odeljenja()
        {
            forma.podaciDataSet.Odeljenja[0].Naziv = "PEKARA";
            // Indexes 0 and 99 are the first and last of the 100 departments, with RedBr 1 and
            // 100.
            forma.podaciDataSet.Odeljenja[99].Naziv = "OSTALO";
            forma.odeljenjaTableAdapter.Update(forma.podaciDataSet.Odeljenja);

            UpisiPaProcitaj("chkOdeljenja", "chkOdeljenja", () =>
            {
                // Renaming instead of deleting means the read must restore PEKARA in place; the
                // count of 100 confirms no rows were added.
                forma.podaciDataSet.Odeljenja[0].Naziv = "IZMENJENO";
                forma.odeljenjaTableAdapter.Update(forma.podaciDataSet.Odeljenja);
            });

            Assert.Equal(100, forma.podaciDataSet.Odeljenja.Count);
            Assert.Equal(new[] { "1 PEKARA", "100 OSTALO" }, forma.podaciDataSet.Odeljenja.Cast<podaciDataSet.OdeljenjaRow>()
                .Where(r => r.Naziv != "").Select(r => r.RedBr + " " + r.Naziv));
        }

        [Fact]
        public void Kasiri()
        {
            forma.podaciDataSet.Kasiri[0].Naziv = "PERA";
            // Index 9 is the last of the 10 cashiers, RedBr 10.
            forma.podaciDataSet.Kasiri[9].Naziv = "MIKA";
            forma.kasiriTableAdapter.Update(forma.podaciDataSet.Kasiri);

            UpisiPaProcitaj("chkKasira", "chkKasira", () =>
            {
                forma.podaciDataSet.Kasiri[0].Naziv = "IZMENJENO";
                forma.kasiriTableAdapter.Update(forma.podaciDataSet.Kasiri);
            });

            Assert.Equal(10, forma.podaciDataSet.Kasiri.Count);
            Assert.Equal(new[] { "1 PERA", "10 MIKA" }, forma.podaciDataSet.Kasiri.Cast<podaciDataSet.KasiriRow>()
                .Where(r => r.Naziv != "").Select(r => r.RedBr + " " + r.Naziv));
        }

        [Fact]
        public void PoreskeStope()
        {
            // Index 1 is group G, the second entry in the expected list.
            forma.podaciDataSet.PoreskeGrupe[1].Vrednost = "0.29";
            forma.poreskeGrupeTableAdapter.Update(forma.podaciDataSet.PoreskeGrupe);

            UpisiPaProcitaj("chkPoreskeStope", "chkPorezi", () => forma.poreskeGrupeTableAdapter.DeleteAll());

            // G must return as 0.29; the other eight entries fix the remaining groups and their
            // values, in order, as read back into the emptied table.
            Assert.Equal(new[] { "A **.**", "G 0.29", "D **.**", "Đ **.**", "E 17.00", "Ž **.**", "I **.**", "J **.**", "K 0.00" },
                forma.podaciDataSet.PoreskeGrupe.Cast<podaciDataSet.PoreskeGrupeRow>().Select(r => r.Oznaka + " " + r.Vrednost));
        }

        [Fact]
        public void Klijenti()
        {
            forma.podaciDataSet.Klijent.AddKlijentRow(1, "FIRMA DOO", "ULICA 5", "BEOGRAD", true, "1234567890123", "PIB 100");
            // Client 2 is stored with false as its fifth argument and is expected back with all
            // text fields empty, though its number remains.
            forma.podaciDataSet.Klijent.AddKlijentRow(2, "NE UPISUJE SE", "", "", false, "", "");
            forma.podaciDataSet.Klijent.AddKlijentRow(3, "KUPAC", "TRG 2", "NIS", true, "42", "");
            forma.klijentTableAdapter.Update(forma.podaciDataSet.Klijent);

            UpisiPaProcitaj("chkKlijenti", "chkKlijenti", () => forma.klijentTableAdapter.DeleteAll());

            Assert.Equal(new[] { "1 FIRMA DOO|ULICA 5|BEOGRAD|1234567890123|PIB 100", "2 ||||", "3 KUPAC|TRG 2|NIS|42|" },
                forma.podaciDataSet.Klijent.Cast<podaciDataSet.KlijentRow>().Select(r =>
                    r.RbKlijenta + " " + string.Join("|", r.NazivKlijenta, r.AdresaKlijenta, r.GradKlijenta, r.Ibk, r.Ostalo)));
        }

        // Klijenti uz zaglavlje: glavni prozor ostaje onemogucen dok se i klijenti ne procitaju
        [Fact]
        public void KlijentiSaZaglavljem()
        {
            // Header and clients 1-30 are read in one run.
            Kasa.Procitaj(forma, r =>
            {
                Kasa.Cekiraj(r, "chkZaglavlje");
                Kasa.Cekiraj(r, "chkKlijenti");
                Kasa.Upisi(r, "txtPocKlijent", "1");
                Kasa.Upisi(r, "txtKrajKlijent", "30");
            });
            TabControl kartice = Pomoc.Polje<TabControl>(forma, "tabControl1");
            // At every check, the tab control must be disabled while radSaKlijentima is set; the
            // lambda ends the wait once that flag clears.
            Pomoc.Cekaj(() =>
            {
                Assert.False(forma.radSaKlijentima && kartice.Enabled, "Glavni prozor omogucen pre kraja citanja klijenata");
                return !forma.radSaKlijentima;
            });
            Assert.Equal("Podaci uspješno pročitani.", Kasa.Sacekaj(forma));
            // One row per client number in 1-30 is expected, although this test wrote no clients.
            Assert.Equal(30, forma.podaciDataSet.Klijent.Count);
        }

        // Opseg prometa po artiklima koji pocinje iza prvog artikla sa prometom (1): cita se artikal 7
        [Fact]
        public void PrometiArtikalaOdPocetneSifre()
        {
            Kasa.Procitaj(forma, r =>
            {
                Kasa.Cekiraj(r, "chkPrometPoArtiklima");
                // Selects the range mode; with start 5, article 1 from PROMETI is outside the
                // range and article 7 is inside it.
                Kasa.Cekiraj(r, "rbtPrometOpesg");
                Kasa.Upisi(r, "txtPocSifraArtPromet", "5");
                Kasa.Upisi(r, "txtKrajnjaSifraArtPromet", "11956");
            });
            Assert.Equal("Podaci uspješno pročitani.", Kasa.Sacekaj(forma));
            Assert.Equal(new[] { "7 MLEKO" }, forma.podaciDataSet.PrometPoArtiklima.Cast<podaciDataSet.PrometPoArtiklimaRow>()
                .Select(r => r.RedBrArt + " " + r.Naziv));
        }

        [Fact]
        public void Prometi()
        {
            Kasa.Procitaj(forma, r =>
            {
                // All four turnover kinds are read in one run.
                foreach (string chk in new[] { "chkPromOdlj", "chkPrometPoSatima", "chkPrometPoKasirima", "chkPrometPoArtiklima" })
                    Kasa.Cekiraj(r, chk);
            });
            Assert.Equal("Podaci uspješno pročitani.", Kasa.Sacekaj(forma));

            podaciDataSet p = forma.podaciDataSet;
            // Amounts are compared in their shortest text form, so 300.00 from the file is
            // expected as "300".
            Assert.Equal(new[] { "1 1250.5", "2 300" }, p.PrometPoOdeljenjima.Cast<podaciDataSet.PrometPoOdeljenjimaRow>().Select(r => r.RbOdlj + " " + r.Promet));
            Assert.Equal(new[] { "1 980", "2 570.5" }, p.PrometPoKaisrima.Cast<podaciDataSet.PrometPoKaisrimaRow>().Select(r => r.RedBrKasira + " " + r.Promet));
            Assert.Equal(new[] { "9 420", "10 1130.5" }, p.PrometPoSatima.Cast<podaciDataSet.PrometPoSatimaRow>().Select(r => r.RedBrSata + " " + r.Promet));
            // Columns are compared in the order number, name, price, quantity, turnover, unlike
            // the field order in the file line.
            Assert.Equal(new[] { "1 HLEB 55.5 10 555", "7 MLEKO 40 3 120" }, p.PrometPoArtiklima.Cast<podaciDataSet.PrometPoArtiklimaRow>()
                .Select(r => string.Join(" ", r.RedBrArt, r.Naziv, r.Cena, r.ProdataKolicina, r.Promet)));
        }
    }
}
