/*
 * Maps one row of the "ginsucf" table onto a GGinsucfDto and exposes its columns both as typed
 * properties and through string-keyed generic accessors. Column metadata sits in parallel static
 * arrays that share one index, given by the Column enum, and TruncateValues and SetValue read the
 * name, type and size arrays together to shorten over-long strings. SetValues and GetValues loop
 * over a dictionary or the column list and delegate each entry to SetValue or GetValue, which
 * switch on the column name. The two DbLoad methods select related page-variant and page-field
 * rows filtered by the current ixs_ucf, so that key must already be set on the current DTO.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;

namespace Telvovio.Adm.Server
{
	public class GGinsucf : GAdmAppLogicDto, IGDtoControler
    {
        /// <summary>
        /// The base class receives a fresh GGinsucfDto as _dto, which the private ginsucf accessor
        /// and every typed property cast back to GGinsucfDto; typ_obj decides which branch
        /// GetSxsBase takes.
        /// </summary>
        public GGinsucf()
            : base(new GGinsucfDto())
        {
            typ_obj = GGincobjEnumShort.Ginsucf;
        }
        public string DbLoad_IxsForCurrentUser()
        {
            return "";
        }
            
        /// <summary>
        /// Returns the variants of one page for this record, keyed and sorted by varianta_ucf; two
        /// rows with the same varianta_ucf make SortedDictionary.Add throw ArgumentException, and
        /// no matching rows give an empty dictionary.
        /// </summary>
        public SortedDictionary<Int16, GGinvucpDto> DbLoad_PageVariants(string a_page_id)
        {
            GGinducf ginvucp = new GGinducf();
            SortedDictionary<Int16, GGinvucpDto> ginvucp_dtos = new SortedDictionary<Int16, GGinvucpDto>();
            GWhereBuilder g_where = new GWhereBuilder();

            // Both filters are combined in one where clause; this.ixs_ucf comes from the current
            // DTO, so an unset key selects nothing useful.
            g_where.Add("ixs_ucf", OperatorEnum.Equals, this.ixs_ucf);
            g_where.Add("page_id", OperatorEnum.Equals, new GString(a_page_id));

            foreach (GGinvucpDto dto in Sql.DbSelect<GGinvucpDto>(g_where))
            {
                ginvucp_dtos.Add(dto.varianta_ucf.BaseValue, dto);
            }
            return ginvucp_dtos;
        }

        /// <summary>
        /// Narrows the same filter by variant number and returns the fields keyed by field_id; a
        /// repeated field_id within one page and variant makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, GGinducfDto> DbLoad_PageFields(string a_page_id, Int16 varianta_ucf)
        {
            GGinducf ginvucp = new GGinducf();
            Dictionary<string, GGinducfDto> ginducf_dtos = new Dictionary<string, GGinducfDto>();

            GWhereBuilder g_where = new GWhereBuilder();
            g_where.Add("ixs_ucf", OperatorEnum.Equals, this.ixs_ucf);
            g_where.Add("page_id", OperatorEnum.Equals, new GString(a_page_id));
            g_where.Add("varianta_ucf", OperatorEnum.Equals, new GInt16(varianta_ucf));

            foreach (GGinducfDto dto in Sql.DbSelect<GGinducfDto>(g_where))
            {
                ginducf_dtos.Add(dto.field_id, dto);
            }
            return ginducf_dtos;
        }

        #region [----- PROTECTED & PRIVATE -----]

        // Helper Props
        private static System.Reflection.Assembly ThisAssembly
        {
            get { return typeof(GGinsucf).Assembly; }
        }

        /// <summary>
        /// Views of the current and original DTO held by the base class; the cast throws if the
        /// base holds any other DTO type.
        /// </summary>
        private GGinsucfDto ginsucf
        {
            get { return (GGinsucfDto)_dto; }
        }

        private GGinsucfDto ginsucf_orig
        {
            get { return (GGinsucfDto)_dto_orig; }
        }

        #endregion

        #region [--- CONSTS & PROPERTIES ---]

        // Meta

        private static readonly string _TableName = "ginsucf";
        public string TableName
        {
            get { return _TableName; }
        }

        // PK
        private static readonly string[] _PkColumn = { "ixs_ucf" };
        /// <summary>
        /// A single-column key; GetSxsBase reads PkColumns[0] for ixs-type objects and loops over
        /// this array otherwise.
        /// </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        // Columns
        private static readonly string[] _Column = { "ixs_ucf", "nazev", "poznamka", "aktivita", "dat_zmena", "zmenu_prov" };
        public string[] Columns
        {
            get { return _Column; }
        }


        private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(50)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }
        private static readonly string[] _ColumnType = { "GString", "GString", "GString", "GInt16", "GDateTime", "GString" };
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }
        /// <summary>
        /// Only entries whose _ColumnType is "GString" are enforced, by TruncateValues and
        /// SetValue; the sizes of aktivita and dat_zmena are never used for truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 50, 254, 2, 3, 12 };
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        private static readonly bool[] _ColumnMandatory = { true, true, false, true, true, true };
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }
        public enum Column
        {
              ixs_ucf = 0
            , nazev = 1
            , poznamka = 2
            , aktivita = 3
            , dat_zmena = 4
            , zmenu_prov = 5
        }
        /// <summary>
        /// Mirrors _ColumnSize per column name; nothing in this class reads these values, so they
        /// must be kept in step with _ColumnSize by hand.
        /// </summary>
        public static class ColumnSize
        {
             public static UInt16 ixs_ucf = 12
            , nazev = 50
            , poznamka = 254
            , aktivita = 2
            , dat_zmena = 3
            , zmenu_prov = 12;
        }
        // Properties
           
        public GString ixs_ucf
        {
            get { return ginsucf.ixs_ucf; }
            set
            {
                ginsucf.ixs_ucf = value;
            }
        }

        public GString nazev
        {
            get { return ginsucf.nazev; }
            set
            {
                ginsucf.nazev = value;
            }
        }

        public GString poznamka
        {
            get { return ginsucf.poznamka; }
            set
            {
                ginsucf.poznamka = value;
            }
        }

        public GInt16 aktivita
        {
            get { return ginsucf.aktivita; }
            set
            {
                ginsucf.aktivita = value;
            }
        }

        public GDateTime dat_zmena
        {
            get { return ginsucf.dat_zmena; }
            set
            {
                ginsucf.dat_zmena = value;
            }
        }

        public GString zmenu_prov
        {
            get { return ginsucf.zmenu_prov; }
            set
            {
                ginsucf.zmenu_prov = value;
            }
        }

        #endregion

        #region [--- FUNCTIONS ---]

        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For an ixs-type object the result is just the first key column's unl string with no
        /// separator; otherwise each key column is followed by "#", so ixs_ucf value X gives "X" on
        /// the first path and "X#" on the second.
        /// </summary>
        protected override string GetSxsBase()
        {
            string result = "";
            // 2012-24681 - pokud je prvním členem PK pole ixs, musí se vracet pouze toto pole
            if (typ_obj.IsIxsType)
            {
                string lsCol = this.PkColumns[0];
                IGDbType lcValC = this.GetValue(lsCol);
                result += Sql.ToUnlString(lcValC);
            }
            else
            {
                foreach (string lsCol in this.PkColumns)
                {
                    IGDbType lcValC = this.GetValue(lsCol);
                    result += Sql.ToUnlString(lcValC) + "#";
                }
            }

            return result;
        }

        /// <summary>
        /// Trims the four GString columns of the current DTO only; aktivita and dat_zmena are left
        /// as they are, and the original DTO is not touched.
        /// </summary>
        public override void TrimValues()
        {
            var g = ((GGinsucfDto)_dto);

            g.ixs_ucf.DbTrim();

            g.nazev.DbTrim();

            g.poznamka.DbTrim();

            g.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Shortens oversized string values in place inside the given dictionary, so the caller
        /// sees the change. Example: poznamka is index 2 with size 254, so a 300-character GString
        /// keeps its first 254 characters. Missing keys, nulls and values whose runtime type is not
        /// exactly GString are skipped.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString"
                    && a_values.ContainsKey(_Column[i])
                    && a_values[_Column[i]] != null
                    && a_values[_Column[i]].GetType() == typeof(GString)
                    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length
                    )
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        #region [--- GENERIC PROPERTIES SETTER AND GETTER ---]

        /// <summary>
        /// With a_not_null_object set, entries holding a C# null are skipped and the DTO keeps its
        /// value; a GDbTypeNull entry is still passed on and clears the column.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string lsKey in v_hodnoty.Keys)
            {
                if (v_hodnoty[lsKey] == null && a_not_null_object) continue;
                SetValue(a_dto, lsKey, v_hodnoty[lsKey], a_truncate);
            }
        }

        /// <summary>
        /// Keys come out in _Column order; with a_not_null_object set, columns whose value is a C#
        /// null are left out of the result.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary result = new GDbTypeDictionary();
            foreach (string lsKey in Columns)
            {
                IGDbType tmp = GetValue(a_dto, lsKey);
                if (tmp == null && a_not_null_object) continue;
                result.Add(lsKey, tmp);
            }
            return result;
        }

        /// <summary>
        /// When the target is the current DTO, the base hook SetValueExt runs first, and a true
        /// result means it already handled the value, so the rest is skipped.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool isDtoChanged = false;

            if (a_dto == _dto)
            {
                isDtoChanged = SetValueExt(a_val_name, a_value);
            }

            if (!isDtoChanged)
            {
                // The exact runtime type is compared, so a subclass of GGinsucfDto is rejected;
                // this throw is outside the try below and reaches the caller unwrapped.
                if (a_dto.GetType() != typeof(GGinsucfDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. "
                                                + "Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt "
                                                + "typu {1} ", "GGinsucf", typeof(GGinsucfDto).ToString()));
                }
                // Truncation changes the passed GString object itself, so any other holder of that
                // object sees the shortened text too; a 60-character nazev becomes its first 50
                // characters.
                if (a_value != null && a_truncate)
                {
                    // kontrola na velikost hodnot
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString"
                            && a_value.GetType() == typeof(GString)
                            && _ColumnSize[i] < ((GString)a_value).Value.Length
                            )
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                GGinsucfDto evt = (GGinsucfDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {

                        // In every case a GDbTypeNull is replaced by a typed null of the column's
                        // own type, because a direct cast of GDbTypeNull to that type would fail.
                        case "ixs_ucf":
                            if (a_value is GDbTypeNull)
                            {
                                evt.ixs_ucf = GDbType.GetNull<GString>();
                                break;
                            }
                            evt.ixs_ucf = (GString)a_value;
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                            {
                                evt.nazev = GDbType.GetNull<GString>();
                                break;
                            }
                            evt.nazev = (GString)a_value;
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                            {
                                evt.poznamka = GDbType.GetNull<GString>();
                                break;
                            }
                            evt.poznamka = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                evt.aktivita = GDbType.GetNull<GInt16>();
                                break;
                            }
                            // aktivita also accepts a GInt32 and converts it with GInt16.Parse;
                            // any other type goes to the cast below and fails there if it is not a
                            // GInt16.
                            if (a_value is GInt32)
                            {
                                evt.aktivita = GInt16.Parse((GInt32)a_value);
                                break;
                            }
                            evt.aktivita = (GInt16)a_value;
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                evt.dat_zmena = GDbType.GetNull<GDateTime>();
                                break;
                            }
                            // dat_zmena also accepts a GDate and wraps it in a new GDateTime;
                            // other types must already be GDateTime.
                            if (a_value is GDate)
                            {
                                evt.dat_zmena = new GDateTime(((GDate)a_value));
                                break;
                            }
                            evt.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                evt.zmenu_prov = GDbType.GetNull<GString>();
                                break;
                            }
                            evt.zmenu_prov = (GString)a_value;
                            break;
                        // The exception thrown here for an unknown column name is caught below and
                        // reaches the caller as the inner exception of an InvalidCastException.
                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                            a_val_name, "GGinsucfDto"));
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                            a_val_name, "GGinsucfDto"), ex);
                }
            }
        }

        /// <summary>
        /// Like SetValue, this requires exactly GGinsucfDto; unlike SetValue, an unknown column
        /// name throws InvalidOperationException directly instead of a wrapped exception.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GGinsucfDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace."
                                            + "Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt "
                                            + "typu {1} ", "GGinsucf", typeof(GGinsucfDto).ToString()));
            }

            GGinsucfDto evt = (GGinsucfDto)a_dto;
            IGDbType result = null;

            switch (a_val_name)
            {

                case "ixs_ucf":
                    result = evt.ixs_ucf;
                    break;
                case "nazev":
                    result = evt.nazev;
                    break;
                case "poznamka":
                    result = evt.poznamka;
                    break;
                case "aktivita":
                    result = evt.aktivita;
                    break;
                case "dat_zmena":
                    result = evt.dat_zmena;
                    break;
                case "zmenu_prov":
                    result = evt.zmenu_prov;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return result;
        }

        #endregion
        #endregion
    }
}
