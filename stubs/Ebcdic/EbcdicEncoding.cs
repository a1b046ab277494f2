// Stand-in for Jon Skeet's EBCDIC encoding library, which no package registry serves.
// Only the member SuperCashTools calls: GetEncoding(name). The register's code page file
// "EBCDIC-oSC.enc" is EBCDIC Latin 2, which the framework has as IBM EBCDIC 870.
using System.Collections.Generic;
using System.Text;

namespace JonSkeet.Ebcdic
{
    public static class EbcdicEncoding
    {
        private static readonly Dictionary<string, int> kodneStrane = new Dictionary<string, int>
        {
            { "EBCDIC-oSC.enc", 870 }
        };

        public static Encoding GetEncoding(string name)
        {
            int kodnaStrana;
            if (kodneStrane.TryGetValue(name, out kodnaStrana))
                return Encoding.GetEncoding(kodnaStrana);
            return Encoding.GetEncoding(name);
        }
    }
}
