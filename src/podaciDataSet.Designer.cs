// Ostatak tipiziranog skupa podataka podaciDataSet (telo skupa, tabele, događaji, drugi deo KlijentRow),
// napisan u stilu koda koji pravi TypedDataSetGenerator. Redovi tabela su u
// src/IxleVio_ControlTracking/.../podaciDataSet.cs i src/SKFCRPOS3.0--try4/dataSet1.Designer.cs,
// adapteri nad SQLite bazom u src/podaciDataSetTableAdapters.cs.
#pragma warning disable 1591

namespace SuperCashTools2._0 {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class podaciDataSet : global::System.Data.DataSet {

        private ArtikliDataTable tableArtikli;

        private ZaglavljeDataTable tableZaglavlje;

        private ReklamaDataTable tableReklama;

        private OdeljenjaDataTable tableOdeljenja;

        private KasiriDataTable tableKasiri;

        private PoreskeGrupeDataTable tablePoreskeGrupe;

        private PrometPoArtiklimaDataTable tablePrometPoArtiklima;

        private PrometPoOdeljenjimaDataTable tablePrometPoOdeljenjima;

        private PrometPoKaisrimaDataTable tablePrometPoKaisrima;

        private PrometPoSatimaDataTable tablePrometPoSatima;

        private KlijentDataTable tableKlijent;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public podaciDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ArtikliDataTable Artikli {
            get {
                return this.tableArtikli;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ZaglavljeDataTable Zaglavlje {
            get {
                return this.tableZaglavlje;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReklamaDataTable Reklama {
            get {
                return this.tableReklama;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OdeljenjaDataTable Odeljenja {
            get {
                return this.tableOdeljenja;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KasiriDataTable Kasiri {
            get {
                return this.tableKasiri;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PoreskeGrupeDataTable PoreskeGrupe {
            get {
                return this.tablePoreskeGrupe;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrometPoArtiklimaDataTable PrometPoArtiklima {
            get {
                return this.tablePrometPoArtiklima;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrometPoOdeljenjimaDataTable PrometPoOdeljenjima {
            get {
                return this.tablePrometPoOdeljenjima;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrometPoKaisrimaDataTable PrometPoKaisrima {
            get {
                return this.tablePrometPoKaisrima;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrometPoSatimaDataTable PrometPoSatima {
            get {
                return this.tablePrometPoSatima;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KlijentDataTable Klijent {
            get {
                return this.tableKlijent;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            podaciDataSet cln = ((podaciDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableArtikli = ((ArtikliDataTable)(base.Tables["Artikli"]));
            if ((this.tableArtikli != null)) {
                this.tableArtikli.InitVars();
            }
            this.tableZaglavlje = ((ZaglavljeDataTable)(base.Tables["Zaglavlje"]));
            if ((this.tableZaglavlje != null)) {
                this.tableZaglavlje.InitVars();
            }
            this.tableReklama = ((ReklamaDataTable)(base.Tables["Reklama"]));
            if ((this.tableReklama != null)) {
                this.tableReklama.InitVars();
            }
            this.tableOdeljenja = ((OdeljenjaDataTable)(base.Tables["Odeljenja"]));
            if ((this.tableOdeljenja != null)) {
                this.tableOdeljenja.InitVars();
            }
            this.tableKasiri = ((KasiriDataTable)(base.Tables["Kasiri"]));
            if ((this.tableKasiri != null)) {
                this.tableKasiri.InitVars();
            }
            this.tablePoreskeGrupe = ((PoreskeGrupeDataTable)(base.Tables["PoreskeGrupe"]));
            if ((this.tablePoreskeGrupe != null)) {
                this.tablePoreskeGrupe.InitVars();
            }
            this.tablePrometPoArtiklima = ((PrometPoArtiklimaDataTable)(base.Tables["PrometPoArtiklima"]));
            if ((this.tablePrometPoArtiklima != null)) {
                this.tablePrometPoArtiklima.InitVars();
            }
            this.tablePrometPoOdeljenjima = ((PrometPoOdeljenjimaDataTable)(base.Tables["PrometPoOdeljenjima"]));
            if ((this.tablePrometPoOdeljenjima != null)) {
                this.tablePrometPoOdeljenjima.InitVars();
            }
            this.tablePrometPoKaisrima = ((PrometPoKaisrimaDataTable)(base.Tables["PrometPoKaisrima"]));
            if ((this.tablePrometPoKaisrima != null)) {
                this.tablePrometPoKaisrima.InitVars();
            }
            this.tablePrometPoSatima = ((PrometPoSatimaDataTable)(base.Tables["PrometPoSatima"]));
            if ((this.tablePrometPoSatima != null)) {
                this.tablePrometPoSatima.InitVars();
            }
            this.tableKlijent = ((KlijentDataTable)(base.Tables["Klijent"]));
            if ((this.tableKlijent != null)) {
                this.tableKlijent.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "podaciDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/podaciDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableArtikli = new ArtikliDataTable();
            base.Tables.Add(this.tableArtikli);
            this.tableZaglavlje = new ZaglavljeDataTable();
            base.Tables.Add(this.tableZaglavlje);
            this.tableReklama = new ReklamaDataTable();
            base.Tables.Add(this.tableReklama);
            this.tableOdeljenja = new OdeljenjaDataTable();
            base.Tables.Add(this.tableOdeljenja);
            this.tableKasiri = new KasiriDataTable();
            base.Tables.Add(this.tableKasiri);
            this.tablePoreskeGrupe = new PoreskeGrupeDataTable();
            base.Tables.Add(this.tablePoreskeGrupe);
            this.tablePrometPoArtiklima = new PrometPoArtiklimaDataTable();
            base.Tables.Add(this.tablePrometPoArtiklima);
            this.tablePrometPoOdeljenjima = new PrometPoOdeljenjimaDataTable();
            base.Tables.Add(this.tablePrometPoOdeljenjima);
            this.tablePrometPoKaisrima = new PrometPoKaisrimaDataTable();
            base.Tables.Add(this.tablePrometPoKaisrima);
            this.tablePrometPoSatima = new PrometPoSatimaDataTable();
            base.Tables.Add(this.tablePrometPoSatima);
            this.tableKlijent = new KlijentDataTable();
            base.Tables.Add(this.tableKlijent);
        }

        public delegate void ArtikliRowChangeEventHandler(object sender, ArtikliRowChangeEvent e);

        public delegate void ZaglavljeRowChangeEventHandler(object sender, ZaglavljeRowChangeEvent e);

        public delegate void ReklamaRowChangeEventHandler(object sender, ReklamaRowChangeEvent e);

        public delegate void OdeljenjaRowChangeEventHandler(object sender, OdeljenjaRowChangeEvent e);

        public delegate void KasiriRowChangeEventHandler(object sender, KasiriRowChangeEvent e);

        public delegate void PoreskeGrupeRowChangeEventHandler(object sender, PoreskeGrupeRowChangeEvent e);

        public delegate void PrometPoArtiklimaRowChangeEventHandler(object sender, PrometPoArtiklimaRowChangeEvent e);

        public delegate void PrometPoOdeljenjimaRowChangeEventHandler(object sender, PrometPoOdeljenjimaRowChangeEvent e);

        public delegate void PrometPoKaisrimaRowChangeEventHandler(object sender, PrometPoKaisrimaRowChangeEvent e);

        public delegate void PrometPoSatimaRowChangeEventHandler(object sender, PrometPoSatimaRowChangeEvent e);

        public delegate void KlijentRowChangeEventHandler(object sender, KlijentRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ArtikliDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRedBr;

            private global::System.Data.DataColumn columnBarKod;

            private global::System.Data.DataColumn columnNaziv;

            private global::System.Data.DataColumn columnCena;

            private global::System.Data.DataColumn columnOdeljenje;

            private global::System.Data.DataColumn columnPP;

            private global::System.Data.DataColumn columnKolNaLageru;

            private global::System.Data.DataColumn columnKriticnaKol;

            private global::System.Data.DataColumn columnPromet;

            private global::System.Data.DataColumn columnProdataKol;

            private global::System.Data.DataColumn columnStatus;

            private global::System.Data.DataColumn columnJedMere;

            private global::System.Data.DataColumn columnPoreskaGrupa;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArtikliDataTable() {
                this.TableName = "Artikli";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RedBrColumn {
                get {
                    return this.columnRedBr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarKodColumn {
                get {
                    return this.columnBarKod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazivColumn {
                get {
                    return this.columnNaziv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CenaColumn {
                get {
                    return this.columnCena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdeljenjeColumn {
                get {
                    return this.columnOdeljenje;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PPColumn {
                get {
                    return this.columnPP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KolNaLageruColumn {
                get {
                    return this.columnKolNaLageru;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KriticnaKolColumn {
                get {
                    return this.columnKriticnaKol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrometColumn {
                get {
                    return this.columnPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdataKolColumn {
                get {
                    return this.columnProdataKol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JedMereColumn {
                get {
                    return this.columnJedMere;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PoreskaGrupaColumn {
                get {
                    return this.columnPoreskaGrupa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArtikliRow this[int index] {
                get {
                    return ((ArtikliRow)(this.Rows[index]));
                }
            }

            public event ArtikliRowChangeEventHandler ArtikliRowChanging;

            public event ArtikliRowChangeEventHandler ArtikliRowChanged;

            public event ArtikliRowChangeEventHandler ArtikliRowDeleting;

            public event ArtikliRowChangeEventHandler ArtikliRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddArtikliRow(ArtikliRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArtikliRow AddArtikliRow(int RedBr, double BarKod, string Naziv, double Cena, double Odeljenje, bool PP, double KolNaLageru, double KriticnaKol, double Promet, double ProdataKol, string Status, string JedMere, byte PoreskaGrupa) {
                ArtikliRow rowArtikliRow = ((ArtikliRow)(this.NewRow()));
                rowArtikliRow.ItemArray = new object[] {
                        RedBr,
                        BarKod,
                        Naziv,
                        Cena,
                        Odeljenje,
                        PP,
                        KolNaLageru,
                        KriticnaKol,
                        Promet,
                        ProdataKol,
                        Status,
                        JedMere,
                        PoreskaGrupa};
                this.Rows.Add(rowArtikliRow);
                return rowArtikliRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ArtikliDataTable cln = ((ArtikliDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ArtikliDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRedBr = base.Columns["RedBr"];
                this.columnBarKod = base.Columns["BarKod"];
                this.columnNaziv = base.Columns["Naziv"];
                this.columnCena = base.Columns["Cena"];
                this.columnOdeljenje = base.Columns["Odeljenje"];
                this.columnPP = base.Columns["PP"];
                this.columnKolNaLageru = base.Columns["KolNaLageru"];
                this.columnKriticnaKol = base.Columns["KriticnaKol"];
                this.columnPromet = base.Columns["Promet"];
                this.columnProdataKol = base.Columns["ProdataKol"];
                this.columnStatus = base.Columns["Status"];
                this.columnJedMere = base.Columns["JedMere"];
                this.columnPoreskaGrupa = base.Columns["PoreskaGrupa"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRedBr = new global::System.Data.DataColumn("RedBr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedBr);
                this.columnBarKod = new global::System.Data.DataColumn("BarKod", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarKod);
                this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaziv);
                this.columnCena = new global::System.Data.DataColumn("Cena", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCena);
                this.columnOdeljenje = new global::System.Data.DataColumn("Odeljenje", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdeljenje);
                this.columnPP = new global::System.Data.DataColumn("PP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPP);
                this.columnKolNaLageru = new global::System.Data.DataColumn("KolNaLageru", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKolNaLageru);
                this.columnKriticnaKol = new global::System.Data.DataColumn("KriticnaKol", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKriticnaKol);
                this.columnPromet = new global::System.Data.DataColumn("Promet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromet);
                this.columnProdataKol = new global::System.Data.DataColumn("ProdataKol", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdataKol);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnJedMere = new global::System.Data.DataColumn("JedMere", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJedMere);
                this.columnPoreskaGrupa = new global::System.Data.DataColumn("PoreskaGrupa", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoreskaGrupa);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRedBr}, true));
                this.columnRedBr.AllowDBNull = false;
                this.columnRedBr.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArtikliRow NewArtikliRow() {
                return ((ArtikliRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ArtikliRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ArtikliRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ArtikliRowChanged != null)) {
                    this.ArtikliRowChanged(this, new ArtikliRowChangeEvent(((ArtikliRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ArtikliRowChanging != null)) {
                    this.ArtikliRowChanging(this, new ArtikliRowChangeEvent(((ArtikliRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ArtikliRowDeleted != null)) {
                    this.ArtikliRowDeleted(this, new ArtikliRowChangeEvent(((ArtikliRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ArtikliRowDeleting != null)) {
                    this.ArtikliRowDeleting(this, new ArtikliRowChangeEvent(((ArtikliRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ZaglavljeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRedBrLinije;

            private global::System.Data.DataColumn columnLinija;

            private global::System.Data.DataColumn columnVelikaSlova;

            private global::System.Data.DataColumn columnPodvuceno;

            private global::System.Data.DataColumn columnPodebljano;

            private global::System.Data.DataColumn columnZgusnuta_stampa;

            private global::System.Data.DataColumn columnPoravnanje;

            private global::System.Data.DataColumn columnPodrazumevano;

            private global::System.Data.DataColumn columnUpis;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZaglavljeDataTable() {
                this.TableName = "Zaglavlje";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RedBrLinijeColumn {
                get {
                    return this.columnRedBrLinije;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinijaColumn {
                get {
                    return this.columnLinija;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VelikaSlovaColumn {
                get {
                    return this.columnVelikaSlova;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodvucenoColumn {
                get {
                    return this.columnPodvuceno;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodebljanoColumn {
                get {
                    return this.columnPodebljano;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Zgusnuta_stampaColumn {
                get {
                    return this.columnZgusnuta_stampa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PoravnanjeColumn {
                get {
                    return this.columnPoravnanje;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodrazumevanoColumn {
                get {
                    return this.columnPodrazumevano;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpisColumn {
                get {
                    return this.columnUpis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZaglavljeRow this[int index] {
                get {
                    return ((ZaglavljeRow)(this.Rows[index]));
                }
            }

            public event ZaglavljeRowChangeEventHandler ZaglavljeRowChanging;

            public event ZaglavljeRowChangeEventHandler ZaglavljeRowChanged;

            public event ZaglavljeRowChangeEventHandler ZaglavljeRowDeleting;

            public event ZaglavljeRowChangeEventHandler ZaglavljeRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddZaglavljeRow(ZaglavljeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZaglavljeRow AddZaglavljeRow(byte RedBrLinije, string Linija, bool VelikaSlova, bool Podvuceno, bool Podebljano, bool Zgusnuta_stampa, string Poravnanje, bool Podrazumevano, bool Upis) {
                ZaglavljeRow rowZaglavljeRow = ((ZaglavljeRow)(this.NewRow()));
                rowZaglavljeRow.ItemArray = new object[] {
                        RedBrLinije,
                        Linija,
                        VelikaSlova,
                        Podvuceno,
                        Podebljano,
                        Zgusnuta_stampa,
                        Poravnanje,
                        Podrazumevano,
                        Upis};
                this.Rows.Add(rowZaglavljeRow);
                return rowZaglavljeRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ZaglavljeDataTable cln = ((ZaglavljeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZaglavljeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRedBrLinije = base.Columns["RedBrLinije"];
                this.columnLinija = base.Columns["Linija"];
                this.columnVelikaSlova = base.Columns["VelikaSlova"];
                this.columnPodvuceno = base.Columns["Podvuceno"];
                this.columnPodebljano = base.Columns["Podebljano"];
                this.columnZgusnuta_stampa = base.Columns["Zgusnuta_stampa"];
                this.columnPoravnanje = base.Columns["Poravnanje"];
                this.columnPodrazumevano = base.Columns["Podrazumevano"];
                this.columnUpis = base.Columns["Upis"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRedBrLinije = new global::System.Data.DataColumn("RedBrLinije", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedBrLinije);
                this.columnLinija = new global::System.Data.DataColumn("Linija", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinija);
                this.columnVelikaSlova = new global::System.Data.DataColumn("VelikaSlova", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVelikaSlova);
                this.columnPodvuceno = new global::System.Data.DataColumn("Podvuceno", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodvuceno);
                this.columnPodebljano = new global::System.Data.DataColumn("Podebljano", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodebljano);
                this.columnZgusnuta_stampa = new global::System.Data.DataColumn("Zgusnuta_stampa", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZgusnuta_stampa);
                this.columnPoravnanje = new global::System.Data.DataColumn("Poravnanje", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoravnanje);
                this.columnPodrazumevano = new global::System.Data.DataColumn("Podrazumevano", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodrazumevano);
                this.columnUpis = new global::System.Data.DataColumn("Upis", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpis);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRedBrLinije}, true));
                this.columnRedBrLinije.AllowDBNull = false;
                this.columnRedBrLinije.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZaglavljeRow NewZaglavljeRow() {
                return ((ZaglavljeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZaglavljeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ZaglavljeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ZaglavljeRowChanged != null)) {
                    this.ZaglavljeRowChanged(this, new ZaglavljeRowChangeEvent(((ZaglavljeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ZaglavljeRowChanging != null)) {
                    this.ZaglavljeRowChanging(this, new ZaglavljeRowChangeEvent(((ZaglavljeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ZaglavljeRowDeleted != null)) {
                    this.ZaglavljeRowDeleted(this, new ZaglavljeRowChangeEvent(((ZaglavljeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ZaglavljeRowDeleting != null)) {
                    this.ZaglavljeRowDeleting(this, new ZaglavljeRowChangeEvent(((ZaglavljeRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReklamaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRedBr;

            private global::System.Data.DataColumn columnLinija;

            private global::System.Data.DataColumn columnVelikaSlova;

            private global::System.Data.DataColumn columnPoravnanje;

            private global::System.Data.DataColumn columnPodvuceno;

            private global::System.Data.DataColumn columnPodebljano;

            private global::System.Data.DataColumn columnZgusnutaStampa;

            private global::System.Data.DataColumn columnPodrazumevano;

            private global::System.Data.DataColumn columnUpis;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReklamaDataTable() {
                this.TableName = "Reklama";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RedBrColumn {
                get {
                    return this.columnRedBr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinijaColumn {
                get {
                    return this.columnLinija;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VelikaSlovaColumn {
                get {
                    return this.columnVelikaSlova;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PoravnanjeColumn {
                get {
                    return this.columnPoravnanje;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodvucenoColumn {
                get {
                    return this.columnPodvuceno;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodebljanoColumn {
                get {
                    return this.columnPodebljano;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZgusnutaStampaColumn {
                get {
                    return this.columnZgusnutaStampa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodrazumevanoColumn {
                get {
                    return this.columnPodrazumevano;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpisColumn {
                get {
                    return this.columnUpis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReklamaRow this[int index] {
                get {
                    return ((ReklamaRow)(this.Rows[index]));
                }
            }

            public event ReklamaRowChangeEventHandler ReklamaRowChanging;

            public event ReklamaRowChangeEventHandler ReklamaRowChanged;

            public event ReklamaRowChangeEventHandler ReklamaRowDeleting;

            public event ReklamaRowChangeEventHandler ReklamaRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReklamaRow(ReklamaRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReklamaRow AddReklamaRow(byte RedBr, string Linija, bool VelikaSlova, string Poravnanje, bool Podvuceno, bool Podebljano, bool ZgusnutaStampa, bool Podrazumevano, bool Upis) {
                ReklamaRow rowReklamaRow = ((ReklamaRow)(this.NewRow()));
                rowReklamaRow.ItemArray = new object[] {
                        RedBr,
                        Linija,
                        VelikaSlova,
                        Poravnanje,
                        Podvuceno,
                        Podebljano,
                        ZgusnutaStampa,
                        Podrazumevano,
                        Upis};
                this.Rows.Add(rowReklamaRow);
                return rowReklamaRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReklamaDataTable cln = ((ReklamaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReklamaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRedBr = base.Columns["RedBr"];
                this.columnLinija = base.Columns["Linija"];
                this.columnVelikaSlova = base.Columns["VelikaSlova"];
                this.columnPoravnanje = base.Columns["Poravnanje"];
                this.columnPodvuceno = base.Columns["Podvuceno"];
                this.columnPodebljano = base.Columns["Podebljano"];
                this.columnZgusnutaStampa = base.Columns["ZgusnutaStampa"];
                this.columnPodrazumevano = base.Columns["Podrazumevano"];
                this.columnUpis = base.Columns["Upis"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRedBr = new global::System.Data.DataColumn("RedBr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedBr);
                this.columnLinija = new global::System.Data.DataColumn("Linija", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinija);
                this.columnVelikaSlova = new global::System.Data.DataColumn("VelikaSlova", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVelikaSlova);
                this.columnPoravnanje = new global::System.Data.DataColumn("Poravnanje", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoravnanje);
                this.columnPodvuceno = new global::System.Data.DataColumn("Podvuceno", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodvuceno);
                this.columnPodebljano = new global::System.Data.DataColumn("Podebljano", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodebljano);
                this.columnZgusnutaStampa = new global::System.Data.DataColumn("ZgusnutaStampa", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZgusnutaStampa);
                this.columnPodrazumevano = new global::System.Data.DataColumn("Podrazumevano", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodrazumevano);
                this.columnUpis = new global::System.Data.DataColumn("Upis", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpis);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRedBr}, true));
                this.columnRedBr.AllowDBNull = false;
                this.columnRedBr.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReklamaRow NewReklamaRow() {
                return ((ReklamaRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReklamaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ReklamaRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ReklamaRowChanged != null)) {
                    this.ReklamaRowChanged(this, new ReklamaRowChangeEvent(((ReklamaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReklamaRowChanging != null)) {
                    this.ReklamaRowChanging(this, new ReklamaRowChangeEvent(((ReklamaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReklamaRowDeleted != null)) {
                    this.ReklamaRowDeleted(this, new ReklamaRowChangeEvent(((ReklamaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReklamaRowDeleting != null)) {
                    this.ReklamaRowDeleting(this, new ReklamaRowChangeEvent(((ReklamaRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OdeljenjaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRedBr;

            private global::System.Data.DataColumn columnNaziv;

            private global::System.Data.DataColumn columnPorGr;

            private global::System.Data.DataColumn columnPromet;

            private global::System.Data.DataColumn columnProdataKol;

            private global::System.Data.DataColumn columnStatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeljenjaDataTable() {
                this.TableName = "Odeljenja";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RedBrColumn {
                get {
                    return this.columnRedBr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazivColumn {
                get {
                    return this.columnNaziv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PorGrColumn {
                get {
                    return this.columnPorGr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrometColumn {
                get {
                    return this.columnPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdataKolColumn {
                get {
                    return this.columnProdataKol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeljenjaRow this[int index] {
                get {
                    return ((OdeljenjaRow)(this.Rows[index]));
                }
            }

            public event OdeljenjaRowChangeEventHandler OdeljenjaRowChanging;

            public event OdeljenjaRowChangeEventHandler OdeljenjaRowChanged;

            public event OdeljenjaRowChangeEventHandler OdeljenjaRowDeleting;

            public event OdeljenjaRowChangeEventHandler OdeljenjaRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOdeljenjaRow(OdeljenjaRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeljenjaRow AddOdeljenjaRow(short RedBr, string Naziv, byte PorGr, double Promet, double ProdataKol, string Status) {
                OdeljenjaRow rowOdeljenjaRow = ((OdeljenjaRow)(this.NewRow()));
                rowOdeljenjaRow.ItemArray = new object[] {
                        RedBr,
                        Naziv,
                        PorGr,
                        Promet,
                        ProdataKol,
                        Status};
                this.Rows.Add(rowOdeljenjaRow);
                return rowOdeljenjaRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OdeljenjaDataTable cln = ((OdeljenjaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OdeljenjaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRedBr = base.Columns["RedBr"];
                this.columnNaziv = base.Columns["Naziv"];
                this.columnPorGr = base.Columns["PorGr"];
                this.columnPromet = base.Columns["Promet"];
                this.columnProdataKol = base.Columns["ProdataKol"];
                this.columnStatus = base.Columns["Status"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRedBr = new global::System.Data.DataColumn("RedBr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedBr);
                this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaziv);
                this.columnPorGr = new global::System.Data.DataColumn("PorGr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPorGr);
                this.columnPromet = new global::System.Data.DataColumn("Promet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromet);
                this.columnProdataKol = new global::System.Data.DataColumn("ProdataKol", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdataKol);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRedBr}, true));
                this.columnRedBr.AllowDBNull = false;
                this.columnRedBr.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeljenjaRow NewOdeljenjaRow() {
                return ((OdeljenjaRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OdeljenjaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OdeljenjaRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OdeljenjaRowChanged != null)) {
                    this.OdeljenjaRowChanged(this, new OdeljenjaRowChangeEvent(((OdeljenjaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OdeljenjaRowChanging != null)) {
                    this.OdeljenjaRowChanging(this, new OdeljenjaRowChangeEvent(((OdeljenjaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OdeljenjaRowDeleted != null)) {
                    this.OdeljenjaRowDeleted(this, new OdeljenjaRowChangeEvent(((OdeljenjaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OdeljenjaRowDeleting != null)) {
                    this.OdeljenjaRowDeleting(this, new OdeljenjaRowChangeEvent(((OdeljenjaRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class KasiriDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRedBr;

            private global::System.Data.DataColumn columnNaziv;

            private global::System.Data.DataColumn columnDepozit;

            private global::System.Data.DataColumn columnUzetoIzFioke;

            private global::System.Data.DataColumn columnPrometKes;

            private global::System.Data.DataColumn columnPrometCek;

            private global::System.Data.DataColumn columnPrometKartica;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KasiriDataTable() {
                this.TableName = "Kasiri";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RedBrColumn {
                get {
                    return this.columnRedBr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazivColumn {
                get {
                    return this.columnNaziv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepozitColumn {
                get {
                    return this.columnDepozit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UzetoIzFiokeColumn {
                get {
                    return this.columnUzetoIzFioke;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrometKesColumn {
                get {
                    return this.columnPrometKes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrometCekColumn {
                get {
                    return this.columnPrometCek;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrometKarticaColumn {
                get {
                    return this.columnPrometKartica;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KasiriRow this[int index] {
                get {
                    return ((KasiriRow)(this.Rows[index]));
                }
            }

            public event KasiriRowChangeEventHandler KasiriRowChanging;

            public event KasiriRowChangeEventHandler KasiriRowChanged;

            public event KasiriRowChangeEventHandler KasiriRowDeleting;

            public event KasiriRowChangeEventHandler KasiriRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddKasiriRow(KasiriRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KasiriRow AddKasiriRow(byte RedBr, string Naziv, double Depozit, double UzetoIzFioke, double PrometKes, double PrometCek, double PrometKartica) {
                KasiriRow rowKasiriRow = ((KasiriRow)(this.NewRow()));
                rowKasiriRow.ItemArray = new object[] {
                        RedBr,
                        Naziv,
                        Depozit,
                        UzetoIzFioke,
                        PrometKes,
                        PrometCek,
                        PrometKartica};
                this.Rows.Add(rowKasiriRow);
                return rowKasiriRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                KasiriDataTable cln = ((KasiriDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new KasiriDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRedBr = base.Columns["RedBr"];
                this.columnNaziv = base.Columns["Naziv"];
                this.columnDepozit = base.Columns["Depozit"];
                this.columnUzetoIzFioke = base.Columns["UzetoIzFioke"];
                this.columnPrometKes = base.Columns["PrometKes"];
                this.columnPrometCek = base.Columns["PrometCek"];
                this.columnPrometKartica = base.Columns["PrometKartica"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRedBr = new global::System.Data.DataColumn("RedBr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedBr);
                this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaziv);
                this.columnDepozit = new global::System.Data.DataColumn("Depozit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepozit);
                this.columnUzetoIzFioke = new global::System.Data.DataColumn("UzetoIzFioke", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUzetoIzFioke);
                this.columnPrometKes = new global::System.Data.DataColumn("PrometKes", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrometKes);
                this.columnPrometCek = new global::System.Data.DataColumn("PrometCek", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrometCek);
                this.columnPrometKartica = new global::System.Data.DataColumn("PrometKartica", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrometKartica);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRedBr}, true));
                this.columnRedBr.AllowDBNull = false;
                this.columnRedBr.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KasiriRow NewKasiriRow() {
                return ((KasiriRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KasiriRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(KasiriRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.KasiriRowChanged != null)) {
                    this.KasiriRowChanged(this, new KasiriRowChangeEvent(((KasiriRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.KasiriRowChanging != null)) {
                    this.KasiriRowChanging(this, new KasiriRowChangeEvent(((KasiriRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.KasiriRowDeleted != null)) {
                    this.KasiriRowDeleted(this, new KasiriRowChangeEvent(((KasiriRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.KasiriRowDeleting != null)) {
                    this.KasiriRowDeleting(this, new KasiriRowChangeEvent(((KasiriRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PoreskeGrupeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRedBr;

            private global::System.Data.DataColumn columnOznaka;

            private global::System.Data.DataColumn columnOpis;

            private global::System.Data.DataColumn columnVrednost;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoreskeGrupeDataTable() {
                this.TableName = "PoreskeGrupe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RedBrColumn {
                get {
                    return this.columnRedBr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OznakaColumn {
                get {
                    return this.columnOznaka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpisColumn {
                get {
                    return this.columnOpis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VrednostColumn {
                get {
                    return this.columnVrednost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoreskeGrupeRow this[int index] {
                get {
                    return ((PoreskeGrupeRow)(this.Rows[index]));
                }
            }

            public event PoreskeGrupeRowChangeEventHandler PoreskeGrupeRowChanging;

            public event PoreskeGrupeRowChangeEventHandler PoreskeGrupeRowChanged;

            public event PoreskeGrupeRowChangeEventHandler PoreskeGrupeRowDeleting;

            public event PoreskeGrupeRowChangeEventHandler PoreskeGrupeRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPoreskeGrupeRow(PoreskeGrupeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoreskeGrupeRow AddPoreskeGrupeRow(byte RedBr, string Oznaka, string Opis, string Vrednost) {
                PoreskeGrupeRow rowPoreskeGrupeRow = ((PoreskeGrupeRow)(this.NewRow()));
                rowPoreskeGrupeRow.ItemArray = new object[] {
                        RedBr,
                        Oznaka,
                        Opis,
                        Vrednost};
                this.Rows.Add(rowPoreskeGrupeRow);
                return rowPoreskeGrupeRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PoreskeGrupeDataTable cln = ((PoreskeGrupeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PoreskeGrupeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRedBr = base.Columns["RedBr"];
                this.columnOznaka = base.Columns["Oznaka"];
                this.columnOpis = base.Columns["Opis"];
                this.columnVrednost = base.Columns["Vrednost"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRedBr = new global::System.Data.DataColumn("RedBr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedBr);
                this.columnOznaka = new global::System.Data.DataColumn("Oznaka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOznaka);
                this.columnOpis = new global::System.Data.DataColumn("Opis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpis);
                this.columnVrednost = new global::System.Data.DataColumn("Vrednost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVrednost);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRedBr}, true));
                this.columnRedBr.AllowDBNull = false;
                this.columnRedBr.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoreskeGrupeRow NewPoreskeGrupeRow() {
                return ((PoreskeGrupeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PoreskeGrupeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PoreskeGrupeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PoreskeGrupeRowChanged != null)) {
                    this.PoreskeGrupeRowChanged(this, new PoreskeGrupeRowChangeEvent(((PoreskeGrupeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PoreskeGrupeRowChanging != null)) {
                    this.PoreskeGrupeRowChanging(this, new PoreskeGrupeRowChangeEvent(((PoreskeGrupeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PoreskeGrupeRowDeleted != null)) {
                    this.PoreskeGrupeRowDeleted(this, new PoreskeGrupeRowChangeEvent(((PoreskeGrupeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PoreskeGrupeRowDeleting != null)) {
                    this.PoreskeGrupeRowDeleting(this, new PoreskeGrupeRowChangeEvent(((PoreskeGrupeRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PrometPoArtiklimaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRedBrArt;

            private global::System.Data.DataColumn columnBarkod;

            private global::System.Data.DataColumn columnNaziv;

            private global::System.Data.DataColumn columnCena;

            private global::System.Data.DataColumn columnPoreskaGrupa;

            private global::System.Data.DataColumn columnOdeljenje;

            private global::System.Data.DataColumn columnKolNaLageru;

            private global::System.Data.DataColumn columnProdataKolicina;

            private global::System.Data.DataColumn columnPromet;

            private global::System.Data.DataColumn columnReklamiraniPromet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoArtiklimaDataTable() {
                this.TableName = "PrometPoArtiklima";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RedBrArtColumn {
                get {
                    return this.columnRedBrArt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarkodColumn {
                get {
                    return this.columnBarkod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazivColumn {
                get {
                    return this.columnNaziv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CenaColumn {
                get {
                    return this.columnCena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PoreskaGrupaColumn {
                get {
                    return this.columnPoreskaGrupa;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdeljenjeColumn {
                get {
                    return this.columnOdeljenje;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KolNaLageruColumn {
                get {
                    return this.columnKolNaLageru;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProdataKolicinaColumn {
                get {
                    return this.columnProdataKolicina;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrometColumn {
                get {
                    return this.columnPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReklamiraniPrometColumn {
                get {
                    return this.columnReklamiraniPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoArtiklimaRow this[int index] {
                get {
                    return ((PrometPoArtiklimaRow)(this.Rows[index]));
                }
            }

            public event PrometPoArtiklimaRowChangeEventHandler PrometPoArtiklimaRowChanging;

            public event PrometPoArtiklimaRowChangeEventHandler PrometPoArtiklimaRowChanged;

            public event PrometPoArtiklimaRowChangeEventHandler PrometPoArtiklimaRowDeleting;

            public event PrometPoArtiklimaRowChangeEventHandler PrometPoArtiklimaRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPrometPoArtiklimaRow(PrometPoArtiklimaRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoArtiklimaRow AddPrometPoArtiklimaRow(int RedBrArt, double Barkod, string Naziv, double Cena, double PoreskaGrupa, double Odeljenje, double KolNaLageru, double ProdataKolicina, double Promet, double ReklamiraniPromet) {
                PrometPoArtiklimaRow rowPrometPoArtiklimaRow = ((PrometPoArtiklimaRow)(this.NewRow()));
                rowPrometPoArtiklimaRow.ItemArray = new object[] {
                        RedBrArt,
                        Barkod,
                        Naziv,
                        Cena,
                        PoreskaGrupa,
                        Odeljenje,
                        KolNaLageru,
                        ProdataKolicina,
                        Promet,
                        ReklamiraniPromet};
                this.Rows.Add(rowPrometPoArtiklimaRow);
                return rowPrometPoArtiklimaRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PrometPoArtiklimaDataTable cln = ((PrometPoArtiklimaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrometPoArtiklimaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRedBrArt = base.Columns["RedBrArt"];
                this.columnBarkod = base.Columns["Barkod"];
                this.columnNaziv = base.Columns["Naziv"];
                this.columnCena = base.Columns["Cena"];
                this.columnPoreskaGrupa = base.Columns["PoreskaGrupa"];
                this.columnOdeljenje = base.Columns["Odeljenje"];
                this.columnKolNaLageru = base.Columns["KolNaLageru"];
                this.columnProdataKolicina = base.Columns["ProdataKolicina"];
                this.columnPromet = base.Columns["Promet"];
                this.columnReklamiraniPromet = base.Columns["ReklamiraniPromet"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRedBrArt = new global::System.Data.DataColumn("RedBrArt", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedBrArt);
                this.columnBarkod = new global::System.Data.DataColumn("Barkod", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarkod);
                this.columnNaziv = new global::System.Data.DataColumn("Naziv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaziv);
                this.columnCena = new global::System.Data.DataColumn("Cena", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCena);
                this.columnPoreskaGrupa = new global::System.Data.DataColumn("PoreskaGrupa", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoreskaGrupa);
                this.columnOdeljenje = new global::System.Data.DataColumn("Odeljenje", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdeljenje);
                this.columnKolNaLageru = new global::System.Data.DataColumn("KolNaLageru", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKolNaLageru);
                this.columnProdataKolicina = new global::System.Data.DataColumn("ProdataKolicina", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProdataKolicina);
                this.columnPromet = new global::System.Data.DataColumn("Promet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromet);
                this.columnReklamiraniPromet = new global::System.Data.DataColumn("ReklamiraniPromet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReklamiraniPromet);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRedBrArt}, true));
                this.columnRedBrArt.AllowDBNull = false;
                this.columnRedBrArt.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoArtiklimaRow NewPrometPoArtiklimaRow() {
                return ((PrometPoArtiklimaRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrometPoArtiklimaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PrometPoArtiklimaRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PrometPoArtiklimaRowChanged != null)) {
                    this.PrometPoArtiklimaRowChanged(this, new PrometPoArtiklimaRowChangeEvent(((PrometPoArtiklimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PrometPoArtiklimaRowChanging != null)) {
                    this.PrometPoArtiklimaRowChanging(this, new PrometPoArtiklimaRowChangeEvent(((PrometPoArtiklimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PrometPoArtiklimaRowDeleted != null)) {
                    this.PrometPoArtiklimaRowDeleted(this, new PrometPoArtiklimaRowChangeEvent(((PrometPoArtiklimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PrometPoArtiklimaRowDeleting != null)) {
                    this.PrometPoArtiklimaRowDeleting(this, new PrometPoArtiklimaRowChangeEvent(((PrometPoArtiklimaRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PrometPoOdeljenjimaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRbOdlj;

            private global::System.Data.DataColumn columnPromet;

            private global::System.Data.DataColumn columnReklamiraniPromet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoOdeljenjimaDataTable() {
                this.TableName = "PrometPoOdeljenjima";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RbOdljColumn {
                get {
                    return this.columnRbOdlj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrometColumn {
                get {
                    return this.columnPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReklamiraniPrometColumn {
                get {
                    return this.columnReklamiraniPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoOdeljenjimaRow this[int index] {
                get {
                    return ((PrometPoOdeljenjimaRow)(this.Rows[index]));
                }
            }

            public event PrometPoOdeljenjimaRowChangeEventHandler PrometPoOdeljenjimaRowChanging;

            public event PrometPoOdeljenjimaRowChangeEventHandler PrometPoOdeljenjimaRowChanged;

            public event PrometPoOdeljenjimaRowChangeEventHandler PrometPoOdeljenjimaRowDeleting;

            public event PrometPoOdeljenjimaRowChangeEventHandler PrometPoOdeljenjimaRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPrometPoOdeljenjimaRow(PrometPoOdeljenjimaRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoOdeljenjimaRow AddPrometPoOdeljenjimaRow(int RbOdlj, double Promet, double ReklamiraniPromet) {
                PrometPoOdeljenjimaRow rowPrometPoOdeljenjimaRow = ((PrometPoOdeljenjimaRow)(this.NewRow()));
                rowPrometPoOdeljenjimaRow.ItemArray = new object[] {
                        RbOdlj,
                        Promet,
                        ReklamiraniPromet};
                this.Rows.Add(rowPrometPoOdeljenjimaRow);
                return rowPrometPoOdeljenjimaRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PrometPoOdeljenjimaDataTable cln = ((PrometPoOdeljenjimaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrometPoOdeljenjimaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRbOdlj = base.Columns["RbOdlj"];
                this.columnPromet = base.Columns["Promet"];
                this.columnReklamiraniPromet = base.Columns["ReklamiraniPromet"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRbOdlj = new global::System.Data.DataColumn("RbOdlj", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRbOdlj);
                this.columnPromet = new global::System.Data.DataColumn("Promet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromet);
                this.columnReklamiraniPromet = new global::System.Data.DataColumn("ReklamiraniPromet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReklamiraniPromet);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRbOdlj}, true));
                this.columnRbOdlj.AllowDBNull = false;
                this.columnRbOdlj.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoOdeljenjimaRow NewPrometPoOdeljenjimaRow() {
                return ((PrometPoOdeljenjimaRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrometPoOdeljenjimaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PrometPoOdeljenjimaRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PrometPoOdeljenjimaRowChanged != null)) {
                    this.PrometPoOdeljenjimaRowChanged(this, new PrometPoOdeljenjimaRowChangeEvent(((PrometPoOdeljenjimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PrometPoOdeljenjimaRowChanging != null)) {
                    this.PrometPoOdeljenjimaRowChanging(this, new PrometPoOdeljenjimaRowChangeEvent(((PrometPoOdeljenjimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PrometPoOdeljenjimaRowDeleted != null)) {
                    this.PrometPoOdeljenjimaRowDeleted(this, new PrometPoOdeljenjimaRowChangeEvent(((PrometPoOdeljenjimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PrometPoOdeljenjimaRowDeleting != null)) {
                    this.PrometPoOdeljenjimaRowDeleting(this, new PrometPoOdeljenjimaRowChangeEvent(((PrometPoOdeljenjimaRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PrometPoKaisrimaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRedBrKasira;

            private global::System.Data.DataColumn columnPromet;

            private global::System.Data.DataColumn columnReklamiraniPromet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoKaisrimaDataTable() {
                this.TableName = "PrometPoKaisrima";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RedBrKasiraColumn {
                get {
                    return this.columnRedBrKasira;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrometColumn {
                get {
                    return this.columnPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReklamiraniPrometColumn {
                get {
                    return this.columnReklamiraniPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoKaisrimaRow this[int index] {
                get {
                    return ((PrometPoKaisrimaRow)(this.Rows[index]));
                }
            }

            public event PrometPoKaisrimaRowChangeEventHandler PrometPoKaisrimaRowChanging;

            public event PrometPoKaisrimaRowChangeEventHandler PrometPoKaisrimaRowChanged;

            public event PrometPoKaisrimaRowChangeEventHandler PrometPoKaisrimaRowDeleting;

            public event PrometPoKaisrimaRowChangeEventHandler PrometPoKaisrimaRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPrometPoKaisrimaRow(PrometPoKaisrimaRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoKaisrimaRow AddPrometPoKaisrimaRow(int RedBrKasira, double Promet, double ReklamiraniPromet) {
                PrometPoKaisrimaRow rowPrometPoKaisrimaRow = ((PrometPoKaisrimaRow)(this.NewRow()));
                rowPrometPoKaisrimaRow.ItemArray = new object[] {
                        RedBrKasira,
                        Promet,
                        ReklamiraniPromet};
                this.Rows.Add(rowPrometPoKaisrimaRow);
                return rowPrometPoKaisrimaRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PrometPoKaisrimaDataTable cln = ((PrometPoKaisrimaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrometPoKaisrimaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRedBrKasira = base.Columns["RedBrKasira"];
                this.columnPromet = base.Columns["Promet"];
                this.columnReklamiraniPromet = base.Columns["ReklamiraniPromet"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRedBrKasira = new global::System.Data.DataColumn("RedBrKasira", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedBrKasira);
                this.columnPromet = new global::System.Data.DataColumn("Promet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromet);
                this.columnReklamiraniPromet = new global::System.Data.DataColumn("ReklamiraniPromet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReklamiraniPromet);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRedBrKasira}, true));
                this.columnRedBrKasira.AllowDBNull = false;
                this.columnRedBrKasira.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoKaisrimaRow NewPrometPoKaisrimaRow() {
                return ((PrometPoKaisrimaRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrometPoKaisrimaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PrometPoKaisrimaRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PrometPoKaisrimaRowChanged != null)) {
                    this.PrometPoKaisrimaRowChanged(this, new PrometPoKaisrimaRowChangeEvent(((PrometPoKaisrimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PrometPoKaisrimaRowChanging != null)) {
                    this.PrometPoKaisrimaRowChanging(this, new PrometPoKaisrimaRowChangeEvent(((PrometPoKaisrimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PrometPoKaisrimaRowDeleted != null)) {
                    this.PrometPoKaisrimaRowDeleted(this, new PrometPoKaisrimaRowChangeEvent(((PrometPoKaisrimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PrometPoKaisrimaRowDeleting != null)) {
                    this.PrometPoKaisrimaRowDeleting(this, new PrometPoKaisrimaRowChangeEvent(((PrometPoKaisrimaRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PrometPoSatimaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRedBrSata;

            private global::System.Data.DataColumn columnPromet;

            private global::System.Data.DataColumn columnReklamiraniPromet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoSatimaDataTable() {
                this.TableName = "PrometPoSatima";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RedBrSataColumn {
                get {
                    return this.columnRedBrSata;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrometColumn {
                get {
                    return this.columnPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReklamiraniPrometColumn {
                get {
                    return this.columnReklamiraniPromet;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoSatimaRow this[int index] {
                get {
                    return ((PrometPoSatimaRow)(this.Rows[index]));
                }
            }

            public event PrometPoSatimaRowChangeEventHandler PrometPoSatimaRowChanging;

            public event PrometPoSatimaRowChangeEventHandler PrometPoSatimaRowChanged;

            public event PrometPoSatimaRowChangeEventHandler PrometPoSatimaRowDeleting;

            public event PrometPoSatimaRowChangeEventHandler PrometPoSatimaRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPrometPoSatimaRow(PrometPoSatimaRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoSatimaRow AddPrometPoSatimaRow(int RedBrSata, double Promet, double ReklamiraniPromet) {
                PrometPoSatimaRow rowPrometPoSatimaRow = ((PrometPoSatimaRow)(this.NewRow()));
                rowPrometPoSatimaRow.ItemArray = new object[] {
                        RedBrSata,
                        Promet,
                        ReklamiraniPromet};
                this.Rows.Add(rowPrometPoSatimaRow);
                return rowPrometPoSatimaRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PrometPoSatimaDataTable cln = ((PrometPoSatimaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PrometPoSatimaDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRedBrSata = base.Columns["RedBrSata"];
                this.columnPromet = base.Columns["Promet"];
                this.columnReklamiraniPromet = base.Columns["ReklamiraniPromet"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRedBrSata = new global::System.Data.DataColumn("RedBrSata", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedBrSata);
                this.columnPromet = new global::System.Data.DataColumn("Promet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromet);
                this.columnReklamiraniPromet = new global::System.Data.DataColumn("ReklamiraniPromet", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReklamiraniPromet);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRedBrSata}, true));
                this.columnRedBrSata.AllowDBNull = false;
                this.columnRedBrSata.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoSatimaRow NewPrometPoSatimaRow() {
                return ((PrometPoSatimaRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrometPoSatimaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PrometPoSatimaRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PrometPoSatimaRowChanged != null)) {
                    this.PrometPoSatimaRowChanged(this, new PrometPoSatimaRowChangeEvent(((PrometPoSatimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PrometPoSatimaRowChanging != null)) {
                    this.PrometPoSatimaRowChanging(this, new PrometPoSatimaRowChangeEvent(((PrometPoSatimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PrometPoSatimaRowDeleted != null)) {
                    this.PrometPoSatimaRowDeleted(this, new PrometPoSatimaRowChangeEvent(((PrometPoSatimaRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PrometPoSatimaRowDeleting != null)) {
                    this.PrometPoSatimaRowDeleting(this, new PrometPoSatimaRowChangeEvent(((PrometPoSatimaRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class KlijentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRbKlijenta;

            private global::System.Data.DataColumn columnNazivKlijenta;

            private global::System.Data.DataColumn columnAdresaKlijenta;

            private global::System.Data.DataColumn columnGradKlijenta;

            private global::System.Data.DataColumn columnupisatiKlijenta;

            private global::System.Data.DataColumn columnIbk;

            private global::System.Data.DataColumn columnOstalo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KlijentDataTable() {
                this.TableName = "Klijent";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RbKlijentaColumn {
                get {
                    return this.columnRbKlijenta;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazivKlijentaColumn {
                get {
                    return this.columnNazivKlijenta;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdresaKlijentaColumn {
                get {
                    return this.columnAdresaKlijenta;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradKlijentaColumn {
                get {
                    return this.columnGradKlijenta;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn upisatiKlijentaColumn {
                get {
                    return this.columnupisatiKlijenta;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IbkColumn {
                get {
                    return this.columnIbk;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OstaloColumn {
                get {
                    return this.columnOstalo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KlijentRow this[int index] {
                get {
                    return ((KlijentRow)(this.Rows[index]));
                }
            }

            public event KlijentRowChangeEventHandler KlijentRowChanging;

            public event KlijentRowChangeEventHandler KlijentRowChanged;

            public event KlijentRowChangeEventHandler KlijentRowDeleting;

            public event KlijentRowChangeEventHandler KlijentRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddKlijentRow(KlijentRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KlijentRow AddKlijentRow(int RbKlijenta, string NazivKlijenta, string AdresaKlijenta, string GradKlijenta, bool upisatiKlijenta, string Ibk, string Ostalo) {
                KlijentRow rowKlijentRow = ((KlijentRow)(this.NewRow()));
                rowKlijentRow.ItemArray = new object[] {
                        RbKlijenta,
                        NazivKlijenta,
                        AdresaKlijenta,
                        GradKlijenta,
                        upisatiKlijenta,
                        Ibk,
                        Ostalo};
                this.Rows.Add(rowKlijentRow);
                return rowKlijentRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                KlijentDataTable cln = ((KlijentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new KlijentDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRbKlijenta = base.Columns["RbKlijenta"];
                this.columnNazivKlijenta = base.Columns["NazivKlijenta"];
                this.columnAdresaKlijenta = base.Columns["AdresaKlijenta"];
                this.columnGradKlijenta = base.Columns["GradKlijenta"];
                this.columnupisatiKlijenta = base.Columns["upisatiKlijenta"];
                this.columnIbk = base.Columns["Ibk"];
                this.columnOstalo = base.Columns["Ostalo"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRbKlijenta = new global::System.Data.DataColumn("RbKlijenta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRbKlijenta);
                this.columnNazivKlijenta = new global::System.Data.DataColumn("NazivKlijenta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazivKlijenta);
                this.columnAdresaKlijenta = new global::System.Data.DataColumn("AdresaKlijenta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdresaKlijenta);
                this.columnGradKlijenta = new global::System.Data.DataColumn("GradKlijenta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGradKlijenta);
                this.columnupisatiKlijenta = new global::System.Data.DataColumn("upisatiKlijenta", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnupisatiKlijenta);
                this.columnIbk = new global::System.Data.DataColumn("Ibk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIbk);
                this.columnOstalo = new global::System.Data.DataColumn("Ostalo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstalo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRbKlijenta}, true));
                this.columnRbKlijenta.AllowDBNull = false;
                this.columnRbKlijenta.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KlijentRow NewKlijentRow() {
                return ((KlijentRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KlijentRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(KlijentRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.KlijentRowChanged != null)) {
                    this.KlijentRowChanged(this, new KlijentRowChangeEvent(((KlijentRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class KlijentRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool upisatiKlijenta {
                get {
                    try {
                        return ((bool)(this[this.tableKlijent.upisatiKlijentaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'upisatiKlijenta\' in table \'Klijent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKlijent.upisatiKlijentaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ibk {
                get {
                    try {
                        return ((string)(this[this.tableKlijent.IbkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ibk\' in table \'Klijent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKlijent.IbkColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ostalo {
                get {
                    try {
                        return ((string)(this[this.tableKlijent.OstaloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ostalo\' in table \'Klijent\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKlijent.OstaloColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ArtikliRowChangeEvent : global::System.EventArgs {

            private ArtikliRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArtikliRowChangeEvent(ArtikliRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArtikliRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ZaglavljeRowChangeEvent : global::System.EventArgs {

            private ZaglavljeRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZaglavljeRowChangeEvent(ZaglavljeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZaglavljeRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReklamaRowChangeEvent : global::System.EventArgs {

            private ReklamaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReklamaRowChangeEvent(ReklamaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReklamaRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OdeljenjaRowChangeEvent : global::System.EventArgs {

            private OdeljenjaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeljenjaRowChangeEvent(OdeljenjaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdeljenjaRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class KasiriRowChangeEvent : global::System.EventArgs {

            private KasiriRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KasiriRowChangeEvent(KasiriRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KasiriRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PoreskeGrupeRowChangeEvent : global::System.EventArgs {

            private PoreskeGrupeRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoreskeGrupeRowChangeEvent(PoreskeGrupeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PoreskeGrupeRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrometPoArtiklimaRowChangeEvent : global::System.EventArgs {

            private PrometPoArtiklimaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoArtiklimaRowChangeEvent(PrometPoArtiklimaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoArtiklimaRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrometPoOdeljenjimaRowChangeEvent : global::System.EventArgs {

            private PrometPoOdeljenjimaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoOdeljenjimaRowChangeEvent(PrometPoOdeljenjimaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoOdeljenjimaRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrometPoKaisrimaRowChangeEvent : global::System.EventArgs {

            private PrometPoKaisrimaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoKaisrimaRowChangeEvent(PrometPoKaisrimaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoKaisrimaRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrometPoSatimaRowChangeEvent : global::System.EventArgs {

            private PrometPoSatimaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoSatimaRowChangeEvent(PrometPoSatimaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrometPoSatimaRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class KlijentRowChangeEvent : global::System.EventArgs {

            private KlijentRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KlijentRowChangeEvent(KlijentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KlijentRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
