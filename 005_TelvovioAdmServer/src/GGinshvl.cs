/*
 * Business logic for rows of the vas.ginshvl table, keyed by ixs_vla and hovla, working on a
 * GGinshvlDto held by the base class. DbSave drives each save: it trims strings, resolves save
 * mode to insert or update by whether the key exists, then runs defaults (insert only), computed
 * values, validation and the database write, and finally writes the related ginhobj record.
 * hovla_txt is derived from hovla_txt2 in SetComputeValue, and the change time and changing user
 * are stamped on every save. Parallel static column arrays back the name-based value access,
 * truncation and key-string building.
 */
namespace Telvovio.Adm.Server
{
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Support.Database;

    public class GGinshvl : GAdmAppLogicDtoGen<GGinshvlDto>, IGDtoControler
    {
        public GGinshvl()
        {
            this.GGinshvlInit();
        }

        public GGinshvl(GDatabase database)
            : base(database)
        {
            this.GGinshvlInit();
        }

        public GGinshvl(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            this.GGinshvlInit();
        }

        /// <summary>
        /// Every constructor calls this, so the object type and validation rules are set however
        /// the object is built. Several rules may share a column; hovla has three and aktivita two.
        /// The ixs_vla rule passes the ginsvla table and its ixs_vla column to ValidatorIsInDb.
        /// </summary>
        private void GGinshvlInit()
        {
            this.typ_obj = GGincobjEnumShort.Ginshvl;

            this.ValidationRules.Add("aktivita", this.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            this.ValidationRules.Add("hovla", this.ValidatorActionAccess, GGincobjEnumShort.Ginsvla);
            this.ValidationRules.Add("hovla", this.ValidatorNotNullOrEmpty);
            this.ValidationRules.Add("hovla", this.ValidatorValueNotChaged);
            this.ValidationRules.Add("aktivita", this.ValidatorNotNull);
            this.ValidationRules.Add("dat_zmena", this.ValidatorNotNull);
            this.ValidationRules.Add("zmenu_prov", this.ValidatorNotNull);
            this.ValidationRules.Add("ixs_vla", this.ValidatorIsInDb, "ginsvla", "ixs_vla");
        }

        /// <summary>
        /// Trimming comes first so the existence test and the duplicate-key query in CheckValue
        /// compare trimmed key values. Defaults and computed values are set before CheckValue
        /// because the NotNull rules on aktivita, dat_zmena and zmenu_prov would otherwise fail.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            this.Rezim = a_rezim;
            this.TrimValues();
            if (this.Rezim == GRezimObjEnum.save)
            {
                if (!this.DbTestExists())
                {
                    this.Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    this.Rezim = GRezimObjEnum.update;
                }
            }

            bool inserting = false;

            if (this.Rezim == GRezimObjEnum.insert)
            {
                inserting = true;
                this.SetDefaultValue();
                this.SetComputeValue(inserting);
                this.CheckValue(inserting);
                this.DbInsert();
            }
            else
            {
                // In explicit update mode a missing row raises an error carrying the key string
                // and the key column names joined as "ixs_vla,hovla".
                if (!this.DbTestExists())
                {
                    throw new GAppDataException(21300689, 21300029, this.GetSxs(), string.Join(",", this.PkColumns));
                }

                // Loading the original row here is what lets DbSave_ginhobj fall back to stored
                // values for fields the caller left out. No defaults are applied on update, so
                // fields that were not sent stay unset.
                this.DbLoadOrig();
                this.SetComputeValue(inserting);
                this.CheckValue(inserting);
                this.DbUpdate();
            }

            this.DbSave_ginhobj(inserting);
        }

        /// <summary>
        /// Runs only on insert. A missing hovla becomes "0", so an insert without hovla still
        /// passes the not-null check on that key column.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!this.aktivita.HasValue())
            {
                this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }

            if (!this.hovla.HasValue())
            {
                this.hovla = "0";
            }

            if (!this.hovla_txt.HasValue())
            {
                this.hovla_txt = " ";
            }

            if (!this.hovla_txt2.HasValue())
            {
                // Because this default is whitespace, an insert that sends no hovla_txt2 ends with
                // hovla_txt empty once SetComputeValue runs.
                this.hovla_txt2 = " ";
            }
        }

        /// <summary>
        /// Called on both insert and update, so dat_zmena and zmenu_prov are overwritten on every
        /// save whatever the caller sent.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            this.dat_zmena = new GDateTimeCurrent();
            this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;

            // A hovla_txt2 that was not sent leaves hovla_txt as it is.
            if (object.ReferenceEquals(this.hovla_txt2, null))
            {
                return;
            }

            // A null-valued, empty or whitespace-only hovla_txt2 clears hovla_txt to an empty
            // string, replacing any value the caller sent, including the single space set as a
            // default on insert.
            if (this.hovla_txt2.IsNullOrEmptyOrWhiteSpaceValue())
            {
                this.hovla_txt = "";
                return;
            }

            // hovla_txt2 holds up to 1000 characters but hovla_txt only 254; a 600-character
            // hovla_txt2 leaves its first 254 characters in hovla_txt.
            this.hovla_txt = this.hovla_txt2.Value.Length > 254 ? this.hovla_txt2.Value.Substring(0, 254) : this.hovla_txt2.Value;
        }

        public override void CheckValue(bool a_insert)
        {
            this.TryValidate(a_insert);
            // The rules registered in GGinshvlInit run against a dictionary of the DTO's current
            // column values.
            this.ValidationRules.Validate(a_insert, this.ginshvl.ToGDbTypeDictionary());
            if (a_insert)
            {
                // The duplicate check runs only on insert. Any existing row with the same ixs_vla
                // and hovla pair, the full primary key, rejects the insert.
                if (this.Sql.DbSelectCount(21300687, "SELECT Count(*) FROM vas.ginshvl WHERE ixs_vla = :ixs_vla AND hovla = :hovla ", this.ginshvl) != 0)
                {
                    throw new GAppDataException(21300688, 21300268);
                }
            }
        }

        /// <summary>
        /// The ?? operator falls back to the original row only when the current field is a null
        /// reference, not when it holds a null value.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GString hovla_txt = ginshvl.hovla_txt ?? ginshvl_orig.hovla_txt;
            GInt16 aktivita = ginshvl.aktivita ?? ginshvl_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita, (string)hovla_txt, "");
        }

        /// <summary>
        /// Through as, this is null if the held DTO is some other type, and the properties below
        /// would then fail on access.
        /// </summary>
        private GGinshvlDto ginshvl { get { return _dto as GGinshvlDto; } }

        private GGinshvlDto ginshvl_orig { get { return _dto_orig as GGinshvlDto; } }

        /// <summary>
        /// Per-column sizes matching the _ColumnSize array, readable by name from outside the
        /// class.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_vla = 12; //  vas.ginshvl.ixs_vla
            public static ushort hovla = 254; //  vas.ginshvl.hovla
            public static ushort hovla_txt = 254; //  vas.ginshvl.hovla_txt
            public static ushort aktivita = 2; //  vas.ginshvl.aktivita
            public static ushort dat_zmena = 3; //  vas.ginshvl.dat_zmena
            public static ushort zmenu_prov = 12; //  vas.ginshvl.zmenu_prov
            public static ushort hovla_txt2 = 1000; //  vas.ginshvl.hovla_txt2
        }

        public enum Column
        {
            ixs_vla,
            hovla,
            hovla_txt,
            aktivita,
            dat_zmena,
            zmenu_prov,
            hovla_txt2
        }

        private static readonly string _TableName = "ginshvl";

        /// <summary>
        /// Order matters: GetSxsBase takes element 0 as the single identifier column and otherwise
        /// joins all key columns in this order.
        /// </summary>
        private static readonly string[] _PkColumn = new string[]
        {
            "ixs_vla",
            "hovla"
        };

        /// <summary>
        /// The arrays _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are
        /// parallel: index i describes the same column in each, so a column must be added or moved
        /// in all five together. For example, index 6 is hovla_txt2, CHAR(1000), GString, size
        /// 1000, the only non-mandatory column.
        /// </summary>
        private static readonly string[] _Column = new string[]
        {
            "ixs_vla",
            "hovla",
            "hovla_txt",
            "aktivita",
            "dat_zmena",
            "zmenu_prov",
            "hovla_txt2"
        };

        private static readonly string[] _DbColumnType = new string[]
        {
            "CHAR(12)",
            "CHAR(254)",
            "CHAR(254)",
            "SMALLINT",
            "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)",
            "CHAR(1000)"
        };

        private static readonly string[] _ColumnType = new string[]
        {
            "GString",
            "GString",
            "GString",
            "GInt16",
            "GDateTime",
            "GString",
            "GString"
        };

        private static readonly int[] _ColumnSize = new int[]
        {
            12,
            254,
            254,
            2,
            3,
            12,
            1000
        };

        private static readonly bool[] _ColumnMandatory = new bool[]
        {
            true,
            true,
            true,
            true,
            true,
            true,
            false
        };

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

        public GString ixs_vla
        {
            get { return this.ginshvl.ixs_vla; }
            set { this.ginshvl.ixs_vla = value; }
        }

        public GString hovla
        {
            get { return this.ginshvl.hovla; }
            set { this.ginshvl.hovla = value; }
        }

        public GString hovla_txt
        {
            get { return this.ginshvl.hovla_txt; }
            set { this.ginshvl.hovla_txt = value; }
        }

        public GInt16 aktivita
        {
            get { return this.ginshvl.aktivita; }
            set { this.ginshvl.aktivita = value; }
        }

        public GDateTime dat_zmena
        {
            get { return this.ginshvl.dat_zmena; }
            set { this.ginshvl.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return this.ginshvl.zmenu_prov; }
            set { this.ginshvl.zmenu_prov = value; }
        }

        public GString hovla_txt2
        {
            get { return this.ginshvl.hovla_txt2; }
            set { this.ginshvl.hovla_txt2 = value; }
        }

        protected override void SetSxsBase(string a_sxs)
        {
            // Restores the primary-key fields from a key string such as the one GetSxsBase builds.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For identifier-type objects the key string is only the rendered ixs_vla. Otherwise each
        /// key column is rendered and followed by '#', so the result ends with a trailing '#', e.g.
        /// rendered ixs_vla, '#', rendered hovla, '#'.
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                string ixs_attribute = this.PkColumns[0];

                IGDbType ixs = this.GetValue(ixs_attribute);

                sxs += this.Sql.ToUnlString(ixs);
            }
            else
            {
                foreach (string column in PkColumns)
                {
                    IGDbType val = GetValue(column);
                    sxs += this.Sql.ToUnlString(val) + "#";
                }
            }

            return sxs;
        }

        /// <summary>
        /// Only string columns are trimmed; aktivita and dat_zmena are left as they are.
        /// </summary>
        public override void TrimValues()
        {
            GGinshvlDto dto = this._dto as GGinshvlDto;
            dto.ixs_vla.DbTrim();
            dto.hovla.DbTrim();
            dto.hovla_txt.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.hovla_txt2.DbTrim();
        }

        /// <summary>
        /// Cuts each string value in a_values to its column size from _ColumnSize, e.g. a
        /// 300-character hovla becomes its first 254 characters. Columns absent from the
        /// dictionary, null references, null values and values whose exact type is not GString are
        /// skipped.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    if (a_values.ContainsKey(_Column[i]))
                    {
                        if (a_values[_Column[i]] != null)
                        {
                            if (!a_values[_Column[i]].IsNull)
                            {
                                if (a_values[_Column[i]].GetType() == typeof(GString))
                                {
                                    GString v = (GString)a_values[_Column[i]];
                                    if (!v.IsNull)
                                    {
                                        if (_ColumnSize[i] < v.Value.Length)
                                        {
                                            v.Value = v.Value.Substring(0, _ColumnSize[i]);
                                            // The GString is changed in place and stored back
                                            // under the same key.
                                            a_values[_Column[i]] = v;
                                        }
                                    }//if (!v.IsNull)...
                                }
                            }//if ( !a_values[_Column[i]].IsNull )...
                        }//if (a_values[_Column[i]]!=null)...
                    }//if (a_values.ContainsKey(_Column[i]))...
                }//if (_ColumnType[i] == "GString")...
            }//for (int i = 0; i < Columns.Length; i++)...
        }//public override void TruncateValues(GDbTypeDictionary a_values) ...

        /// <summary>
        /// With a_not_null_object set, entries holding a null reference are skipped, leaving those
        /// fields untouched; otherwise they are passed on to SetValue.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string key in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[key] == null && a_not_null_object))
                {
                    this.SetValue(a_dto, key, v_hodnoty[key], a_truncate);
                }
            }
        }

        /// <summary>
        /// Entries follow the order of Columns. With a_not_null_object set, fields holding a null
        /// reference are left out of the result rather than added as null.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

            foreach (string key in this.Columns)
            {
                IGDbType val = this.GetValue(a_dto, key);
                if (!(val == null && a_not_null_object))
                {
                    v_hodnoty.Add(key, val);
                }
            }

            return v_hodnoty;
        }

        /// <summary>
        /// When the target is this object's own DTO, SetValueExt gets the first chance at the
        /// value, and a true result ends the method without any type check, truncation or
        /// assignment here.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool handled = false;
            if (a_dto == this._dto)
            {
                handled = SetValueExt(a_val_name, a_value);
            }

            if (!handled)
            {
                // The type test is exact, so a subclass of GGinshvlDto is rejected too.
                if (a_dto.GetType() != typeof(GGinshvlDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. "
                                                               + "Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                                                                nameof(GGinshvl),
                                                                typeof(GGinshvlDto).ToString()));
                }

                // Truncation happens only when asked for and only for a non-null GString headed to
                // a string column, using the same size rule as TruncateValues.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
                        {
                            if (a_value.GetType() == typeof(GString))
                            {
                                GString v = (GString)a_value;
                                if (!v.IsNull)
                                {
                                    if (_ColumnSize[i] < v.Value.Length)
                                    {
                                        v.Value = v.Value.Substring(0, _ColumnSize[i]);
                                        a_value = v;
                                    }
                                }//if (!v.IsNull)...
                            }
                        }//if (a_val_name == _Column[i] && _ColumnType[i]=="GString")...	
                    }//for (int i = 0; i < Columns.Length; i++)...
                }

                var dto = a_dto as GGinshvlDto;
                try
                {
                    // Each column accepts a GDbTypeNull marker, which becomes a typed null of the
                    // field's own type. aktivita also accepts GInt64 and GInt32 through
                    // GInt16.Parse, and dat_zmena also accepts a GDate converted through
                    // System.DateTime.
                    switch (a_val_name)
                    {
                        case "ixs_vla": if (a_value is GDbTypeNull) dto.ixs_vla = GDbType.GetNull<GString>(); else dto.ixs_vla = (GString)a_value; break;
                        case "hovla": if (a_value is GDbTypeNull) dto.hovla = GDbType.GetNull<GString>(); else dto.hovla = (GString)a_value; break;
                        case "hovla_txt": if (a_value is GDbTypeNull) dto.hovla_txt = GDbType.GetNull<GString>(); else dto.hovla_txt = (GString)a_value; break;
                        case "aktivita": if (a_value is GDbTypeNull) dto.aktivita = GDbType.GetNull<GInt16>(); else if (a_value is GInt64) dto.aktivita = GInt16.Parse((GInt64)a_value); else if (a_value is GInt32) dto.aktivita = GInt16.Parse((GInt32)a_value); else dto.aktivita = (GInt16)a_value; break;
                        case "dat_zmena": if (a_value is GDbTypeNull) dto.dat_zmena = GDbType.GetNull<GDateTime>(); else if (a_value is GDate) dto.dat_zmena = new GDateTime((System.DateTime)(GDate)a_value); else dto.dat_zmena = (GDateTime)a_value; break;
                        case "zmenu_prov": if (a_value is GDbTypeNull) dto.zmenu_prov = GDbType.GetNull<GString>(); else dto.zmenu_prov = (GString)a_value; break;
                        case "hovla_txt2": if (a_value is GDbTypeNull) dto.hovla_txt2 = GDbType.GetNull<GString>(); else dto.hovla_txt2 = (GString)a_value; break;
                        default: throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinshvlDto).Name));
                    }
                }
                catch (System.Exception ex)
                {
                    throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinshvlDto).Name), ex);
                }
            }//if (!handled)...
        }//public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)...

        /// <summary>
        /// Returns the field itself, which may be a null reference. An unknown name raises
        /// InvalidOperationException directly, unlike SetValue, which wraps its errors.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GGinshvlDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace."
                                                         + "Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                                                         nameof(GGinshvl),
                                                         typeof(GGinshvlDto).ToString()));
            }
            GGinshvlDto dto = a_dto as GGinshvlDto;
            IGDbType val = null;
            switch (a_val_name)
            {
                case "ixs_vla": val = dto.ixs_vla; break;
                case "hovla": val = dto.hovla; break;
                case "hovla_txt": val = dto.hovla_txt; break;
                case "aktivita": val = dto.aktivita; break;
                case "dat_zmena": val = dto.dat_zmena; break;
                case "zmenu_prov": val = dto.zmenu_prov; break;
                case "hovla_txt2": val = dto.hovla_txt2; break;
                default: throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return val;
        }
    }
}
