/*
 * Gives six tables of the podaciDataSet typed, per-column access to their rows. Each nested row
 * class wraps a DataRow, keeps a reference to its owning typed table from the constructor, and
 * reads and writes cells through that table's column objects. Getters cast the stored object to
 * the property's type. For most columns a failed cast is rethrown as StrongTypingException, but
 * the ordinal columns (RbOdlj, RedBrSata, RedBr, RedBrLinije, RedBrArt, RbKlijenta) read without
 * that wrapper. In the first five classes each wrapped column also has an IsXNull test and a
 * SetXNull writer, so callers can check for DBNull before reading.
 */
namespace SuperCashTools2._0 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class podaciDataSet  : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrometPoOdeljenjimaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The typed table this row belongs to, set once in the constructor. Every property and
            /// null helper below reaches its DataColumn through this field, so cells are indexed by
            /// column object rather than looked up by name on each access.
            /// </summary>
            private PrometPoOdeljenjimaDataTable tablePrometPoOdeljenjima;
            /// <summary>
            /// Internal constructor that takes a DataRowBuilder. That builder type has no public
            /// constructor, so PrometPoOdeljenjimaRow instances come from the owning table's
            /// row-creation path rather than from new in outside code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrometPoOdeljenjimaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // base(rb) has already attached the row to its table, so this.Table is available
                // here. If the table were not a PrometPoOdeljenjimaDataTable, the cast would throw
                // InvalidCastException and no row would be built.
                this.tablePrometPoOdeljenjima =
                        ((PrometPoOdeljenjimaDataTable)(this.Table));
            }
            
            /// <summary>
            /// RbOdlj has no try/catch and no IsRbOdljNull helper. A DBNull cell therefore surfaces
            /// as a plain InvalidCastException rather than the StrongTypingException the other
            /// columns raise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RbOdlj {
                get {
                    // Unboxing needs a boxed Int32 exactly. A boxed long holding 5 would fail the
                    // same way DBNull does.
                    return ((int)(this[this.tablePrometPoOdeljenjima.RbOdljColumn]));
                }
                // Writes go through the DataRow indexer, so the table's column rules and change
                // events apply. After BeginEdit, the new value stays a proposed version until
                // EndEdit.
                set {
                    this[this.tablePrometPoOdeljenjima.RbOdljColumn] = value;
                }
            }
            
            /// <summary>
            /// Promet reads the cell as a boxed double. A DBNull cell makes the unboxing throw
            /// InvalidCastException, which is caught and rethrown as StrongTypingException with the
            /// original as inner exception. Test IsPrometNull first to avoid it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Promet {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoOdeljenjima.PrometColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Any InvalidCastException from the read lands here, and the message text
                        // is the same whatever the cause.
                        throw new global::System.Data.StrongTypingException("The value for column \'Promet\' in table \'PrometPoOdeljenjima\' is DBNull.", e);
                    }
                }
                // The double parameter cannot carry DBNull, so clearing the cell has to go through
                // SetPrometNull instead of this setter.
                set {
                    this[this.tablePrometPoOdeljenjima.PrometColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read path as Promet, but for an independent column. One of the two can be
            /// DBNull while the other holds a number, so each needs its own null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReklamiraniPromet {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoOdeljenjima.ReklamiraniPrometColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is split across two literals joined with +. The resulting
                        // text has the same shape as the single-literal messages elsewhere.
                        throw new global::System.Data.StrongTypingException("The value for column \'ReklamiraniPromet\' in table \'PrometPoOdeljenjima\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePrometPoOdeljenjima.ReklamiraniPrometColumn] = value;
                }
            }
            
            /// <summary>
            /// True only when the current value is DBNull. A stored 0.0 is a real value and gives
            /// false, so zero turnover and a missing value stay distinguishable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrometNull() {
                return this.IsNull(this.tablePrometPoOdeljenjima.PrometColumn);
            }
            
            /// <summary>
            /// Writes Convert.DBNull (the same object as DBNull.Value) through the indexer.
            /// Afterwards IsPrometNull returns true, and reading Promet throws
            /// StrongTypingException until a double is assigned again. Whether the column accepts
            /// DBNull depends on its AllowDBNull setting, defined with the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrometNull() {
                this[this.tablePrometPoOdeljenjima.PrometColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks only the ReklamiraniPromet cell. Promet may still be DBNull even when this
            /// returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReklamiraniPrometNull() {
                return this.IsNull(this.tablePrometPoOdeljenjima.ReklamiraniPrometColumn);
            }
            
            /// <summary>
            /// Clears ReklamiraniPromet to DBNull without touching Promet. A later read of
            /// ReklamiraniPromet throws StrongTypingException until the property is set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReklamiraniPrometNull() {
                this[this.tablePrometPoOdeljenjima.ReklamiraniPrometColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrometPoSatimaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached PrometPoSatimaDataTable for this row. It is the only route by which the
            /// members below reach RedBrSataColumn, PrometColumn and ReklamiraniPrometColumn.
            /// </summary>
            private PrometPoSatimaDataTable tablePrometPoSatima;
            /// <summary>
            /// Internal constructor fed by the DataRow infrastructure through a DataRowBuilder.
            /// Callers obtain PrometPoSatimaRow objects from the table rather than constructing
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrometPoSatimaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Runs once per row after base(rb). A row attached to any other table type would
                // make this cast throw before the row exists.
                this.tablePrometPoSatima = ((PrometPoSatimaDataTable)(this.Table));
            }
            
            /// <summary>
            /// RedBrSata is read without a DBNull wrapper, and this class has no IsRedBrSataNull. A
            /// DBNull cell throws a raw InvalidCastException from the unboxing to int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RedBrSata {
                get {
                    // Succeeds only for a boxed Int32. For example, a stored boxed 7 returns 7,
                    // while a boxed short 7 throws.
                    return ((int)(this[this.tablePrometPoSatima.RedBrSataColumn]));
                }
                set {
                    this[this.tablePrometPoSatima.RedBrSataColumn] = value;
                }
            }
            
            /// <summary>
            /// Promet in this table: unbox to double, with a failed cast turned into
            /// StrongTypingException whose message names table PrometPoSatima.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Promet {
                get {
                    // Reading a row that has been deleted throws DeletedRowInaccessibleException
                    // from the indexer before this cast runs. That exception is not caught here.
                    try {
                        return ((double)(this[this.tablePrometPoSatima.PrometColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Promet\' in table \'PrometPoSatima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoSatima.PrometColumn] = value;
                }
            }
            
            /// <summary>
            /// ReklamiraniPromet for this row, read the same way as Promet. The two values are
            /// stored and checked separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReklamiraniPromet {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoSatima.ReklamiraniPrometColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReklamiraniPromet\' in table \'PrometPoSatima\' is DBNull.", e);
                    }
                }
                // The value is boxed into the cell through the indexer, replacing any DBNull left
                // there by SetReklamiraniPrometNull.
                set {
                    this[this.tablePrometPoSatima.ReklamiraniPrometColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull on PrometColumn. Call this before Promet to avoid the
            /// StrongTypingException on an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrometNull() {
                return this.IsNull(this.tablePrometPoSatima.PrometColumn);
            }
            
            /// <summary>
            /// Stores DBNull in the Promet cell. IsPrometNull then returns true until a new double
            /// is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrometNull() {
                this[this.tablePrometPoSatima.PrometColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells an empty ReklamiraniPromet cell apart from one holding 0.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReklamiraniPrometNull() {
                return this.IsNull(this.tablePrometPoSatima.ReklamiraniPrometColumn);
            }
            
            /// <summary>
            /// Empties only ReklamiraniPromet. The rest of the row keeps its values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReklamiraniPrometNull() {
                this[this.tablePrometPoSatima.ReklamiraniPrometColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReklamaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached ReklamaDataTable. Besides the byte ordinal RedBr, the row carries a string
            /// Linija, a string Poravnanje and six bool flags. Each flag may also hold DBNull.
            /// </summary>
            private ReklamaDataTable tableReklama;
            /// <summary>
            /// Internal constructor. Rows reach callers only through the table's row creation with
            /// a DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReklamaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Ties this row to its typed table once. The cast fails with InvalidCastException
                // if the row belongs to a table of a different type.
                this.tableReklama = ((ReklamaDataTable)(this.Table));
            }
            
            /// <summary>
            /// RedBr is byte-typed, so the setter only accepts 0 through 255, and the getter
            /// unboxes a boxed Byte exactly. There is no DBNull wrapper or IsRedBrNull, so an empty
            /// cell throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte RedBr {
                get {
                    return ((byte)(this[this.tableReklama.RedBrColumn]));
                }
                set {
                    this[this.tableReklama.RedBrColumn] = value;
                }
            }
            
            /// <summary>
            /// Linija is a reference cast to string. DBNull is not a string, so an empty cell
            /// throws and is rethrown as StrongTypingException. An empty string "" is a real value
            /// for which IsLinijaNull returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Linija {
                get {
                    try {
                        return ((string)(this[this.tableReklama.LinijaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Linija\' in table \'Reklama\' is DBNull.", e);
                    }
                }
                // A string assigned here replaces any DBNull previously stored by SetLinijaNull.
                set {
                    this[this.tableReklama.LinijaColumn] = value;
                }
            }
            
            /// <summary>
            /// The VelikaSlova flag actually has three states: true, false and DBNull. Only
            /// IsVelikaSlovaNull detects the third; reading the property then throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool VelikaSlova {
                get {
                    try {
                        // Unboxing needs a boxed Boolean. A stored integer such as 1 would also
                        // fail here and surface with the same DBNull message.
                        return ((bool)(this[this.tableReklama.VelikaSlovaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VelikaSlova\' in table \'Reklama\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReklama.VelikaSlovaColumn] = value;
                }
            }
            
            /// <summary>
            /// Poravnanje is a string cell read with the same guarded cast as Linija. The getter
            /// does not check what text it holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Poravnanje {
                get {
                    try {
                        return ((string)(this[this.tableReklama.PoravnanjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Poravnanje\' in table \'Reklama\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReklama.PoravnanjeColumn] = value;
                }
            }
            
            /// <summary>
            /// Podvuceno is a bool flag with an IsPodvucenoNull and SetPodvucenoNull pair. Reading
            /// it while the cell is DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Podvuceno {
                get {
                    try {
                        return ((bool)(this[this.tableReklama.PodvucenoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podvuceno\' in table \'Reklama\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReklama.PodvucenoColumn] = value;
                }
            }
            
            /// <summary>
            /// Podebljano is a bool flag handled the same way. A DBNull cell is not read as false;
            /// it throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Podebljano {
                get {
                    try {
                        return ((bool)(this[this.tableReklama.PodebljanoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podebljano\' in table \'Reklama\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReklama.PodebljanoColumn] = value;
                }
            }
            
            /// <summary>
            /// ZgusnutaStampa: this column name has no underscore, unlike Zaglavlje's
            /// Zgusnuta_stampa. Code that handles both row types must use each class's own member
            /// names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ZgusnutaStampa {
                get {
                    try {
                        return ((bool)(this[this.tableReklama.ZgusnutaStampaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZgusnutaStampa\' in table \'Reklama\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReklama.ZgusnutaStampaColumn] = value;
                }
            }
            
            /// <summary>
            /// Podrazumevano is a bool flag. Because the getter throws on DBNull, callers that want
            /// a default must test IsPodrazumevanoNull themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Podrazumevano {
                get {
                    try {
                        return ((bool)(this[this.tableReklama.PodrazumevanoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podrazumevano\' in table \'Reklama\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReklama.PodrazumevanoColumn] = value;
                }
            }
            
            /// <summary>
            /// Upis is the last flag in this row, read and written through UpisColumn with the same
            /// DBNull-to-StrongTypingException wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Upis {
                get {
                    try {
                        return ((bool)(this[this.tableReklama.UpisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Upis\' in table \'Reklama\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReklama.UpisColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true for a DBNull Linija. For "" it returns false, since an empty string is
            /// stored as a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinijaNull() {
                return this.IsNull(this.tableReklama.LinijaColumn);
            }
            
            /// <summary>
            /// Sets Linija to DBNull. From then on the Linija getter throws StrongTypingException
            /// until a string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinijaNull() {
                this[this.tableReklama.LinijaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading VelikaSlova whenever the flag may never have been set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVelikaSlovaNull() {
                return this.IsNull(this.tableReklama.VelikaSlovaColumn);
            }
            
            /// <summary>
            /// Puts VelikaSlova into its third, unset state. Assigning true or false later leaves
            /// that state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVelikaSlovaNull() {
                this[this.tableReklama.VelikaSlovaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Poravnanje, independent of the Linija test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPoravnanjeNull() {
                return this.IsNull(this.tableReklama.PoravnanjeColumn);
            }
            
            /// <summary>
            /// Clears only Poravnanje. Linija and the flags keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPoravnanjeNull() {
                this[this.tableReklama.PoravnanjeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Podvuceno, via DataRow.IsNull on PodvucenoColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodvucenoNull() {
                return this.IsNull(this.tableReklama.PodvucenoColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Podvuceno. Whether that is allowed is decided by the column's
            /// AllowDBNull setting in the table definition.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodvucenoNull() {
                this[this.tableReklama.PodvucenoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Podebljano holds DBNull rather than a bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodebljanoNull() {
                return this.IsNull(this.tableReklama.PodebljanoColumn);
            }
            
            /// <summary>
            /// Empties the Podebljano cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodebljanoNull() {
                this[this.tableReklama.PodebljanoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ZgusnutaStampa.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZgusnutaStampaNull() {
                return this.IsNull(this.tableReklama.ZgusnutaStampaColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ZgusnutaStampa.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZgusnutaStampaNull() {
                this[this.tableReklama.ZgusnutaStampaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Podrazumevano.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodrazumevanoNull() {
                return this.IsNull(this.tableReklama.PodrazumevanoColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Podrazumevano. Reading the property afterwards throws until it is
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodrazumevanoNull() {
                this[this.tableReklama.PodrazumevanoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Upis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpisNull() {
                return this.IsNull(this.tableReklama.UpisColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Upis, the last of this row's null writers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpisNull() {
                this[this.tableReklama.UpisColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ZaglavljeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached ZaglavljeDataTable. The row has the same kinds of members as ReklamaRow but
            /// is a separate type, so one cannot be passed where the other is expected.
            /// </summary>
            private ZaglavljeDataTable tableZaglavlje;
            /// <summary>
            /// Internal constructor. Rows come from the ZaglavljeDataTable through a
            /// DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZaglavljeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the row to its typed table. A mismatched table type makes this cast throw.
                this.tableZaglavlje = ((ZaglavljeDataTable)(this.Table));
            }
            
            /// <summary>
            /// RedBrLinije is a byte ordinal (0 through 255) read without a DBNull guard and with
            /// no null helper pair. An empty cell gives an InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte RedBrLinije {
                get {
                    return ((byte)(this[this.tableZaglavlje.RedBrLinijeColumn]));
                }
                set {
                    this[this.tableZaglavlje.RedBrLinijeColumn] = value;
                }
            }
            
            /// <summary>
            /// Linija for this table: guarded string cast. DBNull becomes StrongTypingException
            /// naming table Zaglavlje.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Linija {
                get {
                    try {
                        return ((string)(this[this.tableZaglavlje.LinijaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Linija\' in table \'Zaglavlje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaglavlje.LinijaColumn] = value;
                }
            }
            
            /// <summary>
            /// VelikaSlova flag for this table, with true, false or DBNull states; test
            /// IsVelikaSlovaNull for the last.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool VelikaSlova {
                get {
                    try {
                        return ((bool)(this[this.tableZaglavlje.VelikaSlovaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VelikaSlova\' in table \'Zaglavlje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaglavlje.VelikaSlovaColumn] = value;
                }
            }
            
            /// <summary>
            /// Podvuceno flag, read through this table's PodvucenoColumn rather than the Reklama
            /// one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Podvuceno {
                get {
                    try {
                        return ((bool)(this[this.tableZaglavlje.PodvucenoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podvuceno\' in table \'Zaglavlje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaglavlje.PodvucenoColumn] = value;
                }
            }
            
            /// <summary>
            /// Podebljano flag for this table. DBNull throws rather than reading as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Podebljano {
                get {
                    try {
                        return ((bool)(this[this.tableZaglavlje.PodebljanoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podebljano\' in table \'Zaglavlje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaglavlje.PodebljanoColumn] = value;
                }
            }
            
            /// <summary>
            /// The property Zgusnuta_stampa maps to a column the message names 'Zgusnuta stampa',
            /// with a space. Code reaches it only through Zgusnuta_stampaColumn, so the space never
            /// appears in a member name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Zgusnuta_stampa {
                get {
                    try {
                        return ((bool)(this[this.tableZaglavlje.Zgusnuta_stampaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zgusnuta stampa\' in table \'Zaglavlje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaglavlje.Zgusnuta_stampaColumn] = value;
                }
            }
            
            /// <summary>
            /// Poravnanje comes after Zgusnuta_stampa here, unlike in ReklamaRow. Member order has
            /// no effect, because each property reads its own column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Poravnanje {
                get {
                    try {
                        return ((string)(this[this.tableZaglavlje.PoravnanjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Poravnanje\' in table \'Zaglavlje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaglavlje.PoravnanjeColumn] = value;
                }
            }
            
            /// <summary>
            /// Podrazumevano flag for this table, with the same DBNull behaviour as the other
            /// flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Podrazumevano {
                get {
                    try {
                        return ((bool)(this[this.tableZaglavlje.PodrazumevanoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podrazumevano\' in table \'Zaglavlje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaglavlje.PodrazumevanoColumn] = value;
                }
            }
            
            /// <summary>
            /// Upis flag for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Upis {
                get {
                    try {
                        return ((bool)(this[this.tableZaglavlje.UpisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Upis\' in table \'Zaglavlje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZaglavlje.UpisColumn] = value;
                }
            }
            
            /// <summary>
            /// Null test for this table's Linija.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinijaNull() {
                return this.IsNull(this.tableZaglavlje.LinijaColumn);
            }
            
            /// <summary>
            /// Sets this table's Linija to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinijaNull() {
                this[this.tableZaglavlje.LinijaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for VelikaSlova.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVelikaSlovaNull() {
                return this.IsNull(this.tableZaglavlje.VelikaSlovaColumn);
            }
            
            /// <summary>
            /// Sets VelikaSlova to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVelikaSlovaNull() {
                this[this.tableZaglavlje.VelikaSlovaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Podvuceno.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodvucenoNull() {
                return this.IsNull(this.tableZaglavlje.PodvucenoColumn);
            }
            
            /// <summary>
            /// Sets Podvuceno to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodvucenoNull() {
                this[this.tableZaglavlje.PodvucenoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Podebljano.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodebljanoNull() {
                return this.IsNull(this.tableZaglavlje.PodebljanoColumn);
            }
            
            /// <summary>
            /// Sets Podebljano to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodebljanoNull() {
                this[this.tableZaglavlje.PodebljanoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the space-named compressed-print column, reached through
            /// Zgusnuta_stampaColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZgusnuta_stampaNull() {
                return this.IsNull(this.tableZaglavlje.Zgusnuta_stampaColumn);
            }
            
            /// <summary>
            /// Sets Zgusnuta_stampa to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZgusnuta_stampaNull() {
                this[this.tableZaglavlje.Zgusnuta_stampaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Poravnanje.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPoravnanjeNull() {
                return this.IsNull(this.tableZaglavlje.PoravnanjeColumn);
            }
            
            /// <summary>
            /// Sets Poravnanje to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPoravnanjeNull() {
                this[this.tableZaglavlje.PoravnanjeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Podrazumevano.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPodrazumevanoNull() {
                return this.IsNull(this.tableZaglavlje.PodrazumevanoColumn);
            }
            
            /// <summary>
            /// Sets Podrazumevano to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPodrazumevanoNull() {
                this[this.tableZaglavlje.PodrazumevanoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Upis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpisNull() {
                return this.IsNull(this.tableZaglavlje.UpisColumn);
            }
            
            /// <summary>
            /// Sets Upis to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpisNull() {
                this[this.tableZaglavlje.UpisColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrometPoArtiklimaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached PrometPoArtiklimaDataTable. This row has an int ordinal, one string column
            /// (Naziv) and seven double columns, all except the ordinal with null helpers.
            /// </summary>
            private PrometPoArtiklimaDataTable tablePrometPoArtiklima;
            /// <summary>
            /// Internal constructor. Rows are produced by the table through a DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrometPoArtiklimaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // One-time cast of this.Table. It throws InvalidCastException if the row was built
                // for another table type.
                this.tablePrometPoArtiklima = ((PrometPoArtiklimaDataTable)(this.Table));
            }
            
            /// <summary>
            /// RedBrArt is an int ordinal read without a DBNull guard or null helper. A DBNull cell
            /// throws InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RedBrArt {
                get {
                    return ((int)(this[this.tablePrometPoArtiklima.RedBrArtColumn]));
                }
                set {
                    this[this.tablePrometPoArtiklima.RedBrArtColumn] = value;
                }
            }
            
            /// <summary>
            /// Barkod is stored as a double. A double holds every whole number exactly up to 2^53
            /// (about 9.007e15), so codes of up to 15 digits round-trip unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Barkod {
                get {
                    try {
                        // Unboxes a boxed Double. DBNull, or any other boxed type, fails and is
                        // rethrown as StrongTypingException.
                        return ((double)(this[this.tablePrometPoArtiklima.BarkodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Barkod\' in table \'PrometPoArtiklima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoArtiklima.BarkodColumn] = value;
                }
            }
            
            /// <summary>
            /// Naziv is the only string column in this row, read with a guarded reference cast. An
            /// empty string is a value, not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Naziv {
                get {
                    try {
                        return ((string)(this[this.tablePrometPoArtiklima.NazivColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Naziv\' in table \'PrometPoArtiklima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoArtiklima.NazivColumn] = value;
                }
            }
            
            /// <summary>
            /// Cena is a double read with the DBNull guard. Callers summing prices should skip rows
            /// where IsCenaNull is true, or the read throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cena {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoArtiklima.CenaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cena\' in table \'PrometPoArtiklima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoArtiklima.CenaColumn] = value;
                }
            }
            
            /// <summary>
            /// PoreskaGrupa is held as a double. The getter checks only that the cell unboxes to
            /// double, not which values it holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PoreskaGrupa {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoArtiklima.PoreskaGrupaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PoreskaGrupa\' in table \'PrometPoArtiklima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoArtiklima.PoreskaGrupaColumn] = value;
                }
            }
            
            /// <summary>
            /// Odeljenje is also a double, read and written like the other numeric columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Odeljenje {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoArtiklima.OdeljenjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Odeljenje\' in table \'PrometPoArtiklima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoArtiklima.OdeljenjeColumn] = value;
                }
            }
            
            /// <summary>
            /// KolNaLageru is a double, so fractional quantities such as 2.5 are stored as they
            /// are.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KolNaLageru {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoArtiklima.KolNaLageruColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KolNaLageru\' in table \'PrometPoArtiklima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoArtiklima.KolNaLageruColumn] = value;
                }
            }
            
            /// <summary>
            /// ProdataKolicina is a double read with the same guard. It is independent of
            /// KolNaLageru, so one can be DBNull while the other is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProdataKolicina {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoArtiklima.ProdataKolicinaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProdataKolicina\' in table \'PrometPoArtiklima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoArtiklima.ProdataKolicinaColumn] = value;
                }
            }
            
            /// <summary>
            /// Promet of this row: a double that throws StrongTypingException when the cell is
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Promet {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoArtiklima.PrometColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Promet\' in table \'PrometPoArtiklima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoArtiklima.PrometColumn] = value;
                }
            }
            
            /// <summary>
            /// ReklamiraniPromet of this row, with its own column and its own null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReklamiraniPromet {
                get {
                    try {
                        return ((double)(this[this.tablePrometPoArtiklima.ReklamiraniPrometColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReklamiraniPromet\' in table \'PrometPoArtiklima\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrometPoArtiklima.ReklamiraniPrometColumn] = value;
                }
            }
            
            /// <summary>
            /// Null test for Barkod. Check it before reading a code that may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarkodNull() {
                return this.IsNull(this.tablePrometPoArtiklima.BarkodColumn);
            }
            
            /// <summary>
            /// Sets Barkod to DBNull, after which the Barkod getter throws until a new value is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarkodNull() {
                this[this.tablePrometPoArtiklima.BarkodColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Naziv. For "" it returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazivNull() {
                return this.IsNull(this.tablePrometPoArtiklima.NazivColumn);
            }
            
            /// <summary>
            /// Sets Naziv to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazivNull() {
                this[this.tablePrometPoArtiklima.NazivColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Cena. A price of 0.0 gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCenaNull() {
                return this.IsNull(this.tablePrometPoArtiklima.CenaColumn);
            }
            
            /// <summary>
            /// Sets Cena to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCenaNull() {
                this[this.tablePrometPoArtiklima.CenaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for PoreskaGrupa.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPoreskaGrupaNull() {
                return this.IsNull(this.tablePrometPoArtiklima.PoreskaGrupaColumn);
            }
            
            /// <summary>
            /// Sets PoreskaGrupa to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPoreskaGrupaNull() {
                this[this.tablePrometPoArtiklima.PoreskaGrupaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Odeljenje.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOdeljenjeNull() {
                return this.IsNull(this.tablePrometPoArtiklima.OdeljenjeColumn);
            }
            
            /// <summary>
            /// Sets Odeljenje to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOdeljenjeNull() {
                this[this.tablePrometPoArtiklima.OdeljenjeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for KolNaLageru.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKolNaLageruNull() {
                return this.IsNull(this.tablePrometPoArtiklima.KolNaLageruColumn);
            }
            
            /// <summary>
            /// Sets KolNaLageru to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKolNaLageruNull() {
                this[this.tablePrometPoArtiklima.KolNaLageruColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ProdataKolicina.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProdataKolicinaNull() {
                return this.IsNull(this.tablePrometPoArtiklima.ProdataKolicinaColumn);
            }
            
            /// <summary>
            /// Sets ProdataKolicina to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProdataKolicinaNull() {
                this[this.tablePrometPoArtiklima.ProdataKolicinaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for this row's Promet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrometNull() {
                return this.IsNull(this.tablePrometPoArtiklima.PrometColumn);
            }
            
            /// <summary>
            /// Sets Promet to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrometNull() {
                this[this.tablePrometPoArtiklima.PrometColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ReklamiraniPromet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReklamiraniPrometNull() {
                return this.IsNull(this.tablePrometPoArtiklima.ReklamiraniPrometColumn);
            }
            
            /// <summary>
            /// Sets ReklamiraniPromet to DBNull, the last null writer of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReklamiraniPrometNull() {
                this[this.tablePrometPoArtiklima.ReklamiraniPrometColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class KlijentRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached KlijentDataTable. This class has an int ordinal and three guarded string
            /// columns but no IsXNull or SetXNull members; callers can check the cells with the
            /// inherited DataRow.IsNull overloads.
            /// </summary>
            private KlijentDataTable tableKlijent;
            /// <summary>
            /// Internal constructor. KlijentRow objects come from the KlijentDataTable through a
            /// DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KlijentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the row to its typed table once. The cast throws if the table has another
                // type.
                this.tableKlijent = ((KlijentDataTable)(this.Table));
            }
            
            /// <summary>
            /// RbKlijenta is an int ordinal with no DBNull guard. An empty cell throws a raw
            /// InvalidCastException, and only a boxed Int32 reads back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RbKlijenta {
                get {
                    return ((int)(this[this.tableKlijent.RbKlijentaColumn]));
                }
                set {
                    this[this.tableKlijent.RbKlijentaColumn] = value;
                }
            }
            
            /// <summary>
            /// NazivKlijenta uses a guarded string cast. DBNull becomes StrongTypingException
            /// naming table Klijent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NazivKlijenta {
                get {
                    try {
                        return ((string)(this[this.tableKlijent.NazivKlijentaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NazivKlijenta\' in table \'Klijent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKlijent.NazivKlijentaColumn] = value;
                }
            }
            
            /// <summary>
            /// AdresaKlijenta is read the same way. There is no generated null test on this class,
            /// so test the cell with DataRow.IsNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdresaKlijenta {
                get {
                    try {
                        return ((string)(this[this.tableKlijent.AdresaKlijentaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdresaKlijenta\' in table \'Klijent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKlijent.AdresaKlijentaColumn] = value;
                }
            }
            
            /// <summary>
            /// GradKlijenta is the last column of this row, with the same guarded read and plain
            /// indexer write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GradKlijenta {
                get {
                    try {
                        return ((string)(this[this.tableKlijent.GradKlijentaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GradKlijenta\' in table \'Klijent\' is DBNull.", e);
                    }
                }
                // A string assigned here is stored through the indexer. Clearing the cell back to
                // DBNull has to be done through the DataRow indexer directly, because this class
                // defines no SetGradKlijentaNull.
                set {
                    this[this.tableKlijent.GradKlijentaColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
