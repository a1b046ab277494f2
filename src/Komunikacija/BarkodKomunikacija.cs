/*
 * Holds one shared serial port for a barcode reader, together with a buffer of partially received
 * text. Opening, closing and polling all take the same lock, so a poll never runs while the port
 * is being replaced. Each poll returns one complete barcode line, or "" once no byte arrives
 * within READ_TIMEOUT ms. Characters received before a line ends stay buffered for the next call.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace SuperCashTools2._0.Komunikacija
{
    // Barkod citac na svom serijskom portu: svaki ocitani barkod je jedna linija (kraj CR ili LF)
    public class BarkodKomunikacija
    {
        public static bool barkodUkljucen = false;
        /// <summary>
        /// Raised by ConfigBarkod to tell a thread waiting for a barcode to stop.
        /// </summary>
        public static bool bataliCekanjeBarkoda = false;

        /// <summary>
        /// Also used as the sleep time when the port is closed, so a polling loop does not spin.
        /// </summary>
        public static int READ_TIMEOUT = 50;

        private static SerialPort sp = null;
        private static StringBuilder primljeno = new StringBuilder();
        private static object key = new object();

        private BarkodKomunikacija() { }

        public static void ukljuci(string port, int baudRate)
        {
            lock (key)
            {
                if (sp != null && sp.IsOpen)
                {
                    sp.Close();
                }
                // Stays false if creating or opening the new port throws.
                barkodUkljucen = false;
                sp = new SerialPort(port);
                sp.BaudRate = baudRate;
                sp.ReadTimeout = READ_TIMEOUT;
                sp.Open();
                // barkod ocitan dok nijedan red nije cekao ne ide u novi red
                sp.DiscardInBuffer();
                // A partial line from the previous port must not be glued onto the first barcode
                // from the new one.
                primljeno.Length = 0;
                barkodUkljucen = true;
            }
        }

        public static void iskljuci()
        {
            lock (key)
            {
                if (sp != null && sp.IsOpen)
                {
                    sp.Close();
                }
                barkodUkljucen = false;
            }
        }

        // Vraca sledeci ocitani barkod, "" ako ga jos nema (ceka najvise READ_TIMEOUT ms)
        public static string dajBarkodBre()
        {
            lock (key)
            {
                if (sp == null || !sp.IsOpen)
                {
                    // Sleeps so a caller polling in a loop does not spin while the reader is off.
                    Thread.Sleep(READ_TIMEOUT);
                    return "";
                }
                try
                {
                    while (true)
                    {
                        // Throws TimeoutException after READ_TIMEOUT ms without a byte; the catch
                        // turns that into "" and keeps the partial text.
                        int b = sp.ReadByte();
                        if (b == -1)
                        {
                            break;
                        }
                        if (b == '\r' || b == '\n')
                        {
                            // Empty lines are skipped, so "123\r\n" yields 123 once and the
                            // following LF is ignored.
                            if (primljeno.Length > 0)
                            {
                                string barkod = primljeno.ToString();
                                primljeno.Length = 0;
                                return barkod;
                            }
                        }
                        else
                        {
                            // Each byte becomes one char, so only single-byte characters come
                            // through unchanged.
                            primljeno.Append((char)b);
                        }
                    }
                }
                catch (TimeoutException)
                {
                }
                return "";
            }
        }
    }
}
