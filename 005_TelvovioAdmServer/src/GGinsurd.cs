/*
 * Loads, validates and saves rows of the ginsurd table, keyed by lic, faze and por_cislo, through
 * a wrapped GGinsurdDto. The constructor registers validation rules, and DbSave runs them while it
 * works out the mode, fills defaults and computed fields, inserts or updates, and finally calls
 * DbSave_ginhobj. The static column arrays share one index order with the Column enum.
 * TruncateValues and SetValue use them to shorten strings. SetValue and GetValue map column names
 * to DTO fields, and GetSxsBase builds the object's text key from the primary key values.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Field-level work goes through the DTO in _dto; the lic, faze, por_cislo and other properties
    /// below read and write that DTO directly.
    /// </summary>
    public class GGinsurd : GAdmAppLogicDtoGen<GGinsurdDto>,IGDtoControler
    {
        public GGinsurd()
        {
            // Every constructor ends in the same init, so the object type and validation rules are
            // set whichever base constructor runs.
            GGinsurdInit();
        }

        public GGinsurd(Support.Database.GDatabase database)
            : base(database)
        {
            GGinsurdInit();
        }

        public GGinsurd(GServerContext serverContext,Support.Database.GDatabase database=null)
            : base(serverContext,database)
        {
            GGinsurdInit();
        }
        /// <summary>
        /// Sets the object type and registers the validation rules that CheckValue runs. A column
        /// can carry several rules (aktivita has three). The ValidatorIsInDb rules pass a table
        /// name and a column name as arguments.
        /// </summary>
        private void GGinsurdInit()
        {
            typ_obj = GGincobjEnumShort.Ginsurd;
            ValidationRules.Add(Column.aktivita.ToString(), ValidatorIsInIGDbEnumShort,typeof(GGincaktEnumShort));
            ValidationRules.Add(Column.nazev.ToString(), ValidatorNotNullOrEmpty);
            ValidationRules.Add(Column.url.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.nazev.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.aktivita.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.dat_zmena.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.zmenu_prov.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.typ_url.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.aktivita.ToString(), ValidatorIsInDb,"gincakt","aktivita");
            ValidationRules.Add(Column.zmenu_prov.ToString(), ValidatorIsInDb,"ginszmp","ixs_zmp");
            ValidationRules.Add(Column.lic.ToString(), ValidatorIsInDb, "ginslok", "lic");
            ValidationRules.Add(Column.faze.ToString(), ValidatorIsInDb, "gincfaz", "faze");
            ValidationRules.Add(Column.typ_url.ToString(), ValidatorIsInDb, "ginctur", "typ_url");
        }
        /// <summary>
        /// DbSave - uložení dat do databáze
        /// </summary>
        /// <param name="a_rezim">insert, update, save</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Stored on the object because the later steps read Rezim, and the save branch below
            // may rewrite it.
            Rezim = a_rezim;
            TrimValues();
            // lic and faze must be present before anything else, because the new por_cislo is
            // numbered within that lic/faze pair.
            if (lic.IsNullOrEmpty || faze.IsNullOrEmpty)
            {
                throw new GNonFatalException(33000310, 33000100);
            }
            // An existing por_cislo is kept; only a null one gets the next free number from
            // GetNewPorCislo.
            por_cislo =  (por_cislo.IsNull ? GetNewPorCislo() : por_cislo);
            // Mode save is resolved by a lookup: an existing row turns it into update and a
            // missing one into insert, so the code below only sees insert or update.
            if (Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists())
                {
                    Rezim = GRezimObjEnum.update;
                }
                else
                {
                    Rezim = GRezimObjEnum.insert;
                }
            }
            bool l_insert = false;
            // On insert, defaults are filled first so that SetComputeValue and CheckValue see them
            // before DbInsert writes the row.
            if (Rezim == GRezimObjEnum.insert)
            {
                l_insert = true;
                SetDefaultValue();
                SetComputeValue(l_insert);
                CheckValue(l_insert);
                DbInsert();
            }
            else
            {
                // Any non-insert mode needs the row to exist. The exception carries the object's
                // sxs and the key column names joined with commas, which here gives
                // "lic,faze,por_cislo".
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000311, 21300029, GetSxs(), String.Join(",", PkColumns));
                }
                // Loads the stored row into _dto_orig; DbSave_ginhobj later falls back to it for
                // nazev and aktivita when the incoming DTO leaves them null.
                DbLoadOrig();
                SetComputeValue(l_insert);
                CheckValue(l_insert);
                DbUpdate();
            }
            // Runs after both the insert path and the update path, with l_insert telling the
            // overload which one ran.
            DbSave_ginhobj(l_insert);
        }
        /// <summary>
        /// Nastavení defaultních hodnot
        /// </summary>
        public override void SetDefaultValue()
        {
            // Each default applies only when the field has no value: typ_url becomes 0, aktivita
            // becomes the Aktivni enum value, and poznamka becomes a single space.
            if(typ_url.HasValue() == false) typ_url=0;
            if(aktivita.HasValue() == false) aktivita=(short)GGincaktEnumShort.Aktivni;
            if(poznamka.HasValue() == false) poznamka=" ";
        }
        public override void SetComputeValue(bool a_insert)
        {
            // Both insert and update stamp the current time and the session's IxsZmp, so these two
            // fields always reflect the last save.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov=ServerContext.GetSessionInfo().IxsZmp;
        }
        /// <summary>
        /// Kontrola dat ve struktuře ginsurd
        /// </summary>
        /// <param name="a_insert"></param>
        public override void CheckValue(bool a_insert)
        {
            // Runs the base validation first, then every rule registered in the constructor
            // against a dictionary of the DTO's current values.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, ginsurd.ToGDbTypeDictionary());
        }
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            // The ?? falls back to the loaded original when the new DTO has no nazev or aktivita
            // object; .Value is then read from whichever of the two was chosen.
            GString v_nazev = ginsurd.nazev??ginsurd_orig.nazev;
            GInt16 v_aktivita = ginsurd.aktivita??ginsurd_orig.aktivita;
            DbSave_ginhobj(a_insert, v_aktivita.Value,v_nazev.Value);
        }
        /// <summary>
        /// Zjistí nové číslo
        /// </summary>
        /// <returns></returns>
        private GInt16 GetNewPorCislo()
        {
            // Numbering is per lic and faze. If MAX returns 4 the new number is 5; if no row
            // matches, the result is null and numbering starts at 1.
            GInt16 v_por_cislo = Database.DbSelectGInt16(33000307, "SELECT MAX(por_cislo) FROM vas.ginsurd WHERE lic = :lic AND faze = :faze", new { lic,faze });
            return new GInt16(v_por_cislo.IsNull ? 1 : v_por_cislo + 1);
        }
        /// <summary>
        /// Casts the base _dto to the concrete DTO on each read; the property accessors and
        /// TrimValues depend on this cast.
        /// </summary>
        private GGinsurdDto ginsurd
        {
            get { return (GGinsurdDto)_dto; }
        }
        /// <summary>
        /// Získá původní data buď z prostředí nebo z databáze
        /// </summary>
        private GGinsurdDto ginsurd_orig
        {
            get { return (GGinsurdDto)_dto_orig; }
        }
        // Table name definition//Názvy tabulek pro přístup k datům//ginsurd
        public string TableName { get { return _TableName; } }
         //Table any columns name definition//Názvy sloupců pouze PL pro přístup k datům
        public string[] PkColumns { get { return _PkColumn; } }
        //Table any columns name definition//Názvy sloupců pro přístup k datům
        public string[] Columns { get { return _Column; } }
        //Typ Sloupců v databázi//Gco only
        public string[] DbColumnsType { get { return _DbColumnType; } }
        //Typ Sloupců - GIS
        public string[] ColumnsType { get { return _ColumnType; } }
        //Max. velikosti sloupců (pro string)
        public int[] ColumnsSize { get { return _ColumnSize; } }
        //Má být sloupec vyplněný
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
        //sloupce dat

        public GString lic { get { return ginsurd.lic; } set { ginsurd.lic = value; } }
        public GString faze { get { return ginsurd.faze; } set { ginsurd.faze = value; } }
        public GInt16 por_cislo { get { return ginsurd.por_cislo; } set { ginsurd.por_cislo = value; } }
        public GString url { get { return ginsurd.url; } set { ginsurd.url = value; } }
        public GString nazev { get { return ginsurd.nazev; } set { ginsurd.nazev = value; } }
        public GString poznamka { get { return ginsurd.poznamka; } set { ginsurd.poznamka = value; } }
        public GInt16 aktivita { get { return ginsurd.aktivita; } set { ginsurd.aktivita = value; } }
        public GDateTime dat_zmena { get { return ginsurd.dat_zmena; } set { ginsurd.dat_zmena = value; } }
        public GString zmenu_prov { get { return ginsurd.zmenu_prov; } set { ginsurd.zmenu_prov = value; } }
        public GInt16 typ_url { get { return ginsurd.typ_url; } set { ginsurd.typ_url = value; } }
        //přiřazení základních hodnot pro sxs
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }
        /// <summary>
        /// Metoda pro vyhledání sxs z interní proměnné pro identifikaci objektu
        /// </summary>
        /// <returns></returns>
        protected override string GetSxsBase()
        {
            string v_incObjSxs = "";
            // Ixs-type objects use only the first key column, with no separator. Otherwise each
            // key value is followed by '#', so the three keys here give three separators, the last
            // one trailing.
            if (typ_obj.IsIxsType == true)
            {
                string column = PkColumns[0];
                IGDbType v_value = GetValue(column);
                v_incObjSxs += Sql.ToUnlString(v_value);
            }
            else
            {
                foreach (string column in PkColumns)
                {
                    IGDbType v_value = GetValue(column);
                    v_incObjSxs = v_incObjSxs + Sql.ToUnlString(v_value) + "#";
                }
            }
            return v_incObjSxs;
        }
        /// <summary>
        /// Metoda pro begien a end operace na vstupu i výstupu. Trim/rtrim/ltrim
        /// </summary>
        public override void TrimValues()
        {
            // Only the string fields are trimmed, and null field objects are skipped; the numeric
            // and date fields are left alone.
            GGinsurdDto dto=(GGinsurdDto)_dto;
            if(dto.lic!=null)dto.lic.DbTrim();
            if(dto.faze!=null)dto.faze.DbTrim();
            if(dto.url!=null)dto.url.DbTrim();
            if(dto.nazev!=null)dto.nazev.DbTrim();
            if(dto.poznamka!=null)dto.poznamka.DbTrim();
            if(dto.zmenu_prov!=null)dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Metoda pro zkrácení hodnot na velikosti z definice databáze
        /// </summary>
        /// <param name="a_values"></param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Relies on _Column, _ColumnType and _ColumnSize sharing one index order. For example,
            // a 60-character nazev (size 50) is cut to its first 50 characters in place.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    // Skips keys that are missing, null or SQL-null, and entries whose runtime
                    // type is not exactly GString.
                    if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].IsNull == false && a_values[_Column[i]].GetType() == typeof(GString))
                    {
                        if ((((GString)a_values[_Column[i]]).IsNull == false) && ((_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)))
                        {
                            ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Naprogramiovaný GSetValues - není nutné testovat, zda je předaný jiný dto, musí být Gco
        /// </summary>
        /// <param name="a_dto"></param>
        /// <param name="v_hodnoty"></param>
        /// <param name="a_not_null_object"></param>
        /// <param name="a_truncate"></param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string column in v_hodnoty.Keys)
            {
                // A null entry is skipped only when a_not_null_object is set; otherwise it is
                // passed on to SetValue.
                if (!(v_hodnoty[column] == null & a_not_null_object))
                {
                    SetValue(a_dto, column, v_hodnoty[column], a_truncate);
                }
            }
        }
        /// <summary>
        /// Naprogramiovaný getValues - není nutné testovat, zda je předaný jiný dto, musí být Gco.
        /// Náhradou za get je hodnota Columns. Odpadá cyklus v cyklu a test.
        /// Return neřešit. Je získáno dynamicky, není to natvrdo.
        /// </summary>
        /// <param name="a_dto"></param>
        /// <param name="a_not_null_object"></param>
        /// <returns></returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
            // Walks the fixed column list, so the result keys come in _Column order. Null values
            // are left out only when a_not_null_object is set.
            foreach (var v_column in Columns)
            {
                var v_db_type = GetValue(a_dto, v_column);
                if (!(v_db_type == null && a_not_null_object))
                {
                    v_hodnoty.Add(v_column, v_db_type);
                }
            }
            return v_hodnoty;
        }
        /// <summary>
        /// Naprogramiovaný setValue - test zda je předaný jiný dto, je v rámci GAdmAppLogicDtoGen.
        /// Pokud je jiný jedná se o toto nastavení.
        /// </summary>
        /// <param name="a_dto">objekt transport dat, typ musí být Gco</param>
        /// <param name="a_val_name">name of dto variable</param>
        /// <param name="a_value">hodnota</param>
        /// <param name="a_truncate"></param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool v_from_setValueExt = false;
            //Pokud je předaný DTO stejný jako pro tento objekt je takže není testování, pak je to v rámci set funkce
            if (a_dto == _dto)
            {
                v_from_setValueExt = SetValueExt(a_val_name, a_value);
            }
            if (!v_from_setValueExt)
            {
                // The type must match exactly, so a subclass of GGinsurdDto is rejected too.
                if (a_dto.GetType() != typeof(GGinsurdDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsurd", typeof(GGinsurdDto).ToString()));
                }
                // Truncation happens only when asked for and only for non-null GString values; the
                // value object is shortened in place to the column size.
                if (a_value != null && a_value.IsNull == false && a_truncate == true)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
                        {
                            if (a_value.GetType() == typeof(GString))
                            {
                                if (((((GString)a_value).IsNull == false) && (_ColumnSize[i] < ((GString)a_value).Value.Length)))
                                {
                                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                }
                            }
                        }
                    }
                }
                GGinsurdDto ginsurdDto = (GGinsurdDto)a_dto;
                // Any failure inside the switch, whether a bad cast, a converter error or the
                // NotImplementedException for an unknown name, is rethrown as an
                // InvalidCastException carrying the original as its inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case nameof(lic):
                            // A GDbTypeNull becomes a typed null of the field's type; any other
                            // value must already be a GString, or the cast fails.
                            ginsurdDto.lic=a_value is GDbTypeNull ? GDbType.GetNull<GString>():(GString)a_value;
                            break;
                        case nameof(faze):
                            ginsurdDto.faze=a_value is GDbTypeNull ? GDbType.GetNull<GString>():(GString)a_value;
                            break;
                        case nameof(por_cislo):
                            // Values that are not already GInt16 go through GInt16Converter, so
                            // other numeric types can be assigned to the smallint fields.
                            ginsurdDto.por_cislo=a_value is GDbTypeNull ? GDbType.GetNull<GInt16>():a_value is GInt16 ? (GInt16)a_value : (GInt16)new GInt16Converter().ConvertFrom(a_value);
                            break;
                        case nameof(url):
                            ginsurdDto.url=a_value is GDbTypeNull ? GDbType.GetNull<GString>():(GString)a_value;
                            break;
                        case nameof(nazev):
                            ginsurdDto.nazev=a_value is GDbTypeNull ? GDbType.GetNull<GString>():(GString)a_value;
                            break;
                        case nameof(poznamka):
                            ginsurdDto.poznamka=a_value is GDbTypeNull ? GDbType.GetNull<GString>():(GString)a_value;
                            break;
                        case nameof(aktivita):
                            ginsurdDto.aktivita=a_value is GDbTypeNull ? GDbType.GetNull<GInt16>():a_value is GInt16 ? (GInt16)a_value : (GInt16)new GInt16Converter().ConvertFrom(a_value);
                            break;
                        case nameof(dat_zmena):
                            // A GDate is widened to a GDateTime through its DateTime value; any
                            // other non-null value must already be a GDateTime.
                            ginsurdDto.dat_zmena=a_value is GDbTypeNull ? GDbType.GetNull<GDateTime>():a_value is GDate ? new GDateTime((DateTime)(GDate)a_value) : (GDateTime)a_value;
                            break;
                        case nameof(zmenu_prov):
                            ginsurdDto.zmenu_prov=a_value is GDbTypeNull ? GDbType.GetNull<GString>():(GString)a_value;
                            break;
                        case nameof(typ_url):
                            ginsurdDto.typ_url=a_value is GDbTypeNull ? GDbType.GetNull<GInt16>():a_value is GInt16 ? (GInt16)a_value : (GInt16)new GInt16Converter().ConvertFrom(a_value);
                            break;
                        default :
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsurdDto"));
                    }
                }
            catch (Exception ex)
            {
                throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsurdDto"), ex);
            }
        }
        }
        /// <summary>
        /// Naprogramiovaný getValue. Současně se dělá test na to, aby tato funkce byla volaná pouze pro Gco.
        /// </summary>
        /// <param name="a_dto">objekt transport dat, typ musí být Gco</param>
        /// <param name="a_val_name">name of dto variable</param>
        /// <returns></returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Uses the same exact-type check as SetValue, so only a GGinsurdDto is accepted.
            if (a_dto.GetType() != typeof(GGinsurdDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsurd", typeof(GGinsurdDto).ToString()));
            }
            GGinsurdDto ginsurdDto = (GGinsurdDto)a_dto;
            IGDbType resultValue = null;
            switch (a_val_name)
            {
                case nameof(lic):
                    resultValue = ginsurdDto.lic;
                    break;
                case nameof(faze):
                    resultValue = ginsurdDto.faze;
                    break;
                case nameof(por_cislo):
                    resultValue = ginsurdDto.por_cislo;
                    break;
                case nameof(url):
                    resultValue = ginsurdDto.url;
                    break;
                case nameof(nazev):
                    resultValue = ginsurdDto.nazev;
                    break;
                case nameof(poznamka):
                    resultValue = ginsurdDto.poznamka;
                    break;
                case nameof(aktivita):
                    resultValue = ginsurdDto.aktivita;
                    break;
                case nameof(dat_zmena):
                    resultValue = ginsurdDto.dat_zmena;
                    break;
                case nameof(zmenu_prov):
                    resultValue = ginsurdDto.zmenu_prov;
                    break;
                case nameof(typ_url):
                    resultValue = ginsurdDto.typ_url;
                    break;
                default :
                    // Names outside the ten columns throw, so a typo in a column name surfaces
                    // here rather than returning null.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return resultValue;
        }
        //Definice konstant
        private static readonly string _TableName = "ginsurd";
        /// <summary>
        /// The order matters: GetSxsBase concatenates the key values in this order, and ixs-type
        /// objects use only the first entry.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] {
            "lic","faze","por_cislo",
        };
        /// <summary>
        /// The index order here must match _DbColumnType, _ColumnType, _ColumnSize,
        /// _ColumnMandatory and the Column enum, because the truncation loops look up all of them
        /// by the same index.
        /// </summary>
        private static readonly string[] _Column = new string[] {
            "lic","faze","por_cislo","url","nazev","poznamka","aktivita","dat_zmena","zmenu_prov","typ_url",
        };
        private static readonly string[] _DbColumnType = new string[] {

            "CHAR(4)",
            "CHAR(8)",
            "SMALLINT",
            "VARCHAR(254)",
            "CHAR(50)",
            "VARCHAR(254)",
            "SMALLINT",
            "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)",
            "SMALLINT",
        };
        /// <summary>
        /// Stores type names, which TruncateValues and SetValue compare with the string "GString"
        /// to decide which columns get truncated.
        /// </summary>
        private static readonly string[] _ColumnType = new string[] {

            typeof(GString).Name,
            typeof(GString).Name,
            typeof(GInt16).Name,
            typeof(GString).Name,
            typeof(GString).Name,
            typeof(GString).Name,
            typeof(GInt16).Name,
            typeof(GDateTime).Name,
            typeof(GString).Name,
            typeof(GInt16).Name,
        };
        /// <summary>
        /// Only the entries of GString columns are used for truncation, such as 4 for lic and 50
        /// for nazev; the other entries are only exposed through ColumnsSize.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] {

            4,
            8,
            2,
            254,
            50,
            254,
            2,
            3,
            12,
            2,
        };
        /// <summary>
        /// Exposed through ColumnMandatory; poznamka is the only column marked false.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] {

            true,
            true,
            true,
            true,
            true,
            false,
            true,
            true,
            true,
            true,
        };

//konec Definice konstant

        /// <summary>
        /// Deklarace enumerátoru s názvy sloupců tabulky
        /// </summary>
        public enum Column
        {
        	/// <summary>
        	/// The constructor builds its validation rule keys with ToString() on these members, so
        	/// each name has to match the column strings in _Column exactly.
        	/// </summary>
        	lic,
        	faze,
        	por_cislo,
        	url,
        	nazev,
        	poznamka,
        	aktivita,
        	dat_zmena,
        	zmenu_prov,
        	typ_url
        };

        /// <summary>
        /// Holds the same numbers as _ColumnSize, addressed by column name instead of by index.
        /// </summary>
        public static class ColumnSize
        {
        	public static ushort lic=  4;
        	public static ushort faze=  8;
        	public static ushort por_cislo=  2;
        	public static ushort url=  254;
        	public static ushort nazev=  50;
        	public static ushort poznamka=  254;
        	public static ushort aktivita=  2;
        	public static ushort dat_zmena=  3;
        	public static ushort zmenu_prov=  12;
        	public static ushort typ_url=  2;
        };
    }
}
