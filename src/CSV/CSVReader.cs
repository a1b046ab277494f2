/*
 * Parses a stream one CSV record at a time with a small state machine. It tracks whether the
 * current character is inside quotes, splits fields on commas outside quotes and ends the record
 * at CRLF or LF. Fields are returned as plain strings with the quoting removed.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace SuperCashTools2._0.CSV
{
    /// <summary>
    /// Čita CSV zapise onako kako ih piše GlavnaForma.writeDataSetToCSV: polja razdvojena zarezom,
    /// zapisi završeni sa CRLF, polje sa navodnicima ili zarezom je pod navodnicima (navodnik udvojen).
    /// </summary>
    public class CSVReader : IDisposable
    {
        private StreamReader reader;

        public CSVReader(Stream stream, Encoding encoding)
        {
            reader = new StreamReader(stream, encoding);
        }

        /// <summary>
        /// Vraća polja sledećeg zapisa, null na kraju fajla.
        /// </summary>
        public string[] GetCSVLine()
        {
            // Only a stream already at its end gives null. An empty line still returns an array
            // holding one empty string.
            if (reader.Peek() == -1)
                return null;

            ArrayList polja = new ArrayList();
            StringBuilder polje = new StringBuilder();
            // While this is true, commas and line breaks are part of the field, so one record may
            // span several physical lines.
            bool podNavodnicima = false;
            int c;
            while ((c = reader.Read()) != -1)
            {
                char z = (char)c;
                if (podNavodnicima)
                {
                    if (z == '"')
                    {
                        // A doubled quote inside quotes is one literal quote; for example "a""b"
                        // yields a"b.
                        if (reader.Peek() == '"')
                        {
                            polje.Append('"');
                            reader.Read();
                        }
                        else
                        {
                            podNavodnicima = false;
                        }
                    }
                    else
                    {
                        polje.Append(z);
                    }
                }
                else if (z == '"')
                {
                    // A quote outside quotes opens quoting even in mid-field, so x"y,z" reads as
                    // the single field xy,z.
                    podNavodnicima = true;
                }
                else if (z == ',')
                {
                    polja.Add(polje.ToString());
                    polje.Length = 0;
                }
                else if (z == '\r' && reader.Peek() == '\n')
                {
                    reader.Read();
                    break;
                }
                else if (z == '\n')
                {
                    break;
                }
                else
                {
                    polje.Append(z);
                }
            }
            // The last field is always added, so n unquoted commas give n+1 fields and a trailing
            // comma gives an empty last field.
            polja.Add(polje.ToString());

            return (string[])polja.ToArray(typeof(string));
        }

        /// <summary>
        /// Disposing the StreamReader also closes the stream passed to the constructor.
        /// </summary>
        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
