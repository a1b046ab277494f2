/*
 * Holds one client record as plain public fields, with no methods or checks of its own.
 */
namespace SuperCashTools2._0.Objekti
{
    public class Klijent
    {
        public int redniBroj;
        public string ibk;
        public string naziv;   // klijent
        public string adresa;
        public string grad;         // grad 
        public string ostalo;
    }
}
