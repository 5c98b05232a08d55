/*
 * Maps one sslsspl row, keyed by spis_pl alone, onto a typed DTO and drives how it is saved.
 * Static arrays describe the 21 columns by position. TruncateValues and SetValue read those arrays
 * side by side by index, so the arrays and the Column enum must keep one order. SetValue and
 * GetValue move values by column name between a GDbTypeDictionary and the DTO, converting integer
 * and date wrappers on the way in. DbSave trims the strings, turns save into insert or update, and
 * fills defaults on insert. It then stamps the change time and user, validates against rules
 * registered at construction, writes the row and records history.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Adm.Server
{
    /// <summary>
    ///Spisový plán - roční plán (skar)
    /// </summary>
    public class GSslsspl : GAdmAppLogicDtoGen<Interface.GSslssplDto>, IGDtoControler
    {
        #region accesses
        /// <summary>
        /// DTO Interface
        /// </summary>
        private new Interface.GSslssplDto sslsspl
        {
            get
            {
                // The cast throws InvalidCastException when _dto holds a different DTO type. Every
                // column property below reads and writes through this accessor, so the object's
                // DTO must be a GSslssplDto.
                return (Interface.GSslssplDto)_dto;
            }
        }


        /// <summary>	
        /// Interní proměnná 
        /// </summary>
        private new Interface.GSslssplDto sslsspl_orig
        {
            get
            {
                // Gives typed access to _dto_orig. On the update path DbSave compares its
                // priz_vycet and CheckValue compares its aktivita after DbLoadOrig has run.
                // DbSave_ginhobj falls back to its nazev and aktivita when the current DTO leaves
                // them null.
                return (Interface.GSslssplDto)_dto_orig;
            }
        }

        #region IGDtoControler

        /// <summary>	
        /// Interní proměnná indexu tabulek
        /// </summary>
        private static readonly string _TableName = "sslsspl";

        /// <summary>
        /// Zpřístupnění interní proměnné 
        /// </summary>
        public string TableName
        {
            // Fixed table name returned through the IGDtoControler contract; the SQL statements in
            // this class name their tables directly and do not read it.
            get { return _TableName; }
        }

        /// <summary>	
        /// Interní proměnná indexu primary key columns
        /// </summary>		
        private static readonly string[] _PkColumn = { 
                 "spis_pl"
            };

        /// <summary>
        /// Zpřístupnění interní proměnné 
        /// </summary>
        public string[] PkColumns
        {
            // The key is the single column spis_pl. GetSxsBase reads PkColumns[0] on the Ixs path
            // and loops over all entries otherwise, so with one entry both paths touch only
            // spis_pl.
            get { return _PkColumn; }
        }

        /// <summary>	
        /// Interní proměnná indexu columns
        /// </summary>
        private static readonly string[] _Column = { 
                 "spis_pl"
                , "lic"
                , "aktivita"
                , "arw"
                , "poznamka"
                , "dat_od"
                , "dat_do"
                , "dat_zmena"
                , "zmenu_prov"
                , "nazev"
                , "popis"
                , "priz_vycet"
                , "oddelovace"
                , "prirustek"
                , "priz_num"
                , "priz_manual"
                , "priz_check_lev"
                , "root_level"
                , "priz_end_znak"
                , "ixs_tre"
                , "spis_pl_ext"
            };

        /// <summary>
        /// Zpřístupnění interní proměnné 
        /// </summary>
        public string[] Columns
        {
            // This order is the index used by _DbColumnType, _ColumnType, _ColumnSize,
            // _ColumnMandatory, the nested ColumnSize class and the Column enum; for example,
            // index 9 is nazev, CHAR(50), GString, size 50. Adding or moving a column means
            // changing every one of them at the same position, and GetValues returns its entries
            // in this order.
            get { return _Column; }
        }

        /// <summary>	
        /// Interní proměnná indexu typu sloupcu v DB
        /// </summary>
        private static readonly string[] _DbColumnType = { 
                "CHAR(5)"
                , "CHAR(4)"
                , "SMALLINT"
                , "SMALLINT"
                , "CHAR(50)"
                , "DATE"
                , "DATE"
                , "DATETIME YEAR TO FRACTION(3)"
                , "CHAR(12)"
                , "CHAR(50)"
                , "VARCHAR(254)"
                , "SMALLINT"
                , "VARCHAR(20)"
                , "SMALLINT"
                , "SMALLINT"
                , "SMALLINT"
                , "SMALLINT"
                , "SMALLINT"
                , "SMALLINT"
                , "CHAR(12)"
                , "VARCHAR(254)"
        };

        /// <summary>
        /// Zpřístupnění interní proměnné 
        /// </summary>
        public string[] DbColumnsType
        {
            // Database type text per column, aligned by index with _Column. The string lengths
            // here agree with _ColumnSize, for example CHAR(12) for zmenu_prov at index 8 and size
            // 12 there.
            get { return _DbColumnType; }
        }

        /// <summary>	
        /// Interní proměnná indexu typu sloupcu
        /// </summary>
        private static readonly string[] _ColumnType = { 
                "GString"
                , "GString"
                , "GInt16"
                , "GInt16"
                , "GString"
                , "GDate"
                , "GDate"
                , "GDateTime"
                , "GString"
                , "GString"
                , "GString"
                , "GInt16"
                , "GString"
                , "GInt16"
                , "GInt16"
                , "GInt16"
                , "GInt16"
                , "GInt16"
                , "GInt16"
                , "GString"
                , "GString"
        };

        /// <summary>
        /// Zpřístupnění interní proměnné 
        /// </summary>
        public string[] ColumnsType
        {
            // Wrapper type names, compared as plain strings in TruncateValues and SetValue. Only
            // entries equal to "GString" are ever cut, so the date and GInt16 columns pass through
            // truncation untouched.
            get { return _ColumnType; }
        }

        /// <summary>	
        /// Interní proměnná indexu velikost sloupcu
        /// </summary>
        private static readonly int[] _ColumnSize = { 
                5
                , 4
                , 2
                , 2
                , 50
                , 0
                , 0
                , 3
                , 12
                , 50
                , 254
                , 2
                , 20
                , 2
                , 2
                , 2
                , 2
                , 2
                , 2
                , 12
                , 254
        };

        /// <summary>
        /// Zpřístupnění interní proměnné 
        /// </summary>
        public int[] ColumnsSize
        {
            // For GString columns this is the maximum character count that truncation enforces: a
            // 60-character nazev (index 9, size 50) keeps its first 50 characters. The truncation
            // code does not read the entries for non-string columns, and the nested ColumnSize
            // class republishes every entry as ushort.
            get { return _ColumnSize; }
        }

        /// <summary>	
        /// Interní proměnná indexu mandatory sloupcu
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { 
                true
                , true
                , true
                , false
                , false
                , false
                , false
                , true
                , true
                , false
                , false
                , true
                , true
                , false
                , true
                , true
                , true
                , true
                , true
                , false
                , false
        };

        /// <summary>
        /// Zpřístupnění interní proměnné 
        /// </summary>
        public bool[] ColumnMandatory
        {
            // One flag per column in _Column order, handed out through ColumnMandatory.
            // Required-value checks during save come from the rules registered in GSslssplInit.
            get { return _ColumnMandatory; }
        }
        #endregion IGDtoControler
        #endregion accesses

        /// <summary>
        /// Nastavení hodnot dto objektu
        /// spis_pl
        /// </summary>
        public GString spis_pl
        {
            // Each column property forwards straight to the current DTO through sslsspl, so
            // nothing is cached here. A value set before DbSave is exactly what trimming, defaults
            // and validation then see.
            get { return sslsspl.spis_pl; }
            // The setter replaces the wrapper object held by the DTO and does not truncate.
            // Over-long text is cut only by TruncateValues, or by SetValue with a_truncate set.
            set { sslsspl.spis_pl = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// lic
        /// </summary>
        public GString lic
        {
            // On insert, SetDefaultValue overwrites lic with the session's LicAdr whatever the
            // caller set, so a value put here survives only on the update path.
            get { return sslsspl.lic; }
            set { sslsspl.lic = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// aktivita
        /// </summary>
        public GInt16 aktivita
        {
            // Moving aktivita away from Aktivni on update makes CheckValue count references in
            // vas.sslscfd and refuse the change if any exist. On insert, an unset value defaults
            // to Aktivni.
            get { return sslsspl.aktivita; }
            set { sslsspl.aktivita = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// arw
        /// </summary>
        public GInt16 arw
        {
            // On insert, SetDefaultValue always replaces arw with 0x006F, so a caller's value
            // matters only for updates.
            get { return sslsspl.arw; }
            set { sslsspl.arw = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// poznamka
        /// </summary>
        public GString poznamka
        {
            // poznamka has no validation rule; an unset value becomes a single space on insert.
            get { return sslsspl.poznamka; }
            set { sslsspl.poznamka = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// dat_od
        /// </summary>
        public GDate dat_od
        {
            // Both validity dates are required by ValidatorNotNull, and dat_od is checked together
            // with dat_do by ValidatorLowerHigher. On insert, an unset dat_od becomes the server
            // date.
            get { return sslsspl.dat_od; }
            set { sslsspl.dat_od = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// dat_do
        /// </summary>
        public GDate dat_do
        {
            // On insert, an unset dat_do becomes the server time plus 100 years.
            get { return sslsspl.dat_do; }
            set { sslsspl.dat_do = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// dat_zmena
        /// </summary>
        public GDateTime dat_zmena
        {
            // SetComputeValue overwrites this with the current time on every insert and update, so
            // a value set by a caller does not reach the database.
            get { return sslsspl.dat_zmena; }
            set { sslsspl.dat_zmena = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// zmenu_prov
        /// </summary>
        public GString zmenu_prov
        {
            // Like dat_zmena, this is replaced on every save with the session's IxsZmp, and that
            // value is then checked against ginszmp.ixs_zmp during validation.
            get { return sslsspl.zmenu_prov; }
            set { sslsspl.zmenu_prov = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// nazev
        /// </summary>
        public GString nazev
        {
            // Must be neither null nor empty under ValidatorNotNullOrEmpty. On insert it is also
            // copied into popis when popis has no value.
            get { return sslsspl.nazev; }
            set { sslsspl.nazev = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// popis
        /// </summary>
        public GString popis
        {
            // Has no validation rule of its own; on insert, an unset popis takes nazev's value.
            get { return sslsspl.popis; }
            set { sslsspl.popis = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// priz_vycet
        /// </summary>
        public GInt16 priz_vycet
        {
            // On update, changing this from a non-zero stored value to 0 makes DbSave mark the
            // matching vas.sslvspl rows with aktivita 900 after the main update.
            get { return sslsspl.priz_vycet; }
            set { sslsspl.priz_vycet = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// oddelovace
        /// </summary>
        public GString oddelovace
        {
            // Defaults on insert to a five-character separator set, which fits the 20-character
            // column.
            get { return sslsspl.oddelovace; }
            set { sslsspl.oddelovace = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// prirustek
        /// </summary>
        public GInt16 prirustek
        {
            // prirustek gets no default and no validation rule, so on insert it keeps whatever the
            // caller set.
            get { return sslsspl.prirustek; }
            set { sslsspl.prirustek = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// priz_num
        /// </summary>
        public GInt16 priz_num
        {
            get { return sslsspl.priz_num; }
            set { sslsspl.priz_num = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// priz_manual
        /// </summary>
        public GInt16 priz_manual
        {
            get { return sslsspl.priz_manual; }
            set { sslsspl.priz_manual = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// priz_check_lev
        /// </summary>
        public GInt16 priz_check_lev
        {
            get { return sslsspl.priz_check_lev; }
            set { sslsspl.priz_check_lev = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// root_level
        /// </summary>
        public GInt16 root_level
        {
            // root_level, like priz_num, priz_manual, priz_check_lev and priz_end_znak, defaults
            // to 0 on insert and is then required by ValidatorNotNull.
            get { return sslsspl.root_level; }
            set { sslsspl.root_level = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// priz_end_znak
        /// </summary>
        public GInt16 priz_end_znak
        {
            get { return sslsspl.priz_end_znak; }
            set { sslsspl.priz_end_znak = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// ixs_tre
        /// </summary>
        public GString ixs_tre
        {
            // ixs_tre and spis_pl_ext get neither defaults nor rules here, though TrimValues still
            // trims both.
            get { return sslsspl.ixs_tre; }
            set { sslsspl.ixs_tre = value; }
        }
        /// <summary>
        /// Nastavení hodnot dto objektu
        /// spis_pl_ext
        /// </summary>
        public GString spis_pl_ext
        {
            // spis_pl_ext is the last index, 20, in every parallel array and in the Column enum.
            get { return sslsspl.spis_pl_ext; }
            set { sslsspl.spis_pl_ext = value; }
        }

        #region IGDtoControler
        /// <summary>
        /// Nastaví hodnotu primary key
        /// </summary>
        /// <param name="a_sxs"></param>
        protected override void SetSxsBase(string a_sxs)
        {
            // Counterpart of GetSxsBase: the key string goes to SetPkValuesFromSxs, which fills
            // the key column from it.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Převod pk na String
        /// </summary>
        /// <returns></returns>
        protected override string GetSxsBase()
        {
            // Starts empty and appends each key value as rendered by Sql.ToUnlString.
            string v_ixs = "";

            // Ixs-type objects use only the first key value, with no separator; other objects
            // append "#" after every key value. If spis_pl renders as X, the Ixs path returns X
            // and the other path returns X#.
            if (typ_obj.IsIxsType)
            {
                string v_col = PkColumns[0];
                IGDbType v_val = GetValue(v_col);
                v_ixs += Sql.ToUnlString(v_val);
            }
            else
            {
                foreach (string v_col in PkColumns)
                {
                    IGDbType v_val = GetValue(v_col);
                    v_ixs += Sql.ToUnlString(v_val) + "#";
                }
            }
            return v_ixs;
        }

        /// <summary>
        /// Oshlození všech textových polí hodnoty
        /// </summary>
        public override void TrimValues()
        {
            // Casts _dto directly rather than going through sslsspl, with the same effect. Only
            // the nine string columns are trimmed, and the trailing numbers are their positions in
            // _Column, so a new string column needs its own line here. DbSave calls this first, so
            // the key DbTestExists uses is already trimmed.
            Interface.GSslssplDto d = (Interface.GSslssplDto)_dto;

            d.spis_pl.DbTrim(); //  0 - spis_pl
            d.lic.DbTrim(); //  1 - lic
            d.poznamka.DbTrim(); //  4 - poznamka
            d.zmenu_prov.DbTrim(); //  8 - zmenu_prov
            d.nazev.DbTrim(); //  9 - nazev
            d.popis.DbTrim(); // 10 - popis
            d.oddelovace.DbTrim(); // 12 - oddelovace
            d.ixs_tre.DbTrim(); // 19 - ixs_tre
            d.spis_pl_ext.DbTrim(); // 20 - spis_pl_ext
        }

        /// <summary>
        /// Ořízne hodnoty GString na délku sloupce
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks every column by index and cuts a dictionary value only when all of these hold:
            // the column is declared GString, the key is present, the entry is a non-null
            // reference that is not a database null, its runtime type is exactly GString, and its
            // text is longer than _ColumnSize. Example: popis (index 10, size 254) holding 300
            // characters keeps its first 254. The cut replaces Value on the GString object stored
            // in the dictionary, so anyone holding that object sees the shorter text. Missing keys
            // and other types are left alone.
            for (int v_index = 0; v_index < Columns.Length; v_index++)
            {
                if (_ColumnType[v_index] == "GString"
                    && a_values.ContainsKey(_Column[v_index])
                    && a_values[_Column[v_index]] != null
                    && !a_values[_Column[v_index]].IsNull
                    && a_values[_Column[v_index]].GetType() == typeof(GString)
                    && !((GString)a_values[_Column[v_index]]).IsNull
                    && _ColumnSize[v_index] < ((GString)a_values[_Column[v_index]]).Value.Length)
                {
                    ((GString)a_values[_Column[v_index]]).Value = ((GString)a_values[_Column[v_index]]).Value.Substring(0, _ColumnSize[v_index]);
                }
            }
        }
        #endregion IGDtoControler

        #region IGAppLogicDto
        /// <summary>
        /// Nahrání hodnot z DTO objektu do jiného DTO
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Iterates the dictionary's own keys, not _Column, so an unknown key reaches SetValue
            // and ends in its InvalidCastException. A null entry is skipped when a_not_null_object
            // is true and is otherwise passed on to SetValue.
            foreach (string v_colname in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[v_colname] == null && a_not_null_object))
                {
                    SetValue(a_dto, v_colname, v_hodnoty[v_colname], a_truncate);
                }
            }
        }

        /// <summary>
        /// Naplnění DbTypeDictionary objektu zadaného parametrem 
        /// všemi definovanými položkami a skrz ní vrací hodnoty zdrojového DTO objektu. 
        /// Pokud je parametr a_not_null_object true pak vyřadí null datové typy (GBoolN, GDateN, ..).
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Fills the new dictionary with all 21 columns in _Column order. With
            // a_not_null_object true, only entries that are null references are left out; wrappers
            // holding a database null are kept. GetValue first throws GArgumentException if a_dto
            // is not exactly a GSslssplDto.
            GDbTypeDictionary v_values = new GDbTypeDictionary();
            foreach (string v_colname in Columns)
            {
                IGDbType v_val = GetValue(a_dto, v_colname);
                if (!(v_val == null && a_not_null_object))
                {
                    v_values.Add(v_colname, v_val);
                }
            }
            return v_values;
        }

        /// <summary>
        /// Naplnění DTO objektu požadovanými daty
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // SetValueExt is consulted only when the target is this object's own DTO. If it
            // reports the value as handled, everything below is skipped, including the type check
            // and truncation.
            bool v_handled = false;
            if (a_dto == _dto)
            {
                v_handled = SetValueExt(a_val_name, a_value);
            }

            if (!v_handled)
            {
                // The check compares exact runtime types, so a subclass of GSslssplDto is rejected
                // as well.
                if (a_dto.GetType() != typeof(Interface.GSslssplDto)) throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslsspl", typeof(Interface.GSslssplDto).ToString()));

                // Truncation needs a_truncate set and a value that is neither null nor a database
                // null. The loop then cuts a GString that exceeds its column's size: a
                // 15-character zmenu_prov (size 12) becomes its first 12 characters. This changes
                // the caller's GString object itself.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i]
                            && _ColumnType[i] == "GString"
                            && a_value.GetType() == typeof(GString)
                            && !a_value.IsNull
                            && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                Interface.GSslssplDto v_sslsspl = (Interface.GSslssplDto)a_dto;

                // Every exception raised inside the switch, including failed casts and the default
                // case's NotImplementedException, is rethrown as InvalidCastException with the
                // original as the inner exception. Callers therefore see only that type from the
                // switch.
                try
                {
                    switch (a_val_name)
                    {
                        // String columns follow one pattern: a GDbTypeNull becomes a typed null
                        // GString, anything else is cast to GString, and a wrapper of any other
                        // type fails the cast.
                        case "spis_pl": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.spis_pl = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_sslsspl.spis_pl = (GString)a_value;
                            }
                            break;
                        case "lic": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.lic = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_sslsspl.lic = (GString)a_value;
                            }
                            break;
                        // GInt16 columns also accept GInt64 and GInt32 wrappers, narrowed through
                        // GInt16.Parse. A GDbTypeNull becomes a typed null GInt16, and any other
                        // wrapper type, such as GString, fails the final cast.
                        case "aktivita": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64) { v_sslsspl.aktivita = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { v_sslsspl.aktivita = GInt16.Parse((GInt32)a_value); }
                            else
                            {
                                v_sslsspl.aktivita = (GInt16)a_value;
                            }
                            break;
                        case "arw": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.arw = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64) { v_sslsspl.arw = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { v_sslsspl.arw = GInt16.Parse((GInt32)a_value); }
                            else
                            {
                                v_sslsspl.arw = (GInt16)a_value;
                            }
                            break;
                        case "poznamka": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_sslsspl.poznamka = (GString)a_value;
                            }
                            break;
                        // Date columns accept a GDateTime, converted through DateTime into a new
                        // GDate; a GDate is stored as given.
                        case "dat_od": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.dat_od = GDbType.GetNull<GDate>();
                            }
                            else if (a_value is GDateTime) { v_sslsspl.dat_od = new GDate((DateTime)(GDateTime)a_value); }
                            else
                            {
                                v_sslsspl.dat_od = (GDate)a_value;
                            }
                            break;
                        case "dat_do": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.dat_do = GDbType.GetNull<GDate>();
                            }
                            else if (a_value is GDateTime) { v_sslsspl.dat_do = new GDate((DateTime)(GDateTime)a_value); }
                            else
                            {
                                v_sslsspl.dat_do = (GDate)a_value;
                            }
                            break;
                        // dat_zmena goes the other way: a GDate is widened through DateTime into a
                        // new GDateTime.
                        case "dat_zmena": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate) { v_sslsspl.dat_zmena = new GDateTime((DateTime)(GDate)a_value); }
                            else
                            {
                                v_sslsspl.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_sslsspl.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "nazev": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_sslsspl.nazev = (GString)a_value;
                            }
                            break;
                        case "popis": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.popis = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_sslsspl.popis = (GString)a_value;
                            }
                            break;
                        case "priz_vycet": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.priz_vycet = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64) { v_sslsspl.priz_vycet = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { v_sslsspl.priz_vycet = GInt16.Parse((GInt32)a_value); }
                            else
                            {
                                v_sslsspl.priz_vycet = (GInt16)a_value;
                            }
                            break;
                        case "oddelovace": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.oddelovace = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_sslsspl.oddelovace = (GString)a_value;
                            }
                            break;
                        case "prirustek": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.prirustek = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64) { v_sslsspl.prirustek = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { v_sslsspl.prirustek = GInt16.Parse((GInt32)a_value); }
                            else
                            {
                                v_sslsspl.prirustek = (GInt16)a_value;
                            }
                            break;
                        case "priz_num": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.priz_num = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64) { v_sslsspl.priz_num = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { v_sslsspl.priz_num = GInt16.Parse((GInt32)a_value); }
                            else
                            {
                                v_sslsspl.priz_num = (GInt16)a_value;
                            }
                            break;
                        case "priz_manual": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.priz_manual = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64) { v_sslsspl.priz_manual = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { v_sslsspl.priz_manual = GInt16.Parse((GInt32)a_value); }
                            else
                            {
                                v_sslsspl.priz_manual = (GInt16)a_value;
                            }
                            break;
                        case "priz_check_lev": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.priz_check_lev = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64) { v_sslsspl.priz_check_lev = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { v_sslsspl.priz_check_lev = GInt16.Parse((GInt32)a_value); }
                            else
                            {
                                v_sslsspl.priz_check_lev = (GInt16)a_value;
                            }
                            break;
                        case "root_level": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.root_level = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64) { v_sslsspl.root_level = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { v_sslsspl.root_level = GInt16.Parse((GInt32)a_value); }
                            else
                            {
                                v_sslsspl.root_level = (GInt16)a_value;
                            }
                            break;
                        case "priz_end_znak": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.priz_end_znak = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64) { v_sslsspl.priz_end_znak = GInt16.Parse((GInt64)a_value); }
                            else if (a_value is GInt32) { v_sslsspl.priz_end_znak = GInt16.Parse((GInt32)a_value); }
                            else
                            {
                                v_sslsspl.priz_end_znak = (GInt16)a_value;
                            }
                            break;
                        case "ixs_tre": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.ixs_tre = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_sslsspl.ixs_tre = (GString)a_value;
                            }
                            break;
                        case "spis_pl_ext": if (a_value is GDbTypeNull)
                            {
                                v_sslsspl.spis_pl_ext = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_sslsspl.spis_pl_ext = (GString)a_value;
                            }
                            break;
                        default:
                            // An unknown column name throws here, but the catch below turns it
                            // into InvalidCastException.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslssplDto"));
                    }
                }
                catch (Exception ex)
                {
                    // The message names the column and the DTO type, and the original exception
                    // stays available as InnerException.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslssplDto"), ex);
                }
            }
        }
        /// <summary>
        /// Zjištění hodnoty požadovaného parametru
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, there is no SetValueExt hook and no conversion here: the DTO must
            // be exactly GSslssplDto, and the property's wrapper is returned as the DTO holds it.
            if (a_dto.GetType() != typeof(Interface.GSslssplDto)) throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslsspl", typeof(Interface.GSslssplDto).ToString()));
            Interface.GSslssplDto v_sslsspl = (Interface.GSslssplDto)a_dto;
            IGDbType v_value = null;
            switch (a_val_name)
            {
                case "spis_pl": v_value = v_sslsspl.spis_pl; break;
                case "lic": v_value = v_sslsspl.lic; break;
                case "aktivita": v_value = v_sslsspl.aktivita; break;
                case "arw": v_value = v_sslsspl.arw; break;
                case "poznamka": v_value = v_sslsspl.poznamka; break;
                case "dat_od": v_value = v_sslsspl.dat_od; break;
                case "dat_do": v_value = v_sslsspl.dat_do; break;
                case "dat_zmena": v_value = v_sslsspl.dat_zmena; break;
                case "zmenu_prov": v_value = v_sslsspl.zmenu_prov; break;
                case "nazev": v_value = v_sslsspl.nazev; break;
                case "popis": v_value = v_sslsspl.popis; break;
                case "priz_vycet": v_value = v_sslsspl.priz_vycet; break;
                case "oddelovace": v_value = v_sslsspl.oddelovace; break;
                case "prirustek": v_value = v_sslsspl.prirustek; break;
                case "priz_num": v_value = v_sslsspl.priz_num; break;
                case "priz_manual": v_value = v_sslsspl.priz_manual; break;
                case "priz_check_lev": v_value = v_sslsspl.priz_check_lev; break;
                case "root_level": v_value = v_sslsspl.root_level; break;
                case "priz_end_znak": v_value = v_sslsspl.priz_end_znak; break;
                case "ixs_tre": v_value = v_sslsspl.ixs_tre; break;
                case "spis_pl_ext": v_value = v_sslsspl.spis_pl_ext; break;
                // An unknown name throws InvalidOperationException here, a different type from the
                // InvalidCastException that SetValue raises for the same mistake.
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return v_value;
        }
        #endregion IGAppLogicDto

        #region Constructors
        /// <summary>
        /// Konstruktor pro standardní použití
        /// </summary>
        public GSslsspl()
        {
            // Each constructor runs GSslssplInit after its base constructor, so typ_obj and the
            // validation rules are set up per instance whichever way the object is created.
            GSslssplInit();
        }

        /// <summary>
        /// Konstruktor pro database pooling
        /// </summary>
        public GSslsspl(GDatabase database) 
            : base(database)
        {
            // Passes the database to the base constructor; initialisation then matches the default
            // constructor.
            GSslssplInit();
        }

        /// <summary>
        /// Konstruktor pro nadřízený objekt
        /// </summary>
        public GSslsspl(GServerContext serverContext, GDatabase database = null) 
            : base(serverContext, database)
        {
            // database defaults to null, and both arguments go to the base constructor before
            // GSslssplInit runs.
            GSslssplInit();
        }
        #endregion Constructors

        private void GSslssplInit()
        {
            // typ_obj is set first because the spis_pl access rule below receives it, and
            // GetSxsBase later reads typ_obj.IsIxsType.
            typ_obj = GGincobjEnumShort.Sslsspl;

            ValidationRules.Add("spis_pl", ValidatorActionAccess, typ_obj);
            // aktivita ends up with three rules: membership in GGincaktEnumShort here, plus
            // ValidatorNotNull and the gincakt.aktivita check further down.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            // dat_od and dat_do are each required, and this pair rule checks them together through
            // ValidatorLowerHigher.
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);

            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);

            // On insert, every column listed here is filled before CheckValue runs: when unset by
            // SetDefaultValue, and always by SetComputeValue.
            ValidationRules.Add("lic", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("priz_vycet", ValidatorNotNull);
            ValidationRules.Add("oddelovace", ValidatorNotNull);
            ValidationRules.Add("priz_num", ValidatorNotNull);
            ValidationRules.Add("priz_manual", ValidatorNotNull);
            ValidationRules.Add("priz_check_lev", ValidatorNotNull);
            ValidationRules.Add("root_level", ValidatorNotNull);
            ValidationRules.Add("priz_end_znak", ValidatorNotNull);

            // ValidatorIsInDb is given a table and column for each value: wflcprv.priz_vycet,
            // gincakt.aktivita and ginszmp.ixs_zmp. By then zmenu_prov is always the session's
            // IxsZmp, so that is the value checked against ginszmp.
            ValidationRules.Add("priz_vycet", ValidatorIsInDb, "wflcprv", "priz_vycet" );
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita" );
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp" );
        }

        #region public methods
        /// <summary>
        /// Uložení dat do databáze 
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored first because it decides the branch below; for save, it is replaced
            // by the resolved mode.
            Rezim = a_rezim;
            // Trimming runs before the existence test and before defaults, so the key and any text
            // compared or validated later is already trimmed.
            TrimValues();

            // save means insert-or-update: a key that DbTestExists finds turns into update,
            // otherwise insert. Any mode other than insert then takes the update branch.
            if (Rezim == GRezimObjEnum.save)
            {
                // zjisti, zda existuje jiz zaznam pro specified ixs
                bool v_auto_exists = DbTestExists();
                if (v_auto_exists)
                {
                    Rezim = GRezimObjEnum.update; 
                }
                else
                {
                    Rezim = GRezimObjEnum.insert;
                }
            }

            bool v_insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                v_insert = true;
                // Insert order is defaults first, so unset columns are filled, then the change
                // time and user, then validation, then the INSERT. Validating earlier would reject
                // rows whose required columns only the defaults supply.
                SetDefaultValue();      // nastavení výchozích hodnot
                SetComputeValue(v_insert);
                ((GAppLogicDto)this).CheckValue(v_insert);   // kontrola předaného objektu na UPDATE nebo INSERT
                DbInsert();             // samotná operace UPDATE nebo INSERT
            }
            else
            {
                // Update order loads the stored row into the original DTO first, because
                // CheckValue compares its aktivita and the priz_vycet test below reads it after
                // the UPDATE.
                DbLoadOrig();   // nahrání stávajících hodnot pro kontrolu, zda jsou nastavované hodnoty vyplněny 
                SetComputeValue(v_insert);
                ((GAppLogicDto)this).CheckValue(v_insert);   // kontrola předaného objektu na UPDATE nebo INSERT
                DbUpdate();             // samotná operace UPDATE nebo INSERT

                // Runs only when the new priz_vycet has a value equal to 0 and the stored one was
                // not 0. Stored 1 and new 0 triggers it; stored 0 and new 0, or an unset new
                // value, does not.
                if (priz_vycet.HasValue()
                  && priz_vycet == (GInt16)0
                  && sslsspl_orig.priz_vycet != (GInt16)0
                    )
                {
                    DbUpdate_SslvsplAktivitaZruseno();
                }
            }

            // History is written on both paths, and v_insert says which one ran.
            DbSave_ginhobj(v_insert);
        }

        /// <summary>
        /// Nastaví výchozí hodnoty neplněným povinným sloupcům
        /// </summary>
        public override void SetDefaultValue()
        {
            // Gives access to the server clock used for both validity dates below.
            GGinscas v_ginscas = new GGinscas();

            // lic is replaced unconditionally, unlike the columns below, which are filled only
            // when they lack a value.
            lic = ServerContext.GetSessionInfo().LicAdr;
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
            // arw is also set unconditionally to this fixed value on every insert.
            arw = 0x006F;
            // popis copies nazev here, before validation, so a popis left unset gets the name
            // text.
            if (!popis.HasValue())
            {
                popis = nazev;
            }
            if (!poznamka.HasValue())
            {
                // poznamka defaults to a single space rather than an empty string.
                poznamka = " ";
            }
            // dat_od takes the server date. dat_do below takes the same server time plus 100 years
            // through DateTime.AddYears and is converted back to the wrapper on assignment.
            if (!dat_od.HasValue())
            {
                dat_od = (GDate)v_ginscas.GetServerDateTime(false);
            }
            if (!dat_do.HasValue())
            {
                dat_do = v_ginscas.GetServerDateTime(false).BaseValue.AddYears(100);
            }
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
            // priz_vycet, priz_num, priz_manual, priz_check_lev, root_level and priz_end_znak all
            // default to 0, which also satisfies their not-null rules.
            if (!priz_vycet.HasValue())
            {
                priz_vycet = (GInt16)0;
            }
            if (!oddelovace.HasValue())
            {
                // The default separator set is five characters: dot, comma, hyphen, backslash and
                // slash.
                oddelovace = ".,-\\/";
            }
            if (!priz_num.HasValue())
            {
                priz_num = (GInt16)0;
            }
            if (!priz_manual.HasValue())
            {
                priz_manual = (GInt16)0;
            }
            if (!priz_check_lev.HasValue())
            {
                priz_check_lev = (GInt16)0;
            }
            if (!root_level.HasValue())
            {
                root_level = (GInt16)0;
            }
            if (!priz_end_znak.HasValue())
            {
                priz_end_znak = (GInt16)0;
            }
        }

        /// <summary>
        /// Nastaví hodnoty použítím výpočtu
        /// </summary>
        /// <param name="a_insert"></param>
        public override void SetComputeValue(bool a_insert)
        {
            // Runs on both insert and update whatever a_insert holds, stamping the current time
            // and the session's IxsZmp, so each save refreshes both stamps.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Ověření přesnosti zadání vstupních parametrů před uložením dat
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first. The registered rules are then applied to a dictionary built
            // from the current DTO, with a_insert passed through.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, this.sslsspl.ToGDbTypeDictionary());

            Interface.GSslssplDto v_dto_orig = (Interface.GSslssplDto)GetNewDto();

            // The reference checks run only on update, when the stored aktivita is Aktivni and the
            // new one is not. An insert, or a row that stays Aktivni, skips all three queries.
            if (!a_insert
                && sslsspl_orig.aktivita == (GInt16)GGincaktEnum.Aktivni
                && sslsspl.aktivita != (GInt16)GGincaktEnum.Aktivni
                )
            {
                // Each query counts vas.sslscfd rows whose spis_pl, spis_pl_spis or spis_pl_kopie
                // column matches this spis_pl, with :spis_pl bound from the DTO. The first
                // non-zero count throws a GAppDataException tagged with field spis_pl, so the
                // later queries do not run.
                if (Sql.DbSelectCount(21300396, "SELECT count(*) FROM vas.sslscfd WHERE spis_pl = :spis_pl", sslsspl) > 0)
                {
                    throw new GAppDataException(21300275, 21300029) { field_name = "spis_pl" };
                }
                if (Sql.DbSelectCount(21300397, "SELECT count(*) FROM vas.sslscfd WHERE spis_pl_spis = :spis_pl", sslsspl) > 0)
                {
                    throw new GAppDataException(21300276, 21300141) { field_name = "spis_pl" };
                }
                if (Sql.DbSelectCount(21300398, "SELECT count(*) FROM  vas.sslscfd WHERE spis_pl_kopie = :spis_pl", sslsspl) > 0)
                {
                    throw new GAppDataException(21300278, 21300142) { field_name = "spis_pl" };
                }
            }
        }

        /// <summary>
        /// Zajišťuje uložení k objektu GGINHOBJ (historie objektu)        
        /// </summary>
        /// <param name="a_insert"></param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj v_dbGinhobjGen = new GGinhobj();
            // When the current DTO leaves nazev or aktivita null, as on an update that did not set
            // them, the history entry uses the values loaded into the original DTO.
            string v_nazev = (string)(sslsspl.nazev ?? sslsspl_orig.nazev);
            GInt16 v_aktivita = (GInt16)(sslsspl.aktivita ?? sslsspl_orig.aktivita);
            // Passes aktivita as a short, the name and an empty string to the other DbSave_ginhobj
            // overload, which writes the history record.
            DbSave_ginhobj(a_insert, (short)v_aktivita, v_nazev, "");
        }

        /// <summary>
        /// Rozšířená aktualizace
        /// </summary>
        private void DbUpdate_SslvsplAktivitaZruseno()
        {
            // Sets aktivita to 900 on every vas.sslvspl row with this spis_pl, binding :spis_pl
            // from the current DTO. DbSave calls it only after DbUpdate has returned and
            // priz_vycet has moved to 0.
            Sql.DbCommand(21300399, @"UPDATE vas.sslvspl
						        SET aktivita = 900
					          WHERE spis_pl = :spis_pl", sslsspl);
        }

        /// <summary>
        /// Vrací identifikátor záznamu
        /// </summary>
        public override string GetSxs()
        {
            // Returns spis_pl converted straight to string, without Sql.ToUnlString and without
            // the # suffix that GetSxsBase appends on the non-Ixs path.
            return (string)spis_pl;
        }
        #endregion public methods

        #region enums
        /// <summary>
        /// Velikost jednotlivých polí
        /// </summary>
        public static class ColumnSize
        {
            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.spis_pl"/>
            /// </summary>
            public static ushort spis_pl = (ushort)GSslsspl._ColumnSize[0];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.lic"/>
            /// </summary>
            public static ushort lic = (ushort)GSslsspl._ColumnSize[1];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.aktivita"/>
            /// </summary>
            public static ushort aktivita = (ushort)GSslsspl._ColumnSize[2];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.arw"/>
            /// </summary>
            public static ushort arw = (ushort)GSslsspl._ColumnSize[3];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.poznamka"/>
            /// </summary>
            public static ushort poznamka = (ushort)GSslsspl._ColumnSize[4];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.dat_od"/>
            /// </summary>
            public static ushort dat_od = (ushort)GSslsspl._ColumnSize[5];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.dat_do"/>
            /// </summary>
            public static ushort dat_do = (ushort)GSslsspl._ColumnSize[6];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.dat_zmena"/>
            /// </summary>
            public static ushort dat_zmena = (ushort)GSslsspl._ColumnSize[7];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.zmenu_prov"/>
            /// </summary>
            public static ushort zmenu_prov = (ushort)GSslsspl._ColumnSize[8];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.nazev"/>
            /// </summary>
            public static ushort nazev = (ushort)GSslsspl._ColumnSize[9];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.popis"/>
            /// </summary>
            public static ushort popis = (ushort)GSslsspl._ColumnSize[10];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.priz_vycet"/>
            /// </summary>
            public static ushort priz_vycet = (ushort)GSslsspl._ColumnSize[11];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.oddelovace"/>
            /// </summary>
            public static ushort oddelovace = (ushort)GSslsspl._ColumnSize[12];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.prirustek"/>
            /// </summary>
            public static ushort prirustek = (ushort)GSslsspl._ColumnSize[13];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.priz_num"/>
            /// </summary>
            public static ushort priz_num = (ushort)GSslsspl._ColumnSize[14];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.priz_manual"/>
            /// </summary>
            public static ushort priz_manual = (ushort)GSslsspl._ColumnSize[15];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.priz_check_lev"/>
            /// </summary>
            public static ushort priz_check_lev = (ushort)GSslsspl._ColumnSize[16];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.root_level"/>
            /// </summary>
            public static ushort root_level = (ushort)GSslsspl._ColumnSize[17];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.priz_end_znak"/>
            /// </summary>
            public static ushort priz_end_znak = (ushort)GSslsspl._ColumnSize[18];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.ixs_tre"/>
            /// </summary>
            public static ushort ixs_tre = (ushort)GSslsspl._ColumnSize[19];

            /// <summary>
            /// Velikost  <see cref="Adm.Server.GSslsspl.spis_pl_ext"/>
            /// </summary>
            public static ushort spis_pl_ext = (ushort)GSslsspl._ColumnSize[20];
        }

        /// <summary>
        /// Sloupce tabulky
        /// </summary>
        public enum Column
        {
            /// <summary>
            /// Název spisového plánu věcných skupin</summary>
            spis_pl=0,
            /// <summary>
            /// Číslo licenčního souhlasu</summary>
            lic=1,
            /// <summary>
            /// Aktivita</summary>
            aktivita=2,
            /// <summary>
            /// Arw bitpattern</summary>
            arw=3,
            /// <summary>
            /// Poznámka</summary>
            poznamka=4,
            /// <summary>
            /// Datum platnosti od</summary>
            dat_od=5,
            /// <summary>
            /// Datum platnosti do</summary>
            dat_do=6,
            /// <summary>
            /// Datum poslední modifikace</summary>
            dat_zmena=7,
            /// <summary>
            /// Zkratka adresáta provádějícího poslední změnu</summary>
            zmenu_prov=8,
            /// <summary>
            /// Název</summary>
            nazev=9,
            /// <summary>
            /// Popis</summary>
            popis=10,
            /// <summary>
            /// Priznak výčtového módu pro odkazy do spisového plánu</summary>
            priz_vycet=11,
            /// <summary>
            /// Oddelovače pro prolomení čísla</summary>
            oddelovace=12,
            /// <summary>
            /// Přírůstek vůči rootu </summary>
            prirustek=13,
            /// <summary>
            /// Vyžaduje jednočíselné hodnoty na tomto levelu</summary>
            priz_num=14,
            /// <summary>
            /// 1 .. může se ručně měnit</summary>
            priz_manual=15,
            /// <summary>
            /// Co kontrolovat na každem levelu? 0 = nic, 1 = [0-9], 2 = [A-Z, a-z], 3 ..  [0-9] or [A-Z, a-z]</summary>
            priz_check_lev=16,
            /// <summary>
            /// Od kterého čísla ro rootu se začíná brát</summary>
            root_level=17,
            /// <summary>
            /// Povolení slashe 0 .. není povolen, 1 .. povolen, 2..povinen</summary>
            priz_end_znak=18,
            /// <summary>
            /// Odkaz do databáze GINISu s textem tohoto řádku</summary>
            ixs_tre=19,
            /// <summary>
            /// Možnost zadání rozšířeného filtru u uzlu, pokud uzel odpovídá podmínkám výrazu, je otevřen </summary>
            spis_pl_ext=20
        }
        #endregion enums
    }
}
