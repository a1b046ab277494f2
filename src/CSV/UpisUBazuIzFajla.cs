using System;
using System.Collections;
using SuperCashTools2._0.Objekti;

namespace SuperCashTools2._0.CSV
{
    /// <summary>
    /// Upisuje artikle pročitane iz CSV fajla (GlavnaForma.openCSVArtikli) u tabelu Artikli.
    /// Postojeći artikli se brišu, kao pri čitanju artikala iz kase.
    /// </summary>
    public class UpisUBazuIzFajla
    {
        private ArrayList artikli;
        private GlavnaForma forma;

        public UpisUBazuIzFajla(ArrayList artikli, GlavnaForma forma)
        {
            this.artikli = artikli;
            this.forma = forma;
        }

        /// <summary>
        /// Runs on its own thread, started from openXMLFileDialog_FileOk. Any failure is reported
        /// through forma.onException and is not rethrown.
        /// </summary>
        public void run()
        {
            try
            {
                forma.setStatusLabelText("Upis u bazu u toku...");
                forma.setPrgBarVisible(true);

                podaciDataSet.ArtikliDataTable artikliTabela = new podaciDataSet.ArtikliDataTable();
                int brojac = 0;
                foreach (Artikal a in artikli)
                {
                    // cena je u stotinkama, količina u hiljaditim delovima (kao pri čitanju iz kase)
                    artikliTabela.AddArtikliRow(a.idArticle,//šifra
                        Convert.ToDouble(a.Barcod),//barkod
                        a.name,//naziv
                        a.price / 100.0,//cena
                        a.department,//odeljenje
                        false,//upisati artikal u srb sistem
                        a.quantity / 1000.0,//količina na lageru
                        1.00,//kritična količina (nije u fajlu)
                        a.trafic,//promet
                        a.numSaled,//prodata količina
                        "",//status
                        a.jedMere,//jedinica mere
                        (byte)a.tax);//poreska grupa

                    brojac++;
                    // Percent done; for example, 3 of 8 articles gives 37. An empty list never
                    // enters the loop, so Count is never used as a zero divisor.
                    forma.setPrgBarValue((int)(((double)brojac / artikli.Count) * 100));
                }

                forma.setStatusLabelText("Sačekajte trenutak...");
                forma.artikliTableAdapter.DeleteAll();
                forma.artikliTableAdapter.Update(artikliTabela);
                forma.onCSVRead();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, null);
            }
        }
    }
}
