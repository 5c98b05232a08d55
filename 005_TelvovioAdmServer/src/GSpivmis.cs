/*
 * Maps one row of the eight-column table "spivmis" onto a GSpivmisDto held by the base class,
 * through typed properties and name-based GetValue/SetValue that the generic base uses. DbSave
 * decides between insert and update, fills defaults and computed audit values, runs the validation
 * rules registered in GSpivmisInit, writes the row and then records a history entry through
 * DbSave_ginhobj. The static arrays _Column, _ColumnType, _DbColumnType, _ColumnSize and
 * _ColumnMandatory are parallel and share the index order of the Column enum. The object is used
 * through the spivmis and spivmis_orig views of the base-held _dto and _dto_orig.
 */
using System;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    public class GSpivmis : GAdmAppLogicDtoGen<GSpivmisDto>, IGDtoControler
    {
        /// <summary>
        /// The declaration order here is relied on as an array index: ColumnSize casts each member
        /// to Int32 to read _ColumnSize, so reordering members without reordering the arrays reads
        /// the wrong sizes.
        /// </summary>
        public enum Column
        {
            ixs_spi,
            ico,
            budova_kod,
            segment_kod,
            mistnost_kod,
            aktivita,
            dat_zmena,
            zmenu_prov
        }

        /// <summary>
        /// Every constructor calls GSpivmisInit after the base constructor, so typ_obj and the
        /// validation rules are set whichever base initialisation path is taken.
        /// </summary>
        public GSpivmis() { GSpivmisInit(); }
        public GSpivmis(GDatabase database) : base(database) { GSpivmisInit(); }
        public GSpivmis(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GSpivmisInit(); }

        /// <summary>
        /// aktivita ends up with three rules (enum membership, not null, existence in gincakt);
        /// ixs_spi, ico, zmenu_prov and the location columns are checked for existence in other
        /// tables.
        /// </summary>
        private void GSpivmisInit()
        {
            typ_obj = GGincobjEnumShort.Spivmis;

            ValidationRules.Add(Column.aktivita.ToString(), this.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add(Column.aktivita.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.dat_zmena.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.zmenu_prov.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.ixs_spi.ToString(), this.ValidatorIsInDb, "spisspi", Column.ixs_spi.ToString());
            // The four location columns are registered under one comma-separated key, so they are
            // checked as a single composite reference into ginsmis rather than one by one.
            ValidationRules.Add(
                "ico,budova_kod,segment_kod,mistnost_kod",
                this.ValidatorIsInDb,
                "ginsmis", "ico,budova_kod,segment_kod,mistnost_kod");
            ValidationRules.Add(Column.aktivita.ToString(), this.ValidatorIsInDb, "gincakt", Column.aktivita.ToString());
            // The column name differs between tables here: zmenu_prov is looked up as ixs_zmp in
            // ginszmp.
            ValidationRules.Add(Column.zmenu_prov.ToString(), this.ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add(Column.ico.ToString(), this.ValidatorIsInDb, "ekosico", Column.ico.ToString());
        }

        /// <summary>
        /// Mode save is resolved against the database: an existing primary key turns it into
        /// update, otherwise insert. Any mode other than insert takes the update branch, which
        /// requires the row to exist and loads the original values before validating.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // nastaveni aktualniho Rezimu
            Rezim = a_rezim;
            // osekani hodnot
            TrimValues();

            // pokud chceme zalozit novy zaznam, pokusim se v DB najit, jestli jiz neexistuje, pokud ano, nastavim Rezim na update
            if (Rezim == GRezimObjEnum.save)
            {
                // The existence test runs after TrimValues, so it looks up the key with the
                // trimmed string values.
                if (DbTestExists())
                    Rezim = GRezimObjEnum.update;
                else
                    Rezim = GRezimObjEnum.insert;
            }

            // priznak zalozeni noveho zaznamu
            Boolean x_insert = false;
            // On insert, defaults are applied before computed values and both before CheckValue,
            // so the not-null rule on aktivita sees the default rather than a missing value.
            if (Rezim == GRezimObjEnum.insert)
            {
                x_insert = true;

                // nastaveni default hodnot
                SetDefaultValue();

                // nastaveni computed hodnot
                SetComputeValue(x_insert);

                // kontrola dat
                CheckValue(x_insert);

                // ulozeni zaznamu v DB
                DbInsert();
            }
            else
            {
                // kontrola existence zaznamu podle PK
                if (!DbTestExists())
                {
                    // Raised when an update targets a primary key that is not in the table; the
                    // arguments are the sxs key of this object and the key column names joined
                    // with commas, "ixs_spi,ico,budova_kod,segment_kod,mistnost_kod".
                    throw new GAppDataException(23400013, 21300029,
                        GetSxs(), String.Join(",", PkColumns));
                }

                // nacteni originalnich hodnot
                DbLoadOrig();

                // nastaveni computed hodnot
                SetComputeValue(x_insert);

                // kontrola dat
                CheckValue(x_insert);

                // update zaznamu v DB
                DbUpdate();
            }

            // DBSave ginhobj (historie)
            DbSave_ginhobj(x_insert);
        }

        /// <summary>
        /// Only a missing aktivita is filled in; a value the caller set is kept.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue())
                aktivita = GGincaktEnumShort.Aktivni;
        }

        /// <summary>
        /// a_insert is not consulted, so both inserts and updates overwrite any caller-supplied
        /// dat_zmena and zmenu_prov with the current time and the session's IxsZmp.
        /// </summary>
        public override void SetComputeValue(Boolean a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// TryValidate runs first, then the registered rules are checked against the dictionary
        /// built from the current DTO values.
        /// </summary>
        public override void CheckValue(Boolean a_insert)
        {
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, spivmis.ToGDbTypeDictionary());
        }

        /// <summary>
        /// The history entry takes the room code and activity from the current DTO and falls back
        /// to the values loaded by DbLoadOrig; the last argument is passed as an empty string.
        /// </summary>
        public override void DbSave_ginhobj(Boolean a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            // The ?? operator falls back only when the current field is a null reference.
            GString mist = spivmis.mistnost_kod ?? spivmis_orig.mistnost_kod;
            GInt16 akt = spivmis.aktivita ?? spivmis_orig.aktivita;

            DbSave_ginhobj(a_insert, (short)akt, (string)mist, "");
        }

        /// <summary>
        /// Typed views over the base fields; _dto is the object being saved and _dto_orig holds the
        /// values read back from the database before an update.
        /// </summary>
        private GSpivmisDto spivmis { get { return (GSpivmisDto)_dto; } }
        private GSpivmisDto spivmis_orig { get { return (GSpivmisDto)_dto_orig; } }

        private static readonly string _TableName = "spivmis";
        public String TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// Five-column composite key; the first entry, ixs_spi, is the one GetSxsBase uses alone
        /// when the object type is an ixs type.
        /// </summary>
        private static readonly String[] _PkColumn = new String[] { "ixs_spi", "ico", "budova_kod", "segment_kod", "mistnost_kod", };
        public String[] PkColumns
        {
            get { return _PkColumn; }
        }

        private static readonly string[] _Column = new String[] { "ixs_spi", "ico", "budova_kod", "segment_kod", "mistnost_kod", "aktivita", "dat_zmena", "zmenu_prov" };
        public String[] Columns
        {
            get { return _Column; }
        }

        private static readonly string[] _DbColumnType = new String[] { "CHAR(12)", "CHAR(10)", "CHAR(8)", "CHAR(8)", "CHAR(8)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        public String[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        private static readonly string[] _ColumnType = new String[] { "GString", "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString" };
        public String[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        /// Only the entries for GString columns are used by the truncation code; the values at the
        /// aktivita and dat_zmena positions are never compared there because those columns are not
        /// GString.
        /// </summary>
        private static readonly int[] _ColumnSize = new Int32[] { 12, 10, 8, 8, 8, 2, 3, 12 };
        /// <summary>
        /// Each field reads _ColumnSize at its enum index, for example Column.ico has index 1 and
        /// so ColumnSize.ico is 10.
        /// </summary>
        public static class ColumnSize
        {
			public static UInt16 ixs_spi = (UInt16)_ColumnSize[(Int32)Column.ixs_spi];
			public static UInt16 ico = (UInt16)_ColumnSize[(Int32)Column.ico];
			public static UInt16 budova_kod = (UInt16)_ColumnSize[(Int32)Column.budova_kod];
			public static UInt16 segment_kod = (UInt16)_ColumnSize[(Int32)Column.segment_kod];
			public static UInt16 mistnost_kod = (UInt16)_ColumnSize[(Int32)Column.mistnost_kod];
			public static UInt16 aktivita = (UInt16)_ColumnSize[(Int32)Column.aktivita];
			public static UInt16 dat_zmena = (UInt16)_ColumnSize[(Int32)Column.dat_zmena];
			public static UInt16 zmenu_prov = (UInt16)_ColumnSize[(Int32)Column.zmenu_prov];
        }
        public Int32[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        /// <summary>
        /// Every column is marked mandatory, matching the not-null rules and the composite primary
        /// key.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true, true, true };
        public Boolean[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }



		/// <summary>
		/// Each property reads and writes the field of the same name on the current DTO, so changes
		/// go straight into _dto.
		/// </summary>
		public GString ixs_spi
		{
			get { return (spivmis.ixs_spi); }
			set { spivmis.ixs_spi = value; }
		}
		public GString ico
		{
			get { return (spivmis.ico); }
			set { spivmis.ico = value; }
		}
		public GString budova_kod
		{
			get { return (spivmis.budova_kod); }
			set { spivmis.budova_kod = value; }
		}
		public GString segment_kod
		{
			get { return (spivmis.segment_kod); }
			set { spivmis.segment_kod = value; }
		}
		public GString mistnost_kod
		{
			get { return (spivmis.mistnost_kod); }
			set { spivmis.mistnost_kod = value; }
		}
		public GInt16 aktivita
		{
			get { return (spivmis.aktivita); }
			set { spivmis.aktivita = value; }
		}
		public GDateTime dat_zmena
		{
			get { return (spivmis.dat_zmena); }
			set { spivmis.dat_zmena = value; }
		}
		public GString zmenu_prov
		{
			get { return (spivmis.zmenu_prov); }
			set { spivmis.zmenu_prov = value; }
		}



        /// <summary>
        /// The sxs string is parsed back into the primary key values, the reverse of GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(String a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the object key as a string: for an ixs type only the first key column is used,
        /// otherwise each key value is followed by '#', so five values A to E give "A#B#C#D#E#"
        /// including a trailing separator.
        /// </summary>
        protected override String GetSxsBase()
        {
            String result = "";

            // pokud je to insert/update v nasem zaznamu, bude se brát IXS_XXX (pokud tam je), to je to co mám
            // pokud je to insert/update v ginxxx, tak u spivmis nemam ixs_xxx, musim
            if (typ_obj.IsIxsType)
            {
                String pk = PkColumns[0];
                IGDbType value = GetValue(pk);

                result = result + Sql.ToUnlString(value);
            }
            else
            {
                foreach (String pk in PkColumns)
                {
                    IGDbType value = GetValue(pk);

                    result = result + Sql.ToUnlString(value) + '#';
                }
            }
            return result;
        }

        /// <summary>
        /// Only the six string columns are trimmed; aktivita and dat_zmena have no trim step.
        /// </summary>
        public override void TrimValues()
        {
            GSpivmisDto dto = (GSpivmisDto)_dto;

            dto.ixs_spi.DbTrim();
            dto.ico.DbTrim();
            dto.budova_kod.DbTrim();
            dto.segment_kod.DbTrim();
            dto.mistnost_kod.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// For each GString column present in the dictionary with a non-null value longer than its
        /// size, the value is cut in place to that size; for example a 14-character ico keeps its
        /// first 10 characters. Columns absent from the dictionary are left alone.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (Int32 i = 0; i < Columns.Length; ++i)
            {
                if (_ColumnType[i] == "GString" &&
                    a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull &&
                    a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull &&
                    _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Entries whose value is a null reference are skipped only when a_not_null_object is set;
        /// otherwise the null is passed on to SetValue.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, Boolean a_not_null_object, Boolean a_truncate)
        {
            foreach (String key in v_hodnoty.Keys)
            {
                // pokud je not_null_object a zaroven je hodnota GString.Null tj. null return
                if (v_hodnoty[key] == null && a_not_null_object)
                    continue;

                SetValue(a_dto, key, v_hodnoty[key], a_truncate);
            }
        }

        /// <summary>
        /// Reads every column in Columns order through GetValue; a null reference is left out of
        /// the result only when a_not_null_object is set, otherwise it is added under its column
        /// name.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, Boolean a_not_null_object)
        {
            GDbTypeDictionary result = new GDbTypeDictionary();

            foreach (String key in Columns)
            {
                IGDbType value = GetValue(a_dto, key);
                    // pokud je not_null_object a zaroven je hodnota GString.Null tj. null return
                    if (value == null && a_not_null_object)
                        continue;

                result.Add(key, value);
            }

            return result;
        }

        /// <summary>
        /// When the target is this object's own DTO, SetValueExt gets the first chance to handle
        /// the name, and if it reports success the switch below is skipped. The type check compares
        /// exact types, so a subclass of GSpivmisDto is rejected.
        /// </summary>
        public override void SetValue(IGDto a_dto, String a_val_name, IGDbType a_value, Boolean a_truncate)
        {
            Boolean setExtVar = false;
            if (a_dto == _dto)
                setExtVar = SetValueExt(a_val_name, a_value);

            if (!setExtVar)
            {
                if (a_dto.GetType() != typeof(GSpivmisDto))
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSpivmis", typeof(GSpivmisDto).ToString()));

                // Truncation changes the Value of the passed GString object itself, so the
                // caller's instance is shortened as well as the stored one.
                if (a_value != null && a_value.IsNull == false && a_truncate == true)
                {
                    for (Int32 i = 0; i < Columns.Length; ++i)
                    {
                        if (a_val_name == _Column[i] &&
                            _ColumnType[i] == "GString" &&
                            a_value.GetType() == typeof(GString) &&
                            !((GString)a_value).IsNull &&
                            _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                GSpivmisDto dto = (GSpivmisDto)a_dto;
                // Any exception inside the switch, including the NotImplementedException for an
                // unknown column name and failed casts, is rethrown as an InvalidCastException
                // with the original as inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_spi":
							// neni nullable - dbsetvalue nepoužívat na not nullable
							if(a_value is GDbTypeNull)
                                dto.ixs_spi = GDbType.GetNull<GString>();
							else
								dto.ixs_spi = (GString)a_value;
                            break;
                        case "ico":
							// neni nullable - dbsetvalue nepoužívat na not nullable
							if(a_value is GDbTypeNull)
                                dto.ico = GDbType.GetNull<GString>();
							else
								dto.ico = (GString)a_value;
                            break;
                        case "budova_kod":
							// neni nullable - dbsetvalue nepoužívat na not nullable
							if(a_value is GDbTypeNull)
                                dto.budova_kod = GDbType.GetNull<GString>();
							else
								dto.budova_kod = (GString)a_value;
                            break;
                        case "segment_kod":
							// neni nullable - dbsetvalue nepoužívat na not nullable
							if(a_value is GDbTypeNull)
                                dto.segment_kod = GDbType.GetNull<GString>();
							else
								dto.segment_kod = (GString)a_value;
                            break;
                        case "mistnost_kod":
							// neni nullable - dbsetvalue nepoužívat na not nullable
							if(a_value is GDbTypeNull)
                                dto.mistnost_kod = GDbType.GetNull<GString>();
							else
								dto.mistnost_kod = (GString)a_value;
                            break;
                        // GDbTypeNull is checked first; a GInt16 is stored directly and any other
                        // value goes through GInt16Converter.
                        case "aktivita":
							// neni nullable - dbsetvalue nepoužívat na not nullable
							if(a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull<GInt16>();
							else
								if ((a_value as GInt16) != null)
									dto.aktivita = (GInt16)a_value;
								else
								{
									// konverzi přes stringovou konverzi namísto Int16
									// kvůli výjimkám provozu které předávají Int32, např. z databáze, není tady přetížen cast z Int32
									GInt16Converter converter = new GInt16Converter();
									dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
								}
                            break;
                        // A GDate is promoted to a GDateTime; any other non-null value must
                        // already be a GDateTime or the cast fails.
                        case "dat_zmena":
							// neni nullable - dbsetvalue nepoužívat na not nullable
							if(a_value is GDbTypeNull)
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                                dto.dat_zmena = new GDateTime((GDate)a_value);
                            else
                                dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
							// neni nullable - dbsetvalue nepoužívat na not nullable
							if(a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull<GString>();
							else
								dto.zmenu_prov = (GString)a_value;
                            break;
                        default:
                            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSpivmisDto"));
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSpivmisDto"), ex);
                }
            }
        }

        /// <summary>
        /// Returns the DTO field itself for the given column name. Unlike SetValue, an unknown name
        /// here raises InvalidOperationException directly without wrapping, and the exact-type
        /// check rejects subclasses of GSpivmisDto.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, String a_val_name)
        {
            if (a_dto.GetType() != typeof(GSpivmisDto))
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSpivmis", typeof(GSpivmisDto).ToString()));

            GSpivmisDto dto = (GSpivmisDto)a_dto;

            IGDbType value = null;
            switch (a_val_name)
            {
                case "ixs_spi":
                    value = dto.ixs_spi;
                    break;
                case "ico":
                    value = dto.ico;
                    break;
                case "budova_kod":
                    value = dto.budova_kod;
                    break;
                case "segment_kod":
                    value = dto.segment_kod;
                    break;
                case "mistnost_kod":
                    value = dto.mistnost_kod;
                    break;
                case "aktivita":
                    value = dto.aktivita;
                    break;
                case "dat_zmena":
                    value = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    value = dto.zmenu_prov;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return value;
        }
    }
}
