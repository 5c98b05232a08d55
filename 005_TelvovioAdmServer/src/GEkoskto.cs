/*
 * Maps one row of the ekoskto table onto a GEkosktoDto and runs its save. DbSave picks insert or
 * update, fills defaults and the computed change fields, validates, writes the row and then the
 * ginhobj record. An insert also creates one GEkodkto record per matching row of vas.ekoctyg. All
 * column access goes through the current DTO in _dto, with _dto_orig holding the stored row after
 * DbLoadOrig. Parallel static column arrays drive truncation, key-string building and the
 * interface metadata.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;

using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationServer.GAdmDataValidationRule;
using Telvovio.Ginis.DbModel;
//using Telvovio.Gin.Server.GAmbiguities; // namespace declared by no part
//using Telvovio.General.Expressions; // namespace declared by no part

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Column properties read and write fields of the DTO cast from _dto, so that DTO must exist
    /// before any property or save method is used.
    /// </summary>
    public class GEkoskto : GAdmAppLogicDtoGen<GEkosktoDto>, IGDtoControler
    {
        /// <summary>
        /// Every constructor ends in GEkosktoInit, so the object type and the validation rules are
        /// set whichever overload is used.
        /// </summary>
        public GEkoskto()
        {
            GEkosktoInit();
        }

        public GEkoskto(GDatabase database) : base(database)
        {
            GEkosktoInit();
        }

        public GEkoskto(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GEkosktoInit();
        }

        /// <summary>
        /// Registers the rules that ValidationRules.Validate runs later in CheckValue; each Add
        /// names the attribute, the validator and the validator's extra arguments.
        /// </summary>
        private void  GEkosktoInit()
        {
            // typ_obj is set first because the access rule below, GetSxsBase and DbSaveExtIntVazba
            // all read it.
            typ_obj = GGincobjEnumShort.Ekoskto;

            ValidationRules.Add(nameof(ekoskto.ixs_kto),ValidatorActionAccess,typ_obj);

            // The key is checked twice: against the protected key of the object type, and against
            // the ekoskto table itself, given by its table name and key column.
            ValidationRules.Add(nameof(ekoskto.ixs_kto), ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ekoskto.IxsNeurceno);
            ValidationRules.Add(nameof(ekoskto.ixs_kto), ValidatorIxsIsInDb, GGincobjEnumShort.Ekoskto.STabName, nameof(ekoskto.ixs_kto));

            // aktivita must be a member of GGincaktEnumShort and, further down, a value present in
            // the gincakt table.
            ValidationRules.Add(nameof(ekoskto.aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add(nameof(ekoskto.nazev), ValidatorNotNullOrEmpty);
            ValidationRules.Add(nameof(ekoskto.nazev), ValidatorNotNull);

            ValidationRules.Add(nameof(ekoskto.zkratka), ValidatorNotNull);
            ValidationRules.Add(nameof(ekoskto.aktivita), ValidatorNotNull);
            ValidationRules.Add(nameof(ekoskto.dat_zmena), ValidatorNotNull);
            ValidationRules.Add(nameof(ekoskto.zmenu_prov), ValidatorNotNull);
            ValidationRules.Add(nameof(ekoskto.max_typ_ose), ValidatorNotNull);
            ValidationRules.Add(nameof(ekoskto.rokmes_od), ValidatorNotNull);
            ValidationRules.Add(nameof(ekoskto.rokmes_do), ValidatorNotNull);

            ValidationRules.Add(nameof(ekoskto.aktivita), ValidatorIsInDb, new object[] { "gincakt", nameof(ekoskto.aktivita) });
            // zmenu_prov is filled from the session in SetComputeValue, so the session's value
            // must exist as ixs_zmp in ginszmp or every save fails validation.
            ValidationRules.Add(nameof(ekoskto.zmenu_prov), ValidatorIsInDb, new object[] { "ginszmp", "ixs_zmp" });
        }

        /// <summary>
        /// The save mode is resolved from the key. Example: a save call with ixs_kto null or empty
        /// becomes insert, and a save call with any key becomes update. On insert a new key is
        /// drawn only after CheckValue returns, so a failed validation throws before any key is
        /// taken.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;


            // Values are trimmed before the mode test and before validation, so both see the
            // trimmed values.
            TrimValues();

            if (Rezim == GRezimObjEnum.save)
            {
                if (ixs_kto == null ||
                    ixs_kto.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            var insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults are set before computing and checking, so the not-null rules see the
                // defaulted zkratka, poznamka, aktivita and rokmes values.
                SetDefaultValue();

                SetComputeValue(insert);
                CheckValue(insert);

                ixs_kto = DbGetNewIxs();
                DbInsert();

                // The generated child records carry ixs_kto, so this step must follow both the key
                // assignment and DbInsert.
                DbGenerujUrovneKategorie();
            }
            else //UPDATE
            {
                // An update needs an existing row; a missing one raises GAppDataException with the
                // key value and the attribute name as message arguments.
                if (DbTestExists() == false)
                    throw new GAppDataException(33000581, 21300029, (string)ixs_kto,
                        nameof(ixs_kto)); //"Pro hodnotu {0} atributu {1} nebyl nalezen objekt na serveru."

                // Loads the stored row into _dto_orig; DbSave_ginhobj falls back to it when the
                // current name or activity is null.
                DbLoadOrig();

                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }
            // Runs on both paths; the insert flag tells it which case applies.
            DbSave_ginhobj(insert);
        }
        
        /// <summary>
        /// Called only on the insert path, and fills only attributes that have no value. The period
        /// bounds get six-character values to fit their CHAR(6) columns, while zkratka and poznamka
        /// get a single space.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!rokmes_od.HasValue())
            {
                rokmes_od = new GString("000000");
            }
            if (!rokmes_do.HasValue())
            {
                rokmes_do = new GString("999999");
            }
            if (!aktivita.HasValue())
            {
                aktivita = new GInt16(GGincaktEnumShort.Aktivni);
            }
            if (!poznamka.HasValue())
            {
                poznamka = new GString(" ");
            }
            if (!zkratka.HasValue())
            {
                zkratka = new GString(" ");
            }
        }
        
        /// <summary>
        /// Runs on insert and update alike and ignores a_insert. It always overwrites dat_zmena and
        /// zmenu_prov, so caller-supplied values for these are replaced.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Validation runs in three stages: TryValidate, then the registered rules over a
        /// dictionary of every DTO column, then the period check. The period check throws
        /// GNonFatalException when rokmes_od is not less than or equal to rokmes_do.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);

          

            ValidationRules.Validate(a_insert, ekoskto.ToGDbTypeDictionary());


            if (!(rokmes_od <= rokmes_do))
            {
                throw new GNonFatalException(33000580, 33000149);//Hodnota atributu {0} musí být do {1}.
            }

        }

        /// <summary>
        /// Links an external id to this record, using the record key and the segment id of the
        /// object type.
        /// </summary>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            DbSaveExtIntVazba(ixs_kto, idExterni, (GString)typ_obj.IdSeg);
        }

        /// <summary>
        /// On update a null current name or activity falls back to the value loaded by DbLoadOrig,
        /// so the header record keeps the stored value.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {

            GGinhobj ginhobj = new GGinhobj();


            GString _nazev = ekoskto.nazev ?? ekoskto_orig.nazev;
            GInt16 _aktivita = ekoskto.aktivita ?? ekoskto_orig.aktivita;


            // aktivita is passed as short and nazev as string, after the fallback above.
            DbSave_ginhobj(a_insert, (short)_aktivita, (string)_nazev, "");
        }
        #region private
      
        /// <summary>
        /// Reads the single distinct k_s pattern that vas.ekoctyg holds for max_typ_ose. The text
        /// before the first '$' is a version prefix, and every active ekoctyg row matching that
        /// prefix and the full pattern gets a GEkodkto record. A blank pattern or an empty prefix
        /// creates nothing.
        /// </summary>
        private void DbGenerujUrovneKategorie()
        {
            GString k_s_ekodef = Database.DbSelectGString(33000583, "SELECT DISTINCT k_s " +
                                                                   "FROM vas.ekoctyg " +
                                                                   "WHERE typ_ose = :max_typ_ose",
                //"Nelze vyčíst popisné vazby v číselníku ekoctyg"
                new { max_typ_ose = (GInt16)max_typ_ose });

            if (!k_s_ekodef.IsNullOrEmptyOrWhiteSpaceValue())
            {
                k_s_ekodef = k_s_ekodef.Trim();
                // Split always returns at least one element, so index 0 exists. Example: a pattern
                // "AB$X" gives the prefix "AB", and a pattern starting with '$' gives an empty
                // prefix.
                string[] sUrovenPlaceholders = k_s_ekodef.BaseValue.Split('$');
                string sVerze = sUrovenPlaceholders[0]; //pouze číselná verze dat
                if(!string.IsNullOrEmpty(sVerze))// může se stát, že uživatel naprogramoval funkci TEXT(33333333)=""
                {
                    // Three conditions filter the rows: k_s begins with the prefix plus "%", k_s
                    // is Like the whole pattern, and aktivita is 100.
                    var filtr = new GWhereBuilder()
                    {
                        { "k_s", OperatorEnum.BeginWith, new GString(sVerze + "%") },
                        { "k_s", OperatorEnum.Like, k_s_ekodef },// pouze polozky, ktere budou syntaxi odpovidat formatu prislusne danemu c_pol
                        { "aktivita", OperatorEnum.Equals, new GInt16(100) } // hledni u aktivnich "d"=> 100
                    };

                    // DISTINCT applies to typ_ose_txt, typ_ose and k_s together, so one typ_ose
                    // with several k_s values yields several rows and several saved records, in
                    // k_s order.
                    var _typ_ose_populace = FillDto<GEkoctygDto>(
                        new GSelectBuilder().Distinct().Add(nameof(GEkoctygDto.typ_ose_txt)).Add(nameof(GEkoctygDto.typ_ose)).Add(nameof(GEkoctygDto.k_s))
                            .From("vas.ekoctyg ekoctyg")
                            .Where(filtr)
                            .OrderBy(nameof(GEkoctygDto.k_s)));

                    foreach (var _typ_ose_populace_ in _typ_ose_populace)
                    {

                        GEkodktoDto ekodkto = new GEkodktoDto()
                        {
                            ixs_kto = ixs_kto,
                            typ_ose = _typ_ose_populace_.typ_ose,
                            nazev = new GString(string.Format("{0} {1}", GResources.GetResourceText(33000150), _typ_ose_populace_.typ_ose_txt)), //Vazba uživatelské kategorie na 
                            zkratka = new GString(""),
                            poznamka = new GString(""),
                            aktivita = new GInt16(100)
                        };
                        // Each child record is passed to its own logic object as a value
                        // dictionary and saved in save mode, so that object's own defaults and
                        // validation apply.
                        GEkodkto ekodktoScript = new GEkodkto();
                        ekodktoScript.SetValues(ekodkto.ToGDbTypeDictionary());
                        ekodktoScript.DbSave(GRezimObjEnum.save);
                    }
                }
            }
        }
        

        #endregion

        #region Properties

//Konverze DTO objektu

        GEkosktoDto ekoskto
        {
            // Casts on every access; a _dto of another type throws InvalidCastException here.
            get { return (GEkosktoDto) _dto; }
        }

        /// <summary>
        /// Valid only after DbLoadOrig has filled _dto_orig.
        /// </summary>
        GEkosktoDto ekoskto_orig
        {
            get { return (GEkosktoDto) _dto_orig; }
        }

        #region Interface

        #region DB-Properties

        /// <summary>
        /// These interface properties return the shared static arrays themselves, so every instance
        /// sees the same metadata.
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

//Sloupec
        public GString ixs_kto
        {
            get { return ekoskto.ixs_kto; }
            set { ekoskto.ixs_kto = value; }
        }

        public GString nazev
        {
            get { return ekoskto.nazev; }
            set { ekoskto.nazev = value; }
        }

        public GString zkratka
        {
            get { return ekoskto.zkratka; }
            set { ekoskto.zkratka = value; }
        }

        public GString poznamka
        {
            get { return ekoskto.poznamka; }
            set { ekoskto.poznamka = value; }
        }

        public GInt16 aktivita
        {
            get { return ekoskto.aktivita; }
            set { ekoskto.aktivita = value; }
        }

        public GDateTime dat_zmena
        {
            get { return ekoskto.dat_zmena; }
            set { ekoskto.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return ekoskto.zmenu_prov; }
            set { ekoskto.zmenu_prov = value; }
        }

        public GInt16 max_typ_ose
        {
            get { return ekoskto.max_typ_ose; }
            set { ekoskto.max_typ_ose = value; }
        }

        public GString rokmes_od
        {
            get { return ekoskto.rokmes_od; }
            set { ekoskto.rokmes_od = value; }
        }

        public GString rokmes_do
        {
            get { return ekoskto.rokmes_do; }
            set { ekoskto.rokmes_do = value; }
        }

        /// <summary>
        /// Parses a key string back into the primary key values; GetSxsBase builds the inverse.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For an ixs-type object only the first key column is used, with no separator. Otherwise
        /// every key column is written followed by '#', so two key values a and b give "a#b#". Each
        /// value's text form comes from Sql.ToUnlString.
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                string atribut = PkColumns[0];
                IGDbType value = GetValue(atribut);
                sxs += this.Sql.ToUnlString(value);
            }
            else
            {
                foreach (string atribut in PkColumns)
                {
                    IGDbType value = GetValue(atribut);
                    sxs += this.Sql.ToUnlString(value) + "#";
                }
            }

            return sxs;
        }
        #endregion //DB Properties
        

        #endregion //Interface
        /// <summary>
        /// Trims the string columns of the current DTO in place; the numeric and date columns are
        /// left unchanged.
        /// </summary>
        public override void TrimValues()
        {
            GEkosktoDto _inst = (GEkosktoDto) _dto;
            _inst.ixs_kto.DbTrim();
            _inst.nazev.DbTrim();
            _inst.zkratka.DbTrim();
            _inst.poznamka.DbTrim();
            _inst.zmenu_prov.DbTrim();
            _inst.rokmes_od.DbTrim();
            _inst.rokmes_do.DbTrim();
        }

        /// <summary>
        /// Metoda zkrátí hodnoty ve slovníku do volné délky atributu na DB.
        /// </summary>
        /// <param name="a_values"></param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks the parallel column arrays and shortens over-long GString values in the
            // dictionary in place. Example: a 60-character nazev is cut to its first 50
            // characters, and values at or below the limit are untouched.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == nameof(GString))
                {
                    // The guards skip missing keys, null references, null database values and
                    // values whose runtime type is not exactly GString.
                    if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].IsNull == false
                                                         && a_values[_Column[i]].GetType() == typeof(GString)
                                                         && ((GString) a_values[_Column[i]]).IsNull == false
                                                         && _ColumnSize[i] < ((GString) a_values[_Column[i]]).Value.Length)
                    {
                        ((GString) a_values[_Column[i]]).Value =
                            ((GString) a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Naplní interní proměnné  daty z DTO objektu.
        /// 
        /// </summary>
        /// <param name="a_dto"></param>
        /// <param name="v_hodnoty"></param>
        /// <param name="a_not_null_object"></param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // With a_not_null_object set, null entries are skipped, so they leave the existing DTO
            // values unchanged instead of overwriting them.
            foreach (var atribut in v_hodnoty.Keys)
            {
                if (v_hodnoty[atribut] == null && a_not_null_object == true)
                {
                    continue;
                }
              
                SetValue(a_dto, atribut, v_hodnoty[atribut], a_truncate);
            }
        }

        /// <summary>
        /// Metoda vrací pozici tabulkových položek do slovníku s názvem atributu a hodnotou slovníku IGDbTypr
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Builds the result in _Column order; with a_not_null_object set, columns whose value
            // reference is null are left out.
            GDbTypeDictionary values = new GDbTypeDictionary();

            foreach (string atribut in Columns)
            {
                IGDbType value = GetValue(a_dto, atribut);
                if (a_not_null_object == true && value == null)
                {
                    continue;
                }

                values.Add(atribut, value);
            }

            return values;
        }

        /// <summary>
        /// For the current DTO, SetValueExt gets the first chance to handle the attribute; only
        /// when it returns false does the typed assignment below run. A DTO other than _dto always
        /// takes the typed path.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            //atributy mohu nastavovat i mimo nastavovany dto (zmena verze, ID uoh atd)
            bool ret = false;
            if (a_dto == _dto)
            {
                ret = SetValueExt(a_val_name, a_value); //nastavuj aktualni dto neintepretovane
            }

            if (ret == false)
            {
                if (a_dto.GetType() != typeof(GEkosktoDto))
                {
                    throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GEkoskto)} je očekáván DTO objekt typu {typeof(GEkosktoDto).ToString()} ");
                }

                // Truncation changes the passed GString itself, so the caller's object is
                // shortened too.
                if (a_value != null && (a_value.IsNull == false) && a_truncate == true)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == nameof(GString))
                        {
                            if (a_value.GetType() == typeof(GString) && a_value.IsNull == false
                                                                     && _ColumnSize[i] < ((GString) a_value).Value.Length)
                            {
                                ((GString) a_value).Value = ((GString) a_value).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }

                GEkosktoDto instance = (GEkosktoDto) a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_kto":
                            // A GDbTypeNull input is turned into a null of the column's own type,
                            // so the DTO never holds the untyped null object.
                            if (a_value is GDbTypeNull)
                            {
                                instance.ixs_kto = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                instance.ixs_kto = (GString)a_value;
                            }
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                            {
                                instance.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                instance.nazev = (GString)a_value;
                            }
                            break;
                        case "zkratka":
                            if (a_value is GDbTypeNull)
                            {
                                instance.zkratka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                instance.zkratka = (GString)a_value;
                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                            {
                                instance.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                instance.poznamka = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                instance.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                // An exact GInt16 is stored as is; any other type goes through
                                // GInt16Converter, and a conversion failure ends in the catch
                                // below.
                                if (a_value is GInt16 temp_aktivita)
                                {
                                    instance.aktivita = temp_aktivita;
                                }
                                else
                                {
                                    GInt16Converter aktivitaConverter = new GInt16Converter();
                                    instance.aktivita = (GInt16) aktivitaConverter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                instance.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else
                            {
                                // A GDate is widened to GDateTime; any other value is cast, and a
                                // mismatch is caught below.
                                if (a_value is GDate)
                                {
                                    instance.dat_zmena = new GDateTime((DateTime)(GDate) a_value);
                                }
                                else
                                {
                                    instance.dat_zmena = (GDateTime) a_value;
                                }
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                instance.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                instance.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "max_typ_ose":
                            if (a_value is GDbTypeNull)
                            {
                                instance.max_typ_ose = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                if (a_value is GInt16 temp_max_typ_ose)
                                {
                                    instance.max_typ_ose = temp_max_typ_ose;
                                }
                                else
                                {
                                    GInt16Converter max_typ_oseConverter = new GInt16Converter();
                                    instance.max_typ_ose = (GInt16) max_typ_oseConverter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "rokmes_od":
                            if (a_value is GDbTypeNull)
                            {
                                instance.rokmes_od = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                instance.rokmes_od = (GString)a_value;
                            }
                            break;
                        case "rokmes_do":
                            if (a_value is GDbTypeNull)
                            {
                                instance.rokmes_do = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                instance.rokmes_do = (GString)a_value;
                            }
                            break;
                        default:
                            // Only the ten names listed in _Column are accepted.
                            throw new NotImplementedException(
                                $"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GEkosktoDto)}] funcí [SetValue]");
                    }
                }
                catch (Exception ex)
                {
                    // Every failure in the switch, including an unknown attribute name, reaches
                    // callers as InvalidCastException, with the original exception as the inner
                    // exception.
                    throw new InvalidCastException(
                        $"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GEkosktoDto)}] funcí [SetValue]",
                        ex);
                }
            }
        }

        /// <summary>
        /// Returns the DTO's own value object, not a copy. Unlike SetValue, an unknown name throws
        /// InvalidOperationException directly.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GEkosktoDto))
            {
                throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {nameof(GEkoskto)} je očekáván DTO objekt typu {typeof(GEkosktoDto).ToString()} ");
            }

            GEkosktoDto instance = (GEkosktoDto) a_dto;
            IGDbType a_value;

            switch (a_val_name)
            {
                case "ixs_kto":
                    a_value = instance.ixs_kto;
                    break;
                case "nazev":
                    a_value = instance.nazev;
                    break;
                case "zkratka":
                    a_value = instance.zkratka;
                    break;
                case "poznamka":
                    a_value = instance.poznamka;
                    break;
                case "aktivita":
                    a_value = instance.aktivita;
                    break;
                case "dat_zmena":
                    a_value = instance.dat_zmena;
                    break;
                case "zmenu_prov":
                    a_value = instance.zmenu_prov;
                    break;
                case "max_typ_ose":
                    a_value = instance.max_typ_ose;
                    break;
                case "rokmes_od":
                    a_value = instance.rokmes_od;
                    break;
                case "rokmes_do":
                    a_value = instance.rokmes_do;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return a_value;
        }

        #endregion

        #region Columns

        /// <summary>
        /// The column arrays are parallel: index i describes the same column in _Column,
        /// _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory, and it equals the Column
        /// enum value, so a change to one array must be made in all of them.
        /// </summary>
        private static readonly string _TableName = @"ekoskto";
        private static readonly string[] _PkColumn = new string[] {nameof(ixs_kto)};

        private static readonly string[] _Column = new string[]
            {nameof(ixs_kto), nameof(nazev), nameof(zkratka), nameof(poznamka), nameof(aktivita), nameof(dat_zmena), nameof(zmenu_prov), nameof(max_typ_ose), nameof(rokmes_od), nameof(rokmes_do)};

        private static readonly string[] _DbColumnType = new string[]
        {
            "CHAR(12)", "CHAR(50)", "CHAR(16)", "CHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "CHAR(6)", "CHAR(6)",
        };

        private static readonly string[] _ColumnType = new string[]
            {nameof(GString), nameof(GString), nameof(GString), nameof(GString), nameof(GInt16), nameof(GDateTime), nameof(GString), nameof(GInt16), nameof(GString), nameof(GString)};

        /// <summary>
        /// For GString columns the size is the character limit used by truncation. The numbers for
        /// SMALLINT and DATETIME columns are never used for truncation, since only GString columns
        /// are cut.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] {12, 50, 16, 50, 2, 3, 12, 2, 6, 6};
        /// <summary>
        /// poznamka is the only column marked not mandatory, matching the absence of a not-null
        /// rule for it in GEkosktoInit.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] {true, true, true, false, true, true, true, true, true, true};

        /// <summary>
        /// Each enum value is the index of its column in the parallel arrays.
        /// </summary>
        public enum Column
        {
            ixs_kto = 0,
            nazev = 1,
            zkratka = 2,
            poznamka = 3,
            aktivita = 4,
            dat_zmena = 5,
            zmenu_prov = 6,
            max_typ_ose = 7,
            rokmes_od = 8,
            rokmes_do = 9
        }

        /// <summary>
        /// Repeats the numbers of _ColumnSize per column name, as public static fields that are not
        /// readonly.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_kto = 12;
            public static ushort nazev = 50;
            public static ushort zkratka = 16;
            public static ushort poznamka = 50;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort max_typ_ose = 2;
            public static ushort rokmes_od = 6;
            public static ushort rokmes_do = 6;
        }

        #endregion
    }
}
