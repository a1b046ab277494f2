// Stand-in for the fiscal cash register, a device outside SuperCashTools. It answers the register
// protocol of shared/kasa-protokol.md (as src/Komunikacija/SerialCommunicator.cs speaks it) on its
// standard input / output; socat turns it into the pseudo-terminal the program opens as its COM port:
//   socat pty,link=/tmp/kasa-tty,raw,echo=0,ignoreeof EXEC:"mono stubs/Kasa/bin/Debug/net48/Kasa.exe prometi.txt"
// It keeps in memory (until it stops) what is written to it: articles, header, ad lines, departments,
// cashiers, tax rates, clients, and answers reads from that; unwritten entries read as zero bytes.
// Tax rates start as A 0.00, Đ 20.00, E 10.00 and the other six groups undefined (0xFFFF), 9 groups
// (18 bytes, state "serbia"); a write sets the values and the length answered from then on.
// The article record it answers is the default 43-byte layout (parseArtBytesSrb). The whole-header (32/33)
// and one-line "Bosna" (36/37) commands share one store of 9 header lines, likewise ad lines (34/35, 38/39).
// A request whose data has the wrong length, or names a line that is not there, gets register error 1
// (bad parameters). Each request and answer is logged as one line on standard error.
// The program (Mono's SerialPort) needs stubs/ptyshim/libptyshim.so preloaded to open the pseudo-terminal.
// A communication-error answer (bad CRC) is sent only as far as getResponse reads it (STX, GS1, GS2), an
// unknown-command answer only to DL (STX, GS1, GS2, 0, 0): socat keeps the PTY's slave side open, so bytes
// the program leaves unread stay in the port and would be read as the answer to its next command, where a
// real serial port drops them when the program closes it.
//
// Turnovers come from the text file named as the first argument (default prometi.txt), read at start and
// again each time a listing begins (the request for number 0), so it may be edited while this runs.
// One entry a line (UTF-8), '#' starts a comment, amounts in dinars with a decimal point (sent in hundredths):
//   odeljenje <1-100> <iznos>      turnover of a department
//   kasir <1-10> <iznos>           turnover of a cashier
//   sat <0-23> <iznos>             turnover in that hour of the day (sent as number hour + 1, as the program reads it)
//   artikal <broj> <promet> <prodato> [<cena> <naziv ...>]
//                                  turnover and number sold (sent in thousandths) of an article; the rest of the record comes from
//                                  the article written to this stand-in, or if there is none from the optional
//                                  price and name on the line (tax group and department 1).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using JonSkeet.Ebcdic;

namespace Kasa
{
    class Program
    {
        const int DUZINA_ZAPISA = 43;

        static Encoding ebcdic = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc");
        static string fajlPrometa = "prometi.txt";
        static Stream izlaz;

        static Dictionary<int, byte[]> artikli = new Dictionary<int, byte[]>();
        static byte[][] zaglavlje = prazneLinije(9);   // atribut (1) + tekst (18)
        static byte[][] reklame = prazneLinije(3);
        static Dictionary<int, byte[]> odeljenja = new Dictionary<int, byte[]>();
        static Dictionary<int, byte[]> kasiri = new Dictionary<int, byte[]>();
        static Dictionary<int, byte[]> klijenti = new Dictionary<int, byte[]>();
        static byte[] poreskeStope = { 0, 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xD0, 0x07, 0xE8, 0x03, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        static SortedDictionary<int, long> prometOdeljenja = new SortedDictionary<int, long>();
        static SortedDictionary<int, long> prometKasira = new SortedDictionary<int, long>();
        static SortedDictionary<int, long> prometSati = new SortedDictionary<int, long>();
        static SortedDictionary<int, string[]> prometArtikala = new SortedDictionary<int, string[]>();

        static void Main(string[] args)
        {
            if (args.Length > 0) fajlPrometa = args[0];
            ucitajPromete();

            Stream ulaz = Console.OpenStandardInput();
            izlaz = Console.OpenStandardOutput();
            BlockingCollection<byte[]> pristiglo = new BlockingCollection<byte[]>();
            Thread citac = new Thread(() =>
            {
                byte[] b = new byte[4096];
                int n;
                while ((n = ulaz.Read(b, 0, b.Length)) > 0)
                {
                    byte[] deo = new byte[n];
                    Array.Copy(b, deo, n);
                    pristiglo.Add(deo);
                }
                pristiglo.CompleteAdding();
            });
            citac.IsBackground = true;
            citac.Start();

            // Bytes are gathered until they hold a whole frame; a partial frame left alone for a second is dropped.
            List<byte> bafer = new List<byte>();
            while (!pristiglo.IsCompleted)
            {
                byte[] deo;
                if (!pristiglo.TryTake(out deo, 1000))
                {
                    if (bafer.Count > 0) log("odbaceno " + bafer.Count + " B nepotpunog okvira");
                    bafer.Clear();
                    continue;
                }
                bafer.AddRange(deo);
                obradi(bafer);
            }
        }

        // STX GS1 GS2 DL1 DL2 DATA... CRC ETX; resyncs on the next STX when a frame does not end in ETX.
        static void obradi(List<byte> bafer)
        {
            while (true)
            {
                int stx = bafer.IndexOf(2);
                if (stx < 0) { bafer.Clear(); return; }
                bafer.RemoveRange(0, stx);
                if (bafer.Count < 5) return;
                int dl = bafer[3] + bafer[4] * 256;
                if (dl > 1024) { bafer.RemoveAt(0); continue; }
                if (bafer.Count < dl + 7) return;
                if (bafer[dl + 6] != 3) { bafer.RemoveAt(0); continue; }

                byte crc = 255;
                for (int i = 1; i < dl + 5; i++) crc ^= bafer[i];
                byte gs1 = bafer[1], gs2 = bafer[2];
                byte[] data = bafer.GetRange(5, dl).ToArray();
                bool ispravan = crc == bafer[dl + 5];
                bafer.RemoveRange(0, dl + 7);

                if (!ispravan)
                {
                    log(gs1.ToString("X2") + "/" + gs2 + " DL " + dl + ": los CRC -> greska u komunikaciji");
                    posalji(0x40, gs2, new byte[0], 3);
                    continue;
                }

                byte[] odgovor;
                try
                {
                    odgovor = komanda(gs1, gs2, data);
                }
                catch (Exception e)
                {
                    log(gs1.ToString("X2") + "/" + gs2 + " DL " + dl + ": losi parametri (" + e.Message + ")");
                    posalji(0x20 | (gs1 & 0x1F), gs2, new byte[] { 1 });
                    continue;
                }
                if (odgovor == null)
                {
                    log(gs1.ToString("X2") + "/" + gs2 + " DL " + dl + ": nepoznata komanda");
                    posalji(0x20 | (gs1 & 0x1F), gs2, new byte[0], 5);
                    continue;
                }
                log(gs1.ToString("X2") + "/" + gs2 + " DL " + dl + " -> " + odgovor.Length + " B");
                posalji(0x80 | (gs1 & 0x1F), gs2, odgovor);
            }
        }

        // The answer's data, null for an unknown command; throws on bad parameters.
        static byte[] komanda(byte gs1, byte gs2, byte[] d)
        {
            if (gs1 == 0x83 && gs2 == 17)
            {
                proveri(d, 2);
                artikli.Remove(broj(d, 0, 2));
                return new byte[0];
            }
            if (gs1 != 3) return null;

            switch (gs2)
            {
                case 1:
                    proveri(d, 2);
                    return zapisArtikla(broj(d, 0, 2));
                case 2:
                    proveri(d, 35);
                    byte[] zapis = new byte[DUZINA_ZAPISA];
                    Array.Copy(d, 2, zapis, 0, 32);
                    zapis[DUZINA_ZAPISA - 1] = d[34];
                    artikli[broj(d, 0, 2)] = zapis;
                    return new byte[0];
                case 18:
                    proveri(d, 0);
                    artikli.Clear();
                    return new byte[0];

                case 33: return procitajLinije(zaglavlje, 5);
                case 32: upisiLinije(zaglavlje, 5, d); return new byte[0];
                case 35: return procitajLinije(reklame, 3);
                case 34: upisiLinije(reklame, 3, d); return new byte[0];
                case 37: proveri(d, 1); return (byte[])zaglavlje[d[0] - 1].Clone();
                case 36: proveri(d, 20); Array.Copy(d, 1, zaglavlje[d[0] - 1], 0, 19); return new byte[0];
                case 39: proveri(d, 1); return (byte[])reklame[d[0] - 1].Clone();
                case 38: proveri(d, 20); Array.Copy(d, 1, reklame[d[0] - 1], 0, 19); return new byte[0];

                case 49: proveri(d, 1); return procitaj(odeljenja, d[0], 10);
                case 48: proveri(d, 11); odeljenja[d[0]] = deo(d, 1, 10); return new byte[0];
                case 65: proveri(d, 1); return procitaj(kasiri, d[0], 10);
                case 64: proveri(d, 11); kasiri[d[0]] = deo(d, 1, 10); return new byte[0];
                case 10: proveri(d, 2); return procitaj(klijenti, broj(d, 0, 2), 85);
                case 11: proveri(d, 87); klijenti[broj(d, 0, 2)] = deo(d, 2, 85); return new byte[0];

                case 81:
                    proveri(d, 0);
                    return (byte[])poreskeStope.Clone();
                case 80:
                    if (d.Length == 0 || d.Length % 2 != 0) throw new Exception("duzina " + d.Length);
                    poreskeStope = d;
                    return new byte[0];

                case 4:
                    {
                        proveri(d, 2);
                        int n = broj(d, 0, 2);
                        if (n == 0) ucitajPromete();
                        byte[] odg = new byte[n == 0 ? 2 : DUZINA_ZAPISA + 2];
                        if (n != 0) Array.Copy(zapisPrometa(n), odg, DUZINA_ZAPISA);
                        upisi(odg, odg.Length - 2, sledeci(prometArtikala.Keys, n), 2);
                        return odg;
                    }
                case 96: return promet(prometOdeljenja, d);
                case 98: return promet(prometKasira, d);
                case 97: return promet(prometSati, d);
            }
            return null;
        }

        static byte[] zapisArtikla(int n)
        {
            byte[] zapis;
            if (artikli.TryGetValue(n, out zapis)) return (byte[])zapis.Clone();
            return new byte[DUZINA_ZAPISA];
        }

        static byte[] zapisPrometa(int n)
        {
            byte[] zapis = zapisArtikla(n);
            string[] p;
            if (!prometArtikala.TryGetValue(n, out p)) return zapis;
            if (!artikli.ContainsKey(n) && p.Length > 4)
            {
                upisi(zapis, 16, iznos(p[4], 100), 4);
                byte[] naziv = ebcdic.GetBytes(p.Length > 5 ? string.Join(" ", p, 5, p.Length - 5) : "ARTIKAL " + n);
                Array.Copy(naziv, zapis, Math.Min(naziv.Length, 16));
            }
            upisi(zapis, 32, iznos(p[2], 100), 6);
            upisi(zapis, 38, iznos(p[3], 1000), 4);
            return zapis;
        }

        // 96/97/98: amount (6, hundredths) and the next number with a turnover (1, 0 = last).
        static byte[] promet(SortedDictionary<int, long> prometi, byte[] d)
        {
            proveri(d, 1);
            int n = d[0];
            if (n == 0) ucitajPromete();
            byte[] odg = new byte[7];
            long iznos;
            if (n != 0 && prometi.TryGetValue(n, out iznos)) upisi(odg, 0, iznos, 6);
            odg[6] = (byte)sledeci(prometi.Keys, n);
            return odg;
        }

        static int sledeci(IEnumerable<int> brojevi, int posle)
        {
            foreach (int b in brojevi)
                if (b > posle) return b;
            return 0;
        }

        // Lines × 16 text, then one attribute byte per line.
        static byte[] procitajLinije(byte[][] linije, int broj)
        {
            byte[] odg = new byte[broj * 17];
            for (int i = 0; i < broj; i++)
            {
                Array.Copy(linije[i], 1, odg, i * 16, 16);
                odg[broj * 16 + i] = linije[i][0];
            }
            return odg;
        }

        static void upisiLinije(byte[][] linije, int broj, byte[] d)
        {
            proveri(d, broj * 17);
            for (int i = 0; i < broj; i++)
            {
                linije[i] = new byte[19];
                linije[i][0] = d[broj * 16 + i];
                Array.Copy(d, i * 16, linije[i], 1, 16);
            }
        }

        static byte[][] prazneLinije(int broj)
        {
            byte[][] linije = new byte[broj][];
            for (int i = 0; i < broj; i++) linije[i] = new byte[19];
            return linije;
        }

        static byte[] procitaj(Dictionary<int, byte[]> tabela, int n, int duzina)
        {
            byte[] b;
            return tabela.TryGetValue(n, out b) ? (byte[])b.Clone() : new byte[duzina];
        }

        static void ucitajPromete()
        {
            prometOdeljenja.Clear();
            prometKasira.Clear();
            prometSati.Clear();
            prometArtikala.Clear();
            if (!File.Exists(fajlPrometa))
            {
                log("nema fajla prometa " + fajlPrometa);
                return;
            }
            foreach (string red in File.ReadAllLines(fajlPrometa, Encoding.UTF8))
            {
                string r = red.Trim();
                if (r == "" || r.StartsWith("#")) continue;
                string[] p = r.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    if (p[0] == "odeljenje") prometOdeljenja[int.Parse(p[1])] = iznos(p[2], 100);
                    else if (p[0] == "kasir") prometKasira[int.Parse(p[1])] = iznos(p[2], 100);
                    else if (p[0] == "sat") prometSati[int.Parse(p[1]) + 1] = iznos(p[2], 100);
                    else if (p[0] == "artikal") { iznos(p[2], 100); iznos(p[3], 1000); prometArtikala[int.Parse(p[1])] = p; }
                    else log("nepoznat red prometa: " + red);
                }
                catch (Exception)
                {
                    log("los red prometa: " + red);
                }
            }
        }

        static long iznos(string s, int jedinica)
        {
            return (long)Math.Round(decimal.Parse(s, CultureInfo.InvariantCulture) * jedinica);
        }

        static void proveri(byte[] d, int duzina)
        {
            if (d.Length != duzina) throw new Exception("duzina " + d.Length + ", treba " + duzina);
        }

        static int broj(byte[] b, int poz, int duzina)
        {
            int v = 0;
            for (int i = duzina - 1; i >= 0; i--) v = v * 256 + b[poz + i];
            return v;
        }

        static void upisi(byte[] b, int poz, long v, int duzina)
        {
            for (int i = 0; i < duzina; i++) b[poz + i] = (byte)(v >> (8 * i));
        }

        static byte[] deo(byte[] b, int poz, int duzina)
        {
            byte[] r = new byte[duzina];
            Array.Copy(b, poz, r, 0, duzina);
            return r;
        }

        // Sends the answer frame, or only its first 'poslati' bytes (see the top of the file).
        static void posalji(int gs1, byte gs2, byte[] d, int poslati = 0)
        {
            byte[] f = new byte[d.Length + 7];
            f[0] = 2;
            f[1] = (byte)gs1;
            f[2] = gs2;
            f[3] = (byte)(d.Length % 256);
            f[4] = (byte)(d.Length / 256);
            Array.Copy(d, 0, f, 5, d.Length);
            byte crc = 255;
            for (int i = 1; i < d.Length + 5; i++) crc ^= f[i];
            f[f.Length - 2] = crc;
            f[f.Length - 1] = 3;
            izlaz.Write(f, 0, poslati > 0 ? poslati : f.Length);
            izlaz.Flush();
        }

        static void log(string poruka)
        {
            Console.Error.WriteLine("kasa: " + poruka);
        }
    }
}
