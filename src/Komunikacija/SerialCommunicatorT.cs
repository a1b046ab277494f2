/*
 * Moves articles, header and advertising lines, departments, cashiers, tax rates, clients and
 * turnover totals between the local dataset tables and a device reached through a
 * SerialCommunicator. Each public start... method runs one worker method on a new thread. The
 * worker sets status and progress on the GlavnaForma, talks to the device and, on success, mostly
 * ends in one of the form's on...Read or on...Sent callbacks. Each read worker fills a fresh
 * DataTable and only then runs DeleteAll followed by Update, so a failed read leaves the stored
 * rows alone. Every worker catches its own exceptions and passes the message to forma.onException,
 * and most also set the form's matching radSa... flag to false. The range fields, selectedArt and
 * artikliZaUpis must be set before the matching worker starts, and the "state" setting picks
 * record sizes, line counts and tax labels.
 */
using System;
using System.Data;
using System.Collections;
using SuperCashTools2._0.Konfiguracija;
using SuperCashTools2._0.Objekti;
using SuperCashTools2._0;
using SuperCashTools2._0.podaciDataSetTableAdapters;
using System.Threading;
using System.Windows.Forms;
using JonSkeet.Ebcdic;
using System.Text;

namespace SuperCashTools2._0.Komunikacija
{
    /// <summary>
    /// One instance serves every kind of transfer, and nothing here locks. Two workers started at
    /// the same time share these fields and the same device link.
    /// </summary>
    class SerialCommunicatorT
    {
        /// <summary>
        /// Takes status text, progress values and the completion and error callbacks from the
        /// worker threads. It also supplies the table adapters that load and replace the local
        /// tables.
        /// </summary>
        private GlavnaForma forma;

        /// <summary>
        /// Lista artikala koji će biti učitani u SRB sistem/dobijeni iz SRB sistema
        /// </summary>
        public int[] selectedArt = null;
        /// <summary>
        /// Ready-built articles that sendArtSelection sends as they stand, with no scaling. The
        /// caller fills this array before startSendArtSelection. Names and prices inside these
        /// objects are changed in place while they are sent.
        /// </summary>
        public Artikal[] artikliZaUpis;
        

        /// <summary>
        /// Početna šifra artikla za prenos između srb sistema i računara
        /// </summary>
        public int pocSifraArtikla = 1;
        /// <summary>
        /// Krajnja šifra artikla za prenos između srb sistema i računara
        /// </summary>
        public int krajnjaSifraArtikla = 11956;

        /// <summary>
        /// Početna šifra artikla za prenos faktura između srb sistema i računara
        /// </summary>
        public int pocSifraArtPromet = 0;
        /// <summary>
        /// Krajnja šifra artikla za prenos faktura između srb sistema i računara
        /// </summary>
        public int krajnjaSifraArtPromet = 11956;

        /// <summary>
        /// Početna šifra klijenta za prenos između srb sistema i računara
        /// </summary>
        public int pocSifraKlijenta = 1;
        /// <summary>
        /// Krajnja šifra klijenta za prenos između srb sistema i računara
        /// </summary>
        public int krajnjaSifraKlijenta = 1000;
        /// <summary>
        /// Broj odeljenja u srb systemu
        /// </summary>
        public int POSLEDNJI_BROJ_ODELJENJA = 100;
        /// <summary>
        /// Broj kasira u srb systemu
        /// </summary>
        public int POSLEDNJI_BROJ_KASIRA = 10;

        /// <summary>
        /// Most device requests go through this field. The first request in readPrometPoSatu, every
        /// request in readPrometPoOdlj, and the client send in sendKlijenti go through
        /// SerialCommunicator.getInstance() instead.
        /// </summary>
        public SerialCommunicator serijskaKomunikacija;

        /// <summary>
        /// Labels for the default layout, indexed by zero-based rate position in readPoreskeStope.
        /// The nine entries match the nine rates read when "state" is none of the named values.
        /// "Republika Srpska" reads four rates and uses the first four labels.
        /// </summary>
        private string[] oznakePoreskihStopa = new string[] { "A", "G", "D", "Đ", "E", "Ž", "I", "J", "K" };
        /// <summary>
        /// The six labels used when "state" is "CrnaGora", one for each of the six rates read then.
        /// </summary>
        private string[] oznakePoreskihStopaCG = new string[] { "A", "B", "C", "D", "E", "F" };
        /// <summary>
        /// The five labels used when "state" is "Bosna", one for each of the five rates read then.
        /// </summary>
        private string[] oznakePoreskihStopaBosna = new string[] { "A", "E", "J", "K", "M" };

        /// <summary>
        /// Only stores the two references. No device traffic happens until a start... method
        /// launches a worker.
        /// </summary>
        public SerialCommunicatorT(GlavnaForma forma, SerialCommunicator serijskaKomunikacija)
        {
            this.forma = forma;
            this.serijskaKomunikacija = serijskaKomunikacija;
        }


        /// <summary>
        /// Pokreće novu nit u kojoj se čitaju svi proizvodi
        /// </summary>
        public void startReadingArtikli()
        {
            try
            {
                // The worker takes its range from pocSifraArtikla and krajnjaSifraArtikla, so both
                // must be set before this call. The loop re-reads the upper bound on every pass.
                Thread thread = new Thread(readArtikli);//delegat ne može da primi parametre
                thread.Start();
            }
            catch (Exception e)
            {
                // Only a failure to create or start the thread lands here. Errors inside
                // readArtikli go to its own catch and never reach this block.
                System.Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Čita proizvode iz srb sistema
        /// </summary>
        private void readArtikli()
        {
            try
            {
                forma.setStatusLabelText("Čitanje u toku...");

                // The range is inclusive, so the defaults 1 and 11956 give 11956 requests. counter
                // starts at 1 so that the last request shows exactly 100%.
                int counter = 1;
                int ukupnoZaPrenos = krajnjaSifraArtikla - pocSifraArtikla + 1;

                // Rows collect in this detached table first. The stored Artikli table is untouched
                // until every code in the range has been read.
                podaciDataSet.ArtikliDataTable artikliTabela = new podaciDataSet.ArtikliDataTable();

                forma.setPrgBarVisible(true);
                for (int i = pocSifraArtikla; i < krajnjaSifraArtikla + 1; i++)
                {

                    // There is one request per code, even for codes that hold no article. A reply
                    // with an empty name adds no row, but it still moves the progress bar.
                    Artikal trenutniArtikal = serijskaKomunikacija.getArtikal(i);
                    if (trenutniArtikal.name != "")
                    {
                        artikliTabela.AddArtikliRow(i,//Šifra, 
                            Convert.ToDouble(trenutniArtikal.Barcod), //barkod
                            trenutniArtikal.name,//naziv 
                            trenutniArtikal.price / 100.0,//cena
                            trenutniArtikal.department, //odeljenje/grupa
                            false,//upisati artikal u srb sistem
                            trenutniArtikal.quantity / 1000.0, //količina na leageru
                            1.00, //Ekvivalent
                            trenutniArtikal.trafic, //prodato
                            1.00, //Puno ambalaže
                            "", //Status
                            trenutniArtikal.jedMere,//jedinica mere
                            (byte)trenutniArtikal.tax);//poreska grupa
                    }

                    // Shows the share of codes requested so far. With the defaults, the 5978th of
                    // 11956 codes gives exactly 50.
                    forma.setPrgBarValue((int)(((double)counter / ukupnoZaPrenos) * 100));
                    counter++;
                }
                // Deleting and re-inserting happen only after the whole range was read without an
                // exception. The table then holds just the articles found in this range.
                forma.artikliTableAdapter.DeleteAll();
                forma.setStatusLabelText("Sačekajte trenutak...");
                
                forma.artikliTableAdapter.Update(artikliTabela);
                // Hands the link back to the form, the same as every other success callback here.
                forma.onArtikliRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                // radSaArtiklima is cleared before the message is passed on, as every article
                // worker does on failure.
                forma.radSaArtiklima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);

            }
        }


        /// <summary>
        /// Pokreće novu nit u kojoj se upisuju svi proizvodi u srb sistem
        /// </summary>

        public void startWritingArtikli()
        {
            try
            {
                // Needs pocSifraArtikla and krajnjaSifraArtikla set before starting, because
                // sendArtikli selects stored rows by that range.
                Thread thread = new Thread(sendArtikli);//delegat ne može da primi parametre
                
                thread.Start();
            }
            catch (Exception e)
            {
                // Catches failures to start the thread only. sendArtikli reports its own errors
                // through forma.onException.
                System.Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// šalje sve artikle u datoj tabeli u srb sistem (ne šalje artikle koji su u srbu a nisu u tabeli)
        /// </summary>
        private void sendArtikli()
        {
            try
            {
                // Only stored rows whose code lies in the inclusive range are sent. Articles
                // outside the range are not touched, on the device or locally.
                podaciDataSet.ArtikliDataTable artikliTabela = forma.artikliTableAdapter.GetDataByOdDoRednogBroja(pocSifraArtikla, krajnjaSifraArtikla);
                forma.setPrgBarVisible(true);
                forma.setStatusLabelText("Upis podataka u toku...");
                int trenutno = 0;
                // The total is the number of rows the range query returned, not the width of the
                // range. Missing codes do not slow the bar.
                int ukupno = artikliTabela.Rows.Count;

                foreach (DataRow row in artikliTabela)
                {

                    trenutno++;
                    // Progress is set before each send, so the bar shows 100% while the last
                    // article is still going out.
                    forma.setPrgBarValue((int)((((double)trenutno) / ukupno) * 100));
                    
                    double cena = 0;
                    if (row["Cena"] != DBNull.Value)
                    {
                        // Price goes to the device in hundredths: 12.5 becomes 1250. A DBNull
                        // price stays 0.
                        cena = ((Double)row["Cena"]) * 100.00;
                    }
                    // Math.Round with no mode rounds an exact .5 to the even neighbour. So 1234.5
                    // becomes 1234 and 1235.5 becomes 1236.
                    long price = (long) Math.Round(cena, 0);

                    double kolNaLageru = 0;
                    if (row["KolNaLageru"] != DBNull.Value)
                    {
                        // Quantity goes out in thousandths: 2.5 becomes 2500. A DBNull quantity
                        // stays 0.
                        kolNaLageru = ((double)row["KolNaLageru"]) * 1000.00;
                    }
                    int quantity = (int) Math.Round(kolNaLageru, 0);

                    string name = "";
                    if (row["Naziv"] != DBNull.Value)
                    {
                        name = (string)row["Naziv"];
                    }
                    // Cyrillic Ј and ј are replaced by Latin J and j before sending. Other
                    // Cyrillic letters pass through unchanged.
                    name = name.Replace('Ј', 'J');
                    name = name.Replace('ј', 'j');
                    // An article whose name is empty or DBNull is sent with price 0, whatever its
                    // stored price.
                    if (name == "") price = 0;

                    // Writes the article code to the console for each row sent.
                    System.Console.WriteLine((int)row[0]);

                    // The DataRow indexer gives DBNull rather than null for an empty column, and
                    // DBNull.ToString() is "". So a missing unit is caught by the inner test,
                    // leaving lengthOfMU 0 and jedMere empty.
                    int lengthOfMU = 0;
                    string jedMere = "";
                    if (row["JedMere"] != null)
                    {
                        if (row["JedMere"].ToString() != "")
                        {
                            lengthOfMU = row["JedMere"].ToString().Length;
                            jedMere = row["JedMere"].ToString();
                        }
                    }

                    // One is subtracted from the stored tax group and department, so group 1 and
                    // department 1 are sent as 0. PoreskaGrupa is parsed from its text, and
                    // Odeljenje must hold a boxed double, or the cast throws. Discount, package
                    // value, PLU share and sold count always go out as zero.
                    Artikal artikal = new Artikal((int)row[0],//šifra
                                                name, //naziv
                                                price,//cena
                                                quantity,//kol na lageru
                                                row["BarKod"].ToString(),//barkod
                                                Int32.Parse(row["PoreskaGrupa"].ToString())-1,//poreske stope
                                                (int)((double)row["Odeljenje"]-1),//odeljenje
                                                0.00, //procenat popusta
                                                0, //trenutna ukupna vrednost svih ambalaža
                                                0.00, //trenutni procenat (PLU) u ceni
                                                0, //prodato
                                                lengthOfMU, //length of measurement unit
                                                jedMere);//jedinica mere

                    // Articles go out one at a time. An exception stops the loop, and the articles
                    // already sent stay on the device.
                    serijskaKomunikacija.sendArtical(artikal);
                }
                forma.setPrgBarVisible(false);
                // An empty range sends nothing and is reported through onException instead of
                // onArtikliSent. The bar is hidden before that check either way.
                if (trenutno == 0) throw new Exception("Ne postoje tražene šifre proizvoda.");
                forma.onArtikliSent(serijskaKomunikacija);
            }
            catch (Exception e) {
                forma.radSaArtiklima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se upisuju svi proizvodi u srb sistem
        /// </summary>

        public void startSendArtSelection()
        {
            try
            {
                // Needs artikliZaUpis filled first, because sendArtSelection reads it directly.
                Thread thread = new Thread(sendArtSelection);//delegat ne može da primi parametre
               
                
                thread.Start();
            }
            catch (Exception e)
            {
                // Catches thread start failures only. The worker has its own catch.
                System.Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// šalje izabrane artikle u srb sistem
        /// </summary>
        public void sendArtSelection()
        {
            try
            {
                forma.setPrgBarVisible(true);
                forma.setStatusLabelText("Upis podataka u toku...");
                int brojac = 0;
                // A null artikliZaUpis throws at Length, and the catch reports it.
                int ukupno = artikliZaUpis.Length;
            
                foreach (Artikal artikal in artikliZaUpis)
                {

                    brojac++;
                    // The bar is updated before each send, as in sendArtikli, so the last article
                    // shows 100% while it is still in transit.
                    forma.setPrgBarValue((int)((((double)brojac) / ukupno) * 100));

                    // Each object in artikliZaUpis is changed in place. After sending, names hold
                    // Latin J and j, and nameless articles hold price 0.
                    artikal.name = artikal.name.Replace('Ј', 'J');
                    artikal.name = artikal.name.Replace('ј', 'j');
                    if (artikal.name == "") artikal.price = 0;
                    // The Artikal is sent as it stands. Its price, quantity, tax and department
                    // get no scaling and no one-based adjustment here.
                    serijskaKomunikacija.sendArtical(artikal);
                }
                forma.setPrgBarVisible(false);
                
                // An empty array sends nothing and ends with the same message as an empty range in
                // sendArtikli.
                if (brojac == 0) throw new Exception("Ne postoje tražene šifre proizvoda.");
                forma.onArtikliSent(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaArtiklima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }
        /// <summary>
        /// Starts sendArtSpecial on a new thread. selectedArt must already hold the article codes
        /// to send.
        /// </summary>
        public void startSendArtSpecial()
        {
            try
            {
                Thread thread = new Thread(sendArtSpecial);//delegat ne može da primi parametre


                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Sends stored articles chosen by code in selectedArt, using one table query per code and
        /// the same row conversion as sendArtikli. Each code has its own try, so a failure for one
        /// code is reported and the loop moves on to the next.
        /// </summary>
        public void sendArtSpecial()
        {
            try
            {
                forma.setPrgBarVisible(true);
                forma.setStatusLabelText("Upis podataka u toku...");
                // The bar total is the number of codes chosen, not the number of rows found. A
                // null selectedArt throws here, and the outer catch reports it.
                int ukupno = selectedArt.Length;
                int trenutno = 0;
                foreach (int sifra in selectedArt)
                {

                    try{

                    // The same value is used as both bounds, so the query returns only rows with
                    // this exact code. A code with no stored row sends nothing.
                    podaciDataSet.ArtikliDataTable artikliTabela = forma.artikliTableAdapter.GetDataByOdDoRednogBroja(sifra, sifra);

                    foreach (DataRow row in artikliTabela)
                    {
                        
                        double cena = 0;
                        if (row["Cena"] != DBNull.Value)
                        {
                            // Price is converted to hundredths and rounded exactly as in
                            // sendArtikli, so 12.5 is sent as 1250.
                            cena = ((Double)row["Cena"]) * 100.00;
                        }
                        long price = (long)Math.Round(cena, 0);

                        double kolNaLageru = 0;
                        if (row["KolNaLageru"] != DBNull.Value)
                        {
                            // Quantity is converted to thousandths exactly as in sendArtikli, so
                            // 2.5 is sent as 2500.
                            kolNaLageru = ((double)row["KolNaLageru"]) * 1000.00;
                        }
                        int quantity = (int)Math.Round(kolNaLageru, 0);

                        string name = "";
                        if (row["Naziv"] != DBNull.Value)
                        {
                            name = (string)row["Naziv"];
                        }
                        // Cyrillic J is swapped and nameless articles are priced 0, as in the
                        // other article senders.
                        name = name.Replace('Ј', 'J');
                        name = name.Replace('ј', 'j');
                        if (name == "") price = 0;

                        System.Console.WriteLine((int)row[0]);

                        int lengthOfMU=0;
                        string jedMere = "";
                        // As in sendArtikli, a DBNull unit gives "" from ToString, so lengthOfMU
                        // stays 0.
                        if (row["JedMere"] != null)
                        {
                            if (row["JedMere"].ToString() != "")
                            {
                                lengthOfMU = row["JedMere"].ToString().Length;
                                jedMere = row["JedMere"].ToString();
                            }
                        }

                        // Tax group and department are sent one lower than stored. A non-double
                        // Odeljenje throws, and the inner catch handles that for this code only.
                        Artikal artikal = new Artikal((int)row[0],//šifra
                                                    name, //naziv
                                                    price,//cena
                                                    quantity,//kol na lageru
                                                    row["BarKod"].ToString(),//barkod
                                                    Int32.Parse(row["PoreskaGrupa"].ToString())-1,//poreske stope
                                                    (int)((double)row["Odeljenje"] - 1),//odeljenje
                                                    0.00, //procenat popusta
                                                    0, //trenutna ukupna vrednost svih ambalaža
                                                    0.00, //trenutni procenat (PLU) u ceni
                                                    0, //prodato
                                                    lengthOfMU, //length of measurement unit
                                                    jedMere);//jedinica mere

                        serijskaKomunikacija.sendArtical(artikal);
                    }
                    // trenutno counts codes that finished without an exception, including codes
                    // with no stored row. A failing code is neither counted nor shown on the bar.
                    trenutno++;
                    forma.setPrgBarValue((int)((((double)trenutno) / ukupno) * 100));
                    }
                    catch(Exception e){
                        // Each failing code is reported at once. The form can therefore get
                        // several onException calls and still get onArtikliSent afterwards, if at
                        // least one code finished.
                        forma.radSaArtiklima = false;
                        System.Console.WriteLine(e.ToString());
                        forma.onException(e.Message, serijskaKomunikacija);
                    }
                }
                forma.setPrgBarVisible(false);

                // The empty message comes only when selectedArt was empty or every code failed.
                if (trenutno == 0) throw new Exception("Ne postoje tražene šifre proizvoda.");
                forma.onArtikliSent(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaArtiklima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }
        /// <summary>
        /// Pokreće novu nit u kojoj se čita srb zaglavlje
        /// </summary>
        public void startReadingZaglavlje()
        {
            try
            {
                Thread thread;
                // With "state" equal to "Bosna" the header is read one line per request. Any other
                // value reads it in one block through getZaglavlje.
                if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                {
                    thread = new Thread(readZaglavljePoLinijama);
                    thread.Start();
                }
                else
                {
                    thread = new Thread(readZaglavlje);
                    thread.Start();
                }
                
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Reads the whole header in one request, as a Hashtable of LinijaZaglavlja keyed by line
        /// number, and stores one row per line.
        /// </summary>
        private void readZaglavlje()
        {
            try
            {
                Hashtable zaglavljeHashTable = serijskaKomunikacija.getZaglavlje();
                podaciDataSet.ZaglavljeDataTable zaglavljaTabela = new podaciDataSet.ZaglavljeDataTable();
                forma.setStatusLabelText("Čitanje u toku...");
                // The keys must be the ints 1 to Count with no gaps. A missing key yields null,
                // and next.text then throws, so the stored header stays as it was.
                for (int i = 1; i < zaglavljeHashTable.Count + 1; i++)
                {
                    LinijaZaglavlja next = (LinijaZaglavlja)zaglavljeHashTable[i];
                    // The third column is stored false and the last column true, so every line
                    // read is marked for writing. Both header senders test that last column as
                    // row[8].
                    zaglavljaTabela.AddZaglavljeRow((byte)i, next.text, false, next.underline, next.bold, next.gustoStampano, next.poravnanje, next.podrazumevano, true);
                }
                forma.zaglavljeTableAdapter.DeleteAll();
                forma.zaglavljeTableAdapter.Update(zaglavljaTabela);
                forma.onZaglavljeRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaZaglavljem = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }
        /// <summary>
        /// Fetches header lines one at a time through getLinijaZaglavljaReklame with 37 as the
        /// second argument. It stores them in the same row layout as readZaglavlje.
        /// </summary>
        private void readZaglavljePoLinijama()
        {
            try
            {
                podaciDataSet.ZaglavljeDataTable zaglavljaTabela = new podaciDataSet.ZaglavljeDataTable();
                forma.setStatusLabelText("Čitanje u toku...");
                // Nine lines are read when "state" is "Bosna", five otherwise.
                // startReadingZaglavlje starts this method only for "Bosna".
                int brojLinija = 5;
                if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                {
                    brojLinija = 9;
                }

                // The line numbers requested and stored run from 1 to brojLinija inclusive.
                for (int i = 1; i <= brojLinija; i++)
                {
                    LinijaZaglavlja next = serijskaKomunikacija.getLinijaZaglavljaReklame(i, 37);
                    zaglavljaTabela.AddZaglavljeRow((byte)i, next.text, false, next.underline, next.bold, next.gustoStampano, next.poravnanje, next.podrazumevano, true);
                }
                // The old header rows are removed only after every line was fetched.
                forma.zaglavljeTableAdapter.DeleteAll();
                forma.zaglavljeTableAdapter.Update(zaglavljaTabela);
                forma.onZaglavljeRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaZaglavljem = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se šalje srb zaglavlje
        /// </summary>
        public void startSendingZaglavlje()
        {
            try
            {
                Thread thread;
                // "Bosna" writes one command per header line. Any other state packs all lines into
                // a single command.
                if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                {
                    thread = new Thread(sendZaglavljePoLinijama);
                    thread.Start();
                }
                else
                {
                    thread = new Thread(sendZaglavlje);
                    thread.Start();
                }
               
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Sends each stored header row as its own 20-byte command. Byte 0 is the line number from
        /// column 0, byte 1 holds the option bits, and bytes 2 to 19 hold the EBCDIC text.
        /// </summary>
        private void sendZaglavljePoLinijama()
        {
            try
            {
                podaciDataSet.ZaglavljeDataTable zaglavljaTabela = forma.zaglavljeTableAdapter.GetData();
                forma.setStatusLabelText("Upis podataka u toku...");
                foreach (DataRow row in zaglavljaTabela)
                {
                    // A fresh zeroed buffer is made for each row. An unmarked row therefore goes
                    // out with only its line number and every other byte zero.
                    byte[] command = new byte[20];
                    // The line number is parsed from the text of column 0. A value above 255 makes
                    // Convert.ToByte throw, which ends the send in the catch.
                    command[0] = Convert.ToByte(row[0].ToString());

                    // Column 8 is the write flag that the read methods set true. Column 7
                    // (podrazumevano) being true leaves the option byte at 0.
                    if ((bool)row[8])
                    {
                        byte optByte = 0;
                        if (!(bool)row[7])
                        {
                            // Alignment text "udesno" sets 1 and "centrirano" sets 2; any other
                            // text sets neither. Column 3 (underline) adds 4, column 4 (bold) adds
                            // 8 and 32, and column 5 (gustoStampano) adds 128. For example,
                            // centred bold text gives 2 + 8 + 32 = 42.
                            String next = row[6].ToString();
                            if (next.Equals("udesno"))
                            {
                                optByte |= 1;
                            }
                            else if (next.Equals("centrirano"))
                            {
                                optByte |= 2;
                            }
                            if ((bool)row[3])
                            {
                                optByte |= 4;
                            }
                            if ((bool)row[4])
                            {
                                optByte |= 8;
                                optByte |= 32;
                            }
                            if ((bool)row[5])
                            {
                                optByte |= 128;
                            }
                        }
                        command[1] = optByte;
                        String temp = "";
                        // A DBNull text passes this test, and its ToString gives "", so the line
                        // is sent with no text.
                        if (row[1] != null)
                        {
                            temp = row[1].ToString();
                        }
                        // The encoding is looked up by name for each row. Text is copied from
                        // offset 2, so at most 18 bytes fit. A longer line makes Array.Copy throw,
                        // and the lines already written stay on the device.
                        Encoding enc = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc");

                        byte[] tt = enc.GetBytes(temp);
                        Array.Copy(tt, 0, command, 2, tt.Length);
                    }

                    // The device gets one write per stored row, in table order.
                    serijskaKomunikacija.writeLinijaZaglavlja(command);
                }
                

                // Success is reported only after every row was written.
                forma.onZaglavljeSent(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaZaglavljem = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }
        /// <summary>
        /// Packs up to five header lines into one 85-byte command. Line n takes bytes n*16 to
        /// n*16+15, and its option byte sits at 80+n.
        /// </summary>
        private void sendZaglavlje()
        {
            try
            {
                byte[] command = new byte[85];
                // red is the zero-based position of the row in table order, not the stored line
                // number.
                int red = 0;

                podaciDataSet.ZaglavljeDataTable zaglavljaTabela = forma.zaglavljeTableAdapter.GetData();
                forma.setStatusLabelText("Upis podataka u toku...");
                foreach (DataRow row in zaglavljaTabela)
                {
                    // For example, the fourth row (red 3) writes its text at 48 to 63 and its
                    // option byte at 83.
                    int commandPocetak = red*16;
                    byte[] nextLinija = new byte[16];
                    if ((bool)row[8])//upisati kao border liniju 
                    {
                        String temp = "";
                        if (row[1] != null)
                        {
                            temp = row[1].ToString();
                        }
                        // Cyrillic J and j are swapped for Latin letters before encoding.
                        temp = temp.Replace('Ј', 'J');
                        temp = temp.Replace('ј', 'j');
                        Encoding enc = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc");

                        // Text shorter than 16 bytes leaves zeros after it in its slot. Longer
                        // text runs into the next slot, and a later row's copy overwrites only as
                        // many bytes as that row writes.
                        nextLinija = enc.GetBytes(temp);
                        Array.Copy(nextLinija, 0, command, commandPocetak, nextLinija.Length);

                        // The option bits are built as in sendZaglavljePoLinijama: 1 or 2 for
                        // alignment, 4 for underline, 8 and 32 for bold, 128 for gustoStampano.
                        // They stay 0 when column 7 is true.
                        byte optByte = 0;
                        if (!(bool)row[7])
                        {
                            String next = row[6].ToString();
                            if (next.Equals("udesno"))
                            {
                                optByte |= 1;
                            }
                            else if (next.Equals("centrirano"))
                            {
                                optByte |= 2;
                            }
                            if ((bool)row[3])
                            {
                                optByte |= 4;
                            }
                            if ((bool)row[4])
                            {
                                optByte |= 8;
                                optByte |= 32;
                            }
                            if ((bool)row[5])
                            {
                                optByte |= 128;
                            }
                        }

                        // Only rows 0 to 4 get an option byte. A sixth row starts at offset 80, on
                        // top of the option bytes. If it is unmarked, or has more than five text
                        // bytes, Array.Copy throws.
                        if (red == 0)
                        {
                            command[80] = optByte;
                        }
                        else if (red == 1)
                        {
                            command[81] = optByte;
                        }

                        else if (red == 2)
                        {
                            command[82] = optByte;
                        }
                        else if (red == 3)
                        {
                            command[83] = optByte;
                        }
                        else if (red == 4)
                        {
                            command[84] = optByte;
                        }
                    }
                    else
                    {
                        //inače propustiti liniju - upisati blank liniju
                        nextLinija[0] = 0x20;
                        // An unmarked row's option byte keeps its initial 0.
                        Array.Copy(nextLinija, 0, command, commandPocetak, nextLinija.Length);

                    }
                    // red moves on for every row, marked or not, so an unmarked row still uses up
                    // its 16-byte slot.
                    red++;
                }
                // The command is sent once, after all rows. If a row throws earlier, nothing of
                // the header reaches the device.
                serijskaKomunikacija.sendZaglavlje(command);

                forma.onZaglavljeSent(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaZaglavljem = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }
        /// <summary>
        /// Pokreće novu nit u kojoj se šalju srb reklame
        /// </summary>
        public void startSendingReklame()
        {
            try
            {
                Thread thread ;
                 // "Bosna" writes advertising lines one command each. Any other state sends all
                 // three in one block.
                 if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                {
                    thread = new Thread(sendReklamePoLinijama);
                    thread.Start();
                }
                 else
                 {
                     thread = new Thread(sendReklame);
                    thread.Start();
                 }
                
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Works like sendZaglavljePoLinijama with the same 20-byte layout and option bits. It
        /// reads the Reklama table by column name and writes through writeLinijaReklame.
        /// </summary>
        public void sendReklamePoLinijama()
        {
            try
            {
                podaciDataSet.ReklamaDataTable reklamaTabela = forma.reklamaTableAdapter.GetData();
                forma.setStatusLabelText("Upis podataka u toku...");
                foreach (DataRow row in reklamaTabela)
                {
                    byte[] command = new byte[20];
                    // The line number comes from the text of column 0 and must fit in a byte, or
                    // Convert.ToByte throws.
                    command[0] = Convert.ToByte(row[0].ToString());
                    
                    if ((bool)row["Upis"])
                    {
                        
                        String temp = "";
                        if (row["Linija"] != null)
                        {
                            temp = row["Linija"].ToString();
                        }
                        Encoding enc = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc");

                        byte[] tt = enc.GetBytes(temp);
                        // Text starts at offset 2, so up to 18 encoded bytes fit. Anything longer
                        // throws and stops the send.
                        Array.Copy(tt, 0, command, 2, tt.Length);

                        byte optByte = 0;
                        if (!(bool)row["Podrazumevano"])
                        {
                            String next = row["Poravnanje"].ToString();
                            if (next.Equals("udesno"))
                            {
                                optByte |= 1;
                            }
                            else if (next.Equals("centrirano"))
                            {
                                optByte |= 2;
                            }
                            if ((bool)row["Podvuceno"])
                            {
                                optByte |= 4;
                            }
                            if ((bool)row["Podebljano"])
                            {
                                optByte |= 8;
                                optByte |= 32;
                            }
                            if ((bool)row["ZgusnutaStampa"])
                            {
                                optByte |= 128;
                            }
                            // command[1] is set only inside the non-default branch. With
                            // Podrazumevano true it keeps the 0 from the new array.
                            command[1] = optByte;
                        }
                    }

                    serijskaKomunikacija.writeLinijaReklame(command);
                }
               

                // The form hears of success only after every row was written.
                forma.onReklamaSent(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaReklamama = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }
        /// <summary>
        /// Packs up to three advertising lines into one 51-byte command. The text goes at red*16
        /// and the option byte at 48+red, so the third row writes 32 to 47 and 50.
        /// </summary>
        public void sendReklame()
        {
            try
            {
                byte[] command = new byte[51];
                int red =0;

                podaciDataSet.ReklamaDataTable reklamaTabela = forma.reklamaTableAdapter.GetData();
                forma.setStatusLabelText("Upis podataka u toku...");
                foreach (DataRow row in reklamaTabela)
                {
                    int commandPocetak = red * 16;
                    byte[] nextLinija = new byte[16];
                    if ((bool)row["Upis"])
                    {
                        String temp = "";
                        if (row["Linija"] != null)
                        {
                            temp = row["Linija"].ToString();
                        }
                        // Cyrillic J and j are replaced before encoding, as in sendZaglavlje.
                        temp = temp.Replace('Ј', 'J');
                        temp = temp.Replace('ј', 'j');
                        Encoding enc = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc");

                        nextLinija = enc.GetBytes(temp);
                        // Text over 16 bytes spills into the next row's slot. A later row
                        // overwrites only the bytes it copies.
                        Array.Copy(nextLinija, 0, command, commandPocetak, nextLinija.Length);

                        // The option bits follow the same scheme as the header: 1 or 2 for
                        // alignment, 4, 8 plus 32, and 128. They stay 0 when Podrazumevano is
                        // true.
                        byte optByte = 0;
                        if (!(bool)row["Podrazumevano"])
                        {
                            String next = row["Poravnanje"].ToString();
                            if (next.Equals("udesno"))
                            {
                                optByte |= 1;
                            }
                            else if (next.Equals("centrirano"))
                            {
                                optByte |= 2;
                            }
                            if ((bool)row["Podvuceno"])
                            {
                                optByte |= 4;
                            }
                            if ((bool)row["Podebljano"])
                            {
                                optByte |= 8;
                                optByte |= 32;
                            }
                            if ((bool)row["ZgusnutaStampa"])
                            {
                                optByte |= 128;
                            }
                            
                        }
                        // Only rows 0 to 2 get an option byte. A fourth row's copy starts at 48,
                        // over the option bytes, and throws once it runs past byte 50.
                        if (red == 0)
                        {
                            command[48] = optByte;
                        }
                        else if (red == 1)
                        {
                            command[49] = optByte;
                        }

                        else if (red == 2)
                        {
                            command[50] = optByte;
                        }
                    }
                    else
                    {
                        //inače propustiti liniju - upisati blank liniju
                        nextLinija[0] = 0x20;
                        Array.Copy(nextLinija, 0, command, commandPocetak, nextLinija.Length);

                    }
                    // Unmarked rows still use up their slot, so the row's position in the table
                    // fixes where its text lands.
                    red++;
                }
                // One command carries all lines. It is sent only if every row was packed without
                // an exception.
                serijskaKomunikacija.sendReklame(command);

                forma.onReklamaSent(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaReklamama = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se čitaju srb reklame
        /// </summary>
        public void startReadingReklame()
        {
            try
            {
                Thread thread;
                if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                {
                    // "Bosna" reads advertising lines one request each. Any other state reads them
                    // as a Hashtable through getReklame.
                    thread = new Thread(readReklamePoLinijama);
                    thread.Start();
                }
                else
                {
                    thread = new Thread(readReklame);
                    thread.Start();
                }
                
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        public void readReklamePoLinijama()
        {
            try
            {
                forma.setStatusLabelText("Čitanje u toku...");
                podaciDataSet.ReklamaDataTable reklamaTabela = new podaciDataSet.ReklamaDataTable();

                for (int i = 1; i < 4; i++)
                {
                    LinijaZaglavlja next = serijskaKomunikacija.getLinijaZaglavljaReklame(i,0x27);
                    reklamaTabela.AddReklamaRow((byte)i,
                        next.text,
                        false,
                        next.poravnanje,
                        next.underline,
                        next.bold,
                        next.gustoStampano,
                        next.podrazumevano,
                        true);
                }
                // The stored advertising rows are replaced only after all three lines were
                // fetched.
                forma.reklamaTableAdapter.DeleteAll();
                forma.reklamaTableAdapter.Update(reklamaTabela);
                forma.onReklamaRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaReklamama = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }
        /// <summary>
        /// Reads all advertising lines in one request and stores them the way readZaglavlje stores
        /// header lines. The keys must be the ints 1 to Count with no gaps.
        /// </summary>
        public void readReklame()
        {
            try
            {
                Hashtable reklameHashTable = serijskaKomunikacija.getReklame();
                forma.setStatusLabelText("Čitanje u toku...");

                podaciDataSet.ReklamaDataTable reklamaTabela = new podaciDataSet.ReklamaDataTable();
                for (int i = 1; i < reklameHashTable.Count + 1; i++)
                {
                    LinijaZaglavlja next = (LinijaZaglavlja)reklameHashTable[i];
                    // Each row is stored with the third column false and the last column true, so
                    // every line read is marked as Upis for writing back.
                    reklamaTabela.AddReklamaRow((byte)i, next.text, false, next.poravnanje, next.underline, next.bold, next.gustoStampano, next.podrazumevano, true);
                }
                forma.reklamaTableAdapter.DeleteAll();
                forma.reklamaTableAdapter.Update(reklamaTabela);
                forma.onReklamaRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaReklamama = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se šalje tabela odeljenja
        /// </summary>
        public void startSendingOdeljenja()
        {
            try
            {
                Thread thread = new Thread(sendOdeljenja);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Sends each stored department as an 11-byte command. Byte 0 is the department number, and
        /// bytes 1 to 10 hold its EBCDIC name.
        /// </summary>
        public void sendOdeljenja()
        {
            try
            {
                forma.setPrgBarVisible(true);
                forma.setStatusLabelText("Upis podataka u toku...");
                int brojac = 0;
                podaciDataSet.OdeljenjaDataTable odeljenjaTabela = forma.odeljenjaTableAdapter.GetData();
                foreach (DataRow row in odeljenjaTabela)
                {
                    brojac++;
                    // Progress divides by the table's row count, so the last department shows
                    // 100%.
                    forma.setPrgBarValue((int)(((double)brojac / odeljenjaTabela.Count) * 100));
                    byte[] command = new byte[11];
                    // row[0] is parsed from text. The (byte) cast keeps only the low 8 bits, so
                    // 300 would go out as 44.
                    int odeljenje = Int32.Parse(row[0].ToString());
                    string nazivOdeljenja = row[1].ToString();

                    nazivOdeljenja = nazivOdeljenja.Replace('Ј', 'J');
                    nazivOdeljenja = nazivOdeljenja.Replace('ј', 'j');
                    Encoding enc = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc");

                    byte[] naziv = enc.GetBytes(nazivOdeljenja);

                    command[0] = (byte)odeljenje;
                    // A name over 10 encoded bytes makes Array.Copy throw and ends the send.
                    // Departments sent before that stay on the device.
                    Array.Copy(naziv, 0, command, 1, naziv.Length);
                    serijskaKomunikacija.sendOdeljenje(command);
                }
                // This is reached only when every stored department was sent.
                forma.onOdeljenjeSent(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaOdeljenjima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se čitaju odeljenja iz srb sistema
        /// </summary>
        public void startReadingOdeljenja()
        {
            try
            {
                Thread thread = new Thread(readOdeljenja);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Requests departments 1 to POSLEDNJI_BROJ_ODELJENJA, 100 by default, one per request.
        /// Every reply is stored, including ones with empty text.
        /// </summary>
        public void readOdeljenja()
        {
            try
            {
                forma.setPrgBarVisible(true);
                podaciDataSet.OdeljenjaDataTable odeljenjaTabela = new podaciDataSet.OdeljenjaDataTable();
                for (int i = 1; i < POSLEDNJI_BROJ_ODELJENJA+1; i++)
                {
                    forma.setStatusLabelText("Čitanje u toku...");
                    // With the default 100, department i shows i%, so the last one shows 100.
                    forma.setPrgBarValue((int)((((double)i) / ((double)POSLEDNJI_BROJ_ODELJENJA)) * 100));
                    SuperCashTools2._0.Objekti.Odeljenje next = serijskaKomunikacija.getOdeljenje(i);
                    // The row key comes from next.redniBroj rather than from i. The remaining
                    // columns get the fixed values 1, 0.00, 0.00 and an empty string.
                    odeljenjaTabela.AddOdeljenjaRow((short)next.redniBroj, next.text, 1,0.00,0.00,"");
                }
                // The old department rows are replaced only after all requests succeeded.
                forma.odeljenjaTableAdapter.DeleteAll();
                forma.odeljenjaTableAdapter.Update(odeljenjaTabela);
                forma.onOdeljenjeRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaOdeljenjima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se čita tabela kasira
        /// </summary>
        public void startReadingKasiri()
        {
            try
            {
                Thread thread = new Thread(readKasiri);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Requests cashiers 1 to POSLEDNJI_BROJ_KASIRA, 10 by default. Each name is stored under
        /// the loop index i, with the five remaining columns set to 0.
        /// </summary>
        public void readKasiri()
        {
            try
            {
                forma.setPrgBarVisible(true);
                podaciDataSet.KasiriDataTable kasiriTabela = new podaciDataSet.KasiriDataTable();
                for (int i = 1; i < POSLEDNJI_BROJ_KASIRA + 1; i++)
                {
                    forma.setStatusLabelText("Čitanje u toku...");
                    // With 10 cashiers, cashier i shows i*10%.
                    forma.setPrgBarValue((int)(((double)i / ((double)POSLEDNJI_BROJ_KASIRA)) * 100));
                    SuperCashTools2._0.Objekti.Kasir next = serijskaKomunikacija.getKasir(i);
                    kasiriTabela.AddKasiriRow((byte)i, next.naziv,0,0,0,0,0);
                }
                // The cashier table is replaced only after all requests succeeded.
                forma.kasiriTableAdapter.DeleteAll();
                forma.kasiriTableAdapter.Update(kasiriTabela);
                forma.onKasiriRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaKasirima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se upisuje tabela kasira
        /// </summary>
        public void startSendingKasiri()
        {
            try
            {
                Thread thread = new Thread(sendKasiri);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Uses the same 11-byte layout as departments: byte 0 from RedBr, then up to 10 EBCDIC
        /// name bytes.
        /// </summary>
        public void sendKasiri()
        {
            try
            {
                forma.setPrgBarVisible(true);
                forma.setStatusLabelText("Upis podataka u toku...");
                int brojac = 0;
                podaciDataSet.KasiriDataTable kasiriTabela = forma.kasiriTableAdapter.GetData();
                foreach (DataRow row in kasiriTabela)
                {
                    brojac++;
                    // Progress divides by the row count, so the bar reaches 100% on the last
                    // cashier.
                    forma.setPrgBarValue((int)(((double)brojac / kasiriTabela.Count) * 100));
                    byte[] command = new byte[11];
                    // RedBr is unboxed straight to byte, so the column must hold byte values. Any
                    // other stored type throws InvalidCastException.
                    byte redniBroj = (byte)row["RedBr"];
                    string naziv = row["Naziv"].ToString();

                    naziv = naziv.Replace('Ј', 'J');
                    naziv = naziv.Replace('ј', 'j');
                    Encoding enc = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc");
                    
                    byte[] nazivNiz = enc.GetBytes(naziv);

                    command[0] = redniBroj;
                    // A name over 10 encoded bytes throws and stops the send. Cashiers already
                    // sent stay on the device.
                    Array.Copy(nazivNiz, 0, command, 1, nazivNiz.Length);
                    serijskaKomunikacija.sendKasir(command);
                }
                forma.onKasiriSent(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaKasirima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se šalju poreske stope
        /// </summary>
        public void startSendingPoreskeStope()
        {
            try
            {
                Thread thread = new Thread(sendPoreskeStope);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Packs every stored tax rate as a 16-bit little-endian count of hundredths. All rates go
        /// out in one command whose size depends on "state".
        /// </summary>
        public void sendPoreskeStope()
        {
            try
            {
                forma.setStatusLabelText("Upis podataka u toku...");
                // The default 18 bytes hold nine rates. "Republika Srpska" gets 8 bytes (four
                // rates), "CrnaGora" 12 (six) and "Bosna" 10 (five), the same counts
                // readPoreskeStope reads.
                byte[] command = new byte[18];
                if (ConfigSettings.ReadSetting("state").Equals("Republika Srpska"))
                {
                    command = new byte[8];
                }
                else if (ConfigSettings.ReadSetting("state").Equals("CrnaGora"))
                {
                    command = new byte[12];
                }
                else if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                {
                    command = new byte[10];
                }
                int pozicija=0;
                podaciDataSet.PoreskeGrupeDataTable poreskeGrupeTabela = forma.poreskeGrupeTableAdapter.GetData();
                foreach (DataRow row in poreskeGrupeTabela)
                {
                    double stopa = 0.00;
                    // The text "**.**" stands for 655.35. That becomes 65535, the 0xFFFF value
                    // that readPoreskeStope turns back into "**.**".
                    if (row["Vrednost"].ToString().Equals("**.**"))
                    {
                        stopa = 655.35;
                    }
                    else
                    {
                        // Double.Parse uses the current culture's number format. Text it cannot
                        // parse throws, and nothing is sent.
                        stopa = Double.Parse(row["Vrednost"].ToString());
                    }
                    // For example, 20.00 gives 2000, stored as low byte 208 and then high byte 7
                    // (7 × 256 + 208).
                    int vrednost = (int)Math.Round(stopa * 100);
                    command[pozicija + 1] = (byte)(vrednost / 256);
                    command[pozicija] = (byte)(vrednost % 256);
                    // More stored rows than the buffer has slots make the next write throw
                    // IndexOutOfRangeException, and nothing is sent. Fewer rows leave the
                    // remaining rates at zero.
                    pozicija = pozicija + 2;
                }
                serijskaKomunikacija.sendPoreskeStope(command);
                forma.onPoreskeStopeSent(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaPoreskimStopama = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se čitaju poreske stope
        /// </summary>
        public void startReadingPoreskeStope()
        {
            try
            {
                Thread thread = new Thread(readPoreskeStope);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Reads all tax rates in one reply and replaces the stored tax groups with one row per
        /// rate, labelled from the array that matches "state".
        /// </summary>
        public void readPoreskeStope()
        {
            try
            {
                byte[] odgovor = serijskaKomunikacija.getPoreskeStope();
                int pozicija = 0;
                // Nine rates by default, four for "Republika Srpska", five for "Bosna" and six for
                // "CrnaGora". These counts match the label arrays and the send buffer sizes.
                int brojPoreskihStopa = 9;
                if (ConfigSettings.ReadSetting("state").Equals("Republika Srpska"))
                {
                    brojPoreskihStopa = 4;
                }
                else if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                {
                    brojPoreskihStopa = 5;
                }
                else if (ConfigSettings.ReadSetting("state").Equals("CrnaGora"))
                {
                    brojPoreskihStopa = 6;
                }
                podaciDataSet.PoreskeGrupeDataTable poreskeTabela = new podaciDataSet.PoreskeGrupeDataTable();
                for (int i = 0; i < brojPoreskihStopa; i++)
                {
                    forma.setStatusLabelText("Čitanje u toku...");
                    // Each rate is a little-endian byte pair. Bytes 208 and 7 give 208 + 7 × 256 =
                    // 2000, shown as "20.00". A reply shorter than two bytes per rate throws here.
                    int vrednost = odgovor[pozicija] + odgovor[pozicija+1] * 256;
                    double stopa = vrednost / 100.00;
                    string tekstStope = "";
                    // 0xFFFF is shown as "**.**" rather than 655.35, so sendPoreskeStope can turn
                    // it back into the same raw value.
                    if (vrednost == 0xffff)
                    {
                        tekstStope = "**.**";
                    }
                    else
                    {
                        tekstStope = stopa.ToString("0.00");
                    }
                    // "state" is re-read for each rate to pick the label array, and i indexes that
                    // array directly.
                    if (ConfigSettings.ReadSetting("state").Equals("CrnaGora"))
                    {
                        // Row keys are 1-based, so the first rate is stored as group 1.
                        poreskeTabela.AddPoreskeGrupeRow((byte)(i + 1), oznakePoreskihStopaCG[i], "", tekstStope);
                    }
                    else if (ConfigSettings.ReadSetting("state").Equals("Bosna"))
                    {
                        poreskeTabela.AddPoreskeGrupeRow((byte)(i + 1), oznakePoreskihStopaBosna[i], "", tekstStope);
                    }
                    else
                    {
                        poreskeTabela.AddPoreskeGrupeRow((byte)(i + 1), oznakePoreskihStopa[i], "", tekstStope);
                    }
                    pozicija = pozicija + 2;
                }
                // The stored tax groups are replaced only after every rate was decoded.
                forma.poreskeGrupeTableAdapter.DeleteAll();
                forma.poreskeGrupeTableAdapter.Update(poreskeTabela);
                forma.onPoreskeStopeRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaPoreskimStopama = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se čitaju prometi po artiklima
        /// </summary>
        public void startReadingPrometiPoArtiklima()
        {
            try
            {
                Thread thread = new Thread(readPrometiPoArtiklima);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Walks the device's chain of articles with turnover. Each reply's idArticle names the
        /// next code, and 0 ends the chain. For example, with chain 5, 12, 40, 0 and range 10 to
        /// 30: request 0 yields 5, request 5 yields 12, row 12 is stored and points to 40, which is
        /// above 30 and stops the walk.
        /// </summary>
        public void readPrometiPoArtiklima()
        {
            try
            {
                int pocetnaSifra = pocSifraArtPromet;
                int krajnjaSifra = krajnjaSifraArtPromet;
                // The reply to code 0 carries only the first code of the chain. Its own fields are
                // not stored.
                int currentArtSifra = serijskaKomunikacija.getPrometiPoArtiklu(0).idArticle;

                podaciDataSet.PrometPoArtiklimaDataTable artikliTabela = new podaciDataSet.PrometPoArtiklimaDataTable();

                forma.setStatusLabelText("Čitanje u toku...");

                // Codes below the range are followed but not stored. A 0 anywhere means no article
                // with turnover at or after that point.
                while (currentArtSifra < pocetnaSifra && currentArtSifra != 0)
                {
                    //artikli sa prometom ispod početne šifre se preskaču
                    currentArtSifra = serijskaKomunikacija.getPrometiPoArtiklu(currentArtSifra).idArticle;
                }
                while (currentArtSifra <= krajnjaSifra && currentArtSifra!=0)
                {
                    Artikal trenutniArtikal = serijskaKomunikacija.getPrometiPoArtiklu(currentArtSifra);
                    artikliTabela.AddPrometPoArtiklimaRow(currentArtSifra, 
                        Convert.ToDouble(trenutniArtikal.Barcod), trenutniArtikal.name,
                        (trenutniArtikal.price / 100.0),
                        trenutniArtikal.tax,
                        trenutniArtikal.department,
                        (trenutniArtikal.quantity / 1000.0),
                        (trenutniArtikal.numSaled / 1000.0),
                        ((double)trenutniArtikal.trafic) / 100,
                        (trenutniArtikal.numReclaimed / 100.0));

                    // The walk stops at the first chain code above krajnjaSifra. Codes after it
                    // are not visited.
                    currentArtSifra = trenutniArtikal.idArticle;
                }
                forma.prometPoArtiklimaTableAdapter.DeleteAll();
                forma.prometPoArtiklimaTableAdapter.Update(artikliTabela);
                forma.onPrometiArtRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaPrometimaPoArtiklima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se čitaju prometi po kasirima
        /// </summary>
        public void startReadingPrometiPoKasirima()
        {
            try
            {
                Thread thread = new Thread(readPrometPoKasirima);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Walks a chain of cashier numbers. The reply to 0 carries the first number in byte 6,
        /// each cashier's reply carries the next one there, and 0 ends the walk.
        /// </summary>
        public void readPrometPoKasirima()
        {
            try
            {
                byte[] odgovor = serijskaKomunikacija.getPrometiPoKasiru(0);
                // Masking with 0xFF keeps the value between 0 and 255.
                int sledecaSifraKasira = odgovor[6] & 0xFF;

                podaciDataSet.PrometPoKaisrimaDataTable kasiriTabela = new podaciDataSet.PrometPoKaisrimaDataTable();
                while (sledecaSifraKasira != 0)
                {
                    forma.setStatusLabelText("Citanje u toku...");
                    byte[] promet = serijskaKomunikacija.getPrometiPoKasiru(sledecaSifraKasira);
                    // Bytes 0 to 5 form a 48-bit little-endian amount. For example, bytes 16, 39,
                    // 0, 0, 0, 0 give 16 + 39 × 256 = 10000, stored as 100.00. Values up to 2^48 −
                    // 1 are exact in a double.
                    double vrednost = ((promet[5] & 0xFF) * 256.0 * 256 * 256 * 256 * 256) + ((promet[4] & 0xFF) * 256.0 * 256 * 256 * 256) + ((promet[3] & 0xFF) * 256.0 * 256 * 256) + ((promet[2] & 0xFF) * 256.0 * 256) + ((promet[1] & 0xFF) * 256.0) + (promet[0] & 0xFF);
                    double iznos = vrednost / 100;
                    // iznos and broj are computed the same way, so both columns hold the same
                    // number.
                    double broj = vrednost / 100;
                    kasiriTabela.AddPrometPoKaisrimaRow(sledecaSifraKasira, iznos, broj);
                    sledecaSifraKasira = promet[6] & 0xFF;
                }
                // The stored cashier turnover is replaced only after the whole chain was read.
                forma.prometPoKaisrimaTableAdapter.DeleteAll();
                forma.prometPoKaisrimaTableAdapter.Update(kasiriTabela);
                forma.onPrometiKasRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaPrometimaPoKasirima = false;
                // This catch reports to the form but writes nothing to the console.
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se čitaju prometi po satima u toku dana
        /// </summary>
        public void startReadingPrometiPoSatu()
        {
            try
            {
                Thread thread = new Thread(readPrometPoSatu);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Follows the same byte-6 chain as the cashier reader, over hour entries, and decodes the
        /// same 6-byte amount.
        /// </summary>
        public void readPrometPoSatu()
        {
            try
            {
                // Only this first request goes through SerialCommunicator.getInstance(). The later
                // ones use serijskaKomunikacija.
                byte[] odgovor = SerialCommunicator.getInstance().getPrometiPoSatu(0);
                int sledaciSat = odgovor[6] & 0xFF;

                podaciDataSet.PrometPoSatimaDataTable satiTabela = new podaciDataSet.PrometPoSatimaDataTable();
                while (sledaciSat != 0)
                {
                    forma.setStatusLabelText("Čitanje u toku...");
                    byte[] promet = serijskaKomunikacija.getPrometiPoSatu(sledaciSat);
                    double vrednost = ((promet[5] & 0xFF) * 256.0 * 256 * 256 * 256 * 256) + ((promet[4] & 0xFF) * 256.0 * 256 * 256 * 256) + ((promet[3] & 0xFF) * 256.0 * 256 * 256) + ((promet[2] & 0xFF) * 256.0 * 256) + ((promet[1] & 0xFF) * 256.0) + (promet[0] & 0xFF);
                    double iznos = vrednost / 100;
                    double broj = vrednost / 100;
                    // The stored hour is the chain value minus one, so chain value 1 is stored as
                    // hour 0 and 13 as 12.
                    satiTabela.AddPrometPoSatimaRow(sledaciSat-1, iznos, broj);
                    sledaciSat = promet[6] & 0xFF;
                }
                // The hourly turnover is replaced only once the chain reaches 0 without an
                // exception.
                forma.prometPoSatimaTableAdapter.DeleteAll();
                forma.prometPoSatimaTableAdapter.Update(satiTabela);
                forma.onPrometiSatiRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaPrometimaPoSatima = false;
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se čitaju prometi po odeljenjima
        /// </summary>
        public void startReadingPrometiPoOdeljenjima()
        {
            try
            {
                Thread thread = new Thread(readPrometPoOdlj);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Follows the byte-6 chain over departments and decodes the same 6-byte amount. Every
        /// request goes through SerialCommunicator.getInstance().
        /// </summary>
        public void readPrometPoOdlj()
        {
            try
            {
                byte[] odgovor = SerialCommunicator.getInstance().getPrometPoOdeljenju(0);
                int sledaciOdlj = odgovor[6] & 0xFF;

                podaciDataSet.PrometPoOdeljenjimaDataTable odljTabela = new podaciDataSet.PrometPoOdeljenjimaDataTable();
                while (sledaciOdlj != 0)
                {
                    forma.setStatusLabelText("Čitanje u toku...");
                    byte[] promet = SerialCommunicator.getInstance().getPrometPoOdeljenju(sledaciOdlj);
                    double vrednost = ((promet[5] & 0xFF) * 256.0 * 256 * 256 * 256 * 256) + ((promet[4] & 0xFF) * 256.0 * 256 * 256 * 256) + ((promet[3] & 0xFF) * 256.0 * 256 * 256) + ((promet[2] & 0xFF) * 256.0 * 256) + ((promet[1] & 0xFF) * 256.0) + (promet[0] & 0xFF);
                    double iznos = vrednost / 100;
                    double broj = vrednost / 100;
                    // The department number from the chain is stored as the key, with no
                    // adjustment.
                    odljTabela.AddPrometPoOdeljenjimaRow(sledaciOdlj, iznos, broj);
                    sledaciOdlj = promet[6] & 0xFF;
                }
                forma.prometPoOdeljenjimaTableAdapter.DeleteAll();
                forma.prometPoOdeljenjimaTableAdapter.Update(odljTabela);
                forma.onPrometiOdljRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaPrometimaPoOdlj = false;
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se brišu artikli
        /// </summary>
        public void startDeleteAllArticles()
        {
            // The thread is created before the try, so the catch can call Abort on it if Start
            // fails.
            Thread thread = new Thread(deleteAllArticles);

            try
            {
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Thread exception!" + e.ToString());
                thread.Abort();
            }

        }

        /// <summary>
        /// briše artikle
        /// </summary>
        public void deleteAllArticles()
        {
            try
            {
                forma.setStatusLabelText("Brisanje artikala u toku. Sačekajte...");
                // A single device call removes the articles. Progress is not shown while it runs.
                serijskaKomunikacija.deleteAllArticles();
                // Success is reported through onException with a fixed message, the same callback
                // used for errors. Neither path changes any radSa... flag.
                forma.onException("Brisanje uspješno završeno.", serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se brišu artikli
        /// </summary>
        public void startDeleteSelectedArtikla()
        {
            Thread thread = new Thread(deleteArtikal);

            try
            {
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Thread exception!" + e.ToString());
                thread.Abort();
            }

        }

        /// <summary>
        /// briše artikle
        /// </summary>
        public void deleteArtikal()
        {
            try
            {
                forma.setStatusLabelText("Brisanje artikala u toku. Sačekajte...");
                // Deletes the codes in selectedArt in order. An exception stops the loop, and the
                // codes already deleted stay deleted.
                foreach(int artikal in selectedArt)
                {
                    serijskaKomunikacija.deleteArtikal(artikal);
                }
                // The success message goes through onException here too, as in deleteAllArticles.
                forma.onException("Brisanje uspješno završeno.", serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

        /// <summary>
        /// Pokreće novu nit u kojoj se šalju klijenti
        /// </summary>
        public void startSendingKlijent()
        {
            try
            {
                Thread thread = new Thread(sendKlijenti);
                thread.Start();
            }
            catch (Exception e)
            {
                // Only the message is logged here, not the full exception text.
                System.Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Sends only the stored clients marked for upload, each as an 87-byte record through
        /// SerialCommunicator.getInstance().sendCommand.
        /// </summary>
        public void sendKlijenti()
        {
            try
            {
                forma.setStatusLabelText("Upis u toku...");
                podaciDataSet.KlijentDataTable klijentTabela = forma.klijentTableAdapter.GetData();
                int brojac = 0;

                bool noneMarkedForUpload = true;//seting default value to true (in other cases code below will set the value to false)
                foreach (podaciDataSet.KlijentRow row in klijentTabela)
                {
                    
                        // The flag is compared as text, ignoring case. A boolean true ("True")
                        // matches, and DBNull ("") does not.
                        if (row["UpisatiKlijenta"].ToString().Equals("true", StringComparison.InvariantCultureIgnoreCase))
                        {//ako klijent treba da se upiše u srb
                            noneMarkedForUpload = false;
                            // brojac counts only marked clients while the bar divides by all rows.
                            // With 2 of 4 marked, the bar ends at 50%.
                            brojac++;
                            //ping the user with the progress state
                            forma.setPrgBarValue((int)(((double)brojac / klijentTabela.Count) * 100));
                            // Record layout: bytes 0–1 hold the client number, then fixed slots
                            // for Ibk at 2–14, NazivKlijenta 15–32, AdresaKlijenta 33–50,
                            // GradKlijenta 51–68 and Ostalo 69–86.
                            byte[] command = new byte[87];

                            int next = Convert.ToInt32(row["RbKlijenta"].ToString());
                            // The client number is little-endian, so client 300 goes out as 44 and
                            // then 1.
                            command[0] = (byte)(next % 256);
                            command[1] = (byte)(next / 256);

                            byte[] ibk = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetBytes(row["Ibk"].ToString());
                            byte[] naziv = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetBytes(row["NazivKlijenta"].ToString());
                            byte[] adresa = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetBytes(row["AdresaKlijenta"].ToString());
                            byte[] grad = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetBytes(row["GradKlijenta"].ToString());
                            byte[] ostalo = EbcdicEncoding.GetEncoding("EBCDIC-oSC.enc").GetBytes(row["Ostalo"].ToString());
                            // A text longer than its slot spills into the next slot, and the later
                            // copy overwrites only as many bytes as its own text. Ostalo longer
                            // than 18 bytes makes Array.Copy throw.
                            Array.Copy(ibk, 0, command, 2, ibk.Length);
                            Array.Copy(naziv, 0, command, 15, naziv.Length);
                            Array.Copy(adresa, 0, command, 33, adresa.Length);
                            Array.Copy(grad, 0, command, 51, grad.Length);
                            Array.Copy(ostalo, 0, command, 69, ostalo.Length);

                            // Arguments 3 and 11 are passed as they stand. This call goes through
                            // getInstance(), not through serijskaKomunikacija.
                            SerialCommunicator.getInstance().sendCommand(command, 3, 11);
                        }                    
                    
                }
                // When nothing is marked, the message goes through onException and radSaKlijentima
                // is cleared, the same as on failure.
                if (noneMarkedForUpload)
                {
                    forma.radSaKlijentima = false;
                    forma.onException("Nijedan klijent nije obilježen za upis", serijskaKomunikacija);
                }
                else
                {
                    forma.onKlijentiSent(serijskaKomunikacija);
                }

            }
            catch (Exception e)
            {
                forma.radSaKlijentima = false;
                forma.onException(e.Message, serijskaKomunikacija);
            }

        }

        /// <summary>
        /// Pokreće novu nit u kojoj se čita tabela klijenata
        /// </summary>
        public void startReadingKlijenti()
        {
            try
            {
                Thread thread = new Thread(readKlijenti);
                thread.Start();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Requests every client code from pocSifraKlijenta to krajnjaSifraKlijenta inclusive and
        /// stores each reply, then replaces the stored client table.
        /// </summary>
        public void readKlijenti()
        {
            try
            {
                forma.setPrgBarVisible(true);
                podaciDataSet.KlijentDataTable klijentiTabela = new podaciDataSet.KlijentDataTable();
                // ukupnoKlijenata is one less than the number of requests and brojac starts at 0,
                // so the last client shows exactly 100%. With the range 1 to 1000, request 1000
                // shows 999/999.
                int ukupnoKlijenata = (krajnjaSifraKlijenta - pocSifraKlijenta);
                int brojac = 0;
                for (int i = pocSifraKlijenta; i < krajnjaSifraKlijenta + 1; i++)
                {
                    forma.setStatusLabelText("Čitanje u toku...");
                    forma.setPrgBarValue((int)(((double)brojac / ((double)ukupnoKlijenata)) * 100));
                    SuperCashTools2._0.Objekti.Klijent next = serijskaKomunikacija.getKlijent(i);
                    // The row key comes from next.redniBroj, not from i. The fifth column is set
                    // true for every client read.
                    klijentiTabela.AddKlijentRow(next.redniBroj, next.naziv, next.adresa, next.grad, true, next.ibk, next.ostalo);
                    brojac++;
                }
                // The stored clients are replaced only after every code in the range was read
                // without an exception.
                forma.klijentTableAdapter.DeleteAll();
                forma.klijentTableAdapter.Update(klijentiTabela);
                forma.onKlijentiRead(serijskaKomunikacija);
            }
            catch (Exception e)
            {
                forma.radSaKlijentima = false;
                System.Console.WriteLine(e.ToString());
                forma.onException(e.Message, serijskaKomunikacija);
            }
        }

    }
}
