/*
 * Typed access to an in-memory DataSet. The Klijent table turns the generic DataTable row events
 * into its own typed events, removes rows and registers the dataset's XML schema. Row classes for
 * the Artikli, Kasiri, Odeljenja, PoreskeGrupe and PrometPoKaisrima tables expose each column as a
 * typed property. Every row class takes its owning typed table once, in its constructor, and uses
 * that table's column objects as keys into the row's storage. Nullable columns come with IsXNull
 * and SetXNull helpers, and callers should test IsXNull before reading such a property, because a
 * DBNull value makes the getter throw StrongTypingException. Writes go through the DataRow
 * indexer, so type conversion, constraints and row events are left to System.Data.
 */
namespace SuperCashTools2._0 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class podaciDataSet : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class KlijentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            /// <summary>
            /// Runs the base handling first, which raises the DataTable's own RowChanging event,
            /// and then hands the same row and action to KlijentRowChanging. If a handler on either
            /// event throws, the pending change is stopped, so a subscriber can veto an edit or an
            /// add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                // The null test skips building the event arguments when nothing is subscribed.
                // With no subscribers, only the base RowChanging event fires.
                if ((this.KlijentRowChanging != null))
                {
                    // Casting e.Row to KlijentRow lets handlers read columns through typed
                    // properties instead of the untyped indexer. e.Action tells them which kind of
                    // change (add, change, delete, commit and so on) caused the call.
                    this.KlijentRowChanging(this, new KlijentRowChangeEvent(((KlijentRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Called after the row has been marked deleted. The base call raises RowDeleted, then
            /// typed subscribers get the same row. The row's current values can no longer be read
            /// at this point, so reading its typed properties, which use the current version,
            /// throws. Handlers that need the old values must ask for DataRowVersion.Original.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                // Same guard as above: with no typed subscribers, only the base RowDeleted event
                // fires.
                if ((this.KlijentRowDeleted != null))
                {
                    this.KlijentRowDeleted(this, new KlijentRowChangeEvent(((KlijentRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Called before the row is marked deleted, so handlers can still read the row's typed
            /// properties here. An exception from a handler prevents the delete from happening.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.KlijentRowDeleting != null))
                {
                    this.KlijentRowDeleting(this, new KlijentRowChangeEvent(((KlijentRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Takes the row out of Rows at once instead of marking it deleted, which for that row
            /// acts like Delete followed by AcceptChanges. No deleted-row entry is left for
            /// GetChanges or for a later update to send to a data source, so use row.Delete() when
            /// the deletion must stay pending.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveKlijentRow(KlijentRow row)
            {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the XML schema type that describes this table when it is serialized on its
            /// own. It also makes sure the whole dataset's schema is in xs, and adds that schema
            /// only when no schema already registered for the same target namespace serializes to
            /// matching bytes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                // The complex type gets a sequence of two wildcard particles and two fixed
                // attributes. It is returned on both exit paths, whether or not the dataset schema
                // had to be added.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh dataset instance is created only to supply its namespace and its full
                // schema. No data in it is read.
                podaciDataSet ds = new podaciDataSet();
                // First particle: zero or more elements from the XML Schema namespace, which is
                // where an inline schema placed ahead of the data would appear. Lax processing
                // validates them only when a definition for them is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses maxOccurs unbounded, so any
                // number of these elements is accepted.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: a diffgram element, which carries the rows together with their
                // change state. MinOccurs 1 with the default MaxOccurs of 1 requires exactly one
                // of it.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The two fixed attributes let a reader map the element back to this dataset's
                // namespace and to the KlijentDataTable type name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "KlijentDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // It is the schema of the whole dataset, not just this table, that gets checked
                // and registered.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A content comparison is needed only when xs already holds schemas for the same
                // target namespace. Otherwise control falls straight to the Add below.
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    // Two in-memory buffers hold the serialized form of the dataset schema and of
                    // each candidate schema, so the two can be compared as byte sequences.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try
                    {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is written once. Each candidate is then written into
                        // s2, which SetLength(0) empties first, so bytes left from a longer
                        // earlier candidate cannot carry over.
                        dsSchema.Write(s1);
                        // Walks every schema that xs holds for this target namespace, stopping at
                        // the first one judged equal.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Serializations of different length are treated as different schemas
                            // and the byte walk is skipped. For example, 1200 bytes against 1180
                            // bytes moves straight on to the next candidate.
                            if ((s1.Length == s2.Length))
                            {
                                // Both streams are rewound because writing left each one
                                // positioned at its end.
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream in step and stops at the first
                                // differing pair or once s1 has been read to its end. The loop
                                // body is empty; all the work is in the condition.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); )
                                {
                                    ;
                                }
                                // Reaching the end of s1 is taken as a match: the schema is
                                // treated as already registered, and the type is returned without
                                // adding a second copy.
                                if ((s1.Position == s1.Length))
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The finally block closes both buffers on every exit path, including the
                        // early return above and any exception thrown while writing a schema.
                        if ((s1 != null))
                        {
                            s1.Close();
                        }
                        if ((s2 != null))
                        {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for the namespace, or when none of its candidates
                // matched. The dataset schema is added, and the same type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ArtikliRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed owner of this row, cast once in the constructor. Every property uses it to
            /// reach its column object without casting Table on each access.
            /// </summary>
            private ArtikliDataTable tableArtikli;

            /// <summary>
            /// The constructor is internal, so code outside the assembly gets rows through the
            /// table (for example NewRow), which supplies the DataRowBuilder. The cast below
            /// requires that builder to belong to an ArtikliDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArtikliRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableArtikli = ((ArtikliDataTable)(this.Table));
            }
            
            /// <summary>
            /// RedBr has no try/catch and no IsRedBrNull helper, so a DBNull here surfaces as a
            /// plain InvalidCastException, not a StrongTypingException. The unboxing cast to int
            /// also needs the column to store Int32 values exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RedBr
            {
                get
                {
                    return ((int)(this[this.tableArtikli.RedBrColumn]));
                }
                set
                {
                    this[this.tableArtikli.RedBrColumn] = value;
                }
            }
            
            /// <summary>
            /// Getter pattern for the nullable columns: the unboxing cast fails with
            /// InvalidCastException when the cell holds DBNull. That failure is rethrown as
            /// StrongTypingException, naming the column and table and keeping the original as the
            /// inner exception. Call IsBarKodNull first to avoid it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BarKod
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableArtikli.BarKodColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'BarKod\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                // Setters write through the DataRow indexer, which converts the value to the
                // column's type and, for a row in a table, raises the column and row change
                // events. A value the column cannot take throws from inside that indexer.
                set
                {
                    this[this.tableArtikli.BarKodColumn] = value;
                }
            }
            
            /// <summary>
            /// A string cell holding DBNull also fails the cast, so the same wrapping applies. An
            /// empty string is an ordinary value and reads back as empty, not as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Naziv
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableArtikli.NazivColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Naziv\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.NazivColumn] = value;
                }
            }
            
            /// <summary>
            /// Cena, Odeljenje, KolNaLageru, KriticnaKol, Promet and ProdataKol are all read as
            /// double through the same wrapped pattern. Nothing in this class derives one of them
            /// from another; each is stored and read on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cena
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableArtikli.CenaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cena\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.CenaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Odeljenje
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableArtikli.OdeljenjeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Odeljenje\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.OdeljenjeColumn] = value;
                }
            }
            
            /// <summary>
            /// PP is a bool column, so DBNull acts as a third state besides true and false. Use
            /// IsPPNull to tell an unset value from false before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PP
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableArtikli.PPColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PP\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.PPColumn] = value;
                }
            }
            
            /// <summary>
            /// The unboxing cast needs a boxed double. The indexer's conversion on set makes sure
            /// an int passed to the setter, such as 5, is stored as 5.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KolNaLageru
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableArtikli.KolNaLageruColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'KolNaLageru\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.KolNaLageruColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KriticnaKol
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableArtikli.KriticnaKolColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'KriticnaKol\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.KriticnaKolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Promet
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableArtikli.PrometColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Promet\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.PrometColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProdataKol
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableArtikli.ProdataKolColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProdataKol\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.ProdataKolColumn] = value;
                }
            }
            
            /// <summary>
            /// Status and JedMere are free strings. No set of allowed values is checked here, so
            /// any string, including an empty one, is accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableArtikli.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JedMere
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableArtikli.JedMereColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'JedMere\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.JedMereColumn] = value;
                }
            }
            
            /// <summary>
            /// Read as byte, so stored values run from 0 to 255. Assigning a larger number through
            /// the untyped indexer, such as 300, is rejected by the column's conversion rather than
            /// wrapped around.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte PoreskaGrupa
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableArtikli.PoreskaGrupaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PoreskaGrupa\' in table \'Artikli\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableArtikli.PoreskaGrupaColumn] = value;
                }
            }

            /// <summary>
            /// Each Is/Set pair works on one nullable column. IsBarKodNull asks the row whether its
            /// current value is DBNull, and SetBarKodNull stores DBNull, which is the only way to
            /// clear a column whose property takes a plain double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarKodNull()
            {
                return this.IsNull(this.tableArtikli.BarKodColumn);
            }
            
            /// <summary>
            /// Writing DBNull goes through the same indexer as the setters, so change events fire.
            /// A column that disallows nulls rejects it with an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarKodNull()
            {
                this[this.tableArtikli.BarKodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazivNull()
            {
                return this.IsNull(this.tableArtikli.NazivColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazivNull()
            {
                this[this.tableArtikli.NazivColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCenaNull()
            {
                return this.IsNull(this.tableArtikli.CenaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCenaNull()
            {
                this[this.tableArtikli.CenaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOdeljenjeNull()
            {
                return this.IsNull(this.tableArtikli.OdeljenjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOdeljenjeNull()
            {
                this[this.tableArtikli.OdeljenjeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For PP, SetPPNull is the only way back to the unset state, since the setter takes
            /// only true or false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPPNull()
            {
                return this.IsNull(this.tableArtikli.PPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPPNull()
            {
                this[this.tableArtikli.PPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKolNaLageruNull()
            {
                return this.IsNull(this.tableArtikli.KolNaLageruColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKolNaLageruNull()
            {
                this[this.tableArtikli.KolNaLageruColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKriticnaKolNull()
            {
                return this.IsNull(this.tableArtikli.KriticnaKolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKriticnaKolNull()
            {
                this[this.tableArtikli.KriticnaKolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrometNull()
            {
                return this.IsNull(this.tableArtikli.PrometColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrometNull()
            {
                this[this.tableArtikli.PrometColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProdataKolNull()
            {
                return this.IsNull(this.tableArtikli.ProdataKolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProdataKolNull()
            {
                this[this.tableArtikli.ProdataKolColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Status and JedMere can be empty strings or DBNull. These helpers tell the two apart,
            /// because the getter throws only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull()
            {
                return this.IsNull(this.tableArtikli.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull()
            {
                this[this.tableArtikli.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJedMereNull()
            {
                return this.IsNull(this.tableArtikli.JedMereColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJedMereNull()
            {
                this[this.tableArtikli.JedMereColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing PoreskaGrupa stores DBNull, not 0, so IsPoreskaGrupaNull stays the way to
            /// tell a missing group from group 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPoreskaGrupaNull()
            {
                return this.IsNull(this.tableArtikli.PoreskaGrupaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPoreskaGrupaNull()
            {
                this[this.tableArtikli.PoreskaGrupaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class KasiriRow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// Typed owner of this row, used the same way as in ArtikliRow to reach the
            /// KasiriDataTable column objects.
            /// </summary>
            private KasiriDataTable tableKasiri;
            
            /// <summary>
            /// Like the other row classes, a KasiriRow comes from a builder supplied by the table,
            /// and the cast requires that table to be a KasiriDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KasiriRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableKasiri = ((KasiriDataTable)(this.Table));
            }
            
            /// <summary>
            /// RedBr is a byte here, so only the values 0 to 255 fit. It has no null helpers, and
            /// its getter lets InvalidCastException through unwrapped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte RedBr
            {
                get
                {
                    return ((byte)(this[this.tableKasiri.RedBrColumn]));
                }
                set
                {
                    this[this.tableKasiri.RedBrColumn] = value;
                }
            }
            
            /// <summary>
            /// Naziv follows the wrapped pattern: DBNull turns into StrongTypingException, so check
            /// IsNazivNull before reading it for a row that may not have a name yet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Naziv
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableKasiri.NazivColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Naziv\' in table \'Kasiri\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableKasiri.NazivColumn] = value;
                }
            }
            
            /// <summary>
            /// Depozit, UzetoIzFioke, PrometKes, PrometCek and PrometKartica are all doubles with
            /// their own Is/Set null pairs. This class computes no total from them, so any sum or
            /// balance is up to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Depozit
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableKasiri.DepozitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Depozit\' in table \'Kasiri\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableKasiri.DepozitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UzetoIzFioke
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableKasiri.UzetoIzFiokeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'UzetoIzFioke\' in table \'Kasiri\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableKasiri.UzetoIzFiokeColumn] = value;
                }
            }
            
            /// <summary>
            /// The three Promet columns are stored separately. A row can hold a value in one of
            /// them and DBNull in another, so test each one before adding them together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PrometKes
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableKasiri.PrometKesColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrometKes\' in table \'Kasiri\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableKasiri.PrometKesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PrometCek
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableKasiri.PrometCekColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrometCek\' in table \'Kasiri\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableKasiri.PrometCekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PrometKartica
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableKasiri.PrometKarticaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrometKartica\' in table \'Kasiri\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableKasiri.PrometKarticaColumn] = value;
                }
            }
            
            /// <summary>
            /// Null helpers in KasiriRow cover every column except RedBr.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazivNull()
            {
                return this.IsNull(this.tableKasiri.NazivColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazivNull()
            {
                this[this.tableKasiri.NazivColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepozitNull()
            {
                return this.IsNull(this.tableKasiri.DepozitColumn);
            }
            
            /// <summary>
            /// SetDepozitNull stores DBNull, which is not the same as a deposit of 0. Code that
            /// sums deposits must skip or handle rows where IsDepozitNull is true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepozitNull()
            {
                this[this.tableKasiri.DepozitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUzetoIzFiokeNull()
            {
                return this.IsNull(this.tableKasiri.UzetoIzFiokeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUzetoIzFiokeNull()
            {
                this[this.tableKasiri.UzetoIzFiokeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrometKesNull()
            {
                return this.IsNull(this.tableKasiri.PrometKesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrometKesNull()
            {
                this[this.tableKasiri.PrometKesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrometCekNull()
            {
                return this.IsNull(this.tableKasiri.PrometCekColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrometCekNull()
            {
                this[this.tableKasiri.PrometCekColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrometKarticaNull()
            {
                return this.IsNull(this.tableKasiri.PrometKarticaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrometKarticaNull()
            {
                this[this.tableKasiri.PrometKarticaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OdeljenjaRow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// Typed owner of this row, used to reach the OdeljenjaDataTable column objects.
            /// </summary>
            private OdeljenjaDataTable tableOdeljenja;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OdeljenjaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableOdeljenja = ((OdeljenjaDataTable)(this.Table));
            }
            
            /// <summary>
            /// RedBr is a short in this table, so it ranges from -32768 to 32767. Like the other
            /// RedBr columns, it has no null helpers and no exception wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RedBr
            {
                get
                {
                    return ((short)(this[this.tableOdeljenja.RedBrColumn]));
                }
                set
                {
                    this[this.tableOdeljenja.RedBrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Naziv
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableOdeljenja.NazivColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Naziv\' in table \'Odeljenja\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOdeljenja.NazivColumn] = value;
                }
            }
            
            /// <summary>
            /// PorGr is read as byte, with values 0 to 255. DBNull is wrapped in
            /// StrongTypingException like the other nullable columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte PorGr
            {
                get
                {
                    try
                    {
                        return ((byte)(this[this.tableOdeljenja.PorGrColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'PorGr\' in table \'Odeljenja\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOdeljenja.PorGrColumn] = value;
                }
            }
            
            /// <summary>
            /// Promet and ProdataKol are doubles read through the wrapped pattern. This class keeps
            /// no running total; each value is stored as assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Promet
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableOdeljenja.PrometColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Promet\' in table \'Odeljenja\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOdeljenja.PrometColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProdataKol
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tableOdeljenja.ProdataKolColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProdataKol\' in table \'Odeljenja\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOdeljenja.ProdataKolColumn] = value;
                }
            }
            
            /// <summary>
            /// Status is a free string with no list of allowed values checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableOdeljenja.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'Odeljenja\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOdeljenja.StatusColumn] = value;
                }
            }
            
            /// <summary>
            /// Every column of OdeljenjaRow except RedBr has an Is/Set null pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazivNull()
            {
                return this.IsNull(this.tableOdeljenja.NazivColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazivNull()
            {
                this[this.tableOdeljenja.NazivColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPorGrNull()
            {
                return this.IsNull(this.tableOdeljenja.PorGrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPorGrNull()
            {
                this[this.tableOdeljenja.PorGrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrometNull()
            {
                return this.IsNull(this.tableOdeljenja.PrometColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrometNull()
            {
                this[this.tableOdeljenja.PrometColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProdataKolNull()
            {
                return this.IsNull(this.tableOdeljenja.ProdataKolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProdataKolNull()
            {
                this[this.tableOdeljenja.ProdataKolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull()
            {
                return this.IsNull(this.tableOdeljenja.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull()
            {
                this[this.tableOdeljenja.StatusColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PoreskeGrupeRow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// Typed owner of this row, used to reach the PoreskeGrupeDataTable column objects.
            /// </summary>
            private PoreskeGrupeDataTable tablePoreskeGrupe;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PoreskeGrupeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tablePoreskeGrupe = ((PoreskeGrupeDataTable)(this.Table));
            }
            
            /// <summary>
            /// RedBr is a byte here, with values 0 to 255. It has no null helpers, so a DBNull
            /// surfaces as an unwrapped InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte RedBr
            {
                get
                {
                    return ((byte)(this[this.tablePoreskeGrupe.RedBrColumn]));
                }
                set
                {
                    this[this.tablePoreskeGrupe.RedBrColumn] = value;
                }
            }
            
            /// <summary>
            /// Oznaka and Opis are strings read through the wrapped pattern. An empty string reads
            /// back normally, while DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Oznaka
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePoreskeGrupe.OznakaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Oznaka\' in table \'PoreskeGrupe\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePoreskeGrupe.OznakaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opis
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePoreskeGrupe.OpisColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Opis\' in table \'PoreskeGrupe\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePoreskeGrupe.OpisColumn] = value;
                }
            }
            
            /// <summary>
            /// Vrednost is kept as a string, not a number, so any arithmetic on it needs the caller
            /// to parse it first. Parsing should account for the culture's decimal separator, since
            /// the column itself enforces no format.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vrednost
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tablePoreskeGrupe.VrednostColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vrednost\' in table \'PoreskeGrupe\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePoreskeGrupe.VrednostColumn] = value;
                }
            }
            
            /// <summary>
            /// The null helpers cover Oznaka, Opis and Vrednost, the three columns whose getters
            /// wrap DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOznakaNull()
            {
                return this.IsNull(this.tablePoreskeGrupe.OznakaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOznakaNull()
            {
                this[this.tablePoreskeGrupe.OznakaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOpisNull()
            {
                return this.IsNull(this.tablePoreskeGrupe.OpisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOpisNull()
            {
                this[this.tablePoreskeGrupe.OpisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVrednostNull()
            {
                return this.IsNull(this.tablePoreskeGrupe.VrednostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVrednostNull()
            {
                this[this.tablePoreskeGrupe.VrednostColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrometPoKaisrimaRow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// Typed owner of this row, used to reach the PrometPoKaisrimaDataTable column objects.
            /// </summary>
            private PrometPoKaisrimaDataTable tablePrometPoKaisrima;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrometPoKaisrimaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tablePrometPoKaisrima = ((PrometPoKaisrimaDataTable)(this.Table));
            }
            
            /// <summary>
            /// RedBrKasira is an int here, while KasiriRow.RedBr is a byte. Nothing in this class
            /// links the two tables, so matching rows between them is left to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RedBrKasira
            {
                get
                {
                    return ((int)(this[this.tablePrometPoKaisrima.RedBrKasiraColumn]));
                }
                set
                {
                    this[this.tablePrometPoKaisrima.RedBrKasiraColumn] = value;
                }
            }
            
            /// <summary>
            /// Promet and ReklamiraniPromet are separate doubles. Neither is computed from the
            /// other here, and each can be DBNull on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Promet
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePrometPoKaisrima.PrometColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Promet\' in table \'PrometPoKaisrima\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePrometPoKaisrima.PrometColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReklamiraniPromet
            {
                get
                {
                    try
                    {
                        return ((double)(this[this.tablePrometPoKaisrima.ReklamiraniPrometColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReklamiraniPromet\' in table \'PrometPoKaisrima\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablePrometPoKaisrima.ReklamiraniPrometColumn] = value;
                }
            }
            
            /// <summary>
            /// Both Is/Set pairs here work like those in the other row classes. RedBrKasira has
            /// none, so it is expected to hold a value in every row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrometNull()
            {
                return this.IsNull(this.tablePrometPoKaisrima.PrometColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrometNull()
            {
                this[this.tablePrometPoKaisrima.PrometColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReklamiraniPrometNull()
            {
                return this.IsNull(this.tablePrometPoKaisrima.ReklamiraniPrometColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReklamiraniPrometNull()
            {
                this[this.tablePrometPoKaisrima.ReklamiraniPrometColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
