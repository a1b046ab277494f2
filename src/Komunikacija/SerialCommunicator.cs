/*
 * Exchanges framed binary messages with a cash register over a serial port and turns the replies
 * into articles, header and advertising lines, departments, cashiers, clients, tax rates and
 * turnover data. Each public get or send method builds a small little-endian parameter array and
 * calls sendCommand with two opcode bytes. sendCommand opens a fresh port with the current static
 * settings, writes the frame from getSendCommand, reads the reply with getResponse, and closes the
 * port. Replies come back as the payload bytes, or as an Exception with a Serbian message. Text
 * fields are decoded with the "EBCDIC-oSC.enc" table, and several layouts depend on the "state"
 * configuration setting.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Collections;
using System.Windows.Forms;
using JonSkeet.Ebcdic;
using SuperCashTools2._0.Konfiguracija;
using SuperCashTools2._0.Objekti;

namespace SuperCashTools2._0.Komunikacija
{
    /// <summary>
    /// All communication state is static, so separate SerialCommunicator objects still share one
    /// port, one lock, one set of settings and one error counter.
    /// </summary>
    public class SerialCommunicator
    {
        /// <summary>
        /// Port name, baud rate and read timeout are read at the start of every sendCommand, so a
        /// change takes effect on the next command. READ_TIMEOUT is in milliseconds and applies to
        /// each single ReadByte, not to the whole reply.
        /// </summary>
        public static string COMM_PORT = "com1";
        public static int BAUDRATE = 9600;
        public static int READ_TIMEOUT = 6000;

        /// <summary>
        /// getResponse sets this back to 0 after it resolves a reply, except when the outcome is a
        /// communication error.
        /// </summary>
        public static int errorCounter = 0;

        //ACKS
        //Kodovi za dojave gresaka
        public const int GRESKA_U_KOMUNIKACIJI = 1;
        /// <summary>
        /// getResponse uses these values as its outcome state. NO_ERROR is -1 so that it differs
        /// from the initial state 0, which matches none of them.
        /// </summary>
        public const int REGULARNA_GRESKA = 2;
        public const int KOMANDA_NIJE_DOZVOLJENA = 3;
        public const int NO_ERROR = -1;

        //Duzine polja za artikal
        public const int ART_LENGTH_NAME = 16;
        /// <summary>
        /// ART_LENGTH_TRAFFIC sizes the 6-byte turnover and reclaimed turnover blocks. The name is
        /// always taken from the first 16 bytes of an article payload.
        /// </summary>
        public const int ART_LENGTH_AC = 3;
        public const int ART_LENGTH_MC = 3;
        public const int ART_LENGTH_TRAFFIC = 6;

        //Pozicije polja u artiklu
        public const int ART_PRICE_POSITION = 16;
        /// <summary>
        /// These are byte offsets into an article payload. Price occupies 16..19, quantity 20..23,
        /// tax 30, department 31, turnover 32..37, sold count 38..41, reclaimed turnover 42..47 and
        /// reclaimed count 48..51. AC and BARCODE share offset 24 because bytes 24..29 are read
        /// either as a 3-byte AC plus a 3-byte MC, or as one 6-byte number.
        /// </summary>
        public const int ART_QUANTITY_POSITION = 20;
        public const int ART_AC_POSITION = 24;
        public const int ART_BARCODE_POSITION = 24;
        public const int ART_BARCODE_LENGTH = 6;
        public const int ART_MC_POSITION = 27;
        public const int ART_TAX_POSITION = 30;
        public const int ART_DEPARTMENT_POSITION = 31;
        public const int ART_TRAFFIC_POSITION = 32;
        public const int ART_NUM_SALED = 38;
        public const int ART_RCLTURNOVER_POSITION = 42;
        public const int ART_NUMRECLAIMED_POSITION = 48;

        //Elementi komunikacije sa kasom
        public const byte READ_PROG_MEM_CODE = 2;
        public const byte READ_RAM_MEM_CODE = 3;
        public const byte READ_FISK_MEM_CODE = 4;

        //Kodovi za komande kod kojih je prvi parametar : redni broj itema cija se operacija izvrsava
        //Komandni element za artikle
        public const byte READ_ART_CODE1 = 3;
        /// <summary>
        /// Every request method here passes READ_ART_CODE1 (3) as the first opcode byte (GS1), and
        /// deleteArtikal adds 0x80 to it. The second byte selects the operation: 1 reads an
        /// article, 2 writes one, 33 reads the header, and so on.
        /// </summary>
        public const byte READ_ART_CODE2 = 1;

        /// <summary>
        /// Created eagerly. getInstance rebuilds it only after zatvoriPort has set it to null.
        /// </summary>
        private static SerialCommunicator instance = new SerialCommunicator();
        /// <summary>
        /// A static lock object, so sendCommand calls from any thread or instance run one at a time
        /// and never interleave frames on the port.
        /// </summary>
        private static object key = new object();
        /// <summary>
        /// Replaced with a new SerialPort on each sendCommand. getResponse reads from it, so it
        /// must only run while sendCommand holds the port open.
        /// </summary>
        private static SerialPort sp = null;

        private SerialCommunicator() { }

        /// <summary>
        /// The null check is not locked. It only matters after zatvoriPort has cleared the
        /// instance.
        /// </summary>
        public static SerialCommunicator getInstance()
        {
            if (instance == null)
            {
                instance = new SerialCommunicator();
            }
            return instance;
        }

        /// <summary>
        /// Returns the reply payload. Protocol errors raised by getResponse propagate as Exception
        /// only after the finally block has closed the port. The two catches translate port-level
        /// failures into user-facing messages.
        /// </summary>
        public byte[] sendCommand(byte[] data, byte msbOPC, byte lsbOPC)
        {
            lock (key)
            {
                byte[] ret = new byte[0];
                try
                {
                    // A new port object is opened for every command and closed in finally, so no
                    // connection stays open between calls.
                    sp = new SerialPort(COMM_PORT);
                    sp.BaudRate = BAUDRATE;
                    sp.ReadTimeout = READ_TIMEOUT;
                    sp.Open();

                    byte[] sendPck = getSendCommand(data, msbOPC, lsbOPC);
                    sp.Write(sendPck, 0, sendPck.Length);

                    ret = getResponse();
                }
                catch (TimeoutException)
                {
                    throw new Exception("Greška u komunikaciji sa kasom");
                }
                catch (UnauthorizedAccessException)
                {
                    throw new Exception("Port " + COMM_PORT.ToUpper() + " je u upotrebi.");
                }
                finally
                {
                    // If Close throws, the new Exception thrown from finally replaces whatever
                    // exception was already propagating.
                    try
                    {
                        sp.Close();
                    }
                    catch (Exception e)
                    {
                        throw new Exception(e.Message);
                    }

                }

                return ret;
            }//end lock
        }

        /// <summary>
        /// Builds the frame STX, GS1, GS2, DL1, DL2, data, checksum, ETX, which is data length + 7
        /// bytes. The length is little-endian. Example: data {5,0} with opcodes 3 and 1 gives 02 03
        /// 01 02 00 05 00 FA 03, because 0xFF^3^1^2^0^5^0 = 0xFA. Null data gives a 7-byte frame
        /// with length 0.
        /// </summary>
        public byte[] getSendCommand(byte[] data, byte msbOPC, byte lsbOPC)
        {
            int len = 0;

            if (data != null)
            {
                len = data.Length;
            }

            byte[] ret = new byte[len + 7];
            ret[0] = 2;     //STX
            ret[1] = msbOPC; //GS1
            ret[2] = lsbOPC; //GS2
            ret[3] = (byte)(len % 256); //DL1
            ret[4] = (byte)(len / 256); //DL2

            if (data != null)
            {
                Array.Copy(data, 0, ret, 5, len);
            }

            // The checksum is computed before the last two bytes are filled in. It covers GS1
            // through the data, excluding STX and the trailer.
            byte crc = calcCheckSum(ret, len);

            ret[ret.Length - 2] = crc;
            ret[ret.Length - 1] = 3;//ETX

            return ret;
        }

        /// <summary>
        /// Reads one byte at a time until an ETX (3). Each STX starts a frame whose GS1 bits pick
        /// the outcome. BitArray index 0 is the lowest bit, so the checks test 0x40, 0x20 and 0x80
        /// in that order. A GS1 with both 0x20 and 0x80 set is therefore handled as an error reply.
        /// </summary>
        public byte[] getResponse()
        {
            try
            {
                byte[] ret = new byte[0];
                // Stays 0 if ETX arrives before any recognised frame, which leads to the generic
                // exception at the end.
                int ack = 0; // nijedan status dok ne stigne ispravan okvir (NO_ERROR je -1)

                int b = sp.ReadByte();

                while (b != 3)
                {
                    if (b == 2)
                    {
                        int gs1 = sp.ReadByte();
                        int gs2 = sp.ReadByte();

                        byte[] gs1Bytes = new byte[1];
                        gs1Bytes[0] = (byte)gs1;
                        BitArray gs1BArr = new BitArray(gs1Bytes);

                        // A communication error stops reading at once. The rest of the frame and
                        // the ETX stay unread until sendCommand closes the port.
                        if (gs1BArr[6])//GS1 == 01000000
                        {
                            ack = GRESKA_U_KOMUNIKACIJI;
                            break;
                        }

                        // An error reply carries the error code as its first data byte. A zero
                        // length is treated as an unknown command, and the loop stops before the
                        // checksum and ETX are read.
                        if (gs1BArr[5])
                        {
                            int dl1 = sp.ReadByte();
                            int dl2 = sp.ReadByte();
                            int dataLen = dl1 + dl2 * 256;

                            if (dataLen == 0)
                            {
                                ack = KOMANDA_NIJE_DOZVOLJENA;
                                break;
                            }

                            ret = new byte[dataLen];

                            for (int i = 0; i < ret.Length; i++)
                            {
                                ret[i] = (byte)sp.ReadByte();
                            }

                            // Same checksum rule as calcCheckSum: 0xFF XORed with GS1, GS2, both
                            // length bytes and every data byte. A match means the error code is
                            // genuine; a mismatch is a communication error.
                            byte crc = (byte)(255 ^ gs1 ^ gs2 ^ dl1 ^ dl2);

                            for (int i = 0; i < ret.Length; i++)
                            {
                                crc ^= ret[i];
                            }

                            if (sp.ReadByte() == crc)
                            {
                                ack = REGULARNA_GRESKA;
                            }
                            else
                            {
                                ack = GRESKA_U_KOMUNIKACIJI;
                            }
                        }
                        else if (gs1BArr[7])
                        {
                            int dl1 = sp.ReadByte();
                            int dl2 = sp.ReadByte();
                            int dataLen = (dl1 & 0xff) + (dl2 & 0xff) * 256;

                            ret = new byte[dataLen];

                            for (int i = 0; i < ret.Length; i++)
                            {
                                ret[i] = (byte)sp.ReadByte();
                            }

                            byte crc = (byte)(255 ^ gs1 ^ gs2 ^ dl1 ^ dl2);

                            for (int i = 0; i < ret.Length; i++)
                            {
                                crc ^= ret[i];
                            }

                            if (sp.ReadByte() == crc)
                            {
                                ack = NO_ERROR;
                            }
                            else
                            {
                                ack = GRESKA_U_KOMUNIKACIJI;
                            }
                        }
                        else
                        {
                            // Only ret is replaced here, and ack keeps its value. A frame with
                            // none of the three bits set therefore ends in the generic exception,
                            // unless an earlier frame in the same read already set ack.
                            ret = System.Text.Encoding.ASCII.GetBytes("Los format poruke");
                        }
                    }
                    else
                    {
                        // Any byte other than STX or ETX between frames is skipped this way, and
                        // reading continues with the next byte.
                        ret = System.Text.Encoding.ASCII.GetBytes("Los format poruke");
                    }

                    b = sp.ReadByte();
                }

                // Only NO_ERROR returns data. Every other outcome throws, so callers see cash
                // register errors as exceptions.
                if (ack == NO_ERROR)
                {
                    errorCounter = 0;
                    return ret;
                }
                else if (ack == REGULARNA_GRESKA)
                {
                    errorCounter = 0;
                    string signal = "GREŠKA: ";

                    // Codes 1 to 5 get messages here, and any other code is looked up in
                    // getErrorMessage. For example, 0xF9 gives "GREŠKA: Izvrsi dnevni izvestaj".
                    if (ret[0] == 1)
                    {
                        signal += "Loši parametri komande.";
                    }
                    else if (ret[0] == 2)
                    {
                        signal += "Kasa nije fiskalizovana.";
                    }
                    else if (ret[0] == 3)
                    {
                        signal += "Potrebno je uraditi dnevni izvestaj.";
                    }
                    else if (ret[0] == 4)
                    {
                        signal += "Zahtev trenutno ne može da se realizuje. Kasa je zauzeta...";
                    }
                    else if (ret[0] == 5)
                    {
                        signal += "Komanda nije izvršena. Pokušajte ponovo.";
                    }
                    else
                    {
                        signal += getErrorMessage(ret[0]);
                    }
                    throw new Exception(signal);
                }
                else if (ack == GRESKA_U_KOMUNIKACIJI)
                {
                    string signal = "GREŠKA U KOMUNIKACIJI SA KASOM";
                    ret = System.Text.Encoding.ASCII.GetBytes(signal);
                    throw new Exception(signal);
                }
                else if (ack == KOMANDA_NIJE_DOZVOLJENA)
                {
                    errorCounter = 0;
                    string signal = "GREŠKA: NEPOZNATA KOMANDA.";
                    throw new Exception(signal);
                }
                else
                {
                    errorCounter = 0;
                    string signal = "GRESKA: Unkown chabar has occured. Please contact your chabars support.";
                    throw new Exception(signal);
                }
            }
            catch (TimeoutException)
            {
                throw new Exception("Greška u komunikaciji sa kasom.");
            }
        }

        //calc check sum from GS1 to DATA
        private byte calcCheckSum(byte[] ret, int length)
        {
            // The checksum starts at 0xFF and XORs indices 1 through 4 + length, which span GS1
            // through the last data byte.
            byte checkSum = 255;

            for (int i = 1; i < 5 + length; i++)
            {
                checkSum ^= (byte)ret[i];
            }
            return checkSum;
        }

        /// <summary>
        /// Because sendCommand already closes the port in finally, the port is usually closed by
        /// the time this runs. Clearing instance makes the next getInstance build a new object.
        /// Exceptions are only written to the console.
        /// </summary>
        public void zatvoriPort()
        {
            try
            {
                if (sp != null)
                {
                    if (sp.IsOpen)
                    {
                        sp.Close();
                    }
                }
                instance = null;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// The article number is sent as two little-endian bytes; for example, 300 is sent as {44,
        /// 1}. The parser is chosen by an exact, case-sensitive comparison of the "state" setting.
        /// Only "republika srpska" selects the parser that reads reclaimed data, and every other
        /// value uses parseArtBytesSrb.
        /// </summary>
        public Artikal getArtikal(int number)
        {
            byte[] data = new byte[2];
            data[0] = (byte)((number % 256) & 0xff);
            data[1] = (byte)((number / 256) & 0xff);

            byte[] artBytes = sendCommand(data, READ_ART_CODE1, READ_ART_CODE2);

            if (ConfigSettings.ReadSetting("state").Equals("republika srpska"))
            {
                return parseArtBytesRepSrb(artBytes);
            }
            else if (ConfigSettings.ReadSetting("state").Equals("serbia"))
            {
                return parseArtBytesSrb(artBytes);
            }//Bosna
            else
            {
                return parseArtBytesSrb(artBytes);
            }
        }

        /// <summary>
        /// Decodes an article payload. The payload must hold at least 38 + 4 bytes. The article
        /// type is taken from the last byte, so it depends on the payload length rather than on a
        /// fixed offset.
        /// </summary>
        public Artikal parseArtBytesSrb(byte[] artBytes)
        {
            byte[] artikalBytes = new byte[16];

            for (int i = 0; i < artikalBytes.Length; i++)
            {
                artikalBytes[i] = artBytes[i];
            }

            string artikalNaziv = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(artikalBytes);
            // The last two decoded characters of the 16-byte name block are kept before the name
            // is cut at its first NUL. They later become the second name when the article type is
            // non-zero.
            string viseCena = artikalNaziv.Substring(artikalNaziv.Length - 2, 2);

            if (artikalNaziv.IndexOf('\0') != -1)
                artikalNaziv = artikalNaziv.Remove(artikalNaziv.IndexOf('\0'));

            // Price is a 4-byte little-endian value. In an unchecked context, a top byte of 0x80
            // or more yields a negative int. Quantity below is built the same way.
            int price = (artBytes[19] & 0xff) * 256 * 256 * 256;
            price += (artBytes[18] & 0xff) * 256 * 256;
            price += (artBytes[17] & 0xff) * 256;
            price += (artBytes[16] & 0xff);

            int quantity = (artBytes[23] & 0xff) * 256 * 256 * 256;
            quantity += (artBytes[22] & 0xff) * 256 * 256;
            quantity += (artBytes[21] & 0xff) * 256;
            quantity += (artBytes[ART_QUANTITY_POSITION] & 0xff);

            string barcode = "";

            //Serbia article does not contains barcode or barcode provider
            if (ConfigSettings.ReadSetting("state").Equals("Rebublika Srpska"))
            {
                byte[] ac = new byte[3];

                for (int i = 0; i < 3; i++)
                {
                    ac[i] = artBytes[i + ART_AC_POSITION];
                }

                int acInt = ((ac[2] & 0xff) * 256 * 256);

                acInt += ((ac[1] & 0xff) * 256);
                acInt += (ac[0] & 0xff);

                byte[] mc = new byte[3];

                for (int i = 0; i < 3; i++)
                {
                    mc[i] = artBytes[i + ART_MC_POSITION];
                }

                int mcInt = ((mc[2] & 0xff) * 256 * 256);

                mcInt += ((mc[1] & 0xff) * 256);
                mcInt += (mc[0] & 0xff);

                // With a non-zero AC, MC padded to 7 digits and AC padded to 5 digits form 12
                // digits, followed by an EAN-13 style check digit (weights 1,3 from the left).
                // Example: MC 1234567 and AC 89012 give a sum of 92, so the check digit is
                // (10-2)%10 = 8 and the result is "1234567890128".
                if (acInt != 0)
                {
                    barcode = mcInt.ToString("0000000") + acInt.ToString("00000");

                    int sum = 0;
                    for (int i = 1; i < barcode.Length; i += 2)
                    {
                        sum += (Convert.ToInt32(barcode[i].ToString()) * 3 + Convert.ToInt32(barcode[i - 1].ToString()));
                    }

                    string sumStr = Convert.ToString(sum);

                    int ckd = (10 - Convert.ToInt32(sumStr[sumStr.Length - 1].ToString())) % 10;

                    barcode = barcode + ckd;
                }
                else if (mcInt != 0)
                {
                    barcode = mcInt.ToString("0000000");

                    int sum = 0;
                    for (int i = barcode.Length - 1; i >= 0; i -= 2)
                    {
                        if (i == 0)
                        {
                            sum += (Convert.ToInt32(barcode[i].ToString()) * 3);
                        }
                        else
                        {
                            sum += (Convert.ToInt32(barcode[i].ToString()) * 3 + Convert.ToInt32(barcode[i - 1].ToString()));
                        }
                    }

                    string sumStr = Convert.ToString(sum);

                    int ckd = (10 - Convert.ToInt32(sumStr[sumStr.Length - 1].ToString())) % 10;

                    barcode = barcode + ckd;
                }
                else
                {
                    // When both AC and MC are zero, the result is twelve zeros with no check
                    // digit.
                    barcode = mcInt.ToString("0000000") + acInt.ToString("00000");
                }
            }
            else
            {
                // Bytes 24..29 form a little-endian 48-bit number in a long. Example: 01 02 00 00
                // 00 00 gives 1 + 2*256 = 513, written as "513" with no leading zeros.
                long barcodeLong = 0;
                long mnozilac = 1;
                for (int i = ART_BARCODE_POSITION; i < ART_BARCODE_POSITION + ART_BARCODE_LENGTH; i++)
                {
                    barcodeLong = ((artBytes[i] * mnozilac) + barcodeLong);
                    mnozilac *= 256;
                }

                barcode = "" + barcodeLong;
            }

            // The register stores tax and department zero-based. Adding 1 makes a stored 0 appear
            // as 1 here.
            int tax = artBytes[ART_TAX_POSITION] + 1;
            int department = artBytes[ART_DEPARTMENT_POSITION] + 1;

            byte[] turnoverByte = new byte[ART_LENGTH_TRAFFIC];

            for (int i = 0; i < turnoverByte.Length; i++)
            {
                turnoverByte[i] = artBytes[i + ART_TRAFFIC_POSITION];
            }

            // The 6-byte little-endian turnover is accumulated in a double. Any 48-bit value stays
            // exact, because a double holds integers exactly up to 2^53.
            double turnover = (turnoverByte[0] & 0xff);
            turnover += (turnoverByte[1] & 0xff) * 256;
            turnover += (turnoverByte[2] & 0xff) * (Math.Pow(2, 16));
            turnover += (turnoverByte[3] & 0xff) * (Math.Pow(2, 24));
            turnover += (turnoverByte[4] & 0xff) * (Math.Pow(2, 32));
            turnover += (turnoverByte[5] & 0xff) * (Math.Pow(2, 40));

            int numSaled = (artBytes[41] & 0xff) * 256 * 256 * 256;
            numSaled += (artBytes[40] & 0xff) * 256 * 256;
            numSaled += (artBytes[39] & 0xff) * 256;
            numSaled += (artBytes[ART_NUM_SALED] & 0xff);

            // This layout carries no reclaimed turnover or reclaimed count, so both are passed as
            // zero.
            double rTurnover = 0;
            int rNumReclaimed = 0;

            int artType = artBytes[artBytes.Length - 1];

            string naziv2 = "";

            if (artType == 0)
            {
                naziv2 = "";
            }
            else
            {
                // new char[1] holds a single NUL, so TrimEnd strips only trailing NULs, not
                // spaces. The same trim is used for every decoded text in this class.
                char[] trimChars = new char[1];
                naziv2 = viseCena.TrimEnd(trimChars);
            }

            Artikal a = new Artikal(0, artikalNaziv, price, quantity, barcode, tax, department,
                turnover, numSaled, rTurnover, rNumReclaimed, artType, naziv2);

            return a;
        }

        /// <summary>
        /// Same decoding as parseArtBytesSrb, except that the barcode always comes from AC/MC and
        /// the reclaimed fields at 42..51 are read. The payload must therefore be at least 52 bytes
        /// long, and the second name is always empty.
        /// </summary>
        public Artikal parseArtBytesRepSrb(byte[] artBytes)
        {
            byte[] artikalBytes = new byte[16];

            for (int i = 0; i < artikalBytes.Length; i++)
            {
                artikalBytes[i] = artBytes[i];
            }

            string artikalNaziv = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(artikalBytes);
            if (artikalNaziv.IndexOf('\0') != -1)
                artikalNaziv = artikalNaziv.Remove(artikalNaziv.IndexOf('\0'));

            int price = (artBytes[19] & 0xff) * 256 * 256 * 256;
            price += (artBytes[18] & 0xff) * 256 * 256;
            price += (artBytes[17] & 0xff) * 256;
            price += (artBytes[16] & 0xff);


            int quantity = (artBytes[23] & 0xff) * 256 * 256 * 256;
            quantity += (artBytes[22] & 0xff) * 256 * 256;
            quantity += (artBytes[21] & 0xff) * 256;
            quantity += (artBytes[ART_QUANTITY_POSITION] & 0xff);



            byte[] ac = new byte[3];

            for (int i = 0; i < 3; i++)
            {
                ac[i] = artBytes[i + ART_AC_POSITION];
            }

            int acInt = ((ac[2] & 0xff) * 256 * 256);

            acInt += ((ac[1] & 0xff) * 256);
            acInt += (ac[0] & 0xff);

            byte[] mc = new byte[3];

            for (int i = 0; i < 3; i++)
            {
                mc[i] = artBytes[i + ART_MC_POSITION];
            }

            int mcInt = ((mc[2] & 0xff) * 256 * 256);

            mcInt += ((mc[1] & 0xff) * 256);
            mcInt += (mc[0] & 0xff);

            string barcode = "";

            if (acInt != 0)
            {
                barcode = mcInt.ToString("0000000") + acInt.ToString("00000");

                int sum = 0;
                for (int i = 1; i < barcode.Length; i += 2)
                {
                    sum += (Convert.ToInt32(barcode[i].ToString()) * 3 + Convert.ToInt32(barcode[i - 1].ToString()));
                }

                string sumStr = Convert.ToString(sum);

                int ckd = (10 - Convert.ToInt32(sumStr[sumStr.Length - 1].ToString())) % 10;

                barcode = barcode + ckd;
            }
            else if (mcInt != 0)
            {
                barcode = mcInt.ToString("0000000");

                int sum = 0;
                for (int i = barcode.Length - 1; i >= 0; i -= 2)
                {
                    if (i == 0)
                    {
                        sum += (Convert.ToInt32(barcode[i].ToString()) * 3);
                    }
                    else
                    {
                        sum += (Convert.ToInt32(barcode[i].ToString()) * 3 + Convert.ToInt32(barcode[i - 1].ToString()));
                    }
                }

                string sumStr = Convert.ToString(sum);

                int ckd = (10 - Convert.ToInt32(sumStr[sumStr.Length - 1].ToString())) % 10;

                barcode = barcode + ckd;
            }
            else
            {
                barcode = mcInt.ToString("0000000") + acInt.ToString("00000");
            }

            int tax = artBytes[ART_TAX_POSITION] + 1;
            int department = artBytes[ART_DEPARTMENT_POSITION] + 1;

            byte[] turnoverByte = new byte[ART_LENGTH_TRAFFIC];

            for (int i = 0; i < turnoverByte.Length; i++)
            {
                turnoverByte[i] = artBytes[i + ART_TRAFFIC_POSITION];
            }

            double turnover = (turnoverByte[0] & 0xff);
            turnover += (turnoverByte[1] & 0xff) * 256;
            turnover += (turnoverByte[2] & 0xff) * (Math.Pow(2, 16));
            turnover += (turnoverByte[3] & 0xff) * (Math.Pow(2, 24));
            turnover += (turnoverByte[4] & 0xff) * (Math.Pow(2, 32));
            turnover += (turnoverByte[5] & 0xff) * (Math.Pow(2, 40));

            int numSaled = (artBytes[41] & 0xff) * 256 * 256 * 256;
            numSaled += (artBytes[40] & 0xff) * 256 * 256;
            numSaled += (artBytes[39] & 0xff) * 256;
            numSaled += (artBytes[ART_NUM_SALED] & 0xff);

            byte[] rTurnoverByte = new byte[ART_LENGTH_TRAFFIC];

            for (int i = 0; i < rTurnoverByte.Length; i++)
            {
                rTurnoverByte[i] = artBytes[i + ART_RCLTURNOVER_POSITION];
            }

            double rTurnover = (rTurnoverByte[0] & 0xff);
            rTurnover += (rTurnoverByte[1] & 0xff) * 256;
            rTurnover += (rTurnoverByte[2] & 0xff) * (Math.Pow(2, 16));
            rTurnover += (rTurnoverByte[3] & 0xff) * (Math.Pow(2, 24));
            rTurnover += (rTurnoverByte[4] & 0xff) * (Math.Pow(2, 32));
            rTurnover += (rTurnoverByte[5] & 0xff) * (Math.Pow(2, 40));

            int rNumReclaimed = (artBytes[51] & 0xff) * 256 * 256 * 256;
            rNumReclaimed += (artBytes[50] & 0xff) * 256 * 256;
            rNumReclaimed += (artBytes[49] & 0xff) * 256;
            rNumReclaimed += (artBytes[ART_NUMRECLAIMED_POSITION] & 0xff);

            int artType = artBytes[artBytes.Length - 1];

            Artikal a = new Artikal(0, artikalNaziv, price, quantity, barcode, tax, department,
                turnover, numSaled, rTurnover, rNumReclaimed, artType, "");

            return a;
        }


        /// <summary>
        /// The payload is built by Artikal.createWriteArticalBytes and sent with opcode 2. The
        /// reply data is discarded, so only an exception signals failure.
        /// </summary>
        public void sendArtical(Artikal a)
        {
            sendCommand(a.createWriteArticalBytes(), READ_ART_CODE1, 2);
        }

        /// <summary>
        /// The caller supplies the line number and the opcode. The reply holds an attribute byte at
        /// index 0 and 18 text bytes after it. The loop below only prints the attribute bits to the
        /// console.
        /// </summary>
        public LinijaZaglavlja getLinijaZaglavljaReklame(int brojLinije, byte opCode)
        {
            byte[] sendData = new byte[1];
            sendData[0] = (byte)brojLinije;

            byte[] linija = sendCommand(sendData, READ_ART_CODE1, opCode);
            LinijaZaglavlja l = new LinijaZaglavlja("", false, "ulijevo", false, false, false);
            char[] trimChars = new char[1];
            l.text = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(linija, 1, 18).TrimEnd(trimChars);

            byte[] s = new byte[1];
            s[0] = linija[0];

            BitArray ba = new BitArray(s);

            for (int i = 0; i < 8; i++)
            {
                System.Console.WriteLine(i + ":" + ba[i]);
            }

            // A zero attribute marks the line as default and leaves the other formatting at its
            // constructor values. Otherwise, bit 0 means right-aligned, else bit 1 means centred,
            // else left. Bit 2 means underline, bits 3 and 5 together mean bold, and bit 7 sets
            // gustoStampano. Example: 0x2A has bits 1, 3 and 5 set, giving a centred bold line.
            if (linija[0] == 0)
            {
                //Podrazumevano
                l.podrazumevano = true;
            }
            else
            {
                if (ba[0])
                {
                    l.poravnanje = "udesno";
                }
                else if (ba[1])
                {
                    l.poravnanje = "centrirano";
                }
                else
                {
                    l.poravnanje = "ulijevo";
                }

                if (ba[2])
                {
                    l.underline = true;
                }

                if (ba[3] && ba[5])
                {
                    l.bold = true;
                }

                if (ba[7])
                {
                    l.gustoStampano = true;
                }
            }

            return l;
        }

        /// <summary>
        /// Reads all header lines with opcode 33. Bosna uses 9 lines, and every other state uses 5.
        /// </summary>
        public Hashtable getZaglavlje()
        {
            int brojLinija = 5;

            if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
            {
                brojLinija = 9;
            }

            byte[] header = sendCommand(null, READ_ART_CODE1, 33);

            return parseZaglavljeBytes(header, brojLinija);
        }

        /// <summary>
        /// The payload holds brojLinija text blocks of 16 bytes (18 for Bosna), followed by one
        /// attribute byte per line. Example: with 5×16, line index 2 has text at bytes 32..47 and
        /// its attribute at byte 82. Results are keyed 1..brojLinija.
        /// </summary>
        public Hashtable parseZaglavljeBytes(byte[] headerB, int brojLinija)
        {
            Hashtable lin = new Hashtable();

            // The width comes from the state setting alone, independent of the line count passed
            // in, so getReklame's 3 lines also switch to 18 bytes under Bosna.
            int duzinaLinije = 16;

            if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
            {
                duzinaLinije = 18;
            }

            for (int j = 0; j < brojLinija; j++)
            {
                int i = j * duzinaLinije;

                byte[] lineB = new byte[duzinaLinije];
                int n = 0;
                for (int k = i; k < i + duzinaLinije; k++)
                {
                    lineB[n] = headerB[k];
                    n++;
                }
                char[] trimChars = new char[1];
                string lineS = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(lineB);
                lineS = lineS.TrimEnd(trimChars);

                // A zero attribute keeps the constructor's "ulevo" alignment, while a non-zero
                // attribute without bits 0 or 1 sets "ulijevo".
                LinijaZaglavlja l = new LinijaZaglavlja(lineS, false, "ulevo", false, false, false);

                byte[] s = new byte[1];
                s[0] = headerB[j + brojLinija * duzinaLinije];

                BitArray ba = new BitArray(s);

                for (int k = 0; k < 8; k++)
                {
                    System.Console.WriteLine(k + ":" + ba[k]);
                }

                // The same attribute bit rules as in getLinijaZaglavljaReklame apply here.
                if (headerB[j + brojLinija * duzinaLinije] == 0)
                {
                    //Podrazumevano
                    l.podrazumevano = true;
                }
                else
                {
                    if (ba[0])
                    {
                        l.poravnanje = "udesno";
                    }
                    else if (ba[1])
                    {
                        l.poravnanje = "centrirano";
                    }
                    else
                    {
                        l.poravnanje = "ulijevo";
                    }

                    if (ba[2])
                    {
                        l.underline = true;
                    }

                    if (ba[3] && ba[5])
                    {
                        l.bold = true;
                    }

                    if (ba[7])
                    {
                        l.gustoStampano = true;
                    }
                }

                // A duplicate key is impossible here, because j increases each pass and the key is
                // j + 1.
                lin.Add(j + 1, l);
            }

            return lin;
        }

        /// <summary>
        /// Writes one header line with opcode 36. The caller builds the full payload, including the
        /// line number and attributes.
        /// </summary>
        public void writeLinijaZaglavlja(byte[] zaglBytes)
        {
            sendCommand(zaglBytes, READ_ART_CODE1, 36);
        }

        /// <summary>
        /// Writes the whole header block with opcode 32, from caller-built bytes.
        /// </summary>
        public void sendZaglavlje(byte[] toSend)
        {
            sendCommand(toSend, READ_ART_CODE1, 32);
        }

        /// <summary>
        /// Writes one advertising line with opcode 38.
        /// </summary>
        public void writeLinijaReklame(byte[] reklamaBytes)
        {
            sendCommand(reklamaBytes, READ_ART_CODE1, 38);
        }

        /// <summary>
        /// Writes the whole advertising block with opcode 34.
        /// </summary>
        public void sendReklame(byte[] toSend)
        {
            sendCommand(toSend, READ_ART_CODE1, 34);
        }

        /// <summary>
        /// Reads the advertising block with opcode 35, and parses it as 3 lines using the header
        /// layout.
        /// </summary>
        public Hashtable getReklame()
        {
            byte[] headerB = sendCommand(null, READ_ART_CODE1, 35);

            return parseZaglavljeBytes(headerB, 3);
        }

        /// <summary>
        /// Sends the department index as one byte, so values above 255 wrap. The reply is read with
        /// opcode 49.
        /// </summary>
        public Odeljenje getOdeljenje(int redniBrojOdlj)
        {
            byte[] sendOdljB = new byte[1];
            sendOdljB[0] = (byte)redniBrojOdlj;

            byte[] data = sendCommand(sendOdljB, READ_ART_CODE1, 49);

            return parseOdeljenjeBytes(data, redniBrojOdlj);
        }

        /// <summary>
        /// The name is the first 10 bytes of the reply. The returned index is the requested one,
        /// not a value read from the reply.
        /// </summary>
        private Odeljenje parseOdeljenjeBytes(byte[] odlj, int redniBroj)
        {
            byte[] odljName = new byte[10];

            for (int i = 0; i < 10; i++)
            {
                odljName[i] = odlj[i];
            }

            string naziv = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(odljName);
            char[] trimChars = new char[1];
            naziv = naziv.TrimEnd(trimChars);

            return new Odeljenje(redniBroj, naziv);
        }

        public void sendOdeljenje(byte[] odlj)
        {
            // Writes a caller-built department record with opcode 48.
            sendCommand(odlj, READ_ART_CODE1, 48);
        }

        /// <summary>
        /// Reads a cashier with opcode 65, using a one-byte index.
        /// </summary>
        public Kasir getKasir(int redniBroj)
        {
            byte[] command = new byte[1];
            command[0] = (byte)redniBroj;

            byte[] kasiriBytes = sendCommand(command, READ_ART_CODE1, 65);

            return parseKasiriBytes(kasiriBytes, redniBroj);
        }

        /// <summary>
        /// The name is the first 10 bytes, with trailing NULs trimmed. The index is taken from the
        /// caller.
        /// </summary>
        public Kasir parseKasiriBytes(byte[] kasiriBytes, int redniBroj)
        {
            string naziv = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(kasiriBytes, 0, 10);
            char[] trimChars = new char[1];
            naziv = naziv.TrimEnd(trimChars);
            return new Kasir(redniBroj, naziv);
        }

        public void sendKasir(byte[] kasirBytes)
        {
            // Writes a caller-built cashier record with opcode 64.
            sendCommand(kasirBytes, READ_ART_CODE1, 64);
        }

        /// <summary>
        /// Returns the raw tax rate payload from opcode 81 without parsing it.
        /// </summary>
        public byte[] getPoreskeStope()
        {
            return sendCommand(null, READ_ART_CODE1, 81);
        }

        public void sendPoreskeStope(byte[] poreskeStopeBytes)
        {
            // Writes caller-built tax rate bytes with opcode 80.
            sendCommand(poreskeStopeBytes, READ_ART_CODE1, 80);
        }

        /// <summary>
        /// Reads per-article turnover with opcode 4. The last two payload bytes are the article id
        /// in little-endian order, so 0x2C 0x01 gives 300.
        /// </summary>
        public Artikal getPrometiPoArtiklu(int brojArtikla)
        {
            byte[] command = new byte[2];
            command[0] = (byte)(brojArtikla % 256);
            command[1] = (byte)(brojArtikla / 256);

            byte[] data = sendCommand(command, READ_ART_CODE1, 4);

            // For a non-zero number the full article is parsed, chosen by state as in getArtikal.
            // Number 0 returns only an id on an otherwise empty article.
            if (brojArtikla != 0)
            {
                Artikal article = null;

                if (ConfigSettings.ReadSetting("state").Equals("republika srpska"))
                {
                    article = parseArtBytesRepSrb(data);
                }
                else if (ConfigSettings.ReadSetting("state").Equals("serbia"))
                {
                    article = parseArtBytesSrb(data);
                }
                else//Bosna
                {
                    article = parseArtBytesSrb(data);
                }
                article.idArticle = (data[data.Length - 2] & 0xff) + (data[data.Length - 1] & 0xff) * 256;

                return article;
            }
            else
            {
                int artId = (data[data.Length - 2] & 0xff) + (data[data.Length - 1] & 0xff) * 256;
                Artikal a = new Artikal(artId, "", 0, 0, "", 0, 0, 0, 0, 0, 0, 0,"");
                return a;
            }
        }

        /// <summary>
        /// Returns raw turnover per cashier (opcode 98). The cashier number is reduced modulo 256,
        /// so 256 is sent as 0.
        /// </summary>
        public byte[] getPrometiPoKasiru(int brojKasira)
        {
            byte[] command = new byte[1];
            command[0] = (byte)(brojKasira % 256);

            return sendCommand(command, READ_ART_CODE1, 98);
        }

        /// <summary>
        /// Returns raw turnover per department (opcode 96), with the same one-byte reduction.
        /// </summary>
        public byte[] getPrometPoOdeljenju(int brojOdeljenja)
        {
            byte[] command = new byte[1];
            command[0] = (byte)(brojOdeljenja % 256);

            return sendCommand(command, READ_ART_CODE1, 96);
        }

        /// <summary>
        /// Returns raw turnover per hour (opcode 97), with the same one-byte reduction.
        /// </summary>
        public byte[] getPrometiPoSatu(int brojSata)
        {
            byte[] command = new byte[1];
            command[0] = (byte)(brojSata % 256);

            return sendCommand(command, READ_ART_CODE1, 97);
        }

        public void deleteAllArticles()
        {
            // Sends opcode 18 with no data, which produces a 7-byte frame.
            sendCommand(null, READ_ART_CODE1, 18);
        }

        public void deleteArtikal(int brojArtikla)
        {
            byte[] command = new byte[2];
            command[0] = (byte)(brojArtikla % 256);
            command[1] = (byte)(brojArtikla / 256);

            // GS1 here is 0x80 + 3 = 0x83, unlike every other command in this class. The article
            // number is sent as two little-endian bytes.
            sendCommand(command, 0x80 + READ_ART_CODE1, 17);
        }

        public SuperCashTools2._0.Objekti.Klijent getKlijent(int redniBroj)
        {
            byte[] command = new byte[2];
            command[0] = (byte)(redniBroj % 256);
            command[1] = (byte)(redniBroj / 256);

            // Reads a client with opcode 10, using a two-byte little-endian index.
            byte[] data = sendCommand(command, READ_ART_CODE1, 10);

            return parseKlijentiBytes(data, redniBroj);
        }

        /// <summary>
        /// The fields sit at fixed offsets: ibk at 0..12, naziv at 13..30, adresa at 31..48, grad
        /// at 49..66 and ostalo at 67..84. The payload must therefore be at least 85 bytes long.
        /// </summary>
        public SuperCashTools2._0.Objekti.Klijent parseKlijentiBytes(byte[] data, int redniBroj)
        {
            SuperCashTools2._0.Objekti.Klijent k = new SuperCashTools2._0.Objekti.Klijent();
            char[] trimChars = new char[1];
            string ibk = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(data, 0, 13).TrimEnd(trimChars);
            string naziv = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(data, 13, 18).TrimEnd(trimChars);
            string adresa = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(data, 31, 18).TrimEnd(trimChars);
            string grad = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(data, 49, 18).TrimEnd(trimChars);
            string ostalo = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetString(data, 67, 18).TrimEnd(trimChars);
            k.ibk = ibk;
            k.naziv = naziv;
            k.redniBroj = redniBroj;
            k.grad = grad;
            k.adresa = adresa;
            k.ostalo = ostalo;
            return k;
        }

        /// <summary>
        /// Maps a register error code to a message, and any unlisted code yields "Unknown error".
        /// getResponse handles codes 1 to 5 itself, so only other codes reach this method from
        /// there.
        /// </summary>
        private string getErrorMessage(byte code)
        {
            string error = "Unknown error";
            switch (code)
            {
                case 0x3:
                    error = "Zabranjeni period";
                    break;
                case 0x1:
                    error = "Greska parametara";
                    break;
                case 0x2:
                    error = "Kasa nije fiskalizovana.";
                    break;
                case 0x4:
                    error = "Zahtev trenutno ne može da se realizuje. Kasa je zauzeta...";
                    break;
                case 0x5:
                    error = "Komanda nije izvršena. Pokušajte ponovo.";
                    break;
                case 0x7:
                    error = "Racun je otvoren";
                    break;
                case 0x8:
                    error = "Kasa nije u modu fiskalnog printera";
                    break;
                case 0x81:
                    error = "Transakcija uspesna";
                    break;
                case 0x82:
                    error = "Transakcija prekinuta";
                    break;
                case 0x83:
                    error = "Interna greska, nepopravljiva";
                    break;
                case 0x84:
                    error = "Baza podataka";
                    break;
                case 0xE8:
                    error = "Transakcija nije otvorena";
                    break;
                case 0xE9:
                    error = "Fiskalni stampac vec otvoren";
                    break;
                case 0xEA:
                    error = "Fiskalni stampac otvoren";
                    break;
                case 0xEB:
                    error = "Nema dovoljno novca u kasi";
                    break;
                case 0xEC:
                    error = "Prekoracenje vrednosti depozita";
                    break;
                case 0xED:
                    error = "Ni jedan kasir nije ulogovan";
                    break;
                case 0xEE:
                    error = "Pogresna vrednost parametra";
                    break;
                case 0xEF:
                    error = "Pogresan atribut printera";
                    break;
                case 0xF0:
                    error = "Fiskalna memorija puna";
                    break;
                case 0xF1:
                    error = "Cena je vec promenjena";
                    break;
                case 0xF2:
                    error = "Prekoracenje vrednosti racuna";
                    break;
                case 0xF3:
                    error = "Greska stampaca";
                    break;
                case 0xF4:
                    error = "Prevelik broj stavki na racunu";
                    break;
                case 0xF5:
                    error = "Nema prodatog artikla";
                    break;
                case 0xF6:
                    error = "Kasir ne postoji";
                    break;
                case 0xF7:
                    error = "Stampac zatvoren";
                    break;
                case 0xF8:
                    error = "Zatvori racun";
                    break;
                case 0xF9:
                    error = "Izvrsi dnevni izvestaj";
                    break;
                case 0xFA:
                    error = "Printer nije prikljucen";
                    break;
                case 0xFC:
                    error = "Pogresan IdRegister";
                    break;
                case 0xFD:
                    error = "Printer rekonektovan";
                    break;
                case 0xFE:
                    error = "Pogresan parametar";
                    break;
                case 0xFF:
                    error = "Komanda zabranjena";
                    break;
            }

            return error;
        }
    }
}
