/*
 * Tests drive the main form through its own controls on a freshly recreated database. Each test
 * gets the form from Pomoc.NovaForma, reaches private controls and handlers by reflection, and
 * closes the form at the end. Modal windows opened by a click are closed through Pomoc.Odgovori.
 * The change flags read by changesMade are static and so shared by all tests, which is why Pomoc
 * turns off parallel test runs.
 */
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using SuperCashTools2._0;
using Xunit;

namespace SuperCashTools2.Tests
{
    // Cuvanje i otkazivanje izmena na karticama, snimanje u fajl, lokalno brisanje artikala
    public class MenijiTest
    {
        /// <summary>
        /// Each row names the grid, the edited column, the suffix shared by the btnSave/btnCancel
        /// button names, and the name of the table adapter field for one tab.
        /// </summary>
        [Theory]
        [InlineData("dgvReklame", "LinijaReklame", "Reklame", "reklamaTableAdapter")]
        [InlineData("dgvOdeljenja", "Naziv2", "Odeljenja", "odeljenjaTableAdapter")]
        [InlineData("dgvKasiri", "Naziv3", "Kasiri", "kasiriTableAdapter")]
        [InlineData("dgvPoreskeStope", "Vrednost", "Porezi", "poreskeGrupeTableAdapter")]
        public void KarticaCuvaIOtkazujeIzmenu(string mreza, string kolona, string dugmad, string adapter)
        {
            GlavnaForma forma = Pomoc.NovaForma();
            DataGridView dgv = Pomoc.Polje<DataGridView>(forma, mreza);
            // The tab must be selected first, since the Save and Cancel buttons only act when
            // visible.
            Pomoc.Kartica(forma, dgv);
            // This is the database column bound to the grid column, used later to read the row
            // straight from the adapter.
            string kolonaUBazi = dgv.Columns[kolona].DataPropertyName;

            Pomoc.UrediCeliju(dgv, kolona, 1, "12.50");
            Assert.True(GlavnaForma.changesMade());
            // Any modal window that Save opens is answered with OK, so the click returns.
            Pomoc.Odgovori(Pomoc.Polje<Button>(forma, "btnSave" + dugmad).PerformClick);
            Assert.False(GlavnaForma.changesMade());

            Pomoc.UrediCeliju(dgv, kolona, 1, "99.00");
            Pomoc.Polje<Button>(forma, "btnCancel" + dugmad).PerformClick();
            Assert.False(GlavnaForma.changesMade());
            // Cancel reverts to the last saved value ("12.50"), not to the value from before the
            // test.
            Assert.Equal("12.50", dgv[kolona, 1].Value);

            object tableAdapter = Pomoc.Polje<object>(forma, adapter);
            // GetData is called by reflection because the adapter type differs per row; it reads
            // the database, so this proves the save persisted.
            DataTable uBazi = (DataTable)tableAdapter.GetType().GetMethod("GetData").Invoke(tableAdapter, null);
            Assert.Equal("12.50", uBazi.Rows[1][kolonaUBazi]);
            forma.Close();
        }

        [Fact]
        public void NedefinisanaPoreskaStopaBojiArtikalRozeKadSeSacuva()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 1);
            DataGridView artikli = Pomoc.Polje<DataGridView>(forma, "dgvArtikli");
            forma.proveraPoreskihStopa();
            // On an untouched database the check leaves the article row uncoloured.
            Assert.NotEqual(Color.Pink, artikli.Rows[0].DefaultCellStyle.BackColor);

            DataGridView stope = Pomoc.Polje<DataGridView>(forma, "dgvPoreskeStope");
            Pomoc.Kartica(forma, stope);
            // Row 4 of the tax-rate grid gets the text "**.**"; only after saving does the article
            // row turn pink.
            Pomoc.UrediCeliju(stope, "Vrednost", 4, "**.**");
            Pomoc.Odgovori(Pomoc.Polje<Button>(forma, "btnSavePorezi").PerformClick);

            Assert.Equal(Color.Pink, artikli.Rows[0].DefaultCellStyle.BackColor);
            forma.Close();
        }

        /// <summary>
        /// FilterIndex picks the file format, 1 for XML and 2 for CSV.
        /// </summary>
        [Theory]
        [InlineData(1, "podaci.xml")]
        [InlineData(2, "podaci.csv")]
        public void SnimljeniFajlSeUcitavaNazad(int format, string ime)
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 3);
            string fajl = Path.Combine(Pomoc.Folder, ime);
            SaveFileDialog snimanje = Pomoc.Polje<SaveFileDialog>(forma, "saveXMLFileDialog");
            snimanje.FileName = fajl;
            snimanje.FilterIndex = format;
            // The FileOk handler is called directly, so no dialog is shown.
            Pomoc.Pozovi(forma, "saveXMLFileDialog_FileOk", snimanje, new System.ComponentModel.CancelEventArgs());

            Pomoc.Polje<ToolStripMenuItem>(forma, "brisanjeToolStripMenuItem1").PerformClick();
            Assert.Equal(0, forma.artikliTableAdapter.GetData().Count);

            OpenFileDialog ucitavanje = Pomoc.Polje<OpenFileDialog>(forma, "openXMLFileDialog");
            ucitavanje.FileName = fajl;
            ucitavanje.FilterIndex = format;
            Pomoc.Pozovi(forma, "openXMLFileDialog_FileOk", ucitavanje, new System.ComponentModel.CancelEventArgs());
            // Loading finishes later, so the test pumps messages until the database has 3 articles
            // and the grid has 4 rows.
            Pomoc.Cekaj(() => forma.artikliTableAdapter.GetData().Count == 3 && Pomoc.Polje<DataGridView>(forma, "dgvArtikli").Rows.Count == 4);

            // Index 1 is the second article in the database; grid row 2 is the third.
            Assert.Equal("Artikal 2", forma.artikliTableAdapter.GetData()[1].Naziv);
            Assert.Equal("Artikal 3", Pomoc.Polje<DataGridView>(forma, "dgvArtikli")["naziv", 2].Value);
            forma.Close();
        }

        // XML fajl koji se ne moze procitati: greska na statusnoj liniji, podaci u bazi i u prozoru ostaju
        [Fact]
        public void LosXmlFajlNeBriseBazu()
        {
            GlavnaForma forma = Pomoc.NovaForma();
            Pomoc.DodajArtikle(forma, 3);
            string fajl = Path.Combine(Pomoc.Folder, "los.xml");
            // The XML is cut off with unclosed elements, so reading it fails.
            File.WriteAllText(fajl, "<podaciDataSet><Artikli><RedBr>1</RedBr><Naziv>Hleb");

            OpenFileDialog ucitavanje = Pomoc.Polje<OpenFileDialog>(forma, "openXMLFileDialog");
            ucitavanje.FileName = fajl;
            ucitavanje.FilterIndex = 1;
            Pomoc.Pozovi(forma, "openXMLFileDialog_FileOk", ucitavanje, new System.ComponentModel.CancelEventArgs());

            // A non-empty status text is the only sign of the error that the test checks.
            Assert.NotEqual("", Pomoc.Polje<ToolStripStatusLabel>(forma, "lblStatus").Text);
            Assert.Equal(3, forma.artikliTableAdapter.GetData().Count);
            // The cashier and tax-group counts are those of a fresh database, showing that other
            // tables were not cleared either.
            Assert.Equal(10, forma.kasiriTableAdapter.GetData().Count);
            Assert.Equal(9, forma.poreskeGrupeTableAdapter.GetData().Count);
            Assert.Equal(3, forma.podaciDataSet.Artikli.Count);
            forma.Close();
        }
    }
}
