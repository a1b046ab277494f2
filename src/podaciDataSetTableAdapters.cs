// TableAdapteri skupa podataka podaciDataSet, u stilu koda koji pravi TypedDataSetGenerator,
// ali nad SQLite bazom (Mono.Data.Sqlite): fajl podaci.db pored programa, koji se pri prvoj
// upotrebi pravi iz podaci.sql (šema i početni redovi) koji stoji pored programa.
#pragma warning disable 1591

namespace SuperCashTools2._0.podaciDataSetTableAdapters {


    /// <summary>
    ///Veza sa bazom podaci.db; pravi je iz podaci.sql kad je nema.
    ///</summary>
    internal static class PodaciBaza {

        /// <summary>
        /// Returns a new connection to podaci.db in the program's base directory, not yet opened,
        /// and first builds the file from podaci.sql when it is missing. Each table adapter calls
        /// this once, when it first needs a connection, so each adapter holds its own connection
        /// object and all of them point at the same file. The existence check runs on every call,
        /// so an adapter created after podaci.db was removed builds it again from the script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal static global::Mono.Data.Sqlite.SqliteConnection NovaKonekcija() {
            // The path is tied to the base directory, not the current working directory, so the
            // program finds the same file whichever folder it is started from.
            string baza = global::System.IO.Path.Combine(global::System.AppDomain.CurrentDomain.BaseDirectory, "podaci.db");
            // Only a missing file triggers a build; an existing podaci.db is used as it is,
            // whatever it contains.
            if ((global::System.IO.File.Exists(baza) == false)) {
                PodaciBaza.NapraviBazu(baza);
            }
            // The connection is only constructed here; it is opened later by the data adapter or
            // by the Update and DeleteAll helpers.
            return new global::Mono.Data.Sqlite.SqliteConnection(("Data Source=" + (baza + ";Version=3;")));
        }

        /// <summary>
        /// Builds a new database under a temporary name, runs the whole podaci.sql script against
        /// it, and only then renames it to podaci.db. If reading the script or running it throws,
        /// the rename never happens, so podaci.db stays absent and the next NovaKonekcija call
        /// starts over.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void NapraviBazu(string baza) {
            // baza se pravi pod drugim imenom da nedovršena ne bi ostala kao podaci.db
            string nova = (baza + ".novo");
            // Removes a temporary file left by an earlier attempt that failed; File.Delete does
            // nothing when the file is absent, so the first run is not affected.
            global::System.IO.File.Delete(nova);
            // The script is read whole as UTF-8, so letters such as š or đ in names and seed rows
            // keep their characters; a missing podaci.sql throws here, before any database file is
            // created.
            string sql = global::System.IO.File.ReadAllText(global::System.IO.Path.Combine(global::System.AppDomain.CurrentDomain.BaseDirectory, "podaci.sql"), global::System.Text.Encoding.UTF8);
            // Opening a connection to a path that does not exist makes SQLite create an empty
            // database file there.
            using (global::Mono.Data.Sqlite.SqliteConnection konekcija = new global::Mono.Data.Sqlite.SqliteConnection(("Data Source=" + (nova + ";Version=3;")))) {
                konekcija.Open();
                using (global::Mono.Data.Sqlite.SqliteCommand komanda = konekcija.CreateCommand()) {
                    // The whole script is passed as one command text, so schema and seed rows go
                    // in through a single ExecuteNonQuery call.
                    komanda.CommandText = sql;
                    komanda.ExecuteNonQuery();
                }
            }
            // The rename comes after the using blocks have closed the connection, so the file is
            // no longer held open when it is moved; File.Move throws if a podaci.db has appeared
            // in the meantime.
            global::System.IO.File.Move(nova, baza);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ArtikliTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Built on first use by InitAdapter and then reused; every query method reassigns its
        /// SelectCommand, while its insert, update and delete commands stay fixed.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// One SQLite connection per adapter instance, shared by the data adapter and by every
        /// command in CommandCollection; it is created lazily and is closed between calls.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Query and bulk commands by index: 0 selects all articles, 1 deletes all, 2 filters names
        /// with LIKE, 3 matches a barcode exactly, 4 takes a range of RedBr.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// When true, Fill empties the target table before loading it; the constructor sets it to
        /// true.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Construction touches no database; the connection, adapter and commands are built on
        /// first use, so creating the adapter alone never creates podaci.db.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ArtikliTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read runs InitAdapter, which reads Connection, so the first query or save also
        /// creates the connection and, if needed, the database file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Every command built in this class is bound to the object returned here, so replacing
        /// _connection after the commands exist would leave them on the old connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// InitCommandCollection fills all five slots at once the first time this is read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Affects only Fill; GetData and the filtered Get methods always return a new table and
        /// ignore it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Sets up the data adapter used by Fill, the Get methods and Update: a mapping of the
        /// result set onto the Artikli table of the typed DataSet, plus the DELETE, INSERT and
        /// UPDATE statements that Update runs for deleted, added and modified rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // The provider names an unnamed result set "Table", and this mapping sends those rows
            // into the DataSet table named Artikli.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Artikli";
            // Each database column maps to a DataSet column of the same name; renaming a column on
            // either side means changing its entry here as well.
            tableMapping.ColumnMappings.Add("RedBr", "RedBr");
            tableMapping.ColumnMappings.Add("BarKod", "BarKod");
            tableMapping.ColumnMappings.Add("Naziv", "Naziv");
            tableMapping.ColumnMappings.Add("Cena", "Cena");
            tableMapping.ColumnMappings.Add("Odeljenje", "Odeljenje");
            tableMapping.ColumnMappings.Add("PP", "PP");
            tableMapping.ColumnMappings.Add("KolNaLageru", "KolNaLageru");
            tableMapping.ColumnMappings.Add("KriticnaKol", "KriticnaKol");
            tableMapping.ColumnMappings.Add("Promet", "Promet");
            tableMapping.ColumnMappings.Add("ProdataKol", "ProdataKol");
            tableMapping.ColumnMappings.Add("Status", "Status");
            tableMapping.ColumnMappings.Add("JedMere", "JedMere");
            tableMapping.ColumnMappings.Add("PoreskaGrupa", "PoreskaGrupa");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the key alone, using the value RedBr had when the row was loaded; no
            // other column is compared, so the row is removed whatever the file now holds in it.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM Artikli WHERE RedBr = @Original_RedBr";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Binds to the Original version of RedBr, so a row whose key was edited and then
            // deleted is still removed under its old key.
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // RedBr is taken from the DataRow like every other column, so the caller decides the
            // key of a new article.
            this._adapter.InsertCommand.CommandText = "INSERT INTO Artikli (RedBr, BarKod, Naziv, Cena, Odeljenje, PP, KolNaLageru, KriticnaKol, Promet, ProdataKol, Status, JedMere, PoreskaGrupa) VALUES (@RedBr, @BarKod, @Naziv, @Cena, @Odeljenje, @PP, @KolNaLageru, @KriticnaKol, @Promet, @ProdataKol, @Status, @JedMere, @PoreskaGrupa)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Each parameter fills its @ marker with the Current value of the named source column
            // of the row being saved.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            // BarKod is sent as a double, so a barcode is stored as a number; codes of up to 15
            // digits keep all their digits exactly.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@BarKod", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "BarKod", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Naziv", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Naziv", global::System.Data.DataRowVersion.Current, null));
            // Cena, Odeljenje and the quantity and turnover columns are all bound as doubles,
            // while PoreskaGrupa alone is a byte.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Cena", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Cena", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Odeljenje", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Odeljenje", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PP", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PP", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@KolNaLageru", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "KolNaLageru", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@KriticnaKol", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "KriticnaKol", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ProdataKol", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ProdataKol", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Status", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@JedMere", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "JedMere", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PoreskaGrupa", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PoreskaGrupa", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Rewrites every column, RedBr included, on the row found by the key's original value;
            // changing an article's RedBr in memory therefore moves that row to the new key in the
            // file.
            this._adapter.UpdateCommand.CommandText = "UPDATE Artikli SET RedBr = @RedBr, BarKod = @BarKod, Naziv = @Naziv, Cena = @Cena, Odeljenje = @Odeljenje, PP = @PP, KolNaLageru = @KolNaLageru, KriticnaKol = @KriticnaKol, Promet = @Promet, ProdataKol = @ProdataKol, Status = @Status, JedMere = @JedMere, PoreskaGrupa = @PoreskaGrupa WHERE RedBr = @Original_RedBr";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@BarKod", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "BarKod", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Naziv", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Naziv", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Cena", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Cena", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Odeljenje", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Odeljenje", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PP", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PP", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@KolNaLageru", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "KolNaLageru", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@KriticnaKol", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "KriticnaKol", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ProdataKol", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ProdataKol", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Status", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@JedMere", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "JedMere", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PoreskaGrupa", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PoreskaGrupa", global::System.Data.DataRowVersion.Current, null));
            // The last parameter carries the Original RedBr for the WHERE clause, while the first
            // carries the Current one for SET; if no row has the original key, nothing is updated
            // and the data adapter reports a concurrency error for that row.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
        }

        /// <summary>
        /// Takes a connection from PodaciBaza, which may build podaci.db from podaci.sql at this
        /// point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = PodaciBaza.NovaKonekcija();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Five commands; the query methods below use fixed indexes, so adding a command must
            // keep 0 to 4 where they are.
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[5];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Full list in RedBr order, used by Fill and GetData.
            this._commandCollection[0].CommandText = "SELECT RedBr, BarKod, Naziv, Cena, Odeljenje, PP, KolNaLageru, KriticnaKol, Promet, ProdataKol, Status, JedMere, PoreskaGrupa FROM Artikli ORDER BY RedBr";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Removes every article and nothing else; DeleteAll runs it.
            this._commandCollection[1].CommandText = "DELETE FROM Artikli";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Callers pass the pattern with their own wildcards, such as "%hleb%" for anywhere in
            // the name; SQLite's LIKE ignores case only for ASCII letters, so "š" and "Š" do not
            // match each other.
            this._commandCollection[2].CommandText = "SELECT RedBr, BarKod, Naziv, Cena, Odeljenje, PP, KolNaLageru, KriticnaKol, Promet, ProdataKol, Status, JedMere, PoreskaGrupa FROM Artikli WHERE Naziv LIKE @Naziv ORDER BY RedBr";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // The parameter is created without a value; GetArtikliNazivLike sets it before each
            // use.
            this._commandCollection[2].Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Naziv", global::System.Data.DbType.String));
            this._commandCollection[3] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Exact match on BarKod; the value is bound as a double, so it is compared as a
            // number, not as text.
            this._commandCollection[3].CommandText = "SELECT RedBr, BarKod, Naziv, Cena, Odeljenje, PP, KolNaLageru, KriticnaKol, Promet, ProdataKol, Status, JedMere, PoreskaGrupa FROM Artikli WHERE BarKod = @BarKod ORDER BY RedBr";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@BarKod", global::System.Data.DbType.Double));
            this._commandCollection[4] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[4].Connection = this.Connection;
            // BETWEEN includes both ends: Od 10 and Do 20 return RedBr 10 through 20, and an Od
            // greater than Do returns nothing.
            this._commandCollection[4].CommandText = "SELECT RedBr, BarKod, Naziv, Cena, Odeljenje, PP, KolNaLageru, KriticnaKol, Promet, ProdataKol, Status, JedMere, PoreskaGrupa FROM Artikli WHERE RedBr BETWEEN @Od AND @Do ORDER BY RedBr";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Od", global::System.Data.DbType.Int32));
            this._commandCollection[4].Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Do", global::System.Data.DbType.Int32));
        }

        /// <summary>
        /// Loads all articles into an existing table, such as one bound to a grid, and returns how
        /// many rows were added or refreshed. The data adapter opens a closed connection for the
        /// read and closes it again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.ArtikliDataTable dataTable) {
            // The shared SelectCommand is switched back to the full query, since a previous search
            // may have left a filtered one in place.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                // Without this step a second load would add rows to what the table already holds.
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns a new table with all articles and leaves any table already bound to the UI
        /// unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.ArtikliDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.ArtikliDataTable dataTable = new podaciDataSet.ArtikliDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the articles whose name matches the LIKE pattern, in RedBr order. A null pattern
        /// is sent as NULL, and since nothing matches NULL in a LIKE, the result is then empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual podaciDataSet.ArtikliDataTable GetArtikliNazivLike(string Naziv) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((Naziv == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Naziv));
            }
            // A new table on each call, so the results of two searches never mix.
            podaciDataSet.ArtikliDataTable dataTable = new podaciDataSet.ArtikliDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the articles whose BarKod equals the given number. The decimal is converted to
        /// double first, so digits beyond a double's precision, past about 15 digits, are lost
        /// before the comparison.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual podaciDataSet.ArtikliDataTable GetArtikliBarkod(decimal BarKod) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            // Explicit conversion to the parameter's double type; a 13-digit code such as
            // 1234567890123 converts exactly.
            this.Adapter.SelectCommand.Parameters[0].Value = ((double)(BarKod));
            podaciDataSet.ArtikliDataTable dataTable = new podaciDataSet.ArtikliDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the articles whose RedBr lies between Od and Do, both included, in RedBr order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual podaciDataSet.ArtikliDataTable GetDataByOdDoRednogBroja(int Od, int Do) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            // Parameter 0 is @Od and 1 is @Do, in the order InitCommandCollection added them.
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(Od));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(Do));
            podaciDataSet.ArtikliDataTable dataTable = new podaciDataSet.ArtikliDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves every added, modified and deleted row of the table and returns how many rows were
        /// written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.ArtikliDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the Artikli table of the given DataSet, the same way as the table overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.Artikli, null);
        }

        /// <summary>
        /// Saves a single row; passing a null table tells UpdateUTransakciji to take the row array
        /// instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.UpdateUTransakciji(null, new global::System.Data.DataRow[] {
                    dataRow});
        }

        /// <summary>
        /// Shared body of the Update overloads: opens the connection if needed, runs the data
        /// adapter's Update inside one transaction, then restores the connection state. A null
        /// dataRows saves the whole dataTable; otherwise only the listed rows are saved and
        /// dataTable is ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // Remembered so the method leaves the connection as it found it: closed if it was
            // closed, open if the caller had opened it.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            // State is tested as a flag against Open, so any state without the Open bit leads to
            // opening here.
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // BeginTransaction needs an open connection, which is why the open step comes first.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            // All three write commands are given the transaction, so every insert, update and
            // delete of this call runs inside it.
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // The data adapter runs INSERT for added rows, UPDATE for modified ones and
                    // DELETE for deleted ones, accepts each row's changes once its statement
                    // succeeds, skips unchanged rows, and returns the count of rows saved.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Detaching the finished transaction leaves the commands free for the next call to
                // attach a new one.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Closes only a connection that was closed on entry; one the caller had opened
                // stays open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            // Reached only when adapter.Update did not throw; an exception goes on to the caller
            // after the finally block has committed and cleaned up.
            return returnValue;
        }

        /// <summary>
        /// Deletes every row of Artikli in the file and returns the count the provider reports. It
        /// uses no transaction and does not touch any loaded DataTable, which keeps showing the old
        /// rows until it is filled again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 is the DELETE FROM Artikli command built in InitCommandCollection.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            // Same open-and-restore pattern as the save path: remember the state, open if needed,
            // and close in finally only if it was closed before.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Also runs when the table is already empty; the result is then 0.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Kept in finally so a DELETE that throws still closes a connection this
                    // method opened.
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ZaglavljeTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Data adapter for the Zaglavlje table, created on first use; Fill and GetData point its
        /// SelectCommand at the ordered full query before each load.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// This adapter's own connection to podaci.db, separate from those of the other table
        /// adapters, and closed whenever no call is running.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Two commands only: index 0 reads all header lines and index 1 empties the table.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill; true from construction onward.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Nothing is opened or built here; the first Fill, GetData, Update or DeleteAll creates
        /// the connection and commands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ZaglavljeTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Runs InitAdapter once; because InitAdapter reads Connection, this also fixes which
        /// connection object the write commands use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Created through PodaciBaza on first read; the same object serves the data adapter and
        /// the command list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Filled on first read; both commands are bound to Connection at that moment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// True makes Fill drop existing rows before loading; false makes Fill keep the rows the
        /// table already holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps the query result onto the typed Zaglavlje table and defines the keyed DELETE,
        /// INSERT and UPDATE that Update runs. Lines are identified by RedBrLinije, bound as a
        /// byte.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Rows reach the DataSet table named Zaglavlje through this mapping of the provider's
            // default result name "Table".
            tableMapping.DataSetTable = "Zaglavlje";
            tableMapping.ColumnMappings.Add("RedBrLinije", "RedBrLinije");
            tableMapping.ColumnMappings.Add("Linija", "Linija");
            tableMapping.ColumnMappings.Add("VelikaSlova", "VelikaSlova");
            tableMapping.ColumnMappings.Add("Podvuceno", "Podvuceno");
            tableMapping.ColumnMappings.Add("Podebljano", "Podebljano");
            // The column here is spelled Zgusnuta_stampa, with an underscore; the SQL text, the
            // mapping and the parameters all have to use that spelling.
            tableMapping.ColumnMappings.Add("Zgusnuta_stampa", "Zgusnuta_stampa");
            tableMapping.ColumnMappings.Add("Poravnanje", "Poravnanje");
            tableMapping.ColumnMappings.Add("Podrazumevano", "Podrazumevano");
            tableMapping.ColumnMappings.Add("Upis", "Upis");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // A line is deleted by its original line number alone; its text and flags are not
            // compared.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM Zaglavlje WHERE RedBrLinije = @Original_RedBrLinije";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBrLinije", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrLinije", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // All nine columns are written, so a new line must have its RedBrLinije set by the
            // caller.
            this._adapter.InsertCommand.CommandText = "INSERT INTO Zaglavlje (RedBrLinije, Linija, VelikaSlova, Podvuceno, Podebljano, Zgusnuta_stampa, Poravnanje, Podrazumevano, Upis) VALUES (@RedBrLinije, @Linija, @VelikaSlova, @Podvuceno, @Podebljano, @Zgusnuta_stampa, @Poravnanje, @Podrazumevano, @Upis)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBrLinije", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrLinije", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Linija", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Linija", global::System.Data.DataRowVersion.Current, null));
            // VelikaSlova, Podvuceno, Podebljano, Zgusnuta_stampa, Podrazumevano and Upis are all
            // bound as booleans, while Linija and Poravnanje are text.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@VelikaSlova", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "VelikaSlova", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podvuceno", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podvuceno", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podebljano", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podebljano", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Zgusnuta_stampa", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Zgusnuta_stampa", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Poravnanje", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Poravnanje", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podrazumevano", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podrazumevano", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Upis", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Upis", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // SET includes RedBrLinije itself, so renumbering a line in memory moves the stored
            // line, found by its old number, to the new one.
            this._adapter.UpdateCommand.CommandText = "UPDATE Zaglavlje SET RedBrLinije = @RedBrLinije, Linija = @Linija, VelikaSlova = @VelikaSlova, Podvuceno = @Podvuceno, Podebljano = @Podebljano, Zgusnuta_stampa = @Zgusnuta_stampa, Poravnanje = @Poravnanje, Podrazumevano = @Podrazumevano, Upis = @Upis WHERE RedBrLinije = @Original_RedBrLinije";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBrLinije", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrLinije", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Linija", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Linija", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@VelikaSlova", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "VelikaSlova", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podvuceno", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podvuceno", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podebljano", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podebljano", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Zgusnuta_stampa", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Zgusnuta_stampa", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Poravnanje", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Poravnanje", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podrazumevano", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podrazumevano", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Upis", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Upis", global::System.Data.DataRowVersion.Current, null));
            // Original-version key for the WHERE clause; an update that finds no line with that
            // number makes the data adapter raise a concurrency error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBrLinije", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrLinije", global::System.Data.DataRowVersion.Original, null));
        }

        /// <summary>
        /// The connection comes from PodaciBaza, which builds podaci.db when it is missing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = PodaciBaza.NovaKonekcija();
        }

        /// <summary>
        /// Builds the two commands; Fill and GetData rely on index 0 and DeleteAll on index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Sorted by RedBrLinije, so lines come back in the order of their numbers.
            this._commandCollection[0].CommandText = "SELECT RedBrLinije, Linija, VelikaSlova, Podvuceno, Podebljano, Zgusnuta_stampa, Poravnanje, Podrazumevano, Upis FROM Zaglavlje ORDER BY RedBrLinije";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Deletes every header line, with no condition.
            this._commandCollection[1].CommandText = "DELETE FROM Zaglavlje";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads every header line into the given table and returns how many rows were added or
        /// refreshed; the data adapter opens and closes a closed connection around the read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.ZaglavljeDataTable dataTable) {
            // Reassigned on each call because SelectCommand lives on the shared data adapter.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                // Skipped when ClearBeforeFill is false, in which case the table keeps its earlier
                // rows.
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns all header lines in a new table; tables the caller already holds are not
        /// changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.ZaglavljeDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.ZaglavljeDataTable dataTable = new podaciDataSet.ZaglavljeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves the pending changes of the given table and returns the number of rows written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.ZaglavljeDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the Zaglavlje table of the given DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.Zaglavlje, null);
        }

        /// <summary>
        /// Opens the connection if it is closed, runs the data adapter's Update inside a
        /// transaction, and afterwards restores the connection. A null dataRows saves the whole
        /// dataTable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // The state saved here decides at the end whether this method closes the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // All inserts, updates and deletes of this call share one transaction on the same
            // connection.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // Rows are handled by RowState: added rows are inserted, modified ones
                    // updated, deleted ones removed, and unchanged ones skipped.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // The finished transaction is detached so later calls start without it.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Restores the closed state only if this call opened the connection.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Empties the Zaglavlje table in the file and returns the count of affected rows; tables
        /// in memory keep their rows until they are filled again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 holds DELETE FROM Zaglavlje.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Opens only a connection that is not already open, so an open connection held by the
            // caller is reused.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Runs without an explicit transaction; SQLite applies a single statement as a
                // whole, so either all rows go or none do.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes only what this method opened, even when the delete throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ReklamaTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Data adapter for the Reklama table, built on first use; Fill and GetData set its select
        /// command again on every call.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// Own connection to podaci.db, taken from PodaciBaza on first use and closed between
        /// calls.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Index 0 is the full ordered select and index 1 deletes every row.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Starts as true, set in the constructor.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Leaves all database work until first use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReklamaTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read calls InitAdapter, which also creates the connection through the
        /// Connection property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Every command of this adapter is bound to this single connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Built on first read by InitCommandCollection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Only Fill reads this setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Configures the Reklama mapping and the keyed write commands. RedBr is bound as a byte
        /// wherever it serves as the key, and the column here is named ZgusnutaStampa with no
        /// underscore, while Zaglavlje uses Zgusnuta_stampa, so SQL cannot be copied between the
        /// two tables unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Fetched rows go to the DataSet's Reklama table through the default result name
            // "Table".
            tableMapping.DataSetTable = "Reklama";
            tableMapping.ColumnMappings.Add("RedBr", "RedBr");
            tableMapping.ColumnMappings.Add("Linija", "Linija");
            tableMapping.ColumnMappings.Add("VelikaSlova", "VelikaSlova");
            // The column order differs from Zaglavlje, with Poravnanje right after VelikaSlova;
            // mapping is by name, so the order only matters when reading the SQL.
            tableMapping.ColumnMappings.Add("Poravnanje", "Poravnanje");
            tableMapping.ColumnMappings.Add("Podvuceno", "Podvuceno");
            tableMapping.ColumnMappings.Add("Podebljano", "Podebljano");
            tableMapping.ColumnMappings.Add("ZgusnutaStampa", "ZgusnutaStampa");
            tableMapping.ColumnMappings.Add("Podrazumevano", "Podrazumevano");
            tableMapping.ColumnMappings.Add("Upis", "Upis");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the key the row had when loaded, without checking the other columns.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM Reklama WHERE RedBr = @Original_RedBr";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Every column is inserted, RedBr included, so each new row needs its key set before
            // saving.
            this._adapter.InsertCommand.CommandText = "INSERT INTO Reklama (RedBr, Linija, VelikaSlova, Poravnanje, Podvuceno, Podebljano, ZgusnutaStampa, Podrazumevano, Upis) VALUES (@RedBr, @Linija, @VelikaSlova, @Poravnanje, @Podvuceno, @Podebljano, @ZgusnutaStampa, @Podrazumevano, @Upis)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Linija", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Linija", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@VelikaSlova", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "VelikaSlova", global::System.Data.DataRowVersion.Current, null));
            // Poravnanje and Linija are the only text columns; apart from the byte key, the rest
            // are booleans.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Poravnanje", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Poravnanje", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podvuceno", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podvuceno", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podebljano", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podebljano", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ZgusnutaStampa", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ZgusnutaStampa", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podrazumevano", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podrazumevano", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Upis", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Upis", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Overwrites every column of the row found by its original RedBr, so a changed RedBr
            // renumbers the stored row.
            this._adapter.UpdateCommand.CommandText = "UPDATE Reklama SET RedBr = @RedBr, Linija = @Linija, VelikaSlova = @VelikaSlova, Poravnanje = @Poravnanje, Podvuceno = @Podvuceno, Podebljano = @Podebljano, ZgusnutaStampa = @ZgusnutaStampa, Podrazumevano = @Podrazumevano, Upis = @Upis WHERE RedBr = @Original_RedBr";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Linija", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Linija", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@VelikaSlova", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "VelikaSlova", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Poravnanje", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Poravnanje", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podvuceno", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podvuceno", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podebljano", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podebljano", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ZgusnutaStampa", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ZgusnutaStampa", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Podrazumevano", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Podrazumevano", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Upis", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Upis", global::System.Data.DataRowVersion.Current, null));
            // WHERE uses the Original version so a renumbered row is still found; if no row is
            // affected, the data adapter throws a concurrency error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
        }

        /// <summary>
        /// Gets a connection from PodaciBaza, the source every adapter in this file uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = PodaciBaza.NovaKonekcija();
        }

        /// <summary>
        /// Two commands, both bound to this adapter's connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Returns rows sorted by RedBr.
            this._commandCollection[0].CommandText = "SELECT RedBr, Linija, VelikaSlova, Poravnanje, Podvuceno, Podebljano, ZgusnutaStampa, Podrazumevano, Upis FROM Reklama ORDER BY RedBr";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Empties Reklama and no other table.
            this._commandCollection[1].CommandText = "DELETE FROM Reklama";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads all Reklama rows into the given table, clearing it first when ClearBeforeFill is
        /// set, and returns the number of rows loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.ReklamaDataTable dataTable) {
            // Pointing SelectCommand at the full query on every call keeps Fill correct, even
            // though the data adapter is shared with GetData.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens a closed connection for this read and closes it again.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns a new table with every Reklama row; nothing else changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.ReklamaDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.ReklamaDataTable dataTable = new podaciDataSet.ReklamaDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Writes the table's pending changes and returns the count of rows saved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.ReklamaDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the Reklama table of the given DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.Reklama, null);
        }

        /// <summary>
        /// Runs the data adapter's Update in one transaction on this adapter's connection, opening
        /// it first if needed and closing it again only when it was closed on entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // Read before any opening, so it reflects the caller's state.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                // BeginTransaction below needs an open connection.
                this.Connection.Open();
            }
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            // Binds the insert, update and delete commands to this call's transaction.
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    // With a row array, only those rows are saved.
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Releases the commands from the committed transaction.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Restores the caller's connection state.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            // When the save throws, this line is skipped and the exception reaches the caller.
            return returnValue;
        }

        /// <summary>
        /// Removes every Reklama row in the file and returns the count of affected rows the
        /// provider reports; loaded tables stay unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 is DELETE FROM Reklama.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Opens the connection only when its state lacks the Open flag.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // A single statement, committed on its own.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes the connection only if this method opened it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class OdeljenjaTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Data adapter for the Odeljenja table, created by InitAdapter the first time Adapter is
        /// read.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// Connection for this adapter alone, obtained lazily and closed between calls.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Holds the full ordered select at index 0 and the delete-all command at index 1.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Fill's switch for clearing the target table first.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Sets ClearBeforeFill to true; nothing else happens until a method needs the database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OdeljenjaTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first call also creates the connection, since InitAdapter binds its commands to
        /// Connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Created through PodaciBaza on first read and reused afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Initialised once, on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// True makes Fill replace the rows; false makes Fill keep the earlier ones as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Defines how Odeljenja rows are read and written. The key RedBr is bound as a 16-bit
        /// integer, PorGr as a byte, Promet and ProdataKol as doubles, and Naziv and Status as
        /// text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Result rows go to the DataSet table named Odeljenja.
            tableMapping.DataSetTable = "Odeljenja";
            tableMapping.ColumnMappings.Add("RedBr", "RedBr");
            tableMapping.ColumnMappings.Add("Naziv", "Naziv");
            tableMapping.ColumnMappings.Add("PorGr", "PorGr");
            tableMapping.ColumnMappings.Add("Promet", "Promet");
            tableMapping.ColumnMappings.Add("ProdataKol", "ProdataKol");
            tableMapping.ColumnMappings.Add("Status", "Status");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by key alone, using the RedBr the row was loaded with.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM Odeljenja WHERE RedBr = @Original_RedBr";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Original version: the value RedBr had when the row was loaded, not any edit made
            // since.
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // A new department is written with the RedBr the caller set and the five other
            // columns.
            this._adapter.InsertCommand.CommandText = "INSERT INTO Odeljenja (RedBr, Naziv, PorGr, Promet, ProdataKol, Status) VALUES (@RedBr, @Naziv, @PorGr, @Promet, @ProdataKol, @Status)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Naziv", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Naziv", global::System.Data.DataRowVersion.Current, null));
            // PorGr is bound as a byte.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PorGr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PorGr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ProdataKol", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ProdataKol", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Status", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Every column is rewritten on the row with the original RedBr, so the key itself can
            // change.
            this._adapter.UpdateCommand.CommandText = "UPDATE Odeljenja SET RedBr = @RedBr, Naziv = @Naziv, PorGr = @PorGr, Promet = @Promet, ProdataKol = @ProdataKol, Status = @Status WHERE RedBr = @Original_RedBr";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Naziv", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Naziv", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PorGr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PorGr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ProdataKol", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ProdataKol", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Status", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Current, null));
            // If no row has the original key, nothing is updated and the data adapter signals a
            // concurrency error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Int16, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Gets an unopened connection from PodaciBaza.
            this._connection = PodaciBaza.NovaKonekcija();
        }

        /// <summary>
        /// Creates both commands at once on this adapter's connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Departments in RedBr order.
            this._commandCollection[0].CommandText = "SELECT RedBr, Naziv, PorGr, Promet, ProdataKol, Status FROM Odeljenja ORDER BY RedBr";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Clears Odeljenja completely.
            this._commandCollection[1].CommandText = "DELETE FROM Odeljenja";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads every department row into the given table and returns how many were added; with
        /// ClearBeforeFill true the table is emptied first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.OdeljenjaDataTable dataTable) {
            // Set on every call because SelectCommand is shared state of the data adapter.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens the closed connection for the read and closes it afterwards.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns all departments in a newly created table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.OdeljenjaDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.OdeljenjaDataTable dataTable = new podaciDataSet.OdeljenjaDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves pending changes to Odeljenja and returns the number of rows written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.OdeljenjaDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the Odeljenja table of the given DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.Odeljenja, null);
        }

        /// <summary>
        /// Common save path: open the connection if it is closed, begin a transaction, let the data
        /// adapter apply the changes, then commit and restore the connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // Captured before opening, so the finally block knows whether to close.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // The transaction is given to all three write commands before the adapter runs.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // Rows are sent according to their RowState; the return value counts the rows
                    // written.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Clears the transaction from the commands after commit.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Only a connection opened by this call is closed again.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes every row of Odeljenja in the file and returns the count of affected rows the
        /// provider reports; it changes no DataTable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 is the delete-all command.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Runs as its own statement, with no explicit transaction.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Runs whether or not the delete succeeded.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class KasiriTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Built on first use; Fill and GetData set its select command, and Update uses its write
        /// commands.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// This adapter's connection, open only during a call.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Index 0 reads all cashiers, index 1 deletes them all.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Backing value for ClearBeforeFill.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill; the database is not touched yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public KasiriTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Calls InitAdapter on first read, which creates the connection along the way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Created lazily; the data adapter and all commands share this object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Built on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Checked by Fill before loading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps Kasiri rows and builds the keyed write commands. RedBr is bound as a byte; Depozit,
        /// UzetoIzFioke and the three Promet columns are doubles, so amounts are stored as
        /// floating-point numbers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // The target DataSet table is Kasiri.
            tableMapping.DataSetTable = "Kasiri";
            tableMapping.ColumnMappings.Add("RedBr", "RedBr");
            tableMapping.ColumnMappings.Add("Naziv", "Naziv");
            tableMapping.ColumnMappings.Add("Depozit", "Depozit");
            tableMapping.ColumnMappings.Add("UzetoIzFioke", "UzetoIzFioke");
            tableMapping.ColumnMappings.Add("PrometKes", "PrometKes");
            tableMapping.ColumnMappings.Add("PrometCek", "PrometCek");
            tableMapping.ColumnMappings.Add("PrometKartica", "PrometKartica");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes the cashier row by its original key alone.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM Kasiri WHERE RedBr = @Original_RedBr";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts all seven columns, the key included.
            this._adapter.InsertCommand.CommandText = "INSERT INTO Kasiri (RedBr, Naziv, Depozit, UzetoIzFioke, PrometKes, PrometCek, PrometKartica) VALUES (@RedBr, @Naziv, @Depozit, @UzetoIzFioke, @PrometKes, @PrometCek, @PrometKartica)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Naziv", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Naziv", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Depozit", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Depozit", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@UzetoIzFioke", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "UzetoIzFioke", global::System.Data.DataRowVersion.Current, null));
            // PrometKes, PrometCek and PrometKartica are three separate columns, each bound as a
            // double.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PrometKes", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PrometKes", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PrometCek", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PrometCek", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PrometKartica", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PrometKartica", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Rewrites all columns, RedBr too, of the row found by its original RedBr.
            this._adapter.UpdateCommand.CommandText = "UPDATE Kasiri SET RedBr = @RedBr, Naziv = @Naziv, Depozit = @Depozit, UzetoIzFioke = @UzetoIzFioke, PrometKes = @PrometKes, PrometCek = @PrometCek, PrometKartica = @PrometKartica WHERE RedBr = @Original_RedBr";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Naziv", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Naziv", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Depozit", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Depozit", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@UzetoIzFioke", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "UzetoIzFioke", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PrometKes", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PrometKes", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PrometCek", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PrometCek", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PrometKartica", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PrometKartica", global::System.Data.DataRowVersion.Current, null));
            // The original key picks the row; if no row is affected, the data adapter raises a
            // concurrency error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Connection from PodaciBaza, not yet opened.
            this._connection = PodaciBaza.NovaKonekcija();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Two commands on this adapter's connection.
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Cashiers sorted by RedBr.
            this._commandCollection[0].CommandText = "SELECT RedBr, Naziv, Depozit, UzetoIzFioke, PrometKes, PrometCek, PrometKartica FROM Kasiri ORDER BY RedBr";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Removes every cashier row.
            this._commandCollection[1].CommandText = "DELETE FROM Kasiri";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Fills the given table with all cashiers, clearing it first when ClearBeforeFill is true,
        /// and returns the number of rows added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.KasiriDataTable dataTable) {
            // The select is set again because a shared data adapter carries it.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens a closed connection around the read and closes it afterwards.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns a new table holding all cashiers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.KasiriDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.KasiriDataTable dataTable = new podaciDataSet.KasiriDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Writes pending changes for Kasiri and returns the number of rows saved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.KasiriDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the DataSet's Kasiri table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.Kasiri, null);
        }

        /// <summary>
        /// Runs the save in a transaction on this adapter's connection, opening it first and
        /// closing it later only if it was closed on entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // Remembered for the finally block.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // Needs the open connection made sure of just above.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // For a whole table, every changed row is processed according to its RowState.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Detaches the commands so they carry no finished transaction.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Leaves a connection opened by the caller open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes every cashier row from the file and returns the count of affected rows; any
        /// loaded table still holds its rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // DELETE FROM Kasiri at index 1.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // One statement, committed on its own.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes a connection opened here, even when the delete fails.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PoreskeGrupeTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Data adapter for PoreskeGrupe, built lazily; Fill and GetData set its select command.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// A separate connection, made lazily and closed between calls.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Index 0 is the full ordered select; index 1 deletes all rows.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Read by Fill; true after construction.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// No database access happens here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PoreskeGrupeTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read runs InitAdapter and, through it, creates the connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// One connection shared by the data adapter and its commands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Built once, on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// When false, Fill leaves existing rows in the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps PoreskeGrupe rows and builds the keyed write commands. RedBr is a byte, while
        /// Oznaka, Opis and Vrednost are all bound as strings, so Vrednost is stored and read as
        /// text and code that computes with it has to parse it first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Rows go into the DataSet's PoreskeGrupe table.
            tableMapping.DataSetTable = "PoreskeGrupe";
            tableMapping.ColumnMappings.Add("RedBr", "RedBr");
            tableMapping.ColumnMappings.Add("Oznaka", "Oznaka");
            tableMapping.ColumnMappings.Add("Opis", "Opis");
            tableMapping.ColumnMappings.Add("Vrednost", "Vrednost");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the row's original RedBr alone.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM PoreskeGrupe WHERE RedBr = @Original_RedBr";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts the key and the three text columns.
            this._adapter.InsertCommand.CommandText = "INSERT INTO PoreskeGrupe (RedBr, Oznaka, Opis, Vrednost) VALUES (@RedBr, @Oznaka, @Opis, @Vrednost)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Oznaka", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Oznaka", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Opis", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Opis", global::System.Data.DataRowVersion.Current, null));
            // Vrednost goes in as text, not as a number.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Vrednost", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Vrednost", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Updates all columns, the key included, on the row with the original RedBr.
            this._adapter.UpdateCommand.CommandText = "UPDATE PoreskeGrupe SET RedBr = @RedBr, Oznaka = @Oznaka, Opis = @Opis, Vrednost = @Vrednost WHERE RedBr = @Original_RedBr";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Oznaka", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Oznaka", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Opis", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Opis", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Vrednost", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Vrednost", global::System.Data.DataRowVersion.Current, null));
            // Original key for WHERE; if the row is missing, the data adapter raises a concurrency
            // error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBr", global::System.Data.DbType.Byte, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBr", global::System.Data.DataRowVersion.Original, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Unopened connection from PodaciBaza.
            this._connection = PodaciBaza.NovaKonekcija();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Two commands on this adapter's connection.
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Sorted by RedBr.
            this._commandCollection[0].CommandText = "SELECT RedBr, Oznaka, Opis, Vrednost FROM PoreskeGrupe ORDER BY RedBr";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Removes all rows of PoreskeGrupe.
            this._commandCollection[1].CommandText = "DELETE FROM PoreskeGrupe";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads all rows into the given table and returns how many were added, clearing it first
        /// when ClearBeforeFill is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.PoreskeGrupeDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens and closes a closed connection around the read.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns a new table with every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.PoreskeGrupeDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.PoreskeGrupeDataTable dataTable = new podaciDataSet.PoreskeGrupeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves the changes in the given table and returns the rows written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.PoreskeGrupeDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the DataSet's PoreskeGrupe table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.PoreskeGrupe, null);
        }

        /// <summary>
        /// Saves inside a transaction and restores the connection state afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // The state on entry decides whether the connection is closed at the end.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // Begun on the connection opened above; every write of this call belongs to it.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // Rows are handled according to their RowState.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Clears the transaction from the commands.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Closes only if the connection was closed on entry.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes every row of PoreskeGrupe in the file and returns the reported count; loaded
        /// tables do not change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 is DELETE FROM PoreskeGrupe.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // A single statement, committed on its own.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Restores the closed state even after an exception.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PrometPoArtiklimaTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Data adapter for PrometPoArtiklima, built on first use and shared by Fill, GetData and
        /// Update.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// This adapter's connection, taken from PodaciBaza on first use and closed between calls.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Index 0 is the ordered full select and index 1 deletes every row.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill, true after construction.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill; the database is first touched by a query, save or delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PrometPoArtiklimaTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read runs InitAdapter, which also brings the connection into being.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// The single connection used by the data adapter and by both commands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Built once, on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Decides whether Fill empties the table before loading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps PrometPoArtiklima rows and builds the keyed writes on RedBrArt, a 32-bit integer.
        /// Column names differ from Artikli: Barkod here against BarKod there, and ProdataKolicina
        /// against ProdataKol; PoreskaGrupa and Odeljenje are doubles here, while Artikli binds
        /// PoreskaGrupa as a byte.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Rows go to the DataSet table named PrometPoArtiklima.
            tableMapping.DataSetTable = "PrometPoArtiklima";
            tableMapping.ColumnMappings.Add("RedBrArt", "RedBrArt");
            tableMapping.ColumnMappings.Add("Barkod", "Barkod");
            tableMapping.ColumnMappings.Add("Naziv", "Naziv");
            tableMapping.ColumnMappings.Add("Cena", "Cena");
            tableMapping.ColumnMappings.Add("PoreskaGrupa", "PoreskaGrupa");
            tableMapping.ColumnMappings.Add("Odeljenje", "Odeljenje");
            tableMapping.ColumnMappings.Add("KolNaLageru", "KolNaLageru");
            tableMapping.ColumnMappings.Add("ProdataKolicina", "ProdataKolicina");
            tableMapping.ColumnMappings.Add("Promet", "Promet");
            tableMapping.ColumnMappings.Add("ReklamiraniPromet", "ReklamiraniPromet");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the original RedBrArt alone.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM PrometPoArtiklima WHERE RedBrArt = @Original_RedBrArt";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Original version, so a row whose RedBrArt was edited is still deleted under its old
            // value.
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBrArt", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrArt", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts ten columns, the key included.
            this._adapter.InsertCommand.CommandText = "INSERT INTO PrometPoArtiklima (RedBrArt, Barkod, Naziv, Cena, PoreskaGrupa, Odeljenje, KolNaLageru, ProdataKolicina, Promet, ReklamiraniPromet) VALUES (@RedBrArt, @Barkod, @Naziv, @Cena, @PoreskaGrupa, @Odeljenje, @KolNaLageru, @ProdataKolicina, @Promet, @ReklamiraniPromet)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBrArt", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrArt", global::System.Data.DataRowVersion.Current, null));
            // Barkod is a double, so a barcode of up to 15 digits is kept exactly.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Barkod", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Barkod", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Naziv", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Naziv", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Cena", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Cena", global::System.Data.DataRowVersion.Current, null));
            // PoreskaGrupa and Odeljenje are bound as doubles in this table.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PoreskaGrupa", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PoreskaGrupa", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Odeljenje", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Odeljenje", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@KolNaLageru", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "KolNaLageru", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ProdataKolicina", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ProdataKolicina", global::System.Data.DataRowVersion.Current, null));
            // Promet and ReklamiraniPromet are separate double columns.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ReklamiraniPromet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ReklamiraniPromet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Rewrites every column of the row found by its original RedBrArt.
            this._adapter.UpdateCommand.CommandText = "UPDATE PrometPoArtiklima SET RedBrArt = @RedBrArt, Barkod = @Barkod, Naziv = @Naziv, Cena = @Cena, PoreskaGrupa = @PoreskaGrupa, Odeljenje = @Odeljenje, KolNaLageru = @KolNaLageru, ProdataKolicina = @ProdataKolicina, Promet = @Promet, ReklamiraniPromet = @ReklamiraniPromet WHERE RedBrArt = @Original_RedBrArt";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBrArt", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrArt", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Barkod", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Barkod", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Naziv", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Naziv", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Cena", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Cena", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@PoreskaGrupa", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "PoreskaGrupa", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Odeljenje", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Odeljenje", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@KolNaLageru", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "KolNaLageru", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ProdataKolicina", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ProdataKolicina", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ReklamiraniPromet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ReklamiraniPromet", global::System.Data.DataRowVersion.Current, null));
            // Original RedBrArt for WHERE; if no row matches, the data adapter raises a
            // concurrency error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBrArt", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrArt", global::System.Data.DataRowVersion.Original, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Connection from PodaciBaza, which builds podaci.db when it is missing.
            this._connection = PodaciBaza.NovaKonekcija();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Two commands on this adapter's connection.
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Rows sorted by RedBrArt.
            this._commandCollection[0].CommandText = "SELECT RedBrArt, Barkod, Naziv, Cena, PoreskaGrupa, Odeljenje, KolNaLageru, ProdataKolicina, Promet, ReklamiraniPromet FROM PrometPoArtiklima ORDER BY RedBrArt";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Removes every row of PrometPoArtiklima.
            this._commandCollection[1].CommandText = "DELETE FROM PrometPoArtiklima";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads all rows into the given table and returns the count added, clearing the table
        /// first when ClearBeforeFill is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.PrometPoArtiklimaDataTable dataTable) {
            // Set on each call because the data adapter's SelectCommand is shared.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens a closed connection for the read and closes it again.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns every row in a new table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.PrometPoArtiklimaDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.PrometPoArtiklimaDataTable dataTable = new podaciDataSet.PrometPoArtiklimaDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves the table's pending changes and returns the number of rows written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.PrometPoArtiklimaDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the PrometPoArtiklima table of the given DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.PrometPoArtiklima, null);
        }

        /// <summary>
        /// Opens the connection if needed, saves within one transaction, and restores the
        /// connection state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // Captured before opening, for the decision in finally.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // Needs the open connection made sure of above.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // Each changed row is sent according to its RowState.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Frees the commands from the committed transaction.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Closes only a connection that this call opened.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes every row of PrometPoArtiklima in the file and returns the reported count of
        /// affected rows; loaded tables keep their rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 is DELETE FROM PrometPoArtiklima.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Runs as a single statement, committed on its own.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes a connection opened here, even when the delete throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PrometPoOdeljenjimaTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Data adapter for PrometPoOdeljenjima, created on first read of Adapter.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// Per-adapter connection, lazily created and closed between calls.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Index 0 selects all rows in RbOdlj order; index 1 deletes them all.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Sets ClearBeforeFill to true and does nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PrometPoOdeljenjimaTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read runs InitAdapter, which creates the connection too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Obtained from PodaciBaza on first read and kept for the adapter's lifetime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Built on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// With false, Fill keeps the rows already in the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps the three columns of PrometPoOdeljenjima and builds the keyed writes; RbOdlj is a
        /// 32-bit integer key, and Promet and ReklamiraniPromet are doubles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Rows go into the DataSet table named PrometPoOdeljenjima.
            tableMapping.DataSetTable = "PrometPoOdeljenjima";
            tableMapping.ColumnMappings.Add("RbOdlj", "RbOdlj");
            tableMapping.ColumnMappings.Add("Promet", "Promet");
            tableMapping.ColumnMappings.Add("ReklamiraniPromet", "ReklamiraniPromet");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the original RbOdlj alone.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM PrometPoOdeljenjima WHERE RbOdlj = @Original_RbOdlj";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RbOdlj", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RbOdlj", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts all three columns, the key included, so the caller sets RbOdlj.
            this._adapter.InsertCommand.CommandText = "INSERT INTO PrometPoOdeljenjima (RbOdlj, Promet, ReklamiraniPromet) VALUES (@RbOdlj, @Promet, @ReklamiraniPromet)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RbOdlj", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RbOdlj", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ReklamiraniPromet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ReklamiraniPromet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Rewrites all three columns of the row found by its original RbOdlj, so the key
            // itself can change.
            this._adapter.UpdateCommand.CommandText = "UPDATE PrometPoOdeljenjima SET RbOdlj = @RbOdlj, Promet = @Promet, ReklamiraniPromet = @ReklamiraniPromet WHERE RbOdlj = @Original_RbOdlj";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RbOdlj", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RbOdlj", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ReklamiraniPromet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ReklamiraniPromet", global::System.Data.DataRowVersion.Current, null));
            // Original RbOdlj for WHERE; if no row is affected, the data adapter raises a
            // concurrency error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RbOdlj", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RbOdlj", global::System.Data.DataRowVersion.Original, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Unopened connection from PodaciBaza.
            this._connection = PodaciBaza.NovaKonekcija();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Two commands bound to this adapter's connection.
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Sorted by RbOdlj.
            this._commandCollection[0].CommandText = "SELECT RbOdlj, Promet, ReklamiraniPromet FROM PrometPoOdeljenjima ORDER BY RbOdlj";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Empties PrometPoOdeljenjima.
            this._commandCollection[1].CommandText = "DELETE FROM PrometPoOdeljenjima";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads all rows into the given table and returns the count added; ClearBeforeFill decides
        /// whether the table is emptied first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.PrometPoOdeljenjimaDataTable dataTable) {
            // The full select is set again because the data adapter's SelectCommand is shared.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens and closes a closed connection for the read.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns a new table with all rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.PrometPoOdeljenjimaDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.PrometPoOdeljenjimaDataTable dataTable = new podaciDataSet.PrometPoOdeljenjimaDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves the table's changes and returns the number of rows written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.PrometPoOdeljenjimaDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the DataSet's PrometPoOdeljenjima table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.PrometPoOdeljenjima, null);
        }

        /// <summary>
        /// Save path shared by the Update overloads: open if needed, run the data adapter's Update
        /// in one transaction, then restore the connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // Saved so the method closes only what it opened.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // Opened above, so a transaction can start.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // Rows are written according to their RowState.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Detaches the finished transaction from the commands.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Restores the closed state if the call found the connection closed.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes every row of PrometPoOdeljenjima in the file and returns the affected count the
        /// provider reports; in-memory tables are not touched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 is DELETE FROM PrometPoOdeljenjima.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // A single statement, committed on its own.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes a connection this method opened, whether or not the delete succeeded.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PrometPoKaisrimaTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Data adapter for PrometPoKaisrima, built lazily and shared by the query and save
        /// methods.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// Own connection for this adapter, closed between calls.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Index 0 selects all rows ordered by RedBrKasira; index 1 deletes every row.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill; the database is touched later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PrometPoKaisrimaTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read runs InitAdapter, creating the connection along the way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Made through PodaciBaza on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Filled on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Read by Fill to decide whether to clear the target table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps the rows of PrometPoKaisrima and builds the keyed writes. The table name is spelled
        /// PrometPoKaisrima in the SQL, in the mapping and in the DataSet property alike, so a
        /// rename must change all of them; RedBrKasira is a 32-bit integer key and the two Promet
        /// columns are doubles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Rows go into the DataSet table named PrometPoKaisrima.
            tableMapping.DataSetTable = "PrometPoKaisrima";
            tableMapping.ColumnMappings.Add("RedBrKasira", "RedBrKasira");
            tableMapping.ColumnMappings.Add("Promet", "Promet");
            tableMapping.ColumnMappings.Add("ReklamiraniPromet", "ReklamiraniPromet");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the original RedBrKasira alone.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM PrometPoKaisrima WHERE RedBrKasira = @Original_RedBrKasira";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBrKasira", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrKasira", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts all three columns, the key included.
            this._adapter.InsertCommand.CommandText = "INSERT INTO PrometPoKaisrima (RedBrKasira, Promet, ReklamiraniPromet) VALUES (@RedBrKasira, @Promet, @ReklamiraniPromet)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBrKasira", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrKasira", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ReklamiraniPromet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ReklamiraniPromet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Rewrites the row found by its original RedBrKasira, key included.
            this._adapter.UpdateCommand.CommandText = "UPDATE PrometPoKaisrima SET RedBrKasira = @RedBrKasira, Promet = @Promet, ReklamiraniPromet = @ReklamiraniPromet WHERE RedBrKasira = @Original_RedBrKasira";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBrKasira", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrKasira", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ReklamiraniPromet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ReklamiraniPromet", global::System.Data.DataRowVersion.Current, null));
            // Original RedBrKasira for WHERE; if no row matches, the data adapter raises a
            // concurrency error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBrKasira", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrKasira", global::System.Data.DataRowVersion.Original, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Connection from PodaciBaza, not yet open.
            this._connection = PodaciBaza.NovaKonekcija();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Two commands on this adapter's connection.
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Rows sorted by RedBrKasira.
            this._commandCollection[0].CommandText = "SELECT RedBrKasira, Promet, ReklamiraniPromet FROM PrometPoKaisrima ORDER BY RedBrKasira";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Removes every row of PrometPoKaisrima.
            this._commandCollection[1].CommandText = "DELETE FROM PrometPoKaisrima";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads every row into the given table, clearing it first when ClearBeforeFill is true,
        /// and returns the number of rows added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.PrometPoKaisrimaDataTable dataTable) {
            // Set on every call since the SelectCommand is shared.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens and closes a closed connection around the read.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns all rows in a new table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.PrometPoKaisrimaDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.PrometPoKaisrimaDataTable dataTable = new podaciDataSet.PrometPoKaisrimaDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves pending changes and returns the number of rows written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.PrometPoKaisrimaDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the DataSet's PrometPoKaisrima table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.PrometPoKaisrima, null);
        }

        /// <summary>
        /// Transactional save that leaves the connection in the state it was found in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // Remembered for the close decision in finally.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // All writes of this call share this transaction.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // Rows are written according to their RowState.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Clears the transaction from the three commands.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Closes only a connection this call opened.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes every row of PrometPoKaisrima in the file and returns the affected count; loaded
        /// tables are not changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 is DELETE FROM PrometPoKaisrima.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // A single statement, committed on its own.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes a connection opened here, even after a failure.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PrometPoSatimaTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Data adapter for PrometPoSatima, created on first use.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// This adapter's connection, lazily made and closed between calls.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Index 0 selects all rows in RedBrSata order; index 1 deletes all of them.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PrometPoSatimaTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read builds the adapter and, through InitAdapter, the connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Taken from PodaciBaza on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Built once, on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// With false, Fill keeps the rows already in the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps the three columns of PrometPoSatima and builds the keyed writes; RedBrSata is a
        /// 32-bit integer key and the two Promet columns are doubles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Rows go to the DataSet table named PrometPoSatima.
            tableMapping.DataSetTable = "PrometPoSatima";
            tableMapping.ColumnMappings.Add("RedBrSata", "RedBrSata");
            tableMapping.ColumnMappings.Add("Promet", "Promet");
            tableMapping.ColumnMappings.Add("ReklamiraniPromet", "ReklamiraniPromet");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by the original RedBrSata alone.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM PrometPoSatima WHERE RedBrSata = @Original_RedBrSata";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBrSata", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrSata", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts all three columns; the caller supplies RedBrSata.
            this._adapter.InsertCommand.CommandText = "INSERT INTO PrometPoSatima (RedBrSata, Promet, ReklamiraniPromet) VALUES (@RedBrSata, @Promet, @ReklamiraniPromet)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBrSata", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrSata", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ReklamiraniPromet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ReklamiraniPromet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Rewrites the row found by its original RedBrSata, key included.
            this._adapter.UpdateCommand.CommandText = "UPDATE PrometPoSatima SET RedBrSata = @RedBrSata, Promet = @Promet, ReklamiraniPromet = @ReklamiraniPromet WHERE RedBrSata = @Original_RedBrSata";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RedBrSata", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrSata", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Promet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Promet", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@ReklamiraniPromet", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "ReklamiraniPromet", global::System.Data.DataRowVersion.Current, null));
            // Original RedBrSata for WHERE; if no row is affected, the data adapter raises a
            // concurrency error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RedBrSata", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RedBrSata", global::System.Data.DataRowVersion.Original, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Unopened connection from PodaciBaza.
            this._connection = PodaciBaza.NovaKonekcija();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Two commands on this adapter's connection.
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Rows sorted by RedBrSata.
            this._commandCollection[0].CommandText = "SELECT RedBrSata, Promet, ReklamiraniPromet FROM PrometPoSatima ORDER BY RedBrSata";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Empties PrometPoSatima.
            this._commandCollection[1].CommandText = "DELETE FROM PrometPoSatima";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads all rows into the given table, clearing it first when ClearBeforeFill is true, and
        /// returns how many were added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.PrometPoSatimaDataTable dataTable) {
            // Set again because the data adapter's SelectCommand is shared.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens a closed connection for the read and closes it afterwards.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns every row in a new table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.PrometPoSatimaDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.PrometPoSatimaDataTable dataTable = new podaciDataSet.PrometPoSatimaDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves the table's pending changes and returns the rows written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.PrometPoSatimaDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the DataSet's PrometPoSatima table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.PrometPoSatima, null);
        }

        /// <summary>
        /// Opens the connection if needed, saves in one transaction, and restores the connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // State on entry, used in finally.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // Begun after the open step, which it needs.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // Rows are handled by RowState.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Detaches the transaction from the commands.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Closes only if the connection was closed on entry.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes every row of PrometPoSatima in the file and returns the count the provider
        /// reports; loaded tables keep their rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 is DELETE FROM PrometPoSatima.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // A single statement, committed on its own.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes a connection opened here, even when the delete throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class KlijentTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Data adapter for the Klijent table, built on first use and shared by the query and save
        /// methods.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        /// <summary>
        /// Connection for this adapter alone, lazily created and closed between calls.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        /// <summary>
        /// Index 0 selects all clients in RbKlijenta order; index 1 deletes them all.
        /// </summary>
        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill; the database is reached later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public KlijentTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read runs InitAdapter, which creates the connection as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Obtained from PodaciBaza on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// Built on first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Decides whether Fill empties the table before loading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps Klijent rows and builds the keyed writes. RbKlijenta is a 32-bit integer key,
        /// upisatiKlijenta (lower-case first letter) is a boolean, and the remaining columns, Ibk
        /// and Ostalo included, are text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Rows go into the DataSet table named Klijent.
            tableMapping.DataSetTable = "Klijent";
            tableMapping.ColumnMappings.Add("RbKlijenta", "RbKlijenta");
            tableMapping.ColumnMappings.Add("NazivKlijenta", "NazivKlijenta");
            tableMapping.ColumnMappings.Add("AdresaKlijenta", "AdresaKlijenta");
            tableMapping.ColumnMappings.Add("GradKlijenta", "GradKlijenta");
            tableMapping.ColumnMappings.Add("upisatiKlijenta", "upisatiKlijenta");
            tableMapping.ColumnMappings.Add("Ibk", "Ibk");
            tableMapping.ColumnMappings.Add("Ostalo", "Ostalo");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes a client by the original RbKlijenta alone; the other fields are not
            // compared.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM Klijent WHERE RbKlijenta = @Original_RbKlijenta";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RbKlijenta", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RbKlijenta", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts all seven columns, the key included, so the caller sets RbKlijenta.
            this._adapter.InsertCommand.CommandText = "INSERT INTO Klijent (RbKlijenta, NazivKlijenta, AdresaKlijenta, GradKlijenta, upisatiKlijenta, Ibk, Ostalo) VALUES (@RbKlijenta, @NazivKlijenta, @AdresaKlijenta, @GradKlijenta, @upisatiKlijenta, @Ibk, @Ostalo)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RbKlijenta", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RbKlijenta", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@NazivKlijenta", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "NazivKlijenta", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@AdresaKlijenta", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "AdresaKlijenta", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@GradKlijenta", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "GradKlijenta", global::System.Data.DataRowVersion.Current, null));
            // upisatiKlijenta is bound as a boolean, with the same lower-case spelling as in the
            // SQL.
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@upisatiKlijenta", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "upisatiKlijenta", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Ibk", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Ibk", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Ostalo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Ostalo", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Rewrites all columns, RbKlijenta included, on the row found by its original key.
            this._adapter.UpdateCommand.CommandText = "UPDATE Klijent SET RbKlijenta = @RbKlijenta, NazivKlijenta = @NazivKlijenta, AdresaKlijenta = @AdresaKlijenta, GradKlijenta = @GradKlijenta, upisatiKlijenta = @upisatiKlijenta, Ibk = @Ibk, Ostalo = @Ostalo WHERE RbKlijenta = @Original_RbKlijenta";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@RbKlijenta", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RbKlijenta", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@NazivKlijenta", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "NazivKlijenta", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@AdresaKlijenta", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "AdresaKlijenta", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@GradKlijenta", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "GradKlijenta", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@upisatiKlijenta", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "upisatiKlijenta", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Ibk", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Ibk", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Ostalo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Ostalo", global::System.Data.DataRowVersion.Current, null));
            // Original RbKlijenta for WHERE; if no row matches, the data adapter raises a
            // concurrency error.
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("@Original_RbKlijenta", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RbKlijenta", global::System.Data.DataRowVersion.Original, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Connection from PodaciBaza, which builds podaci.db if it is missing.
            this._connection = PodaciBaza.NovaKonekcija();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Two commands on this adapter's connection.
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[2];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Clients sorted by RbKlijenta.
            this._commandCollection[0].CommandText = "SELECT RbKlijenta, NazivKlijenta, AdresaKlijenta, GradKlijenta, upisatiKlijenta, Ibk, Ostalo FROM Klijent ORDER BY RbKlijenta";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Removes every client row.
            this._commandCollection[1].CommandText = "DELETE FROM Klijent";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads all clients into the given table, clearing it first when ClearBeforeFill is true,
        /// and returns how many rows were added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(podaciDataSet.KlijentDataTable dataTable) {
            // Set on each call because the SelectCommand lives on the shared data adapter.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens a closed connection for the read and closes it afterwards.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Returns all clients in a new table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual podaciDataSet.KlijentDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            podaciDataSet.KlijentDataTable dataTable = new podaciDataSet.KlijentDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Saves the table's pending changes and returns the number of rows written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet.KlijentDataTable dataTable) {
            return this.UpdateUTransakciji(dataTable, null);
        }

        /// <summary>
        /// Saves the Klijent table of the given DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(podaciDataSet dataSet) {
            return this.UpdateUTransakciji(dataSet.Klijent, null);
        }

        /// <summary>
        /// Opens the connection if needed, saves in a single transaction, then restores the
        /// connection state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUTransakciji(global::System.Data.DataTable dataTable, global::System.Data.DataRow[] dataRows) {
            global::Mono.Data.Sqlite.SqliteDataAdapter adapter = this.Adapter;
            // Captured before opening, for the close decision.
            global::System.Data.ConnectionState previousConnectionState = this.Connection.State;
            if (((this.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                this.Connection.Open();
            }
            // All inserts, updates and deletes of this call go into this transaction.
            global::Mono.Data.Sqlite.SqliteTransaction transaction = this.Connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;
            int returnValue;
            try {
                if ((dataRows == null)) {
                    // Rows are written according to their RowState; unchanged rows are skipped.
                    returnValue = adapter.Update(dataTable);
                }
                else {
                    returnValue = adapter.Update(dataRows);
                }
            }
            finally {
                // transakcija je samo zbog brzine: i kad upis pukne, ostaje upisano ono što je adapter
                // već prihvatio (AcceptChanges), kao i bez transakcije
                transaction.Commit();
                // Detaches the finished transaction from the commands.
                adapter.InsertCommand.Transaction = null;
                adapter.UpdateCommand.Transaction = null;
                adapter.DeleteCommand.Transaction = null;
                // Closes only a connection that was closed on entry.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes every client in the file and returns the count the provider reports; loaded
        /// tables still show the old rows until they are filled again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAll() {
            // Index 1 is DELETE FROM Klijent.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                                    != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // A single statement, committed on its own.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes a connection opened here, whether or not the delete succeeded.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
