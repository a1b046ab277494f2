/*
 * Pairs a department's ordinal number with its name; the constructor only stores both values.
 */
namespace SuperCashTools2._0.Objekti
{
    public class Odeljenje
    {
        public int redniBroj;
        public string text;     // naziv odeljenja

        public Odeljenje(int redniBroj, string text)
        {
            this.redniBroj = redniBroj;
            this.text = text;
        }
    }
}
