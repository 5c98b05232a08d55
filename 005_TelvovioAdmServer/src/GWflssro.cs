/*
 * Maps one row of the wflssro table onto a GWflssroDto that the base class holds, and saves it.
 * Parallel static arrays describe each column by position: name, database type, wrapper type, size
 * and mandatory flag. These arrays drive trimming, truncation and bulk copying of values. SetValue
 * and GetValue dispatch on the column name and convert null markers and related wrapper types.
 * DbSave trims the values and picks insert or update from whether ixs_sro has a value. It then
 * fills defaults and audit fields, runs the validation rules registered in the constructor, writes
 * the row and finally records name and status through DbSave_ginhobj.
 */
using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Роли деятельностей
    /// </summary>
    public class GWflssro : GAdmAppLogicDto, IGDtoControler
    {
        /// <summary>
        /// Typed views of the base class's _dto and _dto_orig; the cast fails if the base was built
        /// with another DTO type, so the constructor always passes a new GWflssroDto.
        /// </summary>
        private GWflssroDto wflssro
        {
            get { return (GWflssroDto)_dto; }
        }
        private GWflssroDto wflssro_orig
        {
            get { return (GWflssroDto)_dto_orig; }
        }

        #region Popis tabulky
        /// <summary>
        /// These getters hand out the shared static arrays themselves, so writing into an element
        /// changes the description for every instance; index i means the same column in every array
        /// and matches the Column enum.
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }
        public string[] Columns
        {
            get { return _Column; }
        }
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }
        #endregion

        #region Sloupce
        /// <summary>
        /// Each property reads or writes the DTO field directly, with no conversion, trimming or
        /// truncation; those happen only in SetValue, TrimValues and TruncateValues.
        /// </summary>
        public GString ixs_sro
        {
            get { return wflssro.ixs_sro; }
            set { wflssro.ixs_sro = value; }
        }
        public GString ico
        {
            get { return wflssro.ico; }
            set { wflssro.ico = value; }
        }
        public GString zkratka
        {
            get { return wflssro.zkratka; }
            set { wflssro.zkratka = value; }
        }
        public GString nazev
        {
            get { return wflssro.nazev; }
            set { wflssro.nazev = value; }
        }
        public GInt16 ktg_sch_role
        {
            get { return wflssro.ktg_sch_role; }
            set { wflssro.ktg_sch_role = value; }
        }
        public GInt16 aktivita
        {
            get { return wflssro.aktivita; }
            set { wflssro.aktivita = value; }
        }
        public GDateTime dat_zmena
        {
            get { return wflssro.dat_zmena; }
            set { wflssro.dat_zmena = value; }
        }
        public GString zmenu_prov
        {
            get { return wflssro.zmenu_prov; }
            set { wflssro.zmenu_prov = value; }
        }
        #endregion

        #region Prace s hodnotami DTO
        /// <summary>
        /// Splitting the key string back into the primary key columns is left to the shared
        /// extension, which reads the PkColumns and TableName exposed here.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            GDtoControlerInterfaceExtensions.SetPkValuesFromSxs(this, a_sxs);
        }

        /// <summary>
        /// The key string is built from the primary key values in PkColumns order. For an Ixs type
        /// it is the single value with no separator; otherwise each value is followed by "#", so
        /// the one column here gives "value#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                sxs += Sql.ToUnlString(base.GetValue(PkColumns[0]));
            }
            else
            {
                foreach (string column in PkColumns)
                    sxs = sxs + Sql.ToUnlString(base.GetValue(column)) + "#";
            }
            return sxs;
        }

        /// <summary>
        /// Only the GString columns are trimmed; the two GInt16 columns and dat_zmena have nothing
        /// to trim. DbSave calls this before testing ixs_sro, so the insert or update choice sees
        /// the trimmed key.
        /// </summary>
        public override void TrimValues()
        {
            GWflssroDto dto = wflssro;
            dto.ixs_sro.DbTrim();
            dto.ico.DbTrim();
            dto.zkratka.DbTrim();
            dto.nazev.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Shortens over-long strings in the supplied dictionary to the character limit in
        /// _ColumnSize; for example a 120-character nazev becomes its first 100 characters.
        /// Non-string columns, missing keys, null entries, non-GString values and null strings are
        /// skipped.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                IGDbType value;
                if (_ColumnType[i] != "GString" || !a_values.TryGetValue(_Column[i], out value))
                    continue;
                if (value == null || value.GetType() != typeof(GString))
                    continue;

                GString text = (GString)value;
                if (!text.IsNull && _ColumnSize[i] < text.Value.Length)
                    text.Value = text.Value.Substring(0, _ColumnSize[i]);
            }
        }

        /// <summary>
        /// A C# null entry is skipped when a_not_null_object is set; otherwise it goes to SetValue
        /// unchanged. Every key goes through SetValue, so a name that is not a column makes the
        /// whole call throw partway through, leaving earlier keys already set.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string name in v_hodnoty.Keys)
            {
                if (v_hodnoty[name] == null && a_not_null_object)
                    continue;
                SetValue(a_dto, name, v_hodnoty[name], a_truncate);
            }
        }

        /// <summary>
        /// Reads every column through GetValue, so the result holds the DTO's own value objects,
        /// not copies made here.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary values = new GDbTypeDictionary();
            foreach (string column in Columns)
            {
                IGDbType value = GetValue(a_dto, column);
                if (value == null && a_not_null_object)
                    continue;
                values.Add(column, value);
            }
            return values;
        }

        /// <summary>
        /// When the target is this object's own DTO, SetValueExt gets the first chance and a true
        /// result ends the call. Other DTOs go straight to the type check, which needs the exact
        /// type, so a subclass of GWflssroDto is rejected.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool handled = false;
            if (ReferenceEquals(a_dto, _dto))
                handled = SetValueExt(a_val_name, a_value);
            if (handled)
                return;

            if (a_dto.GetType() != typeof(GWflssroDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflssro", typeof(GWflssroDto).ToString()));

            // Truncation runs only for a non-null, non-null-valued GString whose name matches a
            // GString column; a 30-character zkratka is cut to 25 before it is stored.
            if (a_value != null && a_truncate)
            {
                for (int i = 0; i < Columns.Length; i++)
                {
                    if (a_val_name != _Column[i] || _ColumnType[i] != "GString" || a_value.GetType() != typeof(GString) || a_value.IsNull)
                        continue;

                    GString text = (GString)a_value;
                    if (_ColumnSize[i] < text.Value.Length)
                        text.Value = text.Value.Substring(0, _ColumnSize[i]);
                }
            }

            GWflssroDto dto = (GWflssroDto)a_dto;
            // Every failure in the switch is rethrown as InvalidCastException with the original as
            // inner exception. This covers the NotImplementedException for an unknown name and any
            // failed conversion, so callers see InvalidCastException in both cases.
            try
            {
                switch (a_val_name)
                {
                    case "ixs_sro": dto.ixs_sro = ToGString(a_value); break;
                    case "ico": dto.ico = ToGString(a_value); break;
                    case "zkratka": dto.zkratka = ToGString(a_value); break;
                    case "nazev": dto.nazev = ToGString(a_value); break;
                    case "ktg_sch_role": dto.ktg_sch_role = ToGInt16(a_value); break;
                    case "aktivita": dto.aktivita = ToGInt16(a_value); break;
                    case "dat_zmena": dto.dat_zmena = ToGDateTime(a_value); break;
                    case "zmenu_prov": dto.zmenu_prov = ToGString(a_value); break;
                    default:
                        throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflssroDto"));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflssroDto"), ex);
            }
        }

        /// <summary>
        /// A GDbTypeNull marker becomes a null-valued GString; any other value must already be a
        /// GString or the cast throws.
        /// </summary>
        private static GString ToGString(IGDbType a_value)
        {
            if (a_value is GDbTypeNull) return GDbType.GetNull<GString>();
            return (GString)a_value;
        }

        /// <summary>
        /// Besides the null marker and GInt16 itself, a GInt32 is accepted and narrowed through
        /// GInt16.Parse.
        /// </summary>
        private static GInt16 ToGInt16(IGDbType a_value)
        {
            if (a_value is GDbTypeNull) return GDbType.GetNull<GInt16>();
            if (a_value is GInt32) return GInt16.Parse((GInt32)a_value);
            return (GInt16)a_value;
        }

        /// <summary>
        /// A GDate is widened through DateTime into a GDateTime, so date-only values can be stored
        /// in dat_zmena.
        /// </summary>
        private static GDateTime ToGDateTime(IGDbType a_value)
        {
            if (a_value is GDbTypeNull) return GDbType.GetNull<GDateTime>();
            if (a_value is GDate) return new GDateTime((DateTime)(GDate)a_value);
            return (GDateTime)a_value;
        }

        /// <summary>
        /// Unlike SetValue, there is no extension hook and no wrapping: an unknown column name
        /// surfaces directly as InvalidOperationException.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GWflssroDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflssro", typeof(GWflssroDto).ToString()));

            GWflssroDto dto = (GWflssroDto)a_dto;
            switch (a_val_name)
            {
                case "ixs_sro": return dto.ixs_sro;
                case "ico": return dto.ico;
                case "zkratka": return dto.zkratka;
                case "nazev": return dto.nazev;
                case "ktg_sch_role": return dto.ktg_sch_role;
                case "aktivita": return dto.aktivita;
                case "dat_zmena": return dto.dat_zmena;
                case "zmenu_prov": return dto.zmenu_prov;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
        }
        #endregion

        // konstruktor
        public GWflssro()
            : base(new GWflssroDto())
        {
            // typ_obj must be set before the rules below, because the action-access rule receives
            // it; GetSxsBase also reads it to choose the key format.
            this.typ_obj = GGincobjEnumShort.Wflssro;

            // dynamicke validace
            //-id
            ValidationRules.Add(wflssro.GetIxsColumnName(), ValidatorIxsNotSystemProtected, GGincobjEnumShort.Wflssro.IxsNeurceno);
            ValidationRules.Add(wflssro.GetIxsColumnName(), ValidatorIxsIsInDb, GGincobjEnumShort.Wflssro.STabName, wflssro.GetIxsColumnName());
            // akce
            ValidationRules.Add(GWflssroDto.COL_IXS_SRO, ValidatorActionAccess, typ_obj);
            // -nazev
            ValidationRules.Add(GWflssroDto.COL_NAZEV, ValidatorNotNullOrEmpty);
            // -ktg_sch_role
            ValidationRules.Add(GWflssroDto.COL_KTG_SCH_ROLE, ValidatorNotNull);
            // ktg_sch_role must be present and must also exist as a key in "wflcksr".
            ValidationRules.Add(GWflssroDto.COL_KTG_SCH_ROLE, ValidatorEnumShortIsInDb, "wflcksr", GWflssroDto.COL_KTG_SCH_ROLE);
            // -ico
            ValidationRules.Add(GWflssroDto.COL_ICO, ValidatorNotNullOrEmpty);
            // ico must be non-empty and must exist in "ekosico"; a default from the session is
            // filled in on insert before this check runs.
            ValidationRules.Add(GWflssroDto.COL_ICO, ValidatorIxsIsInDb, "ekosico", GWflssroDto.COL_ICO);

        }
        #region Metody z Gin.Model.BusinessLayer
        /// <summary>
        /// Nacteni aplikacni tabulky podle PK sloupcu.
        /// </summary>
        public override void DbLoad()
        {
            // Provece se vlastni nacitani. 
            base.DbLoad();
        }

        /// <summary>
        /// Ulozeni aplikacni tabulky aktualnim DTO v rezimu insert/update. 
        /// </summary>
        /// <param name="a_rezim">Rezimu ulozeni radku v DB InsertOrUpdate/InsertOnly/UpdateOnly.</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // The "save" mode is resolved here. For example, a trimmed ixs_sro with a value
            // becomes update, and an empty one becomes insert; explicit insert or update modes are
            // kept as given.
            this.Rezim = a_rezim;

            this.TrimValues();

            //Testovani zda je rezim insert nebo update podle PK sloupce
            if (this.Rezim == GRezimObjEnum.save)
            {
                if (this.ixs_sro.HasValue()) this.Rezim = GRezimObjEnum.update;
                else this.Rezim = GRezimObjEnum.insert;
            }

            bool a_insert = false;

            //Nastaveni defaultnich hodnot pro radek nebo pro objekt.
            if (this.Rezim == GRezimObjEnum.insert)
            {
                a_insert = true;
                // SetDefaultValue clears the primary key, so any ixs_sro the caller set is dropped
                // on insert. The new key is generated only after CheckValue, so the key-column
                // rules run against the cleared value.
                this.SetDefaultValue();
                this.SetComputeValue(a_insert);
                this.CheckValue(a_insert);

                //Generovani PK pro Insert
                ixs_sro = (GString)this.DbGetNewIxs();

                this.DbInsert();
            }
            else // Update
            {
                // An update of a missing row fails with GAppDataException carrying the key value
                // and the column name, before anything is loaded or written.
                if (this.DbTestExists() == false)
                    throw new GAppDataException(21300583, 21300029, new string[] { (string)ixs_sro, "ixs_sro" });

                // The original row is loaded before the audit fields are recomputed and validated,
                // so DbSave_ginhobj can fall back on original name and status.
                this.DbLoadOrig();
                this.SetComputeValue(a_insert);

                this.CheckValue(a_insert);

                this.DbUpdate();

            }

            // Ulozeni navazujicich tabulek
            this.DbSave_ginhobj(a_insert); // +LOG

        }

        /// <summary>
        /// Provede nastavení defaultních hodnot DTO. 
        /// </summary>
        public override void SetDefaultValue()
        {
            // Only missing values are filled below, so values the caller set are kept; ico and
            // zmenu_prov come from the current session.
            ClearValues(PkColumns);

            if (!zkratka.HasValue()) zkratka = new GString("");
            if (!nazev.HasValue()) nazev = new GString("");
            if (!ktg_sch_role.HasValue()) ktg_sch_role = (GInt16)0;
            if (!ico.HasValue()) ico = this.ServerContext.GetSessionInfo().Ico;

            if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            // DbSave calls SetComputeValue right after this, which sets dat_zmena and zmenu_prov
            // again.
            this.dat_zmena = (GDateTime)DateTime.Now;
            this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Propocte vypocitane pole v DTO.  
        /// </summary>
        /// <param name="a_insert">Příznak, jedná se o insert nebo update.</param>
        public override void SetComputeValue(bool a_insert)
        {
            // Stamps the change time and the changing user on every save, for insert and update
            // alike.
            this.dat_zmena = new GDateTimeCurrent();
            this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Provede kontrolu hodnot DTO dle ciselniku apod.
        /// </summary>
        /// <param name="a_insert">Příznak, jedná se o insert nebo update.</param>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate checks values against their column types first; the dynamic rules then
            // run on a dictionary snapshot of the DTO, with the insert flag selecting insert-time
            // behaviour.
            this.TryValidate(a_insert); //pro kontrolu sloupcu podle typu
            ValidationRules.Validate(a_insert, this.wflssro.ToGDbTypeDictionary(), null); //pro dynamicke validace     
        }

        #endregion // metody z Gin.Model.BusinessLayer

        public override void DbSave_ginhobj(bool a_insert)
        {
            new GGinhobj();
            // The ?? fallback applies only when the current property is a C# null reference, not
            // when it holds a null-valued wrapper; the status is then narrowed to short.
            GString a_name = wflssro.nazev ?? wflssro_orig.nazev;
            GInt16 a_status = wflssro.aktivita ?? wflssro_orig.aktivita;
            this.DbSave_ginhobj(a_insert, (short)a_status, (string)a_name, "");
        }

        /// <summary>
        /// Position i in each array describes the same column. _ColumnSize gives the character
        /// limit for the GString columns; truncation reads it only for those columns.
        /// </summary>
        private static readonly string _TableName = "wflssro";
        private static readonly string[] _PkColumn = new string[] { "ixs_sro" };
        private static readonly string[] _Column = new string[] { "ixs_sro", "ico", "zkratka", "nazev", "ktg_sch_role", "aktivita", "dat_zmena", "zmenu_prov" };
        private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(10)", "CHAR(25)", "CHAR(100)", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GString", "GString", "GInt16", "GInt16", "GDateTime", "GString" };
        private static readonly int[] _ColumnSize = new int[] { 12, 10, 25, 100, 2, 2, 3, 12 };
        private static readonly bool[] _ColumnMandatory = new bool[] { true, false, true, true, true, true, true, true };

        /// <summary>
        /// These public mutable fields repeat the numbers in _ColumnSize but are separate storage,
        /// so changing one does not affect the other or the truncation logic.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_sro = 12;
            public static ushort ico = 10;
            public static ushort zkratka = 25;
            public static ushort nazev = 100;
            public static ushort ktg_sch_role = 2;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }

        /// <summary>
        /// Enum values equal the column positions in the static arrays, for example Column.nazev =
        /// 3 indexes "nazev", "CHAR(100)" and size 100.
        /// </summary>
        public enum Column
        {
            ixs_sro = 0,
            ico = 1,
            zkratka = 2,
            nazev = 3,
            ktg_sch_role = 4,
            aktivita = 5,
            dat_zmena = 6,
            zmenu_prov = 7,
        }
    } // class GWflssro
}
