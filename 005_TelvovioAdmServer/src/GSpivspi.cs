/*
 * Reads and writes rows of the spivspi table, keyed by ixs_spi and ixs_fun, with the columns
 * aktivita, dat_zmena and zmenu_prov. The public properties read and write the DTO held in _dto,
 * so values set on them are what validation, insert and update see. DbSave picks insert or update
 * and then runs defaults, computed values, validation and the write, in that order. It then stores
 * a companion ginhobj record whose name is built from lookups in ginsfun and spisspi. The helpers
 * map column names to DTO fields and use the parallel metadata arrays to cut strings down to
 * column sizes.
 */
namespace Telvovio.Adm.Server {
    using System;

    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Adm.Interface;
    using Telvovio.Support.Database;

    #region GSpivspi
    /// <summary>
    /// <para>Třída pro práci s daty v objektu: spivspi</para>  
    /// </summary>
    public class GSpivspi : GAdmAppLogicDtoGen<GSpivspiDto>, IGDtoControler {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GSpivspi() {
            // Every constructor calls GSpivspiInit, so typ_obj and the validation rules are set
            // whichever base constructor runs.
            this.GSpivspiInit();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="database">databáze</param>
        public GSpivspi(GDatabase database) : base(database) {
            this.GSpivspiInit();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="serverContext">Kontext pro práci s objekty na serveru</param> 
        /// <param name="database">databáze</param>
        public GSpivspi(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) {
            this.GSpivspiInit();
        }

        /// <summary>
        /// Inicializace pravidel pro validaci
        /// </summary>
        private void GSpivspiInit() {
            // typ_obj must be set before the next rule, which receives it, and GetSxsBase later
            // reads typ_obj.IsIxsType.
            typ_obj = Telvovio.Ginis.DbModel.GGincobjEnumShort.Spivspi;
            // Ties access checking to ixs_spi for this object type; CheckValue evaluates all rules
            // registered here.
            ValidationRules.Add("ixs_spi", ValidatorActionAccess, typ_obj);
            // aktivita has two rules: its value must be a member of the activity enum, and it must
            // not be null.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(Telvovio.Ginis.DbModel.GGincaktEnumShort));
            ValidationRules.Add("aktivita", ValidatorNotNull);
            // dat_zmena and zmenu_prov are filled by SetComputeValue before CheckValue runs, so in
            // DbSave these not-null rules see values.
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            // Both key parts must exist as rows in their parent tables, spisspi and ginsfun.
            ValidationRules.Add("ixs_spi", ValidatorIsInDb, "spisspi", "ixs_spi");
            ValidationRules.Add("ixs_fun", ValidatorIsInDb, "ginsfun", "ixs_fun");
        }

        /// <summary>
        /// Uložit do DB
        /// </summary>
        /// <param name="a_rezim">režim uložení</param>
        public override void DbSave(GRezimObjEnum a_rezim) {
            // Rezim is kept on the instance, and the steps below read it after it may have been
            // rewritten.
            Rezim = a_rezim;
            // Trimming comes before DbTestExists, so the existence lookup uses the trimmed key
            // values.
            TrimValues();
            // Only the generic save mode is resolved by an existence test; an explicit insert or
            // update is used as given.
            if (Rezim == GRezimObjEnum.save) {
                if (DbTestExists() == false) {
                    Rezim = GRezimObjEnum.insert;
                }
                else {
                    Rezim = GRezimObjEnum.update;
                }
            }
            
            // The same insert flag goes to SetComputeValue, CheckValue and DbSave_ginhobj, so all
            // three know which path ran.
            bool insert = false;
            if (Rezim == GRezimObjEnum.insert) {
                insert = true;
                // Defaults are applied only on the insert path, so an update never fills a missing
                // aktivita.
                SetDefaultValue();
                SetComputeValue(insert);
                this.CheckValue(insert);
                DbInsert();
            }
            else {
                // This test runs again even when save has just resolved to update. An explicit
                // update of a missing row throws with the object's sxs and the key column names.
                if (DbTestExists() == false) {
                    throw new GAppDataException(21300233, 21300029, GetSxs(), String.Join(",", PkColumns));
                }
                // Loads the stored row into _dto_orig; DbSave_ginhobj uses it when the new
                // aktivita is null.
                DbLoadOrig();
                SetComputeValue(insert);   
                this.CheckValue(insert);
                DbUpdate();
            }
            // Runs after both the insert and the update, so the ginhobj record follows every save.
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Doplnění implicitních hodnot.
        /// </summary>
        public override void SetDefaultValue() {
            // A value supplied by the caller is kept; only a missing aktivita becomes Aktivni.
            if (aktivita.HasValue() == false) {
                aktivita = (GInt16) Telvovio.Ginis.DbModel.GGincaktEnumShort.Aktivni;
            }
        }

        /// <summary>
        /// Výpočet hodnot
        /// </summary>
        /// <param name="a_insert">Pokud true - insert dat</param>
        public override void SetComputeValue(bool a_insert) {
            // Both insert and update stamp the current time and the session user, and a_insert
            // plays no part.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Kontrola dat
        /// </summary>
        /// <param name="a_insert">Pokud true - insert dat</param>
        public override void CheckValue(bool a_insert) {
            // TryValidate runs first, then the registered rules check the current DTO values,
            // passed as a dictionary with null as the second dictionary.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, spivspi.ToGDbTypeDictionary(), (GDbTypeDictionary)null);
        }

        /// <summary>
        /// DbSave_ginhobj
        /// </summary>
        /// <param name="a_insert">Pokud true - insert dat</param>
        public override void DbSave_ginhobj(bool a_insert) {
            GGinhobj ginhobj = new GGinhobj();
            // nazev is created with the ginsfun nazev column size before the select fills it
            // through the anonymous object.
            GString nazev = new GString(GGinsfun.ColumnSize.nazev);
            // The fresh GString is replaced by the result of DbLoad_spisspi on the next statement.
            GString nazev2 = new GString();

            /* Nazev objektu */
            Sql.DbSelect(21300681, @"SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", spivspi, new { nazev });
            // Returns an empty GString when ixs_spi is empty, so the name below still formats.
            nazev2 = DbLoad_spisspi();
            // Builds the object name as function name, " x ", file name; for example "Podatelna"
            // and "Spis 7" give "Podatelna x Spis 7".
            string sNazev = string.Format("{0} x {1}", nazev, nazev2);

            /* Stav objektu */
            GInt16 aktivita = (spivspi.aktivita != null) ? spivspi.aktivita  : spivspi_orig.aktivita;

            /* Sousedi */
            DbSave_ginhobj(a_insert, (short)aktivita, sNazev, "");
        }

        /// <summary>
        /// DbLoad spisspi
        /// </summary>
        /// <returns>nazev</returns>
        public GString DbLoad_spisspi() {
            // Starts as an empty string, so callers get "" rather than null when the key is empty
            // or no row is read.
            GString nazev = new GString("");
            // The query is skipped when ixs_spi is null or empty.
            if (ixs_spi.IsNullOrEmpty == false) {
                Sql.DbSelect(33000349, @"SELECT nazev FROM vas.spisspi WHERE ixs_spi = :ixs_spi", spivspi, new { nazev });
            }
            return nazev;
        }

        /// <summary>
        /// DbLoad ginsfun
        /// </summary>
        /// <returns>nazev_rf</returns>
        public GString DbLoad_ginsfun() {
            // Like DbLoad_spisspi, this starts as "" and skips the query when ixs_fun is empty.
            GString nazev_rf = new GString("");
            if (ixs_fun.IsNullOrEmpty == false) {
                Sql.DbSelect(33000135, @"SELECT nazev_rf FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", spivspi, new { nazev_rf });
            }
            // název funkce se zkracuje na 50 znaků
            if (nazev_rf.BaseValue.Length > 50) {
                return (GString)(nazev_rf.BaseValue.Substring(0, 50) + "...");
            }
            else {
                return nazev_rf;
            }
        }

        /// <summary>
        /// spivspi
        /// </summary>
        GSpivspiDto spivspi { get { return _dto as GSpivspiDto; } }

        /// <summary>
        /// spivspi_orig
        /// </summary>
        GSpivspiDto spivspi_orig { get { return _dto_orig as GSpivspiDto; } }

        #region tableMetadata
        /// <summary>
        /// The arrays from here down are parallel: index i describes the same column in each, in
        /// the order of the Column enum. TruncateValues and SetValue rely on this alignment.
        /// </summary>
        private static readonly string _TableName = "spivspi";
        /// <summary>
        /// Key order matters: GetSxsBase uses only the first entry for IXS object types, and all
        /// entries otherwise.
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_spi", "ixs_fun" };
        private static readonly string[] _Column = { "ixs_spi", "ixs_fun", "aktivita", "dat_zmena", "zmenu_prov" };
        /// <summary>
        /// These are column types as written in the database schema, exposed through DbColumnsType.
        /// </summary>
        private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        private static readonly string[] _ColumnType = { "GString", "GString", "GInt16", "GDateTime", "GString" };
        /// <summary>
        /// Only entries whose _ColumnType is "GString" are used as character limits for truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 12, 2, 3, 12 };
        private static readonly bool[] _ColumnMandatory = { true, true, true, true, true };
        #endregion tableMetadata

        #region table info size
        /// <summary>
        /// Repeats the _ColumnSize values as named fields, for example ColumnSize.ixs_fun is 12.
        /// </summary>
        public static class ColumnSize {
            public static ushort ixs_spi = 12;
            public static ushort ixs_fun = 12;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }
        #endregion table info size

        #region GSpivspi.Column
        /// <summary>
        /// Seznam sloupců tabulky
        /// </summary>
        public enum Column {
            /// <summary>Ukazatel na spis</summary>
            ixs_spi,
            /// <summary>Ukazatel na funkci</summary>
            ixs_fun,
            /// <summary>Aktivita</summary>
            aktivita,
            /// <summary>Datum změny</summary>
            dat_zmena,
            /// <summary>Změnil</summary>
            zmenu_prov,
        };
        #endregion GSpivspi.Column

        #region public dotnet like properties
        /// <summary>
        /// Table name
        /// </summary>
        public new string TableName { get { return GSpivspi._TableName; } }
        /// <summary>
        /// Table primary key
        /// </summary>
        public new string[] PkColumns { get { return GSpivspi._PkColumn; } }
        /// <summary>
        /// Table columns
        /// </summary>
        public new string[] Columns { get { return GSpivspi._Column; } }
        /// <summary>
        /// Table columns in db
        /// </summary>
        public new string[] DbColumnsType { get { return GSpivspi._DbColumnType; } }
        /// <summary>
        /// Metadata about table from GSql - columns
        /// </summary>
        public new string[] ColumnsType { get { return GSpivspi._ColumnType; } }
        /// <summary>
        /// Metadata about table from GSql - sizes
        /// </summary>
        public new int[] ColumnsSize { get { return GSpivspi._ColumnSize; } }
        /// <summary>
        /// Metadata about table from GSql - mandatory
        /// </summary>
        public new bool[] ColumnMandatory { get { return GSpivspi._ColumnMandatory; } }
        /// <summary>
        /// Ukazatel na spis
        /// </summary>
        public GString ixs_spi {
            // Each column property reads and writes the DTO through spivspi, so it holds no state
            // of its own.
            get { return spivspi.ixs_spi; }
            set { spivspi.ixs_spi = value; }
        }

        /// <summary>
        /// Ukazatel na funkci
        /// </summary>
        public GString ixs_fun {
            get { return spivspi.ixs_fun; }
            set { spivspi.ixs_fun = value; }
        }

        /// <summary>
        /// Aktivita
        /// </summary>
        public GInt16 aktivita {
            get { return spivspi.aktivita; }
            set { spivspi.aktivita = value; }
        }

        /// <summary>
        /// Datum změny
        /// </summary>
        public GDateTime dat_zmena {
            get { return spivspi.dat_zmena; }
            set { spivspi.dat_zmena = value; }
        }

        /// <summary>
        /// Změnil
        /// </summary>
        public GString zmenu_prov {
            get { return spivspi.zmenu_prov; }
            set { spivspi.zmenu_prov = value; }
        }
        #endregion

        #region dotnet like interface
        /// <summary>
        /// Metoda, která je použita v kontroleru pro naplnění DTO z sxs
        /// </summary>
        /// <param name="a_sxs">Identifikátor objektu</param>
        protected override void SetSxsBase(string a_sxs) {
            // Splits the sxs identifier back into the key columns.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Metoda, která je použita v kontroleru pro naplnění SXS z DTO
        /// </summary>
        protected override string GetSxsBase() {
            string ret_val = "";
            // For IXS object types the sxs is only the ToUnlString text of ixs_spi.
            if (typ_obj.IsIxsType) {
                // do SXS jde jenom IXS prvni pk sloupce datové tabulky
                string columnName = PkColumns[0];
                IGDbType hodnota = GetValue(columnName);
                ret_val += Sql.ToUnlString(hodnota);
            }
            else {
                // Otherwise each key value is followed by "#". For ixs_spi "S1" and ixs_fun "F1"
                // this yields the ToUnlString texts as "S1#F1#", with a trailing separator.
                foreach (string pk_column in PkColumns) {
                    IGDbType hodnota = GetValue(pk_column);
                    ret_val += Sql.ToUnlString(hodnota) + "#";
                }
            }
            return ret_val;
        }

        #endregion

        #region dbio
        #endregion dbio

        #region helper methods
        /// <summary>
        /// Trim vseho
        /// </summary>
        public override void TrimValues() {
            // Assumes _dto is a GSpivspiDto; only the three string columns are trimmed.
            GSpivspiDto item = _dto as GSpivspiDto;
            item.ixs_spi.DbTrim();
            item.ixs_fun.DbTrim();
            item.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Truncate všech hodnot, které to potřebují v závislosti na velikosti atributu
        /// </summary>
        /// <param name="a_values">Hodnoty ke truncate</param>
        public override void TruncateValues(GDbTypeDictionary a_values) {
            // A value is cut only when its column is typed "GString", the key is present, and the
            // value is a non-null GString longer than the column size. The cut is made in place,
            // so the caller's dictionary objects change; a 15-character ixs_fun becomes its first
            // 12 characters.
            for (int i = 0; i < Columns.Length; i++) {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && 
                    a_values[_Column[i]] != null && a_values[_Column[i]].IsNull == false && 
                    a_values[_Column[i]].GetType() == typeof(GString) && 
                    ((GString)a_values[_Column[i]]).IsNull == false && 
                    _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length) {

                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Naplnění dto class všema hodnotama ve slovníku
        /// </summary>
        /// <param name="a_dto">data</param>
        /// <param name="v_hodnoty">hodnoty</param>
        /// <param name="a_not_null_object">není null objekt</param>
        /// <param name="a_truncate" >Pokud true, je provedeno oříznutí hodnot</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate) {
            // With a_not_null_object true, null entries are skipped and leave the DTO field
            // untouched. Any other key goes to SetValue, where an unknown column name ends in an
            // InvalidCastException.
            foreach (string column in v_hodnoty.Keys) {
                if (v_hodnoty[column] == null && a_not_null_object == true) {
                    continue;
                }
                else {
                    SetValue(a_dto, column, v_hodnoty[column], a_truncate);
                }
            }
        }

        /// <summary>
        /// Vrácení všech hodnot
        /// </summary>
        /// <param name="a_dto">data</param>
        /// <param name="a_not_null_object">není null objekt</param>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object) {
            // Values come out in the fixed Columns order; with a_not_null_object true, columns
            // whose value is null are left out of the dictionary.
            GDbTypeDictionary ret_val = new GDbTypeDictionary();
            foreach (string column in Columns) {
                IGDbType hodnota = GetValue(a_dto, column);
                if (hodnota == null && a_not_null_object == true) {
                    continue;
                }
                else {
                    ret_val.Add(column, hodnota);
                }
            }
            return ret_val;
        }

        /// <summary>
        /// Naplnění dto class hodnotou, určena jménem interní proměnné v DTO class
        /// </summary>
        /// <param name="a_dto">typed object</param>
        /// <param name="a_val_name">property name</param>
        /// <param name="a_value">property value</param>
        /// <param name="a_truncate" >Pokud true, je provedeno oříznutí hodnot</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate) {
            // When a_dto is this instance's own DTO, SetValueExt gets the value first; if it
            // reports it handled, the code below is skipped.
            bool byla_zpracovana = false;
            if (ReferenceEquals(a_dto, _dto) == true) {
            	byla_zpracovana = SetValueExt(a_val_name, a_value);
            }
            if (byla_zpracovana == false) {
                // The type test is exact, so a subclass of GSpivspiDto is rejected as well.
                if (a_dto.GetType() != typeof(GSpivspiDto)) {
		            throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", 
		             "GSpivspi", typeof(GSpivspiDto).ToString()));
	            }
                    
                // Truncation needs a non-null value and a_truncate; it cuts a GString for a string
                // column in place, mutating the caller's a_value.
                if (a_value != null && a_value.IsNull == false && a_truncate == true) {
                    for (int i = 0; i < Columns.Length; i++) {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && 
                            a_value.IsNull == false && _ColumnSize[i] < ((GString)a_value).Value.Length) {
                            
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
                
                GSpivspiDto gSpivspi = (GSpivspiDto)a_dto;
                // Any failure in the switch, a bad cast or the default case for an unknown name,
                // is rethrown as InvalidCastException with the original as inner exception.
                try {
                    switch (a_val_name) {
                        case "ixs_spi": 
                            // A GDbTypeNull is stored as a typed null for the column rather than
                            // as the untyped null object.
                            if (a_value is GDbTypeNull) { gSpivspi.ixs_spi = GDbType.GetNull<GString>(); }
                            else { gSpivspi.ixs_spi = (GString)a_value; }
                            break;
                        case "ixs_fun": 
                            if (a_value is GDbTypeNull) { gSpivspi.ixs_fun = GDbType.GetNull<GString>(); }
                            else { gSpivspi.ixs_fun = (GString)a_value; }
                            break;
                        case "aktivita": 
                            if (a_value is GDbTypeNull) { gSpivspi.aktivita = GDbType.GetNull<GInt16>(); }
                            else { 
                                // aktivita takes a GInt16 as is; any other type goes through
                                // GInt16Converter, and a failed conversion lands in the catch
                                // below.
                                GInt16 dbType1 = a_value as GInt16;
                                if (dbType1 != null) {
                                    gSpivspi.aktivita = dbType1;
                                }
                                else {
                                    GInt16Converter converter = new GInt16Converter();
                                    gSpivspi.aktivita = (GInt16) converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "dat_zmena": 
                            // dat_zmena also accepts a GDate, which is converted through DateTime
                            // to a GDateTime; other types are cast directly.
                            if (a_value is GDbTypeNull) { gSpivspi.dat_zmena = GDbType.GetNull<GDateTime>(); }
                            else if (a_value is GDate) { gSpivspi.dat_zmena = new GDateTime((DateTime)(GDate)a_value); }
                            else { gSpivspi.dat_zmena = (GDateTime)a_value; }
                            break;
                        case "zmenu_prov": 
                            if (a_value is GDbTypeNull) { gSpivspi.zmenu_prov = GDbType.GetNull<GString>(); }
                            else { gSpivspi.zmenu_prov = (GString)a_value; }
                            break;
                        default: throw new NotImplementedException(
                            string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", 
                                    a_val_name, "GSpivspiDto", "SetValue")
                                    );
                    }
                } catch (Exception e) {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]"
                        , a_val_name, "GSpivspiDto", "SetValue"), e);        
                }
            }
        }
        /// <summary>
        /// Vrácení hodnoty určené jménem interní proměnné v DTO class
        /// </summary>
        /// <param name="a_dto">typed object</param>
        /// <param name="a_val_name">property name</param>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name) {
	        // As in SetValue, only an exact GSpivspiDto is accepted.
	        if (a_dto.GetType() != typeof(GSpivspiDto)) {
		        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", 
		             "GSpivspi", typeof(GSpivspiDto).ToString()));
	        }
	            
            GSpivspiDto gSpivspi = (GSpivspiDto)a_dto;
            IGDbType ret_val = null;
            // An unknown column name throws InvalidOperationException directly, since this method
            // has no wrapping catch.
            switch (a_val_name) {
                case "ixs_spi": ret_val = gSpivspi.ixs_spi; break;
                case "ixs_fun": ret_val = gSpivspi.ixs_fun; break;
                case "aktivita": ret_val = gSpivspi.aktivita; break;
                case "dat_zmena": ret_val = gSpivspi.dat_zmena; break;
                case "zmenu_prov": ret_val = gSpivspi.zmenu_prov; break;
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);  
            }
            return ret_val;
        }
        #endregion helper methods
    }
    #endregion GSpivspi
}
