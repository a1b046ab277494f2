/*
 * Exercises the main window's work on its local database through its controls and handlers: the
 * starting tables, saving and cancelling article edits, the new-article and search dialogs, CSV
 * export and import, copying and pasting rows, the correction button, and the communication
 * settings dialog. Each article test builds a fresh form with Pomoc.NovaForma and adds numbered
 * articles with Pomoc.DodajArtikle. It then drives the form and checks the grid, the dataset or
 * rows read back through the table adapter before closing the form. The settings tests change
 * stored configuration and put it back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SuperCashTools2._0;
using SuperCashTools2._0.CSV;
using SuperCashTools2._0.Komunikacija;
using SuperCashTools2._0.Konfiguracija;
using Xunit;

namespace SuperCashTools2.Tests
{
    // Poslovi glavnog prozora nad lokalnom bazom
    public class GlavnaFormaTest
    {
        [Fact]
        public void PokretanjePraviBazuIzSkripteIVracaPocetneVrednosti()
        {
            // Opening the form must create podaci.db and fill the starting rows: 10 cashiers, 100
            // departments, 5 header lines and 3 ad lines.
            GlavnaForma forma = Pomoc.NovaForma();

            Assert.True(File.Exists(Path.Combine(Pomoc.Folder, "podaci.db")));
            Assert.Equal(10, Pomoc.Polje<DataGridView>(forma, "dgvKasiri").Rows.Count);
            Assert.Equal(100, forma.podaciDataSet.Odeljenja.Count);
            Assert.Equal(5, forma.podaciDataSet.Zaglavlje.Count);
            Assert.Equal(3, forma.podaciDataSet.Reklama.Count);
            // Tax groups must come back in this order, so index 4 is E, index 8 is K, and index 0
            // holds the asterisk text rather than a rate.
            Assert.Equal("A G D Đ E Ž I J K", string.Join(" ", Array.ConvertAll(forma.podaciDataSet.PoreskeGrupe.Select(), r => r["Oznaka"])));
            Assert.Equal("17.00", forma.podaciDataSet.PoreskeGrupe[4].Vrednost);
            Assert.Equal("0.00", forma.podaciDataSet.PoreskeGrupe[8].Vrednost);
            Assert.Equal("**.**", forma.podaciDataSet.PoreskeGrupe[0].Vrednost);
            forma.Close();
        }

        [Fact]
        public void IzmenaArtiklaSeCuvaIliOtkazuje()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 2);
            DataGridView mreza = Pomoc.Polje<DataGridView>(forma, "dgvArtikli");

            // Editing a cell only marks the articles changed; the value reaches the database when
            // Save is clicked, and the assertion looks for Save's message among what Odgovori
            // returns.
            Pomoc.UrediCeliju(mreza, "naziv", 1, "Mleko");
            Assert.True(GlavnaForma.artikliChanged);
            Assert.Contains("Izmjene artikala sačuvane.", Pomoc.Odgovori(Pomoc.Polje<Button>(forma, "btnSaveArtikli").PerformClick));
            Assert.Equal("Mleko", forma.artikliTableAdapter.GetData()[1].Naziv);

            Pomoc.UrediCeliju(mreza, "naziv", 1, "Jogurt");
            // Cancel must bring back the saved Mleko and clear the change flag.
            Pomoc.Polje<Button>(forma, "btnCancelArtikli").PerformClick();
            Assert.Equal("Mleko", mreza["naziv", 1].Value);
            Assert.False(GlavnaForma.artikliChanged);
            forma.Close();
        }

        // Mono ne upisuje slovo izabrano u kombo poreske grupe; Sacuvaj posle toga ne sme da obori program
        [Fact]
        public void SacuvajPosleNeupisaneIzmenePoreskeGrupe()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 2);
            DataGridView mreza = Pomoc.Polje<DataGridView>(forma, "dgvArtikli");
            // Index 8 is chosen in the first row's editing combo and the edit ended; Save must
            // still report success.
            mreza.CurrentCell = mreza["poreskaGrupa", 0];
            mreza.BeginEdit(true);
            ((ComboBox)mreza.EditingControl).SelectedIndex = 8;
            mreza.EndEdit();

            Assert.Contains("Izmjene artikala sačuvane.", Pomoc.Odgovori(Pomoc.Polje<Button>(forma, "btnSaveArtikli").PerformClick));
            // Three rows are the two articles and one more, so Save neither dropped nor duplicated
            // rows, and the second name is unchanged.
            Assert.Equal(3, mreza.Rows.Count);
            Assert.Equal("Artikal 2", mreza["naziv", 1].Value);
            forma.Close();
        }

        [Fact]
        public void NoviArtikalIzDijalogaDobijaSledeciRedniBroj()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 2);

            // The dialog is filled and saved from inside the delegate; DialogResult.Cancel is only
            // the answer Odgovori gives the dialog.
            Pomoc.Odgovori(Pomoc.Polje<Button>(forma, "btnNovi").PerformClick, DialogResult.Cancel, dijalog =>
            {
                Pomoc.Polje<TextBox>(dijalog, "txtBarkod").Text = "8600123";
                Pomoc.Polje<TextBox>(dijalog, "txtNaziv").Text = "Sok, 1l";
                Pomoc.Polje<TextBox>(dijalog, "txtCena").Text = "120";
                Pomoc.Polje<TextBox>(dijalog, "txtLager").Text = "7";
                Pomoc.Polje<Button>(dijalog, "btnSacuvaj").PerformClick();
            });

            // The new article is found by its barcode. After two articles its RedBr must be 3, and
            // the grid must select it.
            podaciDataSet.ArtikliRow novi = forma.artikliTableAdapter.GetArtikliBarkod(8600123)[0];
            Assert.Equal(3, novi.RedBr);
            Assert.Equal("Sok, 1l", novi.Naziv);
            Assert.Equal(120, novi.Cena);
            Assert.Equal(7, novi.KolNaLageru);
            Assert.Equal("Sok, 1l", Pomoc.Polje<DataGridView>(forma, "dgvArtikli").SelectedRows[0].Cells["naziv"].Value);
            forma.Close();
        }

        [Fact]
        public void NoviArtikalSaPogresnomCenomOstajeUDijalogu()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            bool otvoren = false;

            var poruke = Pomoc.Odgovori(Pomoc.Polje<Button>(forma, "btnNovi").PerformClick, DialogResult.Cancel, dijalog =>
            {
                Pomoc.Polje<TextBox>(dijalog, "txtCena").Text = "dvadeset";
                Pomoc.Polje<Button>(dijalog, "btnSacuvaj").PerformClick();
                // Visible is read inside the delegate, before the dialog is answered, to show that
                // the bad price kept it open.
                otvoren = dijalog.Visible;
            });

            Assert.True(otvoren);
            Assert.Contains("Barkod, cena, odeljenje i lager moraju biti brojevi.", poruke);
            Assert.Equal(0, forma.artikliTableAdapter.GetData().Count);
            forma.Close();
        }

        [Fact]
        public void PoljePretrageOznacavaArtikalPoNazivuIBarkodu()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 3);
            DataGridView mreza = Pomoc.Polje<DataGridView>(forma, "dgvArtikli");
            TextBox pretraga = Pomoc.Polje<TextBox>(forma, "textBox1");

            // Without changing the mode, the box matches part of a name; checking rbtBarkod makes
            // the same box look up a barcode.
            pretraga.Text = "ikal 2";
            Assert.Equal(2, mreza.SelectedRows[0].Cells["RedniBroj"].Value);

            Pomoc.Polje<RadioButton>(forma, "rbtBarkod").Checked = true;
            pretraga.Text = "8600003";
            Assert.Equal(3, mreza.SelectedRows[0].Cells["RedniBroj"].Value);
            forma.Close();
        }

        [Fact]
        public void DijalogPretrageNalaziPoBarkoduIJavljaKadNemaArtikla()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 3);
            string nePostoji = null;

            // Three searches run in one dialog: 8600001 and then 8600002 are found, and 1234 finds
            // nothing. The row from the last hit must stay selected and lblPoruka must report the
            // miss.
            Pomoc.Odgovori(Pomoc.Polje<Button>(forma, "btnFind").PerformClick, DialogResult.Cancel, dijalog =>
            {
                Pomoc.Polje<RadioButton>(dijalog, "rbtBarkod").Checked = true;
                Pomoc.Polje<TextBox>(dijalog, "txtTrazi").Text = "8600001";
                Pomoc.Polje<Button>(dijalog, "btnTrazi").PerformClick();
                Pomoc.Polje<TextBox>(dijalog, "txtTrazi").Text = "8600002";
                Pomoc.Polje<Button>(dijalog, "btnTrazi").PerformClick();
                Pomoc.Polje<TextBox>(dijalog, "txtTrazi").Text = "1234";
                Pomoc.Polje<Button>(dijalog, "btnTrazi").PerformClick();
                nePostoji = Pomoc.Polje<Label>(dijalog, "lblPoruka").Text;
            });

            // Assert.Single also checks that only one row stays selected after several searches.
            Assert.Equal(2, ((DataGridViewRow)Assert.Single(Pomoc.Polje<DataGridView>(forma, "dgvArtikli").SelectedRows)).Cells["RedniBroj"].Value);
            Assert.Equal("Nije pronađen nijedan artikal.", nePostoji);
            forma.Close();
        }

        [Fact]
        public void CsvFajlSeCitaNazadUBazu()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 2);
            // The quotes and comma in the name, and the fractional price and stock, check that CSV
            // writing and reading keep them intact.
            forma.podaciDataSet.Artikli[0].Naziv = "Sok \"Zlatni\", 1l";
            forma.podaciDataSet.Artikli[1].Cena = 89.99;
            forma.podaciDataSet.Artikli[1].KolNaLageru = 25.5;
            string fajl = Path.Combine(Pomoc.Folder, "artikli.csv");

            forma.writeDataSetToCSV(forma.podaciDataSet, "Artikli", fajl);
            // The table is emptied first, so the rows checked below can only come from the file.
            forma.artikliTableAdapter.DeleteAll();
            new UpisUBazuIzFajla(forma.openCSVArtikli(fajl), forma).run();

            podaciDataSet.ArtikliDataTable uBazi = forma.artikliTableAdapter.GetData();
            Assert.Equal(2, uBazi.Count);
            Assert.Equal("Sok \"Zlatni\", 1l", uBazi[0].Naziv);
            Assert.Equal(8600002, uBazi[1].BarKod);
            Assert.Equal(89.99, uBazi[1].Cena);
            Assert.Equal(25.5, uBazi[1].KolNaLageru);
            // Tax group 5 was never changed here, so it too came through the file.
            Assert.Equal(5, uBazi[1].PoreskaGrupa);
            forma.Close();
        }

        // Kopiraj / Nalepi u meniju desnog klika: obelezeni artikli se dodaju kao novi, sa sledecim rednim brojevima
        [Fact]
        public void KopiraniArtikliSeNalepljujuKaoNovi()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 2);
            podaciDataSet.ArtikliRow drugi = forma.podaciDataSet.Artikli[1];
            drugi.Cena = 89.99;
            drugi.PoreskaGrupa = 9;
            drugi.Odeljenje = 7;
            DataGridView mreza = Pomoc.Polje<DataGridView>(forma, "dgvArtikli");
            mreza.CurrentCell = mreza["naziv", 0];
            // Two rows are selected with the current cell on the first. The second row's changes
            // live only in the dataset and are not saved before copying.
            mreza.Rows[0].Selected = mreza.Rows[1].Selected = true;

            Pomoc.Pozovi(forma, "kopirajToolStripMenuItem_Click", forma, EventArgs.Empty);
            Pomoc.Pozovi(forma, "nalepiToolStripMenuItem_Click", forma, EventArgs.Empty);

            podaciDataSet.ArtikliDataTable uBazi = forma.artikliTableAdapter.GetData();
            // Each pasted row is written as RedBr, name, price, tax group and department. The
            // copies get RedBr 3 and 4, and the second keeps 89.99, 9 and 7.
            Assert.Equal(new[] { "3 Artikal 1 10 5 1", "4 Artikal 2 89.99 9 7" }, new[] { uBazi[2], uBazi[3] }.Select(r =>
                r.RedBr + " " + r.Naziv + " " + r.Cena + " " + r.PoreskaGrupa + " " + r.Odeljenje));
            forma.Close();
        }

        // Ispravka: prazna vrednost se preskace, ispravljena vrednost zadrzava hiljadite delove
        [Fact]
        public void IspravkaPreskacePraznoIZadrzavaHiljaditeDelove()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 2);
            // Column 7 is set to null in the first article and 1.5 in the second and then saved,
            // so button3 works on stored values.
            forma.podaciDataSet.Artikli[0][7] = DBNull.Value;
            forma.podaciDataSet.Artikli[1][7] = 1.5;
            forma.artikliTableAdapter.Update(forma.podaciDataSet.Artikli);

            Pomoc.Polje<Button>(forma, "button3").PerformClick();

            podaciDataSet.ArtikliDataTable uBazi = forma.artikliTableAdapter.GetData();
            Assert.True(uBazi[0].IsNull(7));
            // The null must stay null, and the 1.5 must become -64.292, compared to three decimals
            // so the thousandths count.
            Assert.Equal(-64.292, (double)uBazi[1][7], 3);
            forma.Close();
        }

        [Fact]
        public void CsvFajlLosegFormataJavljaLiniju()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            string fajl = Path.Combine(Pomoc.Folder, "los.csv");
            File.WriteAllText(fajl, "RedBr,BarKod,Naziv\r\n1,860,Hleb\r\n");

            Exception greska = Assert.ThrowsAny<Exception>(() => forma.openCSVArtikli(fajl));
            Assert.Equal("Loš format fajla. Greska u liniji broj: 1", greska.Message);
            forma.Close();
        }

        [Fact]
        public void PodesavanjeKomunikacijeCuvaPortBrzinuIDrzavu()
        {
            Config dijalog = new Config();
            dijalog.Show();
            try
            {
                // The dialog is filled through its controls and confirmed with OK. OK must both
                // store the settings and set the port and speed on SerialCommunicator.
                Pomoc.Polje<ComboBox>(dijalog, "cmbPort").Text = "/tmp/kasa-proba";
                Pomoc.Polje<ComboBox>(dijalog, "cmbBaudRate").Text = "19200";
                Pomoc.Polje<ComboBox>(dijalog, "cmbState").Text = "Bosna";
                Pomoc.Polje<Button>(dijalog, "btnOK").PerformClick();

                Assert.Equal("/tmp/kasa-proba", ConfigSettings.ReadSetting("com_port"));
                Assert.Equal("19200", ConfigSettings.ReadSetting("baud_rate"));
                Assert.Equal("Bosna", ConfigSettings.ReadSetting("state"));
                Assert.Equal("/tmp/kasa-proba", SerialCommunicator.COMM_PORT);
                Assert.Equal(19200, SerialCommunicator.BAUDRATE);
            }
            finally
            {
                ConfigSettings.WriteSetting("state", "serbia");
                ConfigSettings.WriteSetting("baud_rate", "9600");
                ConfigSettings.WriteSetting("com_port", "");
            }
        }

        // Sacuvana brzina koje nema na listi: dijalog nudi 9600 i OK je cuva
        [Fact]
        public void PodesavanjeSaBrzinomVanListeCuvaPodrazumevanu()
        {
            // An empty stored speed is not on the dialog's list, so OK must store and apply the
            // 9600 it offers instead.
            ConfigSettings.WriteSetting("baud_rate", "");
            Config dijalog = new Config();
            dijalog.Show();
            try
            {
                Pomoc.Polje<Button>(dijalog, "btnOK").PerformClick();
                Assert.Equal("9600", ConfigSettings.ReadSetting("baud_rate"));
                Assert.Equal(9600, SerialCommunicator.BAUDRATE);
            }
            finally
            {
                ConfigSettings.WriteSetting("baud_rate", "9600");
            }
        }
    }
}
