/*
 * Pairs a cashier's ordinal number with the name shown for it; the constructor only stores both
 * values.
 */
namespace SuperCashTools2._0.Objekti
{
    public class Kasir
    {
        public int redniBroj;
        public string naziv;

        public Kasir(int redniBroj, string naziv)
        {
            this.redniBroj = redniBroj;
            this.naziv = naziv;
        }
    }
}
