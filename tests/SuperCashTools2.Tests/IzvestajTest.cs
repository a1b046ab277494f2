/*
 * Checks that printing the article database lists every saved article exactly once across several
 * pages. RedovaTeksta draws the next page of an Izvestaj onto a white 850x1100 bitmap and counts
 * horizontal bands of dark pixels as text lines. The test saves 150 articles, draws pages until
 * crtajStranu reports no more, then draws one extra page that has no articles. Each page's band
 * count minus that page's count is its number of article lines.
 */
using System.Collections.Generic;
using System.Drawing;
using SuperCashTools2._0;
using Xunit;

namespace SuperCashTools2.Tests
{
    // "Štampanje baze artikala": strane izvestaja crtane na slici; svaki artikal je jedan red teksta
    public class IzvestajTest
    {
        /// <summary>
        /// Drawing area passed to crtajStranu; with its 100-pixel offset it lies entirely inside
        /// the 850x1100 bitmap.
        /// </summary>
        static readonly Rectangle okvir = new Rectangle(100, 100, 650, 900);

        // Crta sledecu stranu na beloj slici i broji redove teksta na njoj (pojaseve piksela sa mastilom)
        static int RedovaTeksta(Izvestaj iz, out bool jos)
        {
            using (Bitmap slika = new Bitmap(850, 1100))
            {
                using (Graphics g = Graphics.FromImage(slika))
                {
                    g.Clear(Color.White);
                    jos = iz.crtajStranu(g, okvir);
                }
                int pojaseva = 0;
                bool uPojasu = false;
                for (int y = 0; y < slika.Height; y++)
                {
                    bool mastilo = false;
                    for (int x = 0; x < slika.Width && !mastilo; x++)
                        mastilo = slika.GetPixel(x, y).R < 160;
                    // A band is counted only at its top row; ink rows 10-14 and 16-18 with white
                    // row 15 between them give 2.
                    if (mastilo && !uPojasu) pojaseva++;
                    uPojasu = mastilo;
                }
                return pojaseva;
            }
        }

        [Fact]
        public void SviArtikliPoJednomNaViseStrana()
        {
            const int broj = 150;
            GlavnaForma forma = Pomoc.NovaForma();
            try
            {
                for (int i = 1; i <= broj; i++)
                    forma.podaciDataSet.Artikli.AddArtikliRow(i, 8600000 + i, "ARTIKAL " + i, 10 + i, 1, false, 5, 0, 0, 0, "", "KOM", 1);
                forma.artikliTableAdapter.Update(forma.podaciDataSet.Artikli);

                List<int> strane = new List<int>();
                int okvirStrane;
                using (Izvestaj iz = new Izvestaj(forma))
                {
                    iz.pripremiStampu();
                    bool jos = true;
                    // The cap of 10 pages ends the loop even if crtajStranu never returns false.
                    while (jos && strane.Count < 10)
                        strane.Add(RedovaTeksta(iz, out jos));
                    // strana bez artikala: naslov, zaglavlje kolona i broj strane
                    okvirStrane = RedovaTeksta(iz, out jos);
                }

                Assert.True(strane.Count >= 2, "strana: " + strane.Count);
                int ukupno = 0;
                foreach (int s in strane)
                {
                    // Every page must have more lines than the empty page, and the surplus is its
                    // article count; the surpluses must add up to 150.
                    Assert.True(s > okvirStrane);
                    ukupno += s - okvirStrane;
                }
                Assert.Equal(broj, ukupno);
            }
            finally
            {
                forma.Close();
            }
        }
    }
}
