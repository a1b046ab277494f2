/*
 * Holds one article's fields and packs them into the fixed 35-byte record that a write-article
 * command carries. createWriteArticalBytes places each field at a fixed offset, with numbers low
 * byte first and text encoded through the EBCDIC table loaded by name.
 */
using System;
using System.Text;
using JonSkeet.Ebcdic;

namespace SuperCashTools2._0.Objekti
{
    public class Artikal
    {
        public int idArticle;
        public string name;
        public long price;          // stotinke
        public int quantity;        // hiljaditi delovi
        public string Barcod;
        public int tax;
        public int department;
        public double trafic;
        public int numSaled;
        public double reclaimedTrafic;
        public int numReclaimed;
        public int artType;         // 0 = bez jedinice mere
        public string jedMere;

        public Artikal(int idArticle, string name, long price, int quantity, string barcod, int tax, int department,
            double trafic, int numSaled, double reclaimedTrafic, int numReclaimed, int artType, string jedMere)
        {
            this.idArticle = idArticle;
            this.name = name;
            this.price = price;
            this.quantity = quantity;
            this.Barcod = barcod;
            this.tax = tax;
            this.department = department;
            this.trafic = trafic;
            this.numSaled = numSaled;
            this.reclaimedTrafic = reclaimedTrafic;
            this.numReclaimed = numReclaimed;
            this.artType = artType;
            this.jedMere = jedMere;
        }

        /// <summary>
        /// Podaci komande za upis artikla: šifra (2), naziv (16), cena (4), količina (4),
        /// barkod (6), poreska grupa (1), odeljenje (1), tip (1) = 35 bajtova.
        /// Poreska grupa i odeljenje se upisuju onakvi kakvi su dati (pozivaoci ih šalju od 0).
        /// </summary>
        public byte[] createWriteArticalBytes()
        {
            byte[] data = new byte[35];
            Encoding enc = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc");

            // The article code takes two bytes, low byte first, so codes above 65535 lose their
            // upper bits: 65537 is written as 1.
            data[0] = (byte)(idArticle & 0xff);
            data[1] = (byte)((idArticle >> 8) & 0xff);

            int duzinaNaziva = 16;
            // When artType is not 0, the name shrinks to 14 bytes and the first two characters of
            // the unit fill bytes 16 and 17, so the unit "kom" is written as "ko".
            if (artType != 0)
            {
                duzinaNaziva = 14;
                string jm = jedMere.Length > 2 ? jedMere.Substring(0, 2) : jedMere;
                byte[] jmBytes = enc.GetBytes(jm);
                Array.Copy(jmBytes, 0, data, 2 + 14, jmBytes.Length);
            }
            string naziv = name.Length > duzinaNaziva ? name.Substring(0, duzinaNaziva) : name;
            byte[] nazivBytes = enc.GetBytes(naziv);
            // Name bytes start at offset 2; a shorter name leaves the rest of its field as zero
            // bytes.
            Array.Copy(nazivBytes, 0, data, 2, nazivBytes.Length);

            // Price (hundredths) goes into bytes 18 to 21 and quantity (thousandths) into bytes 22
            // to 25, each low byte first; price 1250 gives 0xE2, 0x04, 0, 0.
            for (int i = 0; i < 4; i++)
            {
                data[18 + i] = (byte)((price >> (8 * i)) & 0xff);
                data[22 + i] = (byte)((quantity >> (8 * i)) & 0xff);
            }

            // An empty barcode is sent as zero. Otherwise the digits are parsed and the low six
            // bytes are stored at offset 26, so text that is not a number throws FormatException.
            long barkod = 0;
            if (Barcod != "")
                barkod = Convert.ToInt64(Barcod);
            for (int i = 0; i < 6; i++)
            {
                data[26 + i] = (byte)((barkod >> (8 * i)) & 0xff);
            }

            // Tax group, department and type take one byte each; only the low byte of a larger
            // value is kept.
            data[32] = (byte)tax;
            data[33] = (byte)department;
            data[34] = (byte)artType;

            return data;
        }
    }
}
