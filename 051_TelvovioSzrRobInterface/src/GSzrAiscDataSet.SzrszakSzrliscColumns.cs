/*
 * Typed DataSet table classes for GSzrAiscDataSet and GSzrAiseoDataSet. SzrszakDataTable's
 * constructor names the table and runs InitClass, which creates its 19 typed columns in a fixed
 * order and keeps each one in a field. InitVars refills those fields by name from an existing
 * Columns collection. CreateInstance, NewRowFromBuilder and GetRowType make DataTable produce
 * SzrszakDataTable and SzrszakRow objects. SzrliscDataTable adds column fields with accessors, row
 * events and an enumerator, while SzrlsvpDataTable and SzrsadeDataTable get typed row enumeration
 * over their Rows.
 */
#pragma warning disable 1591

namespace Telvovio.SzrRob.Interface {
    
    
    // Members of the GSzrAiscDataSet and GSzrAiseoDataSet tables that none of their pieces holds.
    public partial class GSzrAiscDataSet {
        
        public partial class SzrszakDataTable {
            
            /// <summary>
            /// The fields cache the DataColumn objects so the accessors below need no lookup by
            /// name; InitClass fills them when it creates the columns and InitVars when the columns
            /// already exist.
            /// </summary>
            private global::System.Data.DataColumn columnaifo;
            /// <summary>
            /// por_cislo is a short column, so a value outside -32768..32767, for example 40000,
            /// cannot be stored in it and the assignment to the row throws.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cislo;
            private global::System.Data.DataColumn columnaifo_zas;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnrc;
            /// <summary>
            /// dat_nar is the only DateTime column of this table; every other column holds strings
            /// or whole numbers.
            /// </summary>
            private global::System.Data.DataColumn columndat_nar;
            private global::System.Data.DataColumn columnprijmeni;
            private global::System.Data.DataColumn columnjmeno;
            private global::System.Data.DataColumn columnrod_prij;
            /// <summary>
            /// stav_zak, typ_vzta, obc_stav and nahradni_aifo are short columns too, with the same
            /// -32768..32767 range as por_cislo.
            /// </summary>
            private global::System.Data.DataColumn columnstav_zak;
            private global::System.Data.DataColumn columnjmeno_mat;
            private global::System.Data.DataColumn columnprijmeni_mat;
            /// <summary>
            /// typ_vzta holds a short while typ_vzta_txt beside it holds a string; nothing in this
            /// class ties the two values together.
            /// </summary>
            private global::System.Data.DataColumn columntyp_vzta;
            private global::System.Data.DataColumn columntyp_vzta_txt;
            /// <summary>
            /// obc_kod is stored as a string but obc_kod_csu as an int, so the two codes need
            /// different conversions when read from a row.
            /// </summary>
            private global::System.Data.DataColumn columnobc_kod;
            private global::System.Data.DataColumn columnobc_nazev;
            private global::System.Data.DataColumn columnobc_kod_csu;
            private global::System.Data.DataColumn columnobc_stav;
            /// <summary>
            /// nahradni_aifo is typed short, unlike aifo, which is a string column.
            /// </summary>
            private global::System.Data.DataColumn columnnahradni_aifo;

            /// <summary>
            /// Every accessor returns its cached field as it stands, so after InitVars it is null
            /// for any column name the Columns collection lacks.
            /// </summary>
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }

            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }

            public global::System.Data.DataColumn aifo_zasColumn {
                get {
                    return this.columnaifo_zas;
                }
            }

            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            public global::System.Data.DataColumn rcColumn {
                get {
                    return this.columnrc;
                }
            }

            public global::System.Data.DataColumn dat_narColumn {
                get {
                    return this.columndat_nar;
                }
            }

            public global::System.Data.DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }

            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }

            public global::System.Data.DataColumn rod_prijColumn {
                get {
                    return this.columnrod_prij;
                }
            }

            public global::System.Data.DataColumn stav_zakColumn {
                get {
                    return this.columnstav_zak;
                }
            }

            public global::System.Data.DataColumn jmeno_matColumn {
                get {
                    return this.columnjmeno_mat;
                }
            }

            public global::System.Data.DataColumn prijmeni_matColumn {
                get {
                    return this.columnprijmeni_mat;
                }
            }

            public global::System.Data.DataColumn typ_vztaColumn {
                get {
                    return this.columntyp_vzta;
                }
            }

            public global::System.Data.DataColumn typ_vzta_txtColumn {
                get {
                    return this.columntyp_vzta_txt;
                }
            }

            public global::System.Data.DataColumn obc_kodColumn {
                get {
                    return this.columnobc_kod;
                }
            }

            public global::System.Data.DataColumn obc_nazevColumn {
                get {
                    return this.columnobc_nazev;
                }
            }

            public global::System.Data.DataColumn obc_kod_csuColumn {
                get {
                    return this.columnobc_kod_csu;
                }
            }

            public global::System.Data.DataColumn obc_stavColumn {
                get {
                    return this.columnobc_stav;
                }
            }

            public global::System.Data.DataColumn nahradni_aifoColumn {
                get {
                    return this.columnnahradni_aifo;
                }
            }

            /// <summary>
            /// TableName is set before InitClass builds the columns; "Szrszak" is the name the
            /// table goes by in its DataSet and in XML written from it.
            /// </summary>
            public SzrszakDataTable() {
                this.TableName = "Szrszak";
                this.InitClass();
            }

            /// <summary>
            /// Looks each column up by name instead of creating it; the string indexer of
            /// DataColumnCollection returns null for an unknown name, which leaves that field null.
            /// Running InitClass here instead would throw, because a second column with an existing
            /// name cannot be added.
            /// </summary>
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnaifo_zas = base.Columns["aifo_zas"];
                this.columnnazev = base.Columns["nazev"];
                this.columnrc = base.Columns["rc"];
                this.columndat_nar = base.Columns["dat_nar"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnrod_prij = base.Columns["rod_prij"];
                this.columnstav_zak = base.Columns["stav_zak"];
                this.columnjmeno_mat = base.Columns["jmeno_mat"];
                this.columnprijmeni_mat = base.Columns["prijmeni_mat"];
                this.columntyp_vzta = base.Columns["typ_vzta"];
                this.columntyp_vzta_txt = base.Columns["typ_vzta_txt"];
                this.columnobc_kod = base.Columns["obc_kod"];
                this.columnobc_nazev = base.Columns["obc_nazev"];
                this.columnobc_kod_csu = base.Columns["obc_kod_csu"];
                this.columnobc_stav = base.Columns["obc_stav"];
                this.columnnahradni_aifo = base.Columns["nahradni_aifo"];
            }

            /// <summary>
            /// Creates the columns in the order that fixes their ordinals, aifo at 0 through
            /// nahradni_aifo at 18, adding each right after it is made; the null expression keeps
            /// every column a stored, not computed, value, written as an XML element.
            /// </summary>
            private void InitClass() {
                this.columnaifo = new global::System.Data.DataColumn("aifo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnaifo_zas = new global::System.Data.DataColumn("aifo_zas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo_zas);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnrc = new global::System.Data.DataColumn("rc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc);
                this.columndat_nar = new global::System.Data.DataColumn("dat_nar", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_nar);
                this.columnprijmeni = new global::System.Data.DataColumn("prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnrod_prij = new global::System.Data.DataColumn("rod_prij", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_prij);
                this.columnstav_zak = new global::System.Data.DataColumn("stav_zak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zak);
                this.columnjmeno_mat = new global::System.Data.DataColumn("jmeno_mat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno_mat);
                this.columnprijmeni_mat = new global::System.Data.DataColumn("prijmeni_mat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni_mat);
                this.columntyp_vzta = new global::System.Data.DataColumn("typ_vzta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vzta);
                this.columntyp_vzta_txt = new global::System.Data.DataColumn("typ_vzta_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vzta_txt);
                this.columnobc_kod = new global::System.Data.DataColumn("obc_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobc_kod);
                this.columnobc_nazev = new global::System.Data.DataColumn("obc_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobc_nazev);
                // obc_kod_csu is the only int column; a value that does not fit a 32-bit integer
                // is rejected on assignment.
                this.columnobc_kod_csu = new global::System.Data.DataColumn("obc_kod_csu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobc_kod_csu);
                this.columnobc_stav = new global::System.Data.DataColumn("obc_stav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobc_stav);
                this.columnnahradni_aifo = new global::System.Data.DataColumn("nahradni_aifo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnahradni_aifo);
            }

            /// <summary>
            /// DataTable's Clone and Copy create the new table through this method, so a copy is a
            /// SzrszakDataTable rather than a plain DataTable, and its constructor runs InitClass.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new SzrszakDataTable();
            }

            /// <summary>
            /// Every new or loaded row is created through this override, so rows of this table are
            /// SzrszakRow objects; it must name the same class as GetRowType.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SzrszakRow(builder);
            }

            /// <summary>
            /// Reports the row class that DataTable uses for the arrays of rows it builds; it
            /// matches the class NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(SzrszakRow);
            }

            /// <summary>
            /// Hides DataTable.Rows with new rather than overriding it, so code holding the table
            /// as a DataTable still gets the plain collection. Each read wraps base.Rows in a fresh
            /// GDataRowCollection, so two reads give two wrapper objects over the same rows.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SzrszakRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SzrszakRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Explicit IEnumerable implementation: it is reached only through that interface and
            /// enumerates the typed Rows wrapper over base.Rows.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        public partial class SzrliscDataTable {
            
            /// <summary>
            /// From aifo to stav_dat_pra_umr the fields pair a value column with a stav_ column
            /// named after it, as aifo with stav_aifo and datum_narozeni with stav_datum_naroz; the
            /// fields from rc on have no such partner.
            /// </summary>
            private global::System.Data.DataColumn columnaifo;
            private global::System.Data.DataColumn columnstav_aifo;
            private global::System.Data.DataColumn columnjmeno;
            private global::System.Data.DataColumn columnstav_jmeno;
            private global::System.Data.DataColumn columnprijmeni;
            private global::System.Data.DataColumn columnstav_prijmeni;
            private global::System.Data.DataColumn columndatum_narozeni;
            private global::System.Data.DataColumn columnstav_datum_naroz;
            private global::System.Data.DataColumn columndatum_umrti;
            private global::System.Data.DataColumn columnstav_datum_umrti;
            private global::System.Data.DataColumn columndat_prav_moc_umrti;
            private global::System.Data.DataColumn columnstav_dat_pra_umr;
            private global::System.Data.DataColumn columnrc;
            private global::System.Data.DataColumn columnostatni_jmena;
            private global::System.Data.DataColumn columnpohlavi;
            private global::System.Data.DataColumn columnrodne_prijmeni;
            /// <summary>
            /// rod_stav_kod, rod_stav_nazev and rod_stav_dat_od share the rod_stav_ prefix but are
            /// columns of their own, not stav_ partners of the pairs above.
            /// </summary>
            private global::System.Data.DataColumn columnrod_stav_kod;
            private global::System.Data.DataColumn columnrod_stav_nazev;
            private global::System.Data.DataColumn columnrod_stav_dat_od;
            /// <summary>
            /// skut_pobyt and povol_pobyt each have a dat_od and a dat_do column, povol_pobyt also
            /// a cislo column.
            /// </summary>
            private global::System.Data.DataColumn columnskut_pobyt_dat_od;
            private global::System.Data.DataColumn columnskut_pobyt_dat_do;
            /// <summary>
            /// The kod and nazev pattern recurs for konec_pobytu, prav_zp and typ_pobytu, with
            /// prav_zp adding a popis column.
            /// </summary>
            private global::System.Data.DataColumn columnkonec_pobytu_kod;
            private global::System.Data.DataColumn columnkonec_pobytu_nazev;
            private global::System.Data.DataColumn columnpovol_pobyt_cislo;
            private global::System.Data.DataColumn columnpovol_pobyt_dat_od;
            private global::System.Data.DataColumn columnpovol_pobyt_dat_do;
            private global::System.Data.DataColumn columnprav_zp_kod;
            private global::System.Data.DataColumn columnprav_zp_nazev;
            private global::System.Data.DataColumn columnprav_zp_popis;
            private global::System.Data.DataColumn columntyp_pobytu_kod;
            private global::System.Data.DataColumn columntyp_pobytu_nazev;
            private global::System.Data.DataColumn columnzarazen_do_sip;
            private global::System.Data.DataColumn columnzivy;
            private global::System.Data.DataColumn columnminule_pohl_dat;
            private global::System.Data.DataColumn columnovm;
            private global::System.Data.DataColumn columnais;
            private global::System.Data.DataColumn columnagenda;
            private global::System.Data.DataColumn columnagendova_role;
            private global::System.Data.DataColumn columnuzivatel;
            private global::System.Data.DataColumn columnduvod_ucel;
            /// <summary>
            /// agenda_zadost_id, iszr_zadost_id and reg_zadost_id are three distinct columns that
            /// differ only in their prefix, so code must pick them by exact name.
            /// </summary>
            private global::System.Data.DataColumn columnagenda_zadost_id;
            private global::System.Data.DataColumn columniszr_zadost_id;
            private global::System.Data.DataColumn columnreg_zadost_id;
            private global::System.Data.DataColumn columncas_odpovedi;
            /// <summary>
            /// nahradni_aifo closes the 45 column fields of this table.
            /// </summary>
            private global::System.Data.DataColumn columnnahradni_aifo;

            /// <summary>
            /// As in SzrszakDataTable, each accessor hands back its field unchecked, so it is null
            /// until the field has been assigned.
            /// </summary>
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }

            public global::System.Data.DataColumn stav_aifoColumn {
                get {
                    return this.columnstav_aifo;
                }
            }

            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }

            public global::System.Data.DataColumn stav_jmenoColumn {
                get {
                    return this.columnstav_jmeno;
                }
            }

            public global::System.Data.DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }

            public global::System.Data.DataColumn stav_prijmeniColumn {
                get {
                    return this.columnstav_prijmeni;
                }
            }

            public global::System.Data.DataColumn datum_narozeniColumn {
                get {
                    return this.columndatum_narozeni;
                }
            }

            public global::System.Data.DataColumn stav_datum_narozColumn {
                get {
                    return this.columnstav_datum_naroz;
                }
            }

            public global::System.Data.DataColumn datum_umrtiColumn {
                get {
                    return this.columndatum_umrti;
                }
            }

            public global::System.Data.DataColumn stav_datum_umrtiColumn {
                get {
                    return this.columnstav_datum_umrti;
                }
            }

            public global::System.Data.DataColumn dat_prav_moc_umrtiColumn {
                get {
                    return this.columndat_prav_moc_umrti;
                }
            }

            public global::System.Data.DataColumn stav_dat_pra_umrColumn {
                get {
                    return this.columnstav_dat_pra_umr;
                }
            }

            public global::System.Data.DataColumn rcColumn {
                get {
                    return this.columnrc;
                }
            }

            public global::System.Data.DataColumn ostatni_jmenaColumn {
                get {
                    return this.columnostatni_jmena;
                }
            }

            public global::System.Data.DataColumn pohlaviColumn {
                get {
                    return this.columnpohlavi;
                }
            }

            public global::System.Data.DataColumn rodne_prijmeniColumn {
                get {
                    return this.columnrodne_prijmeni;
                }
            }

            public global::System.Data.DataColumn rod_stav_kodColumn {
                get {
                    return this.columnrod_stav_kod;
                }
            }

            public global::System.Data.DataColumn rod_stav_nazevColumn {
                get {
                    return this.columnrod_stav_nazev;
                }
            }

            public global::System.Data.DataColumn rod_stav_dat_odColumn {
                get {
                    return this.columnrod_stav_dat_od;
                }
            }

            public global::System.Data.DataColumn skut_pobyt_dat_odColumn {
                get {
                    return this.columnskut_pobyt_dat_od;
                }
            }

            public global::System.Data.DataColumn skut_pobyt_dat_doColumn {
                get {
                    return this.columnskut_pobyt_dat_do;
                }
            }

            public global::System.Data.DataColumn konec_pobytu_kodColumn {
                get {
                    return this.columnkonec_pobytu_kod;
                }
            }

            public global::System.Data.DataColumn konec_pobytu_nazevColumn {
                get {
                    return this.columnkonec_pobytu_nazev;
                }
            }

            public global::System.Data.DataColumn povol_pobyt_cisloColumn {
                get {
                    return this.columnpovol_pobyt_cislo;
                }
            }

            public global::System.Data.DataColumn povol_pobyt_dat_odColumn {
                get {
                    return this.columnpovol_pobyt_dat_od;
                }
            }

            public global::System.Data.DataColumn povol_pobyt_dat_doColumn {
                get {
                    return this.columnpovol_pobyt_dat_do;
                }
            }

            public global::System.Data.DataColumn prav_zp_kodColumn {
                get {
                    return this.columnprav_zp_kod;
                }
            }

            public global::System.Data.DataColumn prav_zp_nazevColumn {
                get {
                    return this.columnprav_zp_nazev;
                }
            }

            public global::System.Data.DataColumn prav_zp_popisColumn {
                get {
                    return this.columnprav_zp_popis;
                }
            }

            public global::System.Data.DataColumn typ_pobytu_kodColumn {
                get {
                    return this.columntyp_pobytu_kod;
                }
            }

            public global::System.Data.DataColumn typ_pobytu_nazevColumn {
                get {
                    return this.columntyp_pobytu_nazev;
                }
            }

            public global::System.Data.DataColumn zarazen_do_sipColumn {
                get {
                    return this.columnzarazen_do_sip;
                }
            }

            public global::System.Data.DataColumn zivyColumn {
                get {
                    return this.columnzivy;
                }
            }

            public global::System.Data.DataColumn minule_pohl_datColumn {
                get {
                    return this.columnminule_pohl_dat;
                }
            }

            public global::System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }

            public global::System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }

            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }

            public global::System.Data.DataColumn agendova_roleColumn {
                get {
                    return this.columnagendova_role;
                }
            }

            public global::System.Data.DataColumn uzivatelColumn {
                get {
                    return this.columnuzivatel;
                }
            }

            public global::System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }

            public global::System.Data.DataColumn agenda_zadost_idColumn {
                get {
                    return this.columnagenda_zadost_id;
                }
            }

            public global::System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }

            public global::System.Data.DataColumn reg_zadost_idColumn {
                get {
                    return this.columnreg_zadost_id;
                }
            }

            public global::System.Data.DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }

            public global::System.Data.DataColumn nahradni_aifoColumn {
                get {
                    return this.columnnahradni_aifo;
                }
            }

            /// <summary>
            /// The four events share SzrliscRowChangeEventHandler, so one handler method can be
            /// attached to changing, changed, deleting and deleted alike.
            /// </summary>
            public event SzrliscRowChangeEventHandler SzrliscRowChanging;

            public event SzrliscRowChangeEventHandler SzrliscRowChanged;

            public event SzrliscRowChangeEventHandler SzrliscRowDeleting;

            public event SzrliscRowChangeEventHandler SzrliscRowDeleted;

            /// <summary>
            /// Explicit IEnumerable implementation that enumerates this.Rows, whichever Rows member
            /// the class exposes.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        public partial class SzrlsvpDataTable {
            
            /// <summary>
            /// Like SzrszakDataTable.Rows, this hides DataTable.Rows and builds a new
            /// GDataRowCollection wrapper over base.Rows on every read.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SzrlsvpRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SzrlsvpRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Public and typed, so a foreach over the table itself yields SzrlsvpRow items; being
            /// virtual, a derived table can replace the enumeration.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SzrlsvpRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
    }
    
    public partial class GSzrAiseoDataSet {
        
        public partial class SzrsadeDataTable {
            
            /// <summary>
            /// Explicit IEnumerable&lt;SzrsadeRow&gt; implementation, reached only through that
            /// interface; it returns the enumerator of this.Rows.
            /// </summary>
            global::System.Collections.Generic.IEnumerator<SzrsadeRow> global::System.Collections.Generic.IEnumerable<SzrsadeRow>.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
    }
}
