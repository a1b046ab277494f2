/*
 * Holds one text line with its formatting flags: capitals, alignment, underline, bold and
 * condensed print. The constructor leaves podrazumevano false, so callers set it afterwards when
 * it is needed.
 */
namespace SuperCashTools2._0.Objekti
{
    public class LinijaZaglavlja
    {
        public string text;
        public bool velikaSlova;
        public string poravnanje;    // ulijevo, centrirano, udesno
        public bool underline;
        public bool bold;
        public bool gustoStampano;
        public bool podrazumevano;

        public LinijaZaglavlja(string text, bool velikaSlova, string poravnanje, bool underline, bool bold, bool gustoStampano)
        {
            this.text = text;
            this.velikaSlova = velikaSlova;
            this.poravnanje = poravnanje;
            this.underline = underline;
            this.bold = bold;
            this.gustoStampano = gustoStampano;
        }
    }
}
