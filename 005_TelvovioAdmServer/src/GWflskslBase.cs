/*
 * Maps the wflsksl table onto a GWflskslDto, exposing its column names, types, sizes and mandatory
 * flags as parallel arrays that the base class can read through the hiding properties. Values move
 * between a GDbTypeDictionary and the DTO by column name: SetValues and GetValues loop over the
 * names and call SetValue or GetValue, which switch on each name. SetValue converts compatible
 * value types and can shorten strings to the column size before storing them. Any string cut,
 * whether in TruncateValues or in SetValue, uses the same per-index _ColumnSize, so index i in
 * every array must describe the same column.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    public partial class GWflsksl : GAdmAppLogicDtoGen<GWflskslDto>, IGDtoControler
    {
        /// <summary>
        /// The arrays below are parallel: index i in each describes the same column, in the order
        /// of the Column enum, and TruncateValues and SetValue index several of them with one loop
        /// counter.
        /// </summary>
        private static readonly string _TableName = "wflsksl";
        private static readonly string[] _PkColumn = new string[] { "komb_sluzeb" };
        private static readonly string[] _Column = new string[] { "komb_sluzeb", "komb_sluzeb_txt", "zkratka", "nazev", "aktivita", "dat_zmena", "zmenu_prov", "filtr_format" };
        private static readonly string[] _DbColumnType = new string[] { "VARCHAR(100)", "VARCHAR(254)", "CHAR(16)", "CHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(50)" };
        /// <summary>
        /// The type names here are compared as literal strings; only entries equal to "GString" are
        /// ever truncated.
        /// </summary>
        private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString", "GString" };
        /// <summary>
        /// Only the sizes of GString columns are used for truncation; the entries for the SMALLINT
        /// and DATETIME columns take no part in it.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 100, 254, 16, 50, 2, 3, 12, 50 };
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, false, true, true, true, true, false };

        #region Properties
        /// <summary>
        /// Declared with new, so these hide the base class members: code that reaches this object
        /// through a base-typed reference gets the base members, not these arrays.
        /// </summary>
        public new string TableName
        {
            get
            {
                return _TableName;
            }
        }
        public new string[] PkColumns
        {
            get
            {
                return _PkColumn;
            }
        }
        public new string[] Columns
        {
            get
            {
                return _Column;
            }
        }
        public new string[] DbColumnsType
        {
            get
            {
                return _DbColumnType;
            }
        }
        public new string[] ColumnsType
        {
            get
            {
                return _ColumnType;
            }
        }
        public new int[] ColumnsSize
        {
            get
            {
                return _ColumnSize;
            }
        }
        public new bool[] ColumnMandatory
        {
            get
            {
                return _ColumnMandatory;
            }
        }
        #endregion

        #region Metoda SetSxs
        /// <summary>
        /// The whole key string is passed on to SetPkValuesFromSxs, which fills the primary-key
        /// values.
        /// </summary>
        protected override void SetSxsBase(String a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }
        #endregion

        #region Metoda GetSxs
        /// <summary>
        /// Builds the key string from the primary-key values. For an Ixs object type only the first
        /// key column is used, with no separator; otherwise each key value is followed by "#", so
        /// the single key komb_sluzeb yields its unl text plus one "#". GetSxs in the other part of
        /// the class returns komb_sluzeb directly instead.
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                string pk0 = PkColumns[0];
                IGDbType str = GetValue(pk0);
                sxs = sxs + Sql.ToUnlString(str);
            }
            else
            {
                foreach (string pk in PkColumns)
                {
                    IGDbType str = GetValue(pk);
                    sxs = sxs + Sql.ToUnlString(str) + "#";
                }
            }
            return sxs;
        }
        #endregion

        #region Metoda TrimValues
        /// <summary>
        /// Trims only the six string columns; aktivita and dat_zmena are not strings and are left
        /// as they are.
        /// </summary>
        public override void TrimValues()
        {
            GWflskslDto p_dto = (GWflskslDto)_dto;
            p_dto.komb_sluzeb.DbTrim();
            p_dto.komb_sluzeb_txt.DbTrim();
            p_dto.zkratka.DbTrim();
            p_dto.nazev.DbTrim();
            p_dto.zmenu_prov.DbTrim();
            p_dto.filtr_format.DbTrim();
        }
        #endregion

        #region Metoda TruncateValues
        /// <summary>
        /// Shortens over-long string values inside the given dictionary, not in the DTO, by
        /// assigning a shorter string to the GString's Value. Keys that are missing, null, DB-null
        /// or not exactly GString are skipped.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int columnIndex = 0; columnIndex < Columns.Length; columnIndex++)
            {
                // Example: a 20-character zkratka has index 2 and size 16, and 16 < 20, so it is
                // cut to its first 16 characters; a value of exactly 16 characters is left whole.
                if (_ColumnType[columnIndex] == "GString"
                    && a_values.ContainsKey(_Column[columnIndex])
                    && a_values[_Column[columnIndex]] != null
                    && !a_values[_Column[columnIndex]].IsNull
                    && a_values[_Column[columnIndex]].GetType() == typeof(GString)
                    && !((GString)a_values[_Column[columnIndex]]).IsNull
                    && _ColumnSize[columnIndex] < ((GString)a_values[_Column[columnIndex]]).Value.Length)
                {
                    ((GString)a_values[_Column[columnIndex]]).Value = ((GString)a_values[_Column[columnIndex]]).Value.Substring(0, _ColumnSize[columnIndex]);
                }
            }
        }
        #endregion

        #region Metoda SetValues
        /// <summary>
        /// Writes each dictionary entry through SetValue. When a_not_null_object is true, entries
        /// whose value is null are skipped and the DTO keeps its current value. When it is false,
        /// the null itself is passed to SetValue.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string v_column_name in v_hodnoty.Keys)
            {
                if (v_hodnoty[v_column_name] == null && a_not_null_object) { /*nenulovat objekty*/ }
                else
                {
                    SetValue(a_dto, v_column_name, v_hodnoty[v_column_name], a_truncate);
                }
            }
        }
        #endregion

        #region Metoda GetValues
        /// <summary>
        /// Reads every column in _Column order into a new dictionary. With a_not_null_object true,
        /// columns whose value is a null reference are left out of the result rather than stored as
        /// null.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
            foreach (string v_column_name in Columns)
            {
                IGDbType v_val = GetValue(a_dto, v_column_name);
                if (v_val == null && a_not_null_object) { /*nenulovat objekty*/ }
                else
                {
                    v_hodnoty.Add(v_column_name, v_val);
                }
            }
            return v_hodnoty;
        }
        #endregion

        /// <summary>
        /// The numeric values match the column indexes in _Column and the parallel arrays.
        /// </summary>
        public enum Column
        {
            komb_sluzeb = 0,
            komb_sluzeb_txt = 1,
            zkratka = 2,
            nazev = 3,
            aktivita = 4,
            dat_zmena = 5,
            zmenu_prov = 6,
            filtr_format = 7,
        }
        /// <summary>
        /// Mirrors _ColumnSize one name per column; the fields are ushort copies of the same
        /// numbers.
        /// </summary>
        public static class ColumnSize
        {
			public static ushort komb_sluzeb = 100;
			public static ushort komb_sluzeb_txt = 254;
			public static ushort zkratka = 16;
			public static ushort nazev = 50;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort filtr_format = 50;

		}

		/// <summary>
		/// Each column property reads and writes the field of the current _dto through the wflsksl
		/// cast, so it works on whatever DTO the object holds at the time of the call.
		/// </summary>
		public GString komb_sluzeb
        {
            get
            {
                return wflsksl.komb_sluzeb;
            }
            set
            {
                wflsksl.komb_sluzeb = value;
            }
        }

        public GString komb_sluzeb_txt
        {
            get
            {
                return wflsksl.komb_sluzeb_txt;
            }
            set
            {
                wflsksl.komb_sluzeb_txt = value;
            }
        }

        public GString zkratka
        {
            get
            {
                return wflsksl.zkratka;
            }
            set
            {
                wflsksl.zkratka = value;
            }
        }

        public GString nazev
        {
            get
            {
                return wflsksl.nazev;
            }
            set
            {
                wflsksl.nazev = value;
            }
        }

        public GInt16 aktivita
        {
            get
            {
                return wflsksl.aktivita;
            }
            set
            {
                wflsksl.aktivita = value;
            }
        }

        public GDateTime dat_zmena
        {
            get
            {
                return wflsksl.dat_zmena;
            }
            set
            {
                wflsksl.dat_zmena = value;
            }
        }

        public GString zmenu_prov
        {
            get
            {
                return wflsksl.zmenu_prov;
            }
            set
            {
                wflsksl.zmenu_prov = value;
            }
        }

        public GString filtr_format
        {
            get
            {
                return wflsksl.filtr_format;
            }
            set
            {
                wflsksl.filtr_format = value;
            }
        }
		#region Metoda SetValue
		/// <summary>
		/// Stores one named value in the DTO, converting it where needed. Unknown names and failed
		/// casts both leave through the catch block as InvalidCastException.
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool vratit=false;
			// Only for this object's own DTO is SetValueExt tried first; if it returns true, the
			// value counts as handled and nothing below runs.
			if (a_dto == _dto)
			{
				vratit = SetValueExt(a_val_name, a_value);
			}
			if (!vratit)
			{
				// The check uses exact type equality, so a DTO of a type derived from GWflskslDto
				// is rejected as well.
				if (a_dto.GetType() != typeof(GWflskslDto))
                {
                    throw new GArgumentException(string.Format(
                            "Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} "
                            , "GWflsksl", typeof(GWflskslDto).ToString()));
                }
                // Truncation applies only when asked for and when the value is non-null. It
                // shortens the GString passed in rather than a copy, using the same size rule as
                // TruncateValues.
                if ((a_value != null)
                &&(!a_value.IsNull)
                &&a_truncate)
                {
                    for (int columnIndex = 0; columnIndex < Columns.Length; columnIndex++)
                    {
                        if ((a_val_name == _Column[columnIndex])
                        &&(_ColumnType[columnIndex] == "GString")
                        &&(a_value.GetType() == typeof(GString))
                        &&(!a_value.IsNull)
                        &&(_ColumnSize[columnIndex] < ((GString)a_value).Value.Length))
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[columnIndex]);
                        }
                    }
                }
                GWflskslDto win_dto = (GWflskslDto)a_dto;
                try
                {
                    // A GDbTypeNull becomes a typed null of the column's type. Any other value is
                    // cast to the column type, and a mismatched type throws here and is then
                    // rewrapped by the catch block.
                    switch (a_val_name)
                    {
                        case "komb_sluzeb":
                            if (a_value is GDbTypeNull) win_dto.komb_sluzeb = GDbType.GetNull<GString>();
                            else win_dto.komb_sluzeb = (GString)a_value;
                            break;
                        case "komb_sluzeb_txt":
                            if (a_value is GDbTypeNull) win_dto.komb_sluzeb_txt = GDbType.GetNull<GString>();
                            else win_dto.komb_sluzeb_txt = (GString)a_value;
                            break;
                        case "zkratka":
                            if (a_value is GDbTypeNull) win_dto.zkratka = GDbType.GetNull<GString>();
                            else win_dto.zkratka = (GString)a_value;
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull) win_dto.nazev = GDbType.GetNull<GString>();
                            else win_dto.nazev = (GString)a_value;
                            break;
                        case "aktivita":
                            // aktivita also accepts GInt64 and GInt32 values, which are turned
                            // into a GInt16 through GInt16.Parse before they are stored.
                            if (a_value is GDbTypeNull) win_dto.aktivita = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) win_dto.aktivita = GInt16.Parse((object)a_value);
                            else if (a_value is GInt32) win_dto.aktivita = GInt16.Parse((object)a_value);
                            else win_dto.aktivita = (GInt16)a_value;
                            break;
                        case "dat_zmena":
                            // A GDate is widened to a GDateTime via its DateTime conversion;
                            // anything else must already be a GDateTime.
                            if (a_value is GDbTypeNull) win_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) win_dto.dat_zmena = new GDateTime((DateTime)((GDate)a_value));
                            else win_dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) win_dto.zmenu_prov = GDbType.GetNull<GString>();
                            else win_dto.zmenu_prov = (GString)a_value;
                            break;
                        case "filtr_format":
                            if (a_value is GDbTypeNull) win_dto.filtr_format = GDbType.GetNull<GString>();
                            else win_dto.filtr_format = (GString)a_value;
                            break;
                        // This throw is inside the try block, so callers receive it as the inner
                        // exception of the InvalidCastException below.
                        default: throw new System.NotImplementedException(string.Format(
                            "Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]"
                            , a_val_name, "GWflskslDto", "SetValue"));
                    }
                }
                catch (Exception cast_exc)
                {
                    // Any exception from the switch is rethrown as InvalidCastException that names
                    // the column, with the original kept as the inner exception.
                    throw new System.InvalidCastException(string.Format(
                        "Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]"
                        , a_val_name, "GWflskslDto", "SetValue"), cast_exc);
                }
			}
		}
		#endregion

		#region Metoda GetValue
		/// <summary>
		/// Returns the DTO field object itself for the named column, not a copy of it. The same
		/// exact-type check as in SetValue applies.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GWflskslDto))
            {
			    throw new GArgumentException(string.Format(
                        "Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} "
                        , "GWflsksl", typeof(GWflskslDto).ToString()));
            }
            GWflskslDto win_dto = (GWflskslDto)a_dto;
            IGDbType v_val = null;
            // Names outside the eight columns throw InvalidOperationException; no null is returned
            // for them.
            switch (a_val_name)
            {
                case "komb_sluzeb":
                    v_val = win_dto.komb_sluzeb;
                    break;
                case "komb_sluzeb_txt":
                    v_val = win_dto.komb_sluzeb_txt;
                    break;
                case "zkratka":
                    v_val = win_dto.zkratka;
                    break;
                case "nazev":
                    v_val = win_dto.nazev;
                    break;
                case "aktivita":
                    v_val = win_dto.aktivita;
                    break;
                case "dat_zmena":
                    v_val = win_dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    v_val = win_dto.zmenu_prov;
                    break;
                case "filtr_format":
                    v_val = win_dto.filtr_format;
                    break;
                default :
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            
            return v_val;
		}
		#endregion
	}
}
