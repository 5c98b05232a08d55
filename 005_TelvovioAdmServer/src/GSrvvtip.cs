/*
 * Loads, edits, validates and saves rows of table srvvtip. Each row is keyed by ixs_pla and
 * ixs_tip, and its values are held in a GSrvvtipDto that the base class keeps in _dto. Each column
 * is exposed as a property that forwards to that DTO. DbSave decides between insert and update,
 * fills defaults and computed values, runs the rules registered in GSrvvtipInit, writes the row,
 * and then records a ginhobj entry. Four extra values that are not srvvtip columns (ixs_pla_txt,
 * ixs_tip_txt, ico, rok) come from srvspla and srvstip and travel through the *Ext methods, while
 * SetValue and GetValue map column names onto DTO fields using the parallel static metadata
 * arrays.
 */
#pragma warning disable CS1591, CS8019
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;
using System.Collections.Immutable;
using System.Linq;

namespace Telvovio.Adm.Server
{
    public class GSrvvtip : GAdmAppLogicDtoGen<GSrvvtipDto>, IGDtoControler
    {
        #region prémiové proměnné
        /// <summary>
        /// Caches the srvspla row for the current ixs_pla; GetKnihaAda fills it on first use and
        /// nothing in this class clears it, so later reads return the row found at that first
        /// lookup.
        /// </summary>
        private GSrvsplaDto? kniha_ada = null;
        /// <summary>
        /// Backing fields for the extra values; DbLoad and SetValueExt assign them directly,
        /// bypassing the property setters.
        /// </summary>
        private GString? _ixs_pla_txt;
        private GString? _ixs_tip_txt;
        private GString? _ico;
        private GInt16? _rok;
        /// <summary>
        /// Setters pass the value through the name-based SetValue rather than assigning the backing
        /// field, while getters read the field as it is.
        /// </summary>
        public GString? ixs_pla_txt { get { return _ixs_pla_txt; } set { SetValue("ixs_pla_txt", value); } }
        public GString? ixs_tip_txt { get { return _ixs_tip_txt; } set { SetValue("ixs_tip_txt", value); } }
        public GString? ico { get { return _ico; } set { SetValue("ico", value); } }
        public GInt16? rok { get { return _rok; } set { SetValue("rok", value); } }
        #endregion

        #region konstruktory
        /// <summary>
        /// Every constructor ends in GSrvvtipInit, so the validation rules and disabled columns
        /// exist however the object is created.
        /// </summary>
        public GSrvvtip() : base()
        {
            GSrvvtipInit();
        }

        public GSrvvtip(GDatabase database) : base(database)
        {
            GSrvvtipInit();
        }

        public GSrvvtip(GServerContext serverContext, GDatabase? database = null) : base(serverContext, database)
        {
            GSrvvtipInit();
        }

        /// <summary>
        /// Registers the validation rules and, when the advanced settings test fails, marks seven
        /// columns as disabled; the same flag also decides whether zpusob_schv gets its database
        /// check.
        /// </summary>
        private void GSrvvtipInit()
        {
            // Evaluated once and reused for both the disabled columns and the conditional rule at
            // the end, so the two decisions cannot disagree.
            bool isPovolPokrocile = IsPovolDalsiNastaveni();
            if (!isPovolPokrocile)
            {
                AddDisabledColumn("zpusob_schv");
                AddDisabledColumn("priz_blok_vp");
                AddDisabledColumn("priz_blok_rz");
                AddDisabledColumn("priz_blok_sdp");
                AddDisabledColumn("priz_blok_eds");
                AddDisabledColumn("priz_blok_rv");
                AddDisabledColumn("priz_blok_pri");
            }

            // Must be set before the rules below, because the ixs_pla access rule receives typ_obj
            // as its argument; GetSxsBase also reads typ_obj.IsIxsType.
            typ_obj = GGincobjEnumShort.Srvvtip;

            // kontrola hodnot
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // The ixs_pla access check is registered here, and a second rule for ixs_pla checks
            // its existence in srvspla further down.
            ValidationRules.Add("ixs_pla", ValidatorActionAccess, typ_obj);
            // Not-null rules cover the mandatory non-key columns; dat_zmena and zmenu_prov pass
            // only because SetComputeValue fills them before CheckValue runs.
            ValidationRules.Add("priz_pov", ValidatorNotNull);
            ValidationRules.Add("priz_pov_ixb", ValidatorNotNull);
            // aktivita ends up with three rules: membership in GGincaktEnumShort, not null, and
            // existence in gincakt.
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("priz_nevyzad", ValidatorNotNull);
            ValidationRules.Add("priz_pov_zapl", ValidatorNotNull);
            ValidationRules.Add("priz_pov_kompl", ValidatorNotNull);
            ValidationRules.Add("priz_pov_schv", ValidatorNotNull);
            // ico is one of the extra values rather than a srvvtip column; SetComputeValue
            // recomputes it from srvspla before validation.
            ValidationRules.Add("ico", ValidatorIcoAccess);

            // kontrola existence v databazi
            ValidationRules.Add("ixs_pla", ValidatorIsInDb, "srvspla", "ixs_pla");
            // Both ixs_sro columns are optional (not mandatory in _ColumnMandatory) and are looked
            // up against ixs_sro in wflssro.
            ValidationRules.Add("ixs_sro_predklad", ValidatorIsInDb, "wflssro", "ixs_sro");
            ValidationRules.Add("ixs_sro_schvalov", ValidatorIsInDb, "wflssro", "ixs_sro");
            ValidationRules.Add("ixs_tip", ValidatorIsInDb, "srvstip", "ixs_tip");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            // zmenu_prov must exist as ixs_zmp in ginszmp; its value comes from the session in
            // SetComputeValue.
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            // Registered only when the advanced settings are enabled, matching the case where
            // zpusob_schv was not added as a disabled column.
            if (isPovolPokrocile) ValidationRules.Add("zpusob_schv", ValidatorIsInDb, "srvczps", "zpusob_schv");
        }

        #endregion

        #region databaze

        /// <summary>
        /// After the base load has filled the DTO, reads the display texts and srvspla values.
        /// GetKnihaAda is called three times here but queries only once thanks to the cache; its
        /// First() throws if no srvspla row matches ixs_pla.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();
            _ixs_pla_txt = GetKnihaAda().nazev;
            _ico = GetKnihaAda().ico;
            _rok = GetKnihaAda().rok;
            // Runs a fresh srvstip query keyed by the loaded ixs_tip; this text is not cached.
            _ixs_tip_txt = SrvstipTxt();
        }


        /// <summary>
        /// Resolves the mode, prepares and checks the DTO, writes the row, then writes the ginhobj
        /// record. The insert and update branches both compute values before validating, because
        /// dat_zmena and zmenu_prov are under not-null rules.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming happens before the existence test, so the key comparison uses trimmed
            // ixs_pla and ixs_tip.
            TrimValues();

            // Mode save is turned into insert or update depending on whether a row with the
            // current key already exists.
            if (Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                    Rezim = GRezimObjEnum.insert;
                else
                    Rezim = GRezimObjEnum.update;
            }

            // This flag is passed to SetComputeValue, CheckValue and DbSave_ginhobj, so all three
            // see the same insert or update decision.
            bool insert = false;

            // Defaults are set before validation so that aktivita and the flag columns are filled
            // when the not-null rules run; priz_pov, priz_pov_ixb, priz_nevyzad, priz_pov_zapl and
            // priz_pov_kompl get no default and must be supplied.
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // nastavení implicitních hodnot DTO
                SetDefaultValue();
                // nastavení výpočtuých hodnot DTO
                SetComputeValue(insert);
                // kontrola dat DTO
                CheckValue(insert);
                // vlastní update
                DbInsert();
            }
            else
            {
                // For an explicit update request this is the only existence check; for save it
                // repeats the one above.
                if (!DbTestExists())
                {
                    // The error carries the object's sxs text and the key column names joined as
                    // ixs_pla,ixs_tip.
                    throw new GAppDataException(33000042, 21300029, GetSxs(), string.Join(",", PkColumns));
                }

                // Načtení originální verze  -  kvůli předložení serveru pro update z konzumenta serveru
                DbLoadOrig();

                // nastavení výpočtuých hodnot DTO
                SetComputeValue(insert);

                // kontrola dat DTO
                CheckValue(insert);

                // vlastní update
                DbUpdate();
            }

            // ginhobj
            DbSave_ginhobj(insert);
        }

        

        /// <summary>
        /// Adds the four extra values to the caller's dictionary and returns that same instance;
        /// values not yet loaded are added as null, because GetValueExt passes them through with
        /// the null-forgiving operator.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType __target;

            GetValueExt("ixs_pla_txt", out __target);
            values.Set("ixs_pla_txt", __target);

            GetValueExt("ixs_tip_txt", out __target);
            values.Set("ixs_tip_txt", __target);

            GetValueExt("rok", out __target);
            values.Set("rok", __target);

            GetValueExt("ico", out __target);
            values.Set("ico", __target);

            return values;
        }

        /// <summary>
        /// Returns true only when both the name and the runtime type match. For example, rok given
        /// as a GString returns false, so SetValue falls through to its column switch, where rok
        /// hits default; the resulting exception is rethrown as InvalidCastException.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool result = false;

            // The checks are not chained with else, but since the names differ, at most one branch
            // can match.
            if (a_var_name == "ixs_pla_txt" && a_value is GString)
            {
                _ixs_pla_txt = (GString)a_value;
                result = true;
            }

            if (a_var_name == "ixs_tip_txt" && a_value is GString)
            {
                _ixs_tip_txt = (GString)a_value;
                result = true;
            }

            if (a_var_name == "rok" && a_value is GInt16)
            {
                _rok = (GInt16)a_value;
                result = true;
            }

            if (a_var_name == "ico" && a_value is GString)
            {
                _ico = (GString)a_value;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Serves only the four extra names and reads them through the properties; any other name
        /// yields null and false, so callers know to look in the DTO columns instead.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == "ixs_pla_txt")
            {
                a_value = ixs_pla_txt!;
                return true;
            }

            if (a_var_name == "ixs_tip_txt")
            {
                a_value = ixs_tip_txt!;
                return true;
            }

            if (a_var_name == "rok")
            {
                a_value = rok!;
                return true;
            }

            if (a_var_name == "ico")
            {
                a_value = ico!;
                return true;
            }

            a_value = null;
            return false;
        }

        
        /// <summary>
        /// Fills only values that have no value yet, so values supplied by the caller win: aktivita
        /// becomes GGincaktEnumShort.Aktivni and the approval and block flags become 0.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue()) aktivita = (short)GGincaktEnumShort.Aktivni;
            if (!priz_pov_schv.HasValue()) priz_pov_schv = (short)0;
            if (!zpusob_schv.HasValue()) zpusob_schv = (short)0;
            if (!priz_blok_vp.HasValue()) priz_blok_vp = (short)0;
            if (!priz_blok_rz.HasValue()) priz_blok_rz = (short)0;
            if (!priz_blok_sdp.HasValue()) priz_blok_sdp = (short)0;
            if (!priz_blok_eds.HasValue()) priz_blok_eds = (short)0;
            if (!priz_blok_rv.HasValue()) priz_blok_rv = (short)0;
            if (!priz_blok_pri.HasValue()) priz_blok_pri = (short)0;
        }

        /// <summary>
        /// Runs for both insert and update. It stamps dat_zmena with the current time and
        /// zmenu_prov with the session's IxsZmp, and re-reads ico from srvspla for a non-blank
        /// ixs_pla, so these three are overwritten whatever the caller set.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();

            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            if (!ixs_pla.IsNullOrEmptyOrWhiteSpaceValue())
                _ico = GetIcoObj(ixs_pla!, "srvspla", "ixs_pla");
        }

        /// <summary>
        /// Runs TryValidate, then the registered rules against the DTO's values, and then
        /// GAdmUtilsValidators.CheckPovolenySchvalovatel for ixs_sro_schvalov.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);

            // The third argument is null here; the rules receive the DTO's values converted by
            // ToGDbTypeDictionary.
            ValidationRules.Validate(a_insert, srvvtip.ToGDbTypeDictionary(), null);
            GAdmUtilsValidators.CheckPovolenySchvalovatel(Database, ixs_sro_schvalov);
        }

        /// <summary>
        /// Builds the object text from the srvspla name and the srvstip name, so "A" and "B" give
        /// "A x B", and passes it with the activity state to the base overload.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            string sxs = $"{GetKnihaAda().nazev} x {SrvstipTxt()}";
            // Falls back to the original DTO's aktivita when the current one is null; the cast to
            // short below needs a value from one of the two.
            GInt16 aktivita_obj = srvvtip.aktivita ?? srvvtip_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita_obj, sxs, "");
        }

        /// <summary>
        /// Queries srvspla by the positional parameter ixs_pla on first call and keeps the first
        /// row; First() throws if the query returns nothing.
        /// </summary>
        private GSrvsplaDto GetKnihaAda()
        {
            if (kniha_ada == null)
            {
                kniha_ada = FillDto<GSrvsplaDto>("SELECT ixs_pla, nazev, ico, rok FROM vas.srvspla WHERE ixs_pla = ?", srvvtip.ixs_pla).First();
            }

            return kniha_ada;
        }

        /// <summary>
        /// Selects the srvstip nazev for the DTO's ixs_tip using the named parameter :ixs_tip bound
        /// from srvvtip, and returns the GString handed to DbSelect inside the anonymous object.
        /// Each call queries again.
        /// </summary>
        private GString SrvstipTxt()
        {
            GString result = new();
            Sql.DbSelect(33000542,
                "SELECT nazev FROM vas.srvstip WHERE ixs_tip = :ixs_tip",
                srvvtip,
                new { result = result });
            return result;
        }

        /// <summary>
        /// Its result decides in GSrvvtipInit whether the seven advanced columns stay editable and
        /// whether zpusob_schv is checked against srvczps.
        /// </summary>
        public bool IsPovolDalsiNastaveni()
        {
            return ServerContext.TestMinDbVersion(524, 1, 17, 524, 2, 13);
        }

        #endregion

        #region interface properties

        /// <summary>
        /// Typed views of the base DTO and of the original DTO; the casts throw if the base holds a
        /// different DTO type.
        /// </summary>
        private GSrvvtipDto srvvtip { get { return (GSrvvtipDto)_dto!; } }
        private GSrvvtipDto srvvtip_orig { get { return (GSrvvtipDto)_dto_orig!; } }
        public string TableName { get { return _TableName; } }
        public string[] PkColumns { get { return _PkColumn; } }
        public string[] Columns { get { return _Column; } }
        public string[] DbColumnsType { get { return _DbColumnType; } } // typ sloupce z pohledu databaze
        public string[] ColumnsType { get { return _ColumnType; } } // typ sloupce tak jak je ulozen v DTO kvuli serizalizace ..
        public int[] ColumnsSize { get { return _ColumnSize; } } // velikost sloupce
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }  // mandatory field

        /// <summary>
        /// The column properties read and write the DTO fields directly, so assigning through them
        /// skips the truncation and type conversion done in SetValue.
        /// </summary>
        public GString ixs_pla
        {
            get { return srvvtip.ixs_pla; }
            set { srvvtip.ixs_pla = value; }
        }

        public GString ixs_tip
        {
            get { return srvvtip.ixs_tip; }
            set { srvvtip.ixs_tip = value; }
        }

        public GInt16 priz_pov
        {
            get { return srvvtip.priz_pov; }
            set { srvvtip.priz_pov = value; }
        }

        public GInt16 priz_pov_ixb
        {
            get { return srvvtip.priz_pov_ixb; }
            set { srvvtip.priz_pov_ixb = value; }
        }

        public GInt16 aktivita
        {
            get { return srvvtip.aktivita; }
            set { srvvtip.aktivita = value; }
        }

        public GDateTime dat_zmena
        {
            get { return srvvtip.dat_zmena; }
            set { srvvtip.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return srvvtip.zmenu_prov; }
            set { srvvtip.zmenu_prov = value; }
        }

        public GInt16 priz_nevyzad
        {
            get { return srvvtip.priz_nevyzad; }
            set { srvvtip.priz_nevyzad = value; }
        }

        public GString ixs_sro_predklad
        {
            get { return srvvtip.ixs_sro_predklad; }
            set { srvvtip.ixs_sro_predklad = value; }
        }

        public GString ixs_sro_schvalov
        {
            get { return srvvtip.ixs_sro_schvalov; }
            set { srvvtip.ixs_sro_schvalov = value; }
        }

        public GString ixs_tip_next
        {
            get { return srvvtip.ixs_tip_next; }
            set { srvvtip.ixs_tip_next = value; }
        }

        public GInt16 priz_pov_zapl
        {
            get { return srvvtip.priz_pov_zapl; }
            set { srvvtip.priz_pov_zapl = value; }
        }

        public GInt16 priz_pov_kompl
        {
            get { return srvvtip.priz_pov_kompl; }
            set { srvvtip.priz_pov_kompl = value; }
        }

        public GInt16 priz_pov_schv
        {
            get { return srvvtip.priz_pov_schv; }
            set { srvvtip.priz_pov_schv = value; }
        }

        public GInt16 zpusob_schv
        {
            get { return srvvtip.zpusob_schv; }
            set { srvvtip.zpusob_schv = value; }
        }

        public GInt16 priz_blok_vp
        {
            get { return srvvtip.priz_blok_vp; }
            set { srvvtip.priz_blok_vp = value; }
        }

        public GInt16 priz_blok_rz
        {
            get { return srvvtip.priz_blok_rz; }
            set { srvvtip.priz_blok_rz = value; }
        }

        public GInt16 priz_blok_sdp
        {
            get { return srvvtip.priz_blok_sdp; }
            set { srvvtip.priz_blok_sdp = value; }
        }

        public GInt16 priz_blok_eds
        {
            get { return srvvtip.priz_blok_eds; }
            set { srvvtip.priz_blok_eds = value; }
        }

        public GInt16 priz_blok_rv
        {
            get { return srvvtip.priz_blok_rv; }
            set { srvvtip.priz_blok_rv = value; }
        }

        public GInt16 priz_blok_pri
        {
            get { return srvvtip.priz_blok_pri; }
            set { srvvtip.priz_blok_pri = value; }
        }

        #endregion

        #region funcionality
        /// <summary>
        /// Parses the sxs text back into the primary key values.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the sxs text from the key columns. For an Ixs-type object only the first key
        /// column is used; otherwise every key column is followed by '#', so values rendered as P1
        /// and T1 give P1#T1#.
        /// </summary>
        protected override string GetSxsBase()
        {
            string result = "";
            if (typ_obj!.IsIxsType)
            {
                var sxs = PkColumns[0];
                IGDbType val = GetValue(sxs);
                result += Sql.ToUnlString(val);
            }
            else
            {
                foreach (var sxs in PkColumns)
                {
                    IGDbType? val = GetValue(sxs);
                    result += Sql.ToUnlString(val) + "#";
                }
            }

            return result;
        }


        /// <summary>
        /// Applies DbTrim to the six string columns of the DTO; the null-forgiving operators mean
        /// each of them must hold an object.
        /// </summary>
        public override void TrimValues()
        {
            GSrvvtipDto srvvtip = (GSrvvtipDto)_dto!;

            srvvtip.ixs_pla!.DbTrim();
            srvvtip.ixs_tip!.DbTrim();
            srvvtip.zmenu_prov!.DbTrim();
            srvvtip.ixs_sro_predklad!.DbTrim();
            srvvtip.ixs_sro_schvalov!.DbTrim();
            srvvtip.ixs_tip_next!.DbTrim();
        }

        /// <summary>
        /// Orizne hodnoty datovych typu na velikost definovanou v COLUMN SIZE
        /// </summary>
        /// <param name="a_values">hodnoty k oriznuti</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks the columns by index and shortens over-long GString values in place to the
            // size in _ColumnSize; for example, a 15-character ixs_pla keeps its first 12
            // characters. Missing, null or non-GString entries are left untouched.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]]!.IsNull &&
                        a_values[_Column[i]]!.GetType() == typeof(GString) && !((GString)a_values[_Column[i]]!).IsNull &&
                         _ColumnSize[i] < ((GString)a_values[_Column[i]]!).Value.Length)
                        ((GString)a_values[_Column[i]]!).Value = ((GString)a_values[_Column[i]]!).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Copies each dictionary entry through SetValue. When a_not_null_object is true, null
        /// entries are skipped; otherwise they reach SetValue as null.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string key in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[key] == null && a_not_null_object))
                    this.SetValue(a_dto, key, v_hodnoty[key], a_truncate);
            }
        }

        /// <summary>
        /// Iterates only the table columns, so the extra values are not included here and come from
        /// GetValuesExt instead. With a_not_null_object true, null values are left out.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary values = new();

            foreach (string key in this.Columns)
            {
                var value = this.GetValue(a_dto, key);
                if (!(value == null && a_not_null_object))
                    values.Add(key, value);
            }

            return values;
        }

        /// <summary>
        /// First offers the name to SetValueExt, but only for this object's own DTO. Otherwise it
        /// checks the exact DTO type, optionally truncates a GString to its column size, and
        /// assigns the value through the name switch, converting or nulling it per column.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType? a_value, bool a_truncate)
        {

            bool ext = false;

            // For a DTO other than _dto, the extra names are not recognised and reach the switch
            // default.
            if (a_dto == _dto) ext = SetValueExt(a_val_name, a_value);

            if (!ext)
            {
                // The exact type comparison means a subclass of GSrvvtipDto is rejected as well.
                if (a_dto.GetType() != typeof(GSrvvtipDto))
                    throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {"GSrvvtip"} je očekáván DTO objekt typu {typeof(GSrvvtipDto).ToString()} ");

                // Truncation mirrors TruncateValues for a single name; with ixs_tip set to 13
                // characters and a_truncate true, the stored value is its first 12 characters.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                    }
                }

                GSrvvtipDto dto = (GSrvvtipDto)a_dto;

                // Any exception inside, including the NotImplementedException for an unknown name,
                // is rethrown as InvalidCastException with the original as inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_pla":
                            // A GDbTypeNull becomes a typed null GString; any other value is cast
                            // directly, so a non-string value fails here.
                            if (a_value is GDbTypeNull)
                                dto.ixs_pla = GDbType.GetNull<GString>();
                            else
                                dto.ixs_pla = (GString)a_value!;
                            break;
                        case "ixs_tip":
                            if (a_value is GDbTypeNull)
                                dto.ixs_tip = GDbType.GetNull<GString>();
                            else
                                dto.ixs_tip = (GString)a_value!;
                            break;
                        case "priz_pov":
                            // The GInt16 columns also accept other value types by converting them
                            // with GInt16Converter.
                            if (a_value is GDbTypeNull)
                                dto.priz_pov = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_pov = (GInt16)a_value;
                            else
                                dto.priz_pov = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "priz_pov_ixb":
                            if (a_value is GDbTypeNull)
                                dto.priz_pov_ixb = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_pov_ixb = (GInt16)a_value;
                            else
                                dto.priz_pov_ixb = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.aktivita = (GInt16)a_value;
                            else
                                dto.aktivita = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "dat_zmena":
                            // A GDate value is widened to GDateTime through System.DateTime; other
                            // values are cast directly.
                            if (a_value is GDbTypeNull)
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                                dto.dat_zmena = new GDateTime((System.DateTime)(GDate)a_value);
                            else
                                dto.dat_zmena = (GDateTime)a_value!;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            else
                                dto.zmenu_prov = (GString)a_value!;
                            break;
                        case "priz_nevyzad":
                            if (a_value is GDbTypeNull)
                                dto.priz_nevyzad = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_nevyzad = (GInt16)a_value;
                            else
                                dto.priz_nevyzad = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "ixs_sro_predklad":
                            if (a_value is GDbTypeNull)
                                dto.ixs_sro_predklad = GDbType.GetNull<GString>();
                            else
                                dto.ixs_sro_predklad = (GString)a_value!;
                            break;
                        case "ixs_sro_schvalov":
                            if (a_value is GDbTypeNull)
                                dto.ixs_sro_schvalov = GDbType.GetNull<GString>();
                            else
                                dto.ixs_sro_schvalov = (GString)a_value!;
                            break;
                        case "ixs_tip_next":
                            if (a_value is GDbTypeNull)
                                dto.ixs_tip_next = GDbType.GetNull<GString>();
                            else
                                dto.ixs_tip_next = (GString)a_value!;
                            break;
                        case "priz_pov_zapl":
                            if (a_value is GDbTypeNull)
                                dto.priz_pov_zapl = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_pov_zapl = (GInt16)a_value;
                            else
                                dto.priz_pov_zapl = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "priz_pov_kompl":
                            if (a_value is GDbTypeNull)
                                dto.priz_pov_kompl = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_pov_kompl = (GInt16)a_value;
                            else
                                dto.priz_pov_kompl = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "priz_pov_schv":
                            if (a_value is GDbTypeNull)
                                dto.priz_pov_schv = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_pov_schv = (GInt16)a_value;
                            else
                                dto.priz_pov_schv = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "zpusob_schv":
                            if (a_value is GDbTypeNull)
                                dto.zpusob_schv = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.zpusob_schv = (GInt16)a_value;
                            else
                                dto.zpusob_schv = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "priz_blok_vp":
                            if (a_value is GDbTypeNull)
                                dto.priz_blok_vp = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_blok_vp = (GInt16)a_value;
                            else
                                dto.priz_blok_vp = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "priz_blok_rz":
                            if (a_value is GDbTypeNull)
                                dto.priz_blok_rz = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_blok_rz = (GInt16)a_value;
                            else
                                dto.priz_blok_rz = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "priz_blok_sdp":
                            if (a_value is GDbTypeNull)
                                dto.priz_blok_sdp = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_blok_sdp = (GInt16)a_value;
                            else
                                dto.priz_blok_sdp = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "priz_blok_eds":
                            if (a_value is GDbTypeNull)
                                dto.priz_blok_eds = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_blok_eds = (GInt16)a_value;
                            else
                                dto.priz_blok_eds = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "priz_blok_rv":
                            if (a_value is GDbTypeNull)
                                dto.priz_blok_rv = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_blok_rv = (GInt16)a_value;
                            else
                                dto.priz_blok_rv = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        case "priz_blok_pri":
                            if (a_value is GDbTypeNull)
                                dto.priz_blok_pri = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_blok_pri = (GInt16)a_value;
                            else
                                dto.priz_blok_pri = (GInt16)new GInt16Converter().ConvertFrom(a_value!)!;
                            break;
                        default:
                            throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSrvvtipDto"}] funcí [SetValue]");
                    }
                }
                catch (Exception e)
                {
                    throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSrvvtipDto"}] funcí [SetValue]", e);
                }
            }
        }

        /// <summary>
        /// Reads a column from the DTO by name after the same exact-type check as SetValue; the
        /// extra names and unknown names throw InvalidOperationException.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GSrvvtipDto))
                throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {"GSrvvtip"} je očekáván DTO objekt typu {typeof(GSrvvtipDto).ToString()} ");

            GSrvvtipDto dto = (GSrvvtipDto)a_dto;

            IGDbType? val = null;


            switch (a_val_name)
            {
                case "ixs_pla":
                    val = dto.ixs_pla;
                    break;
                case "ixs_tip":
                    val = dto.ixs_tip;
                    break;
                case "priz_pov":
                    val = dto.priz_pov;
                    break;
                case "priz_pov_ixb":
                    val = dto.priz_pov_ixb;
                    break;
                case "aktivita":
                    val = dto.aktivita;
                    break;
                case "dat_zmena":
                    val = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    val = dto.zmenu_prov;
                    break;
                case "priz_nevyzad":
                    val = dto.priz_nevyzad;
                    break;
                case "ixs_sro_predklad":
                    val = dto.ixs_sro_predklad;
                    break;
                case "ixs_sro_schvalov":
                    val = dto.ixs_sro_schvalov;
                    break;
                case "ixs_tip_next":
                    val = dto.ixs_tip_next;
                    break;
                case "priz_pov_zapl":
                    val = dto.priz_pov_zapl;
                    break;
                case "priz_pov_kompl":
                    val = dto.priz_pov_kompl;
                    break;
                case "priz_pov_schv":
                    val = dto.priz_pov_schv;
                    break;
                case "zpusob_schv":
                    val = dto.zpusob_schv;
                    break;
                case "priz_blok_vp":
                    val = dto.priz_blok_vp;
                    break;
                case "priz_blok_rz":
                    val = dto.priz_blok_rz;
                    break;
                case "priz_blok_sdp":
                    val = dto.priz_blok_sdp;
                    break;
                case "priz_blok_eds":
                    val = dto.priz_blok_eds;
                    break;
                case "priz_blok_rv":
                    val = dto.priz_blok_rv;
                    break;
                case "priz_blok_pri":
                    val = dto.priz_blok_pri;
                    break;

                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return val!;
        }


        #endregion

        #region metadata

        /// <summary>
        /// Table metadata used by SetValue, GetValues and TruncateValues.
        /// </summary>
        private static readonly string _TableName = "srvvtip";
        /// <summary>
        /// Order matters: GetSxsBase uses PkColumns[0], ixs_pla, for Ixs-type objects and this
        /// order otherwise.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "ixs_pla", "ixs_tip" };
        /// <summary>
        /// The arrays are parallel: index i describes the same column in _Column, _DbColumnType,
        /// _ColumnType, _ColumnSize and _ColumnMandatory, and matches the Column enum value.
        /// </summary>
        private static readonly string[] _Column = new string[] { "ixs_pla", "ixs_tip", "priz_pov", "priz_pov_ixb", "aktivita", "dat_zmena", "zmenu_prov", "priz_nevyzad", "ixs_sro_predklad", "ixs_sro_schvalov", "ixs_tip_next", "priz_pov_zapl", "priz_pov_kompl", "priz_pov_schv", "zpusob_schv", "priz_blok_vp", "priz_blok_rz", "priz_blok_sdp", "priz_blok_eds", "priz_blok_rv", "priz_blok_pri" };
        private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "CHAR(12)", "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT" };
        private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GInt16", "GInt16", "GDateTime", "GString", "GInt16", "GString", "GString", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16" };
        /// <summary>
        /// Only the sizes of GString columns are used for truncation, and they equal the CHAR(12)
        /// lengths in _DbColumnType.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 12, 12, 2, 2, 2, 3, 12, 2, 12, 12, 12, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2 };
        /// <summary>
        /// Only ixs_sro_predklad, ixs_sro_schvalov and ixs_tip_next are optional.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true, true, true, false, false, false, true, true, true, true, true, true, true, true, true, true };

        /// <summary>
        /// Repeats _ColumnSize per column name; a size change must be made in both places.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_pla = 12;
            public static ushort ixs_tip = 12;
            public static ushort priz_pov = 2;
            public static ushort priz_pov_ixb = 2;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort priz_nevyzad = 2;
            public static ushort ixs_sro_predklad = 12;
            public static ushort ixs_sro_schvalov = 12;
            public static ushort ixs_tip_next = 12;
            public static ushort priz_pov_zapl = 2;
            public static ushort priz_pov_kompl = 2;
            public static ushort priz_pov_schv = 2;
            public static ushort zpusob_schv = 2;
            public static ushort priz_blok_vp = 2;
            public static ushort priz_blok_rz = 2;
            public static ushort priz_blok_sdp = 2;
            public static ushort priz_blok_eds = 2;
            public static ushort priz_blok_rv = 2;
            public static ushort priz_blok_pri = 2;
        }

        /// <summary>
        /// Each value is a column's index into the metadata arrays.
        /// </summary>
        public enum Column : int
        {
            ixs_pla = 0,
            ixs_tip = 1,
            priz_pov = 2,
            priz_pov_ixb = 3,
            aktivita = 4,
            dat_zmena = 5,
            zmenu_prov = 6,
            priz_nevyzad = 7,
            ixs_sro_predklad = 8,
            ixs_sro_schvalov = 9,
            ixs_tip_next = 10,
            priz_pov_zapl = 11,
            priz_pov_kompl = 12,
            priz_pov_schv = 13,
            zpusob_schv = 14,
            priz_blok_vp = 15,
            priz_blok_rz = 16,
            priz_blok_sdp = 17,
            priz_blok_eds = 18,
            priz_blok_rv = 19,
            priz_blok_pri = 20,
        }

        #endregion

    }
}
#pragma warning restore CS1591, CS8019
