/*
 * Manages one row of table srvspla, held as a GSrvsplaDto in the inherited _dto, and saves it with
 * defaulting, computed fields and validation. DbSave chooses insert or update from the key
 * ixs_pla. It then runs SetDefaultValue (insert only), SetComputeValue and CheckValue, writes the
 * row, and finally calls DbSave_ginhobj. SetValue and GetValue reach DTO fields by column name.
 * Static parallel arrays describe each column by position. The typed properties and the Column
 * enum index the same positions, so all of them must stay in one order.
 */
using System;
using System.Dynamic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Besides the save logic, implements IGDtoControler by exposing the static column metadata
  /// arrays through properties.
  /// </summary>
  public class GSrvspla : GAdmAppLogicDtoGen<GSrvsplaDto>, IGDtoControler
    {
        /// <summary>
        /// Every constructor ends in GSrvsplaInit, so the validation rules and the priz_lim column
        /// state are set up however the object is created.
        /// </summary>
        public GSrvspla()
        {
            GSrvsplaInit();
        }

        public GSrvspla(GDatabase database)
          : base(database)
        {
            GSrvsplaInit();
        }

        public GSrvspla(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GSrvsplaInit();
        }

        private void GSrvsplaInit()
        {
            // When the database version test fails, priz_lim is registered as a disabled column
            // through AddDisabledColumn.
            if (!IsPovolPrizLim())
            {
                AddDisabledColumn("priz_lim");
            }

            // typ_obj must be assigned before the next rule is added, because that rule receives
            // typ_obj as its argument.
            typ_obj = GGincobjEnumShort.Srvspla; // Typová příslušnost vazeb na objekty od této třídy
            //---- pravidla platí pro master i jiné objekty
            ValidationRules.Add("ixs_pla", ValidatorActionAccess, typ_obj);
            //-----ostatní pravidla
            ValidationRules.Add("ixs_pla", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Srvspla.IxsNeurceno);
            // Checks the key against the table named by Srvspla.STabName, in column ixs_pla.
            ValidationRules.Add("ixs_pla", ValidatorIxsIsInDb, GGincobjEnumShort.Srvspla.STabName, "ixs_pla");
            // aktivita collects three rules in total: this enum check, the not-null rule and the
            // lookup in gincakt. ktg_akce collects two.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("ktg_akce", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("priz_az_def", ValidatorNotNull);
            ValidationRules.Add("priz_gen_cis", ValidatorNotNull);
            ValidationRules.Add("priz_ram_doh", ValidatorNotNull);
            // Each ValidatorIsInDb rule names a lookup table and the column there that must hold
            // the field's value.
            ValidationRules.Add("ixs_tri_def", ValidatorIsInDb, "srvstri", "ixs_tri");
            ValidationRules.Add("ixs_sro_az", ValidatorIsInDb, "wflssro", "ixs_sro");
            ValidationRules.Add("ixs_csp", ValidatorIsInDb, "srvscsp", "ixs_csp");
            ValidationRules.Add("ktg_akce", ValidatorIsInDb, "srvckta", "ktg_akce");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
        }

        /// <summary>
        /// Entry point for persisting the object. The mode argument may be save, insert or update;
        /// save is resolved to one of the other two from the state of the key.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored on the object first; the branch below and the automatic resolution
            // read it instead of a_rezim.
            Rezim = a_rezim;
            // Trimming runs before the key test and validation, so both see trimmed strings.
            TrimValues();

            if (Rezim == GRezimObjEnum.save)
            {//Automatické určení režimu
                // Example: with ixs_pla null or empty, save becomes insert; with a key such as an
                // existing identifier it becomes update.
                if (ixs_pla == null || ixs_pla.IsNullOrEmpty)
                    Rezim = GRezimObjEnum.insert;
                else
                    Rezim = GRezimObjEnum.update;
            }

            bool v_insert = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                v_insert = true;
                SetDefaultValue();
                SetComputeValue(v_insert);
                CheckValue(v_insert);
                // A new key is requested only after CheckValue returns, so a failed validation
                // throws before any key is taken or any row is written.
                ixs_pla = DbGetNewIxs();
                DbInsert();
            }
            else
            {//Update
                // An update of a key that is not in the table throws GAppDataException carrying
                // the key value and the column name.
                if (!DbTestExists())
                    throw new GAppDataException(33000034, 21300029, (string)ixs_pla, "ixs_pla");

                // The original row is loaded before the update; DbSave_ginhobj later falls back to
                // srvspla_orig for nazev and aktivita.
                DbLoadOrig();
                SetComputeValue(v_insert);
                CheckValue(v_insert);
                DbUpdate();
            }

            //Nastavit typ objektu
            DbSave_ginhobj(v_insert);
        }

        /// <summary>
        /// Fills only fields that have no value yet, so values supplied by the caller win. DbSave
        /// calls it only on the insert path.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue())
                aktivita = (Int16)GGincaktEnumShort.Aktivni;
            // poznamka and zkratka default to a single space, not to an empty string or null.
            if (!poznamka.HasValue())
                poznamka = " ";
            if (!zkratka.HasValue())
                zkratka = " ";
            // ico comes from the session and rok from the server's local clock. Example: a row
            // inserted during 2024 gets rok 2024 unless the caller set it.
            if (!ico.HasValue())
                ico = SessionInfo.Ico;
            if (!rok.HasValue())
                rok = (Int16)DateTime.Now.Year;
            if (!priz_gen_cis.HasValue())
                priz_gen_cis = (Int16)0;
            if (!priz_ram_doh.HasValue())
                priz_ram_doh = (Int16)0;
            if (!priz_lim.HasValue())
                priz_lim = (Int16)0;
        }

        /// <summary>
        /// Runs on both insert and update and ignores a_insert. dat_zmena and zmenu_prov are
        /// overwritten on every save, so caller values for them never persist.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            // The session's IxsZmp value is later checked by the zmenu_prov rule against ginszmp.
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// TryValidate runs first, then every rule from GSrvsplaInit against a dictionary built
        /// from the current DTO, then a separate check on the ixs_sro_az value.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, srvspla.ToGDbTypeDictionary(), null);
            GAdmUtilsValidators.CheckPovolenySchvalovatel(Database, ixs_sro_az);
        }

        /// <summary>
        /// Links an external identifier to this row through the key and the IdSeg of typ_obj.
        /// </summary>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            DbSaveExtIntVazba(ixs_pla, idExterni, (GString)typ_obj.IdSeg);
        }

        /// <summary>
        /// Picks the name and activity to pass on from the current DTO, or from the original row
        /// where the current field reference is null.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj objekt = new GGinhobj();

            // ?? tests only for a null reference; a GString object whose value is null is passed
            // through as it is and does not fall back.
            var v_nazev = srvspla.nazev ?? srvspla_orig.nazev;
            var v_aktivita = srvspla.aktivita ?? srvspla_orig.aktivita;

            DbSave_ginhobj(a_insert, v_aktivita, v_nazev, "");
        }

        /// <summary>
        /// Passes two version triples to ServerContext.TestMinDbVersion; GSrvsplaInit uses the
        /// result to decide whether priz_lim stays enabled.
        /// </summary>
        public bool IsPovolPrizLim()
            => ServerContext.TestMinDbVersion(524, 2, 80, 524, 3, 69);

        /// <summary>
        /// Casts _dto on every access, so the properties below always act on whatever DTO _dto
        /// currently refers to. A different DTO type makes the cast throw InvalidCastException.
        /// </summary>
        private GSrvsplaDto srvspla
        {
            get { return (GSrvsplaDto)_dto; }
        }

        private GSrvsplaDto srvspla_orig
        {
            get { return (GSrvsplaDto)_dto_orig; }
        }

        /// <summary>
        /// These metadata properties return the static arrays themselves, which are shared by all
        /// instances. Changing an element through them changes it for every GSrvspla.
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

        /// <summary>
        /// Each typed property reads and writes the DTO field directly; GSrvspla holds no copy of
        /// the values.
        /// </summary>
        public GString ixs_pla
        {
            get { return srvspla.ixs_pla; }
            set { srvspla.ixs_pla = value; }
        }

        public GInt16 rok
        {
            get { return srvspla.rok; }
            set { srvspla.rok = value; }
        }

        public GString ico
        {
            get { return srvspla.ico; }
            set { srvspla.ico = value; }
        }

        public GString nazev
        {
            get { return srvspla.nazev; }
            set { srvspla.nazev = value; }
        }

        public GString zkratka
        {
            get { return srvspla.zkratka; }
            set { srvspla.zkratka = value; }
        }

        public GString poznamka
        {
            get { return srvspla.poznamka; }
            set { srvspla.poznamka = value; }
        }

        public GInt16 aktivita
        {
            get { return srvspla.aktivita; }
            set { srvspla.aktivita = value; }
        }

        public GInt16 ktg_akce
        {
            get { return srvspla.ktg_akce; }
            set { srvspla.ktg_akce = value; }
        }

        public GDateTime dat_zmena
        {
            get { return srvspla.dat_zmena; }
            set { srvspla.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return srvspla.zmenu_prov; }
            set { srvspla.zmenu_prov = value; }
        }

        public GString cpps_msk
        {
            get { return srvspla.cpps_msk; }
            set { srvspla.cpps_msk = value; }
        }

        public GString ixp_den_old
        {
            get { return srvspla.ixp_den_old; }
            set { srvspla.ixp_den_old = value; }
        }

        public GInt16 priz_az_def
        {
            get { return srvspla.priz_az_def; }
            set { srvspla.priz_az_def = value; }
        }

        public GInt16 priz_gen_cis
        {
            get { return srvspla.priz_gen_cis; }
            set { srvspla.priz_gen_cis = value; }
        }

        public GString ixs_csp
        {
            get { return srvspla.ixs_csp; }
            set { srvspla.ixs_csp = value; }
        }

        public GInt16 priz_ram_doh
        {
            get { return srvspla.priz_ram_doh; }
            set { srvspla.priz_ram_doh = value; }
        }

        public GString ixs_prr_def
        {
            get { return srvspla.ixs_prr_def; }
            set { srvspla.ixs_prr_def = value; }
        }

        public GString ixs_sro_az
        {
            get { return srvspla.ixs_sro_az; }
            set { srvspla.ixs_sro_az = value; }
        }

        public GString ixs_tri_def
        {
            get { return srvspla.ixs_tri_def; }
            set { srvspla.ixs_tri_def = value; }
        }

        public GInt16 priz_lim
        {
            get { return srvspla.priz_lim; }
            set { srvspla.priz_lim = value; }
        }

        /// <summary>
        /// Sets the primary key values from an sxs string through SetPkValuesFromSxs, the reverse
        /// of GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// With an Ixs-type typ_obj the result is the converted value of the first key column
        /// alone. Otherwise every key column is converted and followed by "#"; with the single key
        /// here the result would be the value plus one trailing "#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string v_sxs = "";
            if (typ_obj.IsIxsType)
            {
                IGDbType v_value = base.GetValue(PkColumns[0]);
                v_sxs += Sql.ToUnlString(v_value);
            }
            else
            {
                foreach (string v_column in PkColumns)
                {
                    IGDbType v_value = base.GetValue(v_column);
                    v_sxs = v_sxs + Sql.ToUnlString(v_value) + "#";
                }
            }
            return v_sxs;
        }

        /// <summary>
        /// Trims all twelve GString fields of the DTO; GInt16 and GDateTime fields are left alone.
        /// </summary>
        public override void TrimValues()
        {
            GSrvsplaDto v_dto = (GSrvsplaDto)_dto;
            v_dto.ixs_pla.DbTrim();
            v_dto.ico.DbTrim();
            v_dto.nazev.DbTrim();
            v_dto.zkratka.DbTrim();
            v_dto.poznamka.DbTrim();
            v_dto.zmenu_prov.DbTrim();
            v_dto.cpps_msk.DbTrim();
            v_dto.ixp_den_old.DbTrim();
            v_dto.ixs_csp.DbTrim();
            v_dto.ixs_prr_def.DbTrim();
            v_dto.ixs_sro_az.DbTrim();
            v_dto.ixs_tri_def.DbTrim();
        }

        /// <summary>
        /// Shortens over-long GString values inside the given dictionary, changing the value
        /// objects in place. Example: a nazev of 60 characters is cut to its first 50, the size
        /// stored at index 3 of _ColumnSize.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                string v_column = _Column[i];
                // Entries that are missing, null, null-valued or not exactly GString are skipped,
                // so only string columns are ever cut.
                if (_ColumnType[i] == "GString"
                    && a_values.ContainsKey(v_column)
                    && a_values[v_column] != null
                    && !a_values[v_column].IsNull
                    && a_values[v_column].GetType() == typeof(GString))
                {
                    GString v_value = (GString)a_values[v_column];
                    if (!v_value.IsNull && _ColumnSize[i] < v_value.Value.Length)
                        v_value.Value = v_value.Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// With a_not_null_object true, null entries are skipped and the DTO keeps its current
        /// field values. With it false, they are passed to SetValue as they are.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string v_key in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[v_key] == null && a_not_null_object))
                    SetValue(a_dto, v_key, v_hodnoty[v_key], a_truncate);
            }
        }

        /// <summary>
        /// Reads every column in _Column order; with a_not_null_object true, columns whose value is
        /// a null reference are left out of the result.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_values = new GDbTypeDictionary();
            foreach (string v_column in Columns)
            {
                IGDbType v_value = GetValue(a_dto, v_column);
                if (!(v_value == null && a_not_null_object))
                    v_values.Add(v_column, v_value);
            }
            return v_values;
        }

        /// <summary>
        /// Writes one named column into a_dto, optionally truncating strings. For this object's own
        /// DTO, SetValueExt is tried first, and if it reports the value handled, nothing else runs.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool v_handled = false;
            if ((object)a_dto == (object)_dto)
                v_handled = SetValueExt(a_val_name, a_value);

            if (v_handled)
                return;

            // Only the exact type GSrvsplaDto is accepted; a derived type also throws here.
            if (a_dto.GetType() != typeof(GSrvsplaDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvspla", typeof(GSrvsplaDto).ToString()));

            // Truncation changes the passed GString object itself, so the caller's instance is
            // shortened as well.
            if (a_value != null && !a_value.IsNull && a_truncate)
            {
                for (int i = 0; i < Columns.Length; i++)
                {
                    if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull)
                    {
                        GString v_string = (GString)a_value;
                        if (_ColumnSize[i] < v_string.Value.Length)
                            v_string.Value = v_string.Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }

            GSrvsplaDto v_dto = (GSrvsplaDto)a_dto;
            try
            {
                switch (a_val_name)
                {
                    case "ixs_pla":
                        // A GDbTypeNull value becomes a typed null of the field's type. Any other
                        // value is cast, or converted with ToGInt16 for GInt16 fields.
                        v_dto.ixs_pla = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "rok":
                        v_dto.rok = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                        break;
                    case "ico":
                        v_dto.ico = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "nazev":
                        v_dto.nazev = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "zkratka":
                        v_dto.zkratka = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "poznamka":
                        v_dto.poznamka = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "aktivita":
                        v_dto.aktivita = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                        break;
                    case "ktg_akce":
                        v_dto.ktg_akce = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                        break;
                    case "dat_zmena":
                        // dat_zmena also accepts a GDate, which is turned into a GDateTime; any
                        // other non-null type must cast to GDateTime.
                        if (a_value is GDbTypeNull)
                            v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                        else if (a_value is GDate)
                            v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                        else
                            v_dto.dat_zmena = (GDateTime)a_value;
                        break;
                    case "zmenu_prov":
                        v_dto.zmenu_prov = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "cpps_msk":
                        v_dto.cpps_msk = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "ixp_den_old":
                        v_dto.ixp_den_old = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "priz_az_def":
                        v_dto.priz_az_def = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                        break;
                    case "priz_gen_cis":
                        v_dto.priz_gen_cis = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                        break;
                    case "ixs_csp":
                        v_dto.ixs_csp = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "priz_ram_doh":
                        v_dto.priz_ram_doh = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                        break;
                    case "ixs_prr_def":
                        v_dto.ixs_prr_def = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "ixs_sro_az":
                        v_dto.ixs_sro_az = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "ixs_tri_def":
                        v_dto.ixs_tri_def = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                        break;
                    case "priz_lim":
                        v_dto.priz_lim = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                        break;
                    default:
                        // An unknown column name throws here, but the catch below wraps it, so
                        // callers see InvalidCastException with this exception as the inner one.
                        throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvsplaDto"));
                }
            }
            catch (Exception ex)
            {
                // Every failure in the switch, including failed casts and conversions, is rethrown
                // as InvalidCastException naming the column, with the cause kept as the inner
                // exception.
                throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvsplaDto"), ex);
            }
        }

        /// <summary>
        /// A value that already is a GInt16 is returned unchanged; any other type goes through
        /// GInt16Converter, whose errors pass up to the caller.
        /// </summary>
        private static GInt16 ToGInt16(IGDbType a_value)
        {
            GInt16 v_int = a_value as GInt16;
            if ((object)v_int != null)
                return v_int;
            GInt16Converter v_converter = new GInt16Converter();
            return (GInt16)v_converter.ConvertFrom(a_value);
        }

        /// <summary>
        /// Reads one named column. The same exact-type check as SetValue applies, but an unknown
        /// name throws InvalidOperationException and is not wrapped.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GSrvsplaDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvspla", typeof(GSrvsplaDto).ToString()));

            GSrvsplaDto v_dto = (GSrvsplaDto)a_dto;
            switch (a_val_name)
            {
                case "ixs_pla": return v_dto.ixs_pla;
                case "rok": return v_dto.rok;
                case "ico": return v_dto.ico;
                case "nazev": return v_dto.nazev;
                case "zkratka": return v_dto.zkratka;
                case "poznamka": return v_dto.poznamka;
                case "aktivita": return v_dto.aktivita;
                case "ktg_akce": return v_dto.ktg_akce;
                case "dat_zmena": return v_dto.dat_zmena;
                case "zmenu_prov": return v_dto.zmenu_prov;
                case "cpps_msk": return v_dto.cpps_msk;
                case "ixp_den_old": return v_dto.ixp_den_old;
                case "priz_az_def": return v_dto.priz_az_def;
                case "priz_gen_cis": return v_dto.priz_gen_cis;
                case "ixs_csp": return v_dto.ixs_csp;
                case "priz_ram_doh": return v_dto.priz_ram_doh;
                case "ixs_prr_def": return v_dto.ixs_prr_def;
                case "ixs_sro_az": return v_dto.ixs_sro_az;
                case "ixs_tri_def": return v_dto.ixs_tri_def;
                case "priz_lim": return v_dto.priz_lim;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
        }

        /// <summary>
        /// The arrays below are parallel: index i in each describes the same column, and the order
        /// matches the Column enum.
        /// </summary>
        private static readonly string _TableName = "srvspla";

        private static readonly string[] _PkColumn = new string[] { "ixs_pla" };

        private static readonly string[] _Column = new string[]
        {
            "ixs_pla", "rok", "ico", "nazev", "zkratka", "poznamka", "aktivita", "ktg_akce", "dat_zmena", "zmenu_prov",
            "cpps_msk", "ixp_den_old", "priz_az_def", "priz_gen_cis", "ixs_csp", "priz_ram_doh", "ixs_prr_def", "ixs_sro_az", "ixs_tri_def", "priz_lim"
        };

        /// <summary>
        /// Database type text per column; it is only exposed through DbColumnsType and not read in
        /// this class.
        /// </summary>
        private static readonly string[] _DbColumnType = new string[]
        {
            "CHAR(12)", "SMALLINT", "CHAR(10)", "CHAR(50)", "CHAR(16)", "CHAR(50)", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)",
            "CHAR(13)", "CHAR(12)", "SMALLINT", "SMALLINT", "CHAR(12)", "SMALLINT", "CHAR(12)", "CHAR(12)", "CHAR(12)", "SMALLINT"
        };

        /// <summary>
        /// Only entries equal to "GString" trigger the truncation in TruncateValues and SetValue.
        /// </summary>
        private static readonly string[] _ColumnType = new string[]
        {
            "GString", "GInt16", "GString", "GString", "GString", "GString", "GInt16", "GInt16", "GDateTime", "GString",
            "GString", "GString", "GInt16", "GInt16", "GString", "GInt16", "GString", "GString", "GString", "GInt16"
        };

        /// <summary>
        /// For GString columns the size equals the CHAR length in _DbColumnType, and only those
        /// entries are used for truncation here.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[]
        {
            12, 2, 10, 50, 16, 50, 2, 2, 3, 12,
            13, 12, 2, 2, 12, 2, 12, 12, 12, 2
        };

        /// <summary>
        /// Not read in this class; CheckValue enforces required fields through the not-null
        /// validators instead.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[]
        {
            true, false, false, false, false, false, true, true, true, true,
            false, false, true, true, false, true, false, false, false, true
        };

        /// <summary>
        /// Holds its own copies of the sizes in _ColumnSize. The fields are writable and separate
        /// from that array, so changing one does not change the other.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_pla = 12;
            public static ushort rok = 2;
            public static ushort ico = 10;
            public static ushort nazev = 50;
            public static ushort zkratka = 16;
            public static ushort poznamka = 50;
            public static ushort aktivita = 2;
            public static ushort ktg_akce = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort cpps_msk = 13;
            public static ushort ixp_den_old = 12;
            public static ushort priz_az_def = 2;
            public static ushort priz_gen_cis = 2;
            public static ushort ixs_csp = 12;
            public static ushort priz_ram_doh = 2;
            public static ushort ixs_prr_def = 12;
            public static ushort ixs_sro_az = 12;
            public static ushort ixs_tri_def = 12;
            public static ushort priz_lim = 2;
        }

        /// <summary>
        /// Each member's value is its index into the parallel arrays. Example: Column.nazev is 3,
        /// and _Column[3] is "nazev", _DbColumnType[3] is "CHAR(50)" and _ColumnSize[3] is 50.
        /// </summary>
        public enum Column : int
        {
            ixs_pla = 0,
            rok = 1,
            ico = 2,
            nazev = 3,
            zkratka = 4,
            poznamka = 5,
            aktivita = 6,
            ktg_akce = 7,
            dat_zmena = 8,
            zmenu_prov = 9,
            cpps_msk = 10,
            ixp_den_old = 11,
            priz_az_def = 12,
            priz_gen_cis = 13,
            ixs_csp = 14,
            priz_ram_doh = 15,
            ixs_prr_def = 16,
            ixs_sro_az = 17,
            ixs_tri_def = 18,
            priz_lim = 19,
        }
    }
}
