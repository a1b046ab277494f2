/*
 * Tests articles moving between the local database and the register through the program's dialogs,
 * menu handlers and deletion. Most tests seed local articles, trigger one action through the Kasa
 * helpers and wait with Kasa.Sacekaj for the status line. They then check the register directly
 * through the SerialCommunicator instance that Kasa pointed at this test's port. KasaGreskaTest
 * instead runs an sh script in place of the register that answers the first command with fixed
 * bytes. It checks only the status text that reply produces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SuperCashTools2._0;
using SuperCashTools2._0.Komunikacija;
using SuperCashTools2._0.Objekti;
using Xunit;

namespace SuperCashTools2.Tests
{
    // Artikli izmedju baze i kase kroz ekrane programa: dijalozi upisa i citanja, meniji nad artiklima,
    // brisanje u kasi, provera poreskih stopa i greska kase na statusnoj liniji.
    public class KasaTest : SaKasom
    {
        /// <summary>
        /// Singleton whose port Kasa set to this test's pty; tests use it to read or write register
        /// articles without going through the dialogs.
        /// </summary>
        static SerialCommunicator Serijska { get { return SerialCommunicator.getInstance(); } }

        // Lokalni artikli 1-6 (grupe A, Đ, E i odeljenja 1-3), stope kao u kasi
        void SestArtikala()
        {
            Kasa.StopeKaoUKasi(forma);
            // Indexed by i % 3: articles 1 and 4 get group 4, 2 and 5 group 5, 3 and 6 group 1;
            // departments follow 1 + i % 3, so article 1 is in 2, 2 in 3, 3 in 1.
            byte[] grupe = { 1, 4, 5 };
            for (int i = 1; i <= 6; i++)
                Kasa.DodajArtikal(forma, i, "ARTIKAL " + i, i + 0.15, grupe[i % 3], 1 + i % 3, i == 6 ? "kg" : "");
        }

        /// <summary>
        /// For every local row, the register article with the same number must match if listed,
        /// otherwise its name must be empty.
        /// </summary>
        void ProveriUKasi(params int[] upisani)
        {
            foreach (podaciDataSet.ArtikliRow r in forma.artikliTableAdapter.GetData())
            {
                Artikal a = Serijska.getArtikal(r.RedBr);
                if (Array.IndexOf(upisani, r.RedBr) < 0) { Assert.Equal("", a.name); continue; }
                // The register keeps price in hundredths and quantity in thousandths: a price of
                // 1.15 is expected as 115; the barcode is compared as a string.
                Assert.Equal(new object[] { r.Naziv, (long)Math.Round(r.Cena * 100), (int)Math.Round(r.KolNaLageru * 1000), r.BarKod.ToString(), (int)r.PoreskaGrupa, (int)r.Odeljenje, r.JedMere },
                    new object[] { a.name, a.price, a.quantity, a.Barcod, a.tax, a.department, a.jedMere });
            }
        }

        [Theory]
        [InlineData("rbtSvi", "", new[] { 1, 2, 3, 4, 5, 6 })]
        [InlineData("rbtOpseg", "2-4", new[] { 2, 3, 4 })]
        [InlineData("rbtSpecial", "1,3-5", new[] { 1, 3, 4, 5 })]
        public void UpisArtikala(string nacin, string sifre, int[] upisani)
        {
            SestArtikala();
            Kasa.Upisi(forma, w =>
            {
                Kasa.Cekiraj(w, "chkArtikli");
                Kasa.Cekiraj(w, nacin);
                // "2-4" is split into start 2 and end 4.
                if (nacin == "rbtOpseg") { Kasa.Upisi(w, "txtPocSifra", sifre.Split('-')[0]); Kasa.Upisi(w, "txtKrajnjaSifra", sifre.Split('-')[1]); }
                if (nacin == "rbtSpecial") Kasa.Upisi(w, "txtSpecial", sifre);
            });
            Assert.Equal("Podaci uspješno upisani.", Kasa.Sacekaj(forma));
            ProveriUKasi(upisani);
        }

        // "Svi artikli" cita svih 11956 sifara (oko 50 s): jedini takav test
        [Theory]
        [InlineData("rbtSvi", new[] { 2, 3, 7 })]
        [InlineData("rbtOpseg", new[] { 2, 3 })]
        public void CitanjeArtikala(string nacin, int[] procitani)
        {
            // The expected strings below show the conversions: 100*n+25 returns as n+0.25, 1500 as
            // 1.5, and the n % 3 and n-1 arguments as n % 3 + 1 and n.
            foreach (int n in new[] { 2, 3, 7 })
                Serijska.sendArtical(new Artikal(n, "KASA " + n, 100 * n + 25, 1500, "8600" + n, n % 3, n - 1, 0, 0, 0, 0, n == 3 ? 1 : 0, n == 3 ? "kg" : ""));
            // This local-only article is absent from both expected lists, so reading leaves no
            // local row 1.
            Kasa.DodajArtikal(forma, 1, "SAMO LOKALNO", 1, 1, 1);

            Kasa.Procitaj(forma, r =>
            {
                Kasa.Cekiraj(r, "chkArtikli");
                Kasa.Cekiraj(r, nacin);
                if (nacin == "rbtOpseg") { Kasa.Upisi(r, "txtPocSifra", "1"); Kasa.Upisi(r, "txtKrajnjaSifra", "6"); }
            });
            // Reading all codes takes about 50 s, hence the 120-second limit.
            Assert.Equal("Podaci uspješno pročitani.", Kasa.Sacekaj(forma, 120));

            Assert.Equal(procitani.Select(n => "KASA " + n + "|" + (n + 0.25) + "|1.5|8600" + n + "|" + (n % 3 + 1) + "|" + n + "|" + (n == 3 ? "kg" : "")),
                forma.podaciDataSet.Artikli.Cast<podaciDataSet.ArtikliRow>().Select(a =>
                    a.Naziv + "|" + a.Cena + "|" + a.KolNaLageru + "|" + a.BarKod + "|" + a.PoreskaGrupa + "|" + a.Odeljenje + "|" + a.JedMere));
        }

        [Theory]
        [InlineData("upisiObelezeneArtiklieToolStripMenuItem_Click")]   // meni desnog klika nad artiklima
        [InlineData("toolStripMenuItem1_Click")]                        // Rad sa kasom -> Upis selektovanih artikala
        public void UpisObelezenihArtikala(string meni)
        {
            SestArtikala();
            Kasa.Obelezi(forma, 1, 5, 6);
            // Sacekaj keeps waiting while the status is empty, so clearing it makes the wait last
            // until this job sets a new message.
            Kasa.Status(forma).Text = "";
            Kasa.Pozovi(forma, meni);
            Assert.Equal("Podaci uspješno upisani.", Kasa.Sacekaj(forma));
            ProveriUKasi(1, 5, 6);
        }

        // Stope se razlikuju (lokalno E = 17.00, u kasi 10.00): upis se odbija porukom; posle citanja stopa iz kase prolazi
        [Theory]
        [InlineData("rbtSvi")]
        [InlineData("rbtOpseg")]
        public void UpisArtikala_OdbijenKadSeStopeRazlikuju(string nacin)
        {
            // Group 5 is E, whose local rate differs from the register's, so the rate check
            // rejects the write.
            Kasa.DodajArtikal(forma, 1, "HLEB", 55.5, 5, 1);
            Action<WriteCashRegisterForm> izbor = w =>
            {
                Kasa.Cekiraj(w, "chkArtikli");
                Kasa.Cekiraj(w, nacin);
                Kasa.Upisi(w, "txtPocSifra", "1");
                Kasa.Upisi(w, "txtKrajnjaSifra", "1");
            };
            List<string> poruke = Kasa.Upisi(forma, izbor);
            // Only the start of the message is compared.
            Assert.Contains(poruke, (Predicate<string>)(p => p.StartsWith("Poreske stope u kasi i poreske stope koriscene u aplikaciji nisu iste!")));
            Assert.Equal("", Serijska.getArtikal(1).name);

            // Reading tax rates copies the register's rates locally, after which the same write is
            // accepted.
            Kasa.Procitaj(forma, r => Kasa.Cekiraj(r, "chkPorezi"));
            Assert.Equal("Podaci uspješno pročitani.", Kasa.Sacekaj(forma));
            Kasa.Upisi(forma, izbor);
            Assert.Equal("Podaci uspješno upisani.", Kasa.Sacekaj(forma));
            Assert.Equal("HLEB", Serijska.getArtikal(1).name);
        }

        // Opseg bez krajnje sifre: poruka, nista se ne upisuje, glavni prozor ostaje omogucen
        [Fact]
        public void UpisOpsegaBezKrajnjeSifreSeOdbija()
        {
            Kasa.DodajArtikal(forma, 1, "HLEB", 55.5, 5, 1);
            // Only the start code is filled in.
            List<string> poruke = Kasa.Upisi(forma, w =>
            {
                Kasa.Cekiraj(w, "chkArtikli");
                Kasa.Cekiraj(w, "rbtOpseg");
                Kasa.Upisi(w, "txtPocSifra", "1");
            });
            Assert.Contains("Upisite pocetnu i krajnju sifru.", poruke);
            Assert.True(Pomoc.Polje<TabControl>(forma, "tabControl1").Enabled);
            Assert.Equal("", Serijska.getArtikal(1).name);
        }

        // Prazna cena, lager ili naziv u bazi se salju kao 0 / prazan naziv, upis se ne prekida
        [Fact]
        public void UpisArtikalaSaPraznimPoljima()
        {
            SestArtikala();
            podaciDataSet.ArtikliDataTable a = forma.podaciDataSet.Artikli;
            // Article 1 loses price and stock, article 2 its name.
            a[0]["Cena"] = a[0]["KolNaLageru"] = a[1]["Naziv"] = DBNull.Value;
            forma.artikliTableAdapter.Update(a);

            Kasa.Upisi(forma, w => Kasa.Cekiraj(w, "chkArtikli"));
            Assert.Equal("Podaci uspješno upisani.", Kasa.Sacekaj(forma));
            Artikal prvi = Serijska.getArtikal(1);
            Assert.Equal(new object[] { "ARTIKAL 1", 0L, 0 }, new object[] { prvi.name, prvi.price, prvi.quantity });
            // A null name is sent as empty, so article 2 reads back as if never written, while
            // writing continues to article 6.
            Assert.Equal("", Serijska.getArtikal(2).name);
            Assert.Equal("ARTIKAL 6", Serijska.getArtikal(6).name);
        }

        // Tekst koji nije broj u polju sifre dijaloga citanja vraca podrazumevanu sifru kad se polje napusti
        [Theory]
        [InlineData("txtPocSifra", "1")]
        [InlineData("txtKrajnjaSifra", "11956")]
        [InlineData("txtPocSifraArtPromet", "1")]
        [InlineData("txtKrajnjaSifraArtPromet", "11956")]
        public void SifraKojaNijeBrojUDijaloguCitanja(string polje, string podrazumevana)
        {
            ReadCashRegisterForm dijalog = new ReadCashRegisterForm(forma);
            dijalog.Show();
            TextBox sifra = Pomoc.Polje<TextBox>(dijalog, polje);
            sifra.Text = "abc";
            // The handler is called directly, since the field never loses focus in the test.
            Pomoc.Pozovi(dijalog, polje + "_Validating", sifra, new System.ComponentModel.CancelEventArgs());
            Assert.Equal(podrazumevana, sifra.Text);
            dijalog.Close();
        }

        // Sifre klijenata koje nisu brojevi: poruka, a citanje artikala obelezeno uz klijente ne pocinje
        [Fact]
        public void CitanjeSaPogresnimSiframaKlijenataNePocinje()
        {
            // The client range fields are not filled in.
            List<string> poruke = Kasa.Procitaj(forma, r =>
            {
                Kasa.Cekiraj(r, "chkArtikli");
                Kasa.Cekiraj(r, "rbtOpseg");
                Kasa.Upisi(r, "txtPocSifra", "1");
                Kasa.Upisi(r, "txtKrajnjaSifra", "2");
                Kasa.Cekiraj(r, "chkKlijenti");
            });
            Assert.Contains("Pocetna i krajnja sifra klijenta moraju biti brojevi", poruke);
            // Neither job may have started, and the main window must stay enabled.
            Assert.False(forma.radSaArtiklima || forma.radSaKlijentima);
            Assert.True(Pomoc.Polje<TabControl>(forma, "tabControl1").Enabled);
        }

        [Fact]
        public void BrisanjeSvihArtikalaUKasi()
        {
            SestArtikala();
            Kasa.Upisi(forma, w => Kasa.Cekiraj(w, "chkArtikli"));
            Assert.Equal("Podaci uspješno upisani.", Kasa.Sacekaj(forma));

            Kasa.Status(forma).Text = "";
            // SerialCommunicatorT is created by reflection and its startDeleteAllArticles method
            // is invoked by name.
            Pomoc.Pozovi(Kasa.NoviSerialCommunicatorT(forma), "startDeleteAllArticles");
            Assert.Equal("Brisanje uspješno završeno.", Kasa.Sacekaj(forma));
            // With no numbers listed, every local article must have an empty name in the register.
            ProveriUKasi();
        }

        [Theory]
        [InlineData("brisiObelezeneArtikleToolStripMenuItem_Click")]            // meni desnog klika nad artiklima
        [InlineData("brisanjeSelektovanihArtikalaToolStripMenuItem_Click")]     // Rad sa kasom -> Brisanje -> selektovanih
        public void BrisanjeObelezenihArtikalaUKasi(string meni)
        {
            SestArtikala();
            Kasa.Upisi(forma, w => Kasa.Cekiraj(w, "chkArtikli"));
            Assert.Equal("Podaci uspješno upisani.", Kasa.Sacekaj(forma));

            Kasa.Obelezi(forma, 2, 3);
            Kasa.Status(forma).Text = "";
            Kasa.Pozovi(forma, meni);
            Assert.Equal("Brisanje uspješno završeno.", Kasa.Sacekaj(forma));
            // Only 2 and 3 are deleted; the other four remain as written.
            ProveriUKasi(1, 4, 5, 6);
        }
    }

    // Kasa koja na prvu komandu odgovori datim bajtovima (printf): greska kase ili pokvaren odgovor
    public class KasaGreskaTest
    {
        /// <summary>
        /// Starts its own register for each case, so this class does not derive from SaKasom.
        /// </summary>
        static string StatusPosle(string odgovor, Action<GlavnaForma> posao)
        {
            // The script discards the first 7 bytes it receives, replies with the given bytes,
            // then keeps draining input without answering.
            using (Kasa kasa = new Kasa("", "head -c 7 >/dev/null; printf '" + odgovor + "'; cat >/dev/null\n"))
            {
                GlavnaForma forma = kasa.Forma();
                // The form is closed even when the job or the wait throws, and the using block
                // then stops the register.
                try { posao(forma); return Kasa.Sacekaj(forma); }
                finally { forma.Close(); }
            }
        }

        [Fact]
        public void GreskaKaseNaStatusnojLiniji()
        {
            // This reply to the tax rate read must show up as this error text on the status line.
            Assert.Equal("GREŠKA: Kasa nije fiskalizovana.", StatusPosle("\\002\\043\\121\\001\\000\\002\\216\\003",
                forma => Kasa.Procitaj(forma, r => Kasa.Cekiraj(r, "chkPorezi"))));
        }

        // Odgovor bez pocetnog bajta i odgovor greske sa pogresnim CRC nisu uspesan upis zaglavlja
        [Theory]
        [InlineData("X\\003", "GRESKA: Unkown chabar has occured. Please contact your chabars support.")]
        [InlineData("\\002\\043\\121\\001\\000\\002\\000\\003", "GREŠKA U KOMUNIKACIJI SA KASOM")]
        public void PokvarenOdgovorKaseNijeUspeh(string odgovor, string poruka)
        {
            // Writing the header sends the first command, which gets the broken reply.
            Assert.Equal(poruka, StatusPosle(odgovor, forma => Kasa.Upisi(forma, w => Kasa.Cekiraj(w, "chkZaglavlje"))));
        }
    }
}
