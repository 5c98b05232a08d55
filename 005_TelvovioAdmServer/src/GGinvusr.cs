/*
 * Loads, validates and saves rows of the ginvusr table, each keyed by the pair ixs_fun and
 * ixs_usr, and keeps a derived ico value that is not a table column but is looked up from ixs_fun.
 * The six column properties read and write a GGinvusrDto held by the base class, while SetValue,
 * GetValue and the parallel static column arrays give name-based access to the same fields. DbSave
 * turns the requested mode into insert or update, then runs defaults (insert only), computed
 * values, the validation rules registered in GGinvusrInit and a license check before writing. It
 * then records a history entry through DbSave_ginhobj. The ico value goes only through the Ext
 * methods, because the name-based switches have no case for it.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Adm.Server
{
    public class GGinvusr : GAdmAppLogicDtoGen<GGinvusrDto>, IGDtoControler, IGDtoHasIco
    {
        /// <summary>
        /// Only the constructor taking this flag sets it, before GGinvusrInit runs; when true, the
        /// access rule on ixs_usr is not registered. The other two constructors leave it false.
        /// </summary>
        private bool fromFunkcniMisto;

        /// <summary>
        /// Cached ico; the getter fills it from DbLoadIco on a read while it has no value, so
        /// reading ico can issue a database query.
        /// </summary>
        private GString _ico;

        public GString ico
        {
            get
            {
                if (!_ico.HasValue())
                {
                  _ico  = this.DbLoadIco();
                }
                return _ico;
            }
            set
            {
                _ico = value;
                // SetValueExt returns true for "ico", so the four-argument SetValue stops before
                // its column switch, which has no case for this name and would throw.
                SetValue("ico", _ico); //aktualizace proměnné v dto
            }
        }

        /// <summary>
        /// When true, DbSave runs DbCheckLic05 on both the insert and the update path; setting it
        /// false skips only that check.
        /// </summary>
        public bool checkLic = true;

        /// <summary>
        /// The flag is stored before GGinvusrInit because the init reads it to decide whether to
        /// register the access rule.
        /// </summary>
        public GGinvusr(bool fromFunkcniMisto = false)
        {
            this.fromFunkcniMisto = fromFunkcniMisto;
            this.GGinvusrInit();
        }

        public GGinvusr(GDatabase database)
            : base(database)
        {
            this.GGinvusrInit();
        }

        public GGinvusr(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            this.GGinvusrInit();
        }

        private void GGinvusrInit()
        {
            // typ_obj is set first because the access rule below takes it as its argument.
            this.typ_obj = GGincobjEnumShort.Ginvusr;

            //access constrolní pravidlo prvku
            if (!fromFunkcniMisto)
                this.ValidationRules.Add("ixs_usr", ValidatorActionAccess, this.typ_obj);

            //notnull constrolní pravidlo
            this.ValidationRules.Add("aktivita", this.ValidatorNotNull);
            this.ValidationRules.Add("dat_zmena", this.ValidatorNotNull);
            this.ValidationRules.Add("zmenu_prov", this.ValidatorNotNull);

            //constrolní pravidlo CiS
            this.ValidationRules.Add("ixs_fun", this.ValidatorIsInDb, "ginsfun", "ixs_fun");
            // ixs_usr carries both the optional access rule and this ValidatorIsInDb rule, which
            // is given ginsusr and ixs_usr as its lookup table and column.
            this.ValidationRules.Add("ixs_usr", this.ValidatorIsInDb, "ginsusr", "ixs_usr");
            this.ValidationRules.Add("aktivita", this.ValidatorIsInDb, "gincakt", "aktivita");

            //Pravidlo pro kontrolu oprávnění k ICO
            this.ValidationRules.Add(21300720, "ico", this.ValidatorIcoAccess);
        }


        /// <summary>
        /// Překladač, z dB načítá objekt
        /// </summary>
        public override void DbLoad()
        {
            // The base load fills the DTO first, so ixs_fun is in place when ico is derived from
            // it; assigning through the property also refreshes the cache.
            base.DbLoad();
            ico = (GString) this.DbLoadIco();
        }


        /// <summary>
        /// Překladač ukládá objekt do databáze. Zda se má jedna o UPDATE nebo INSERT nebo MERGE se určí podle parametru metody a zde vyvolané dále existuje INSERT a UPDATE
        /// </summary>
        /// <param name="a_rezim">režim v pripadě ze se ma ukladat zde.</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            //Dolnění režimu operace se souší režimem objektu
            this.Rezim = a_rezim;

            //odstraň nadbytečné mezery reťezce
            this.TrimValues();

            // A generic save is resolved by an existence test on the primary key: an existing row
            // becomes update, otherwise insert.
            if (this.Rezim == GRezimObjEnum.save)
            {
                if (this.DbTestExists())
                {
                    this.Rezim = GRezimObjEnum.update;
                }
                else
                {
                    this.Rezim = GRezimObjEnum.insert;
                }
            }

            // Tells the computation, validation and history steps which path ran; it stays false
            // for every mode other than insert.
            bool insertAction = false;

            if (this.Rezim == GRezimObjEnum.insert)
            {
                insertAction = true;

                // Defaults are applied only on insert; the update path keeps whatever the caller
                // set, apart from the computed fields.
                this.SetDefaultValue();
                this.SetComputeValue(insertAction);
                this.CheckValue(insertAction);
                if (checkLic)
                { 
                    // The license check gets ixs_usr and a label built from two name lookups; a
                    // function name "A" and a user name "B" give "A - B". Each lookup is a
                    // separate query, and the check runs after validation, so a failing rule
                    // throws first.
                    DbCheckLic05(ixs_usr,(GString)string.Format("{0} - {1}",DbLoad_ginsfun(),DbLoad_ginsusr()));
                }
                this.DbInsert();
            }
            else
            {
                // Any mode other than insert, including update, lands here and needs the row to
                // exist; otherwise a GAppDataException is thrown with the identifier from GetSxs
                // and the key column names joined by commas, "ixs_fun,ixs_usr".
                if (!this.DbTestExists())
                {
                    throw new GAppDataException(21300729, 21300029, this.GetSxs(), string.Join(",", this.PkColumns));
                }
                else
                {
                    // Original values are loaded before SetComputeValue, which reads
                    // Changed.ixs_fun on this path.
                    this.DbLoadOrig();
                    this.SetComputeValue(insertAction);
                    this.CheckValue(insertAction);
                    if (checkLic)
                    {
                        DbCheckLic05(ixs_usr,(GString)string.Format("{0} - {1}", DbLoad_ginsfun(), DbLoad_ginsusr()));
                    }
                    this.DbUpdate();
                }
            }

            //v případě potřeby Generování další metody provedou zápis do in_operace(ginhobs) pro AppXpert
            this.DbSave_ginhobj(insertAction);
        }


        /// <summary>
        /// Přestavuje nahrazené handlování setValue
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            // Returns true only for "ico", marking the name as handled; the value is not stored
            // here, since the ico setter already keeps it in _ico.
            bool correct = false;

            if (a_var_name == "ico")
            {
                correct = true;
            }

            return correct;
        }


        /// <summary>
        /// Adds ico to a dictionary built from the DTO columns; reading it may trigger the lazy
        /// database load.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType sval;
            this.GetValueExt("ico", out sval);
            values.Set("ico", sval);
            return values;
        }

        /// <summary>
        /// Only "ico" is served; any other name yields null and false.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == "ico")
            {
                a_value = this.ico;
                return true;
            }
            a_value = null;
            return false;
        }


        public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
        {
            // ico, the change time and the changing user are filled only before a new window is
            // shown; in other modes they stay as they were.
            if (setDefaultType == SetDefaultTypeEnum.BeforeShowNewWindow)
            {
                this.ico = this.GetCurrentIco();
                dat_zmena = (GDateTime)DateTime.Now;
                zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
            }

            // aktivita gets Aktivni in every mode whenever it has no value, so a value set by the
            // caller is kept.
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
        }

        public override void SetComputeValue(bool a_insert)
        {
            // On insert ico is always recomputed from ixs_fun; on update only when Changed.ixs_fun
            // is non-null, so an unchanged function keeps the cached ico.
            if (a_insert)
            {
                ico = this.DbLoadIco();
            }
            else if(this.Changed.ixs_fun != null)
            {
                this.ico = this.DbLoadIco();
            }
            // The change time, changing user and ixs_lpc are overwritten on every save from the
            // current time and the session, whatever the caller supplied.
            dat_zmena = new GDateTimeCurrent();

            zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc;
        }


        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then the registered rules against the DTO fields as a
            // dictionary; a_insert is passed to both.
            this.TryValidate(a_insert);

            this.ValidationRules.Validate(a_insert, ginvusr.ToGDbTypeDictionary(), null);
        }

        /// <summary>
        /// Metoda načítá z db a vrací hodnotu IcoById pro daný ixs_fun
        /// </summary>
        public GString DbLoadIco()
        {          
            // Starts as an empty GString, which is returned unchanged when ixs_fun has no value.
            GString retVal = new GString();
            if (this.ixs_fun.HasValue())
            {
                retVal = (GString) DbLoadIcoForIxsFun(Database, ixs_fun);
              if(retVal.HasValue())
                {
                    // The looked-up value is trimmed before it is returned, so surrounding spaces
                    // do not reach the ico cache.
                    retVal = retVal.Trimmed;
                }
            }
            return retVal;
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ring = new GGinhobj();

            GString nazev = new GString(GGinsusr.ColumnSize.nazev);
            GString nazev_fun = new GString(GGinsfun.ColumnSize.nazev);

            // The user name comes from DbLoad_ginsusr and the function name from the select below;
            // the history text joins them as "function x user", so "A" and "B" give "A x B".
            nazev = this.DbLoad_ginsusr(); // Připojování použivatele k funkci
            Sql.DbSelect(21300385, "select nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", new GInput<GString>(ginvusr.ixs_fun), new GOutput<GString>(nazev_fun));
            string param1 = string.Format("{0} x {1}", nazev_fun, nazev);

            // When the current aktivita reference is null, the one from the original values is
            // used; the result is cast to short for the history call.
            GInt16 ida = ginvusr.aktivita ?? ginvusr_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)ida, param1, "");
        }


        /// <summary>
        /// Returns an empty GString without querying when ixs_usr is null or empty; otherwise the
        /// select binds the DTO as input and writes the name into g.
        /// </summary>
        public GString DbLoad_ginsusr()
        {
            GString g = new GString("");
            if (!this.ixs_usr.IsNullOrEmpty)
            {
                Sql.DbSelect(21300384, "SELECT nazev FROM vas.ginsusr WHERE ixs_usr = :ixs_usr", ginvusr, new GOutput<GString>(g));
            }
            return g;
        }

        /// <summary>
        /// Same pattern as DbLoad_ginsusr, using ixs_fun against ginsfun.
        /// </summary>
        public GString DbLoad_ginsfun()
        {
            GString g = new GString("");
            if (!this.ixs_fun.IsNullOrEmpty)
            {
                Sql.DbSelect(33000338, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", ginvusr, new GOutput<GString>(g));
            }
            return g;
        }

        /// <summary>
        /// Typed view of the base DTO; ginvusr_orig does the same for the original-values DTO, and
        /// both casts need the base to hold GGinvusrDto instances.
        /// </summary>
        private GGinvusrDto ginvusr
        {
            get { return (GGinvusrDto)this._dto; }
        }

        private GGinvusrDto ginvusr_orig
        {
            get { return (GGinvusrDto)this._dto_orig; }
        }

        #region Interface Vlastnosti

        /// <summary>
        /// Jméno tabulky předmětu
        /// </summary>
        public string TableName
        {
            get
            {
                return _TableName;
            }
        }

        /// <summary>
        /// Sloupce, které jsou v Primárním klíči. Pokud to nedovoluje Sloupce se spojoují znakem "#".
        /// </summary>
        public string[] PkColumns
        {
            get
            {
                return _PkColumn;
            }
        }

        /// <summary>
        /// Obsahuje sloupce přestavující předmět a odpovTalující celkový obsah dto
        /// </summary>
        public string[] Columns
        {
            get
            {
                return _Column;
            }
        }

        /// <summary>
        /// Datový typ přestavující sloupec předmětu
        /// </summary>
        public string[] DbColumnsType
        {
            get
            {
                return _DbColumnType;
            }
        }

        /// <summary>
        /// Typ (GType) sloupce přestavující předmětu
        /// </summary>
        public string[] ColumnsType
        {
            get
            {
                return _ColumnType;
            }
        }

        /// <summary>
        /// Vrací velikost sloupce přestavující předmětu.
        /// </summary>
        public int[] ColumnsSize
        {
            get
            {
                return _ColumnSize;
            }
        }

        /// <summary>
        /// Vrací false, pokud je sloupec přestavující předmět Null povolen a obsahuje valídní hodnu.
        /// </summary>
        public bool[] ColumnMandatory
        {
            get
            {
                return _ColumnMandatory;
            }
        }

        /// <summary>
        /// The column properties read and write the DTO directly, without the truncation or type
        /// conversion that SetValue applies.
        /// </summary>
        public GString ixs_fun
        {
            get
            {
                return ginvusr.ixs_fun;
            }

            set
            {
                ginvusr.ixs_fun = value;
            }
        }

        public GString ixs_usr
        {
            get
            {
                return ginvusr.ixs_usr;
            }

            set
            {
                ginvusr.ixs_usr = value;
            }
        }

        public GInt16 aktivita
        {
            get
            {
                return ginvusr.aktivita;
            }

            set
            {
                ginvusr.aktivita = value;
            }
        }

        public GDateTime dat_zmena
        {
            get
            {
                return ginvusr.dat_zmena;
            }

            set
            {
                ginvusr.dat_zmena = value;
            }
        }

        public GString zmenu_prov
        {
            get
            {
                return ginvusr.zmenu_prov;
            }

            set
            {
                ginvusr.zmenu_prov = value;
            }
        }

        public GString ixs_lpc
        {
            get
            {
                return ginvusr.ixs_lpc;
            }

            set
            {
                ginvusr.ixs_lpc = value;
            }
        }

        #endregion Interface Vlastnosti

        #region interface metody

        protected override void SetSxsBase(string a_sxs)
        {
            // Parses the identifier string back into the primary key fields, the reverse of
            // GetSxsBase.
            this.SetPkValuesFromSxs(a_sxs);
        }

        protected override string GetSxsBase()
        {
            string retVal = "";

            // For an ixs-type object only the first key column, ixs_fun, forms the identifier,
            // with no separator. Otherwise each key column is followed by "#", so "F1" and "U1"
            // give "F1#U1#" when ToUnlString returns them unchanged.
            if (typ_obj.IsIxsType)
            {
                string columnName = this.PkColumns[0];
                IGDbType valueIxs = this.GetValue(columnName);
                retVal += this.Sql.ToUnlString(valueIxs);
            }
            else
            {
                foreach (string columnName in this.PkColumns)
                {
                    IGDbType columnValue = this.GetValue(columnName);
                    retVal += this.Sql.ToUnlString(columnValue) + "#";
                }
            }

            return retVal;
        }

        public override void TrimValues()
        {
            // Trims the four string columns; aktivita and dat_zmena are not strings and are left
            // alone.
            GGinvusrDto dto = (GGinvusrDto)this._dto;

            dto.ixs_fun.DbTrim();
            dto.ixs_usr.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.ixs_lpc.DbTrim();
        }

        /// <summary>
        /// Metoda orezává řetězcové hodnoty, v hodnotě, která je delší než povoluje DB struktura.
        /// </summary>
        /// <param name="a_values">hodnoty do DB struktury</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks the parallel column arrays and cuts only GString columns present with a
            // non-null value of exact type GString; a 15-character ixs_fun becomes its first 12
            // characters. The GString in the dictionary is changed in place.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString"

                    && a_values.ContainsKey(_Column[i])
                    && a_values[_Column[i]] != null
                    && !a_values[_Column[i]].IsNull
                    && a_values[_Column[i]].GetType() == typeof(GString))
                {
                    if (!((GString)a_values[_Column[i]]).IsNull
                        && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                    {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string key in v_hodnoty.Keys)
            {
                // With a_not_null_object true, null entries are skipped and leave the field
                // untouched; otherwise they are passed to SetValue.
                if (v_hodnoty[key] == null && a_not_null_object)
                {
                    continue;
                }
                else
                {
                    this.SetValue(a_dto, key, v_hodnoty[key], a_truncate);
                }
            }
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary retVal = new GDbTypeDictionary();

            // Only the six table columns are read; ico is not included here and is added by
            // GetValuesExt.
            foreach (string columnName in this.Columns)
            {
                IGDbType val = this.GetValue(a_dto, columnName);

                if (val == null && a_not_null_object)
                {
                    continue;
                }
                else
                {
                    retVal.Add(columnName, val);
                }
            }
            return retVal;
        }

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool vyhodnoceno = false;

            //Nejprve se volá Funkce pro případné hodnoty, které není možné nastavit třídě automaticky
            if (a_dto == this._dto)
            {
                // SetValueExt is consulted only for this object's own DTO; for another DTO
                // instance "ico" falls through to the switch and throws.
                vyhodnoceno = SetValueExt(a_val_name, a_value);
            }

            if (!vyhodnoceno)
            {
                // Requires an exact type match, so a subclass of GGinvusrDto is rejected.
                if (a_dto.GetType() != typeof(GGinvusrDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvusr", typeof(GGinvusrDto).ToString()));


                // Truncation runs only when requested and the value is non-null, and it shortens
                // the caller's own GString object to the column size.
                if (a_value != null && !a_value.IsNull && a_truncate) //Pokud není ktesná hodnota. Netýká se Nullu a možnosti null přiřazovat.
                {   //operace truncate v případě potřeby
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString"
                                && a_value.GetType() == typeof(GString))
                        {
                            if (!((GString)a_value).IsNull
                                && _ColumnSize[i] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }
                GGinvusrDto dto = (GGinvusrDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_fun":
                            // A GDbTypeNull marker becomes a typed null of the column's type
                            // instead of being cast.
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_fun = GDbType.GetNull<GString>(); break;
                            }
                            else dto.ixs_fun = (GString)a_value; break;
                        case "ixs_usr":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_usr = GDbType.GetNull<GString>(); break;
                            }
                            else dto.ixs_usr = (GString)a_value; break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                dto.aktivita = GDbType.GetNull<GInt16>(); break;
                            }
                            else
                            if (a_value is GInt64)
                            {
                                // Wider integers are converted through GInt16.Parse, so aktivita
                                // accepts GInt64 and GInt32 as well as GInt16.
                                dto.aktivita = GInt16.Parse((GInt64)a_value); break;
                            }
                            else
                            if (a_value is GInt32)
                            {
                                dto.aktivita = GInt16.Parse((GInt32)a_value); break;
                            }
                            else dto.aktivita = (GInt16)a_value; break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_zmena = GDbType.GetNull<GDateTime>(); break;
                            }
                            else
                            if (a_value is GDate)
                            {
                                // A GDate is promoted to GDateTime.
                                dto.dat_zmena = new GDateTime((GDate)a_value); break;
                            }
                            else dto.dat_zmena = (GDateTime)a_value; break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                dto.zmenu_prov = GDbType.GetNull<GString>(); break;
                            }
                            else dto.zmenu_prov = (GString)a_value; break;
                        case "ixs_lpc":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_lpc = GDbType.GetNull<GString>(); break;
                            }
                            else dto.ixs_lpc = (GString)a_value; break;
                        // Unknown names throw here, but the catch below wraps this in an
                        // InvalidCastException with the original as the inner exception.
                        default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvusrDto"));
                    }
                }
                catch (Exception ex)
                {
                    // Every failure in the switch, bad casts and unknown names alike, leaves as an
                    // InvalidCastException naming the field.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvusrDto"), ex);
                }
            }
        }

        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GGinvusrDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvusr", typeof(GGinvusrDto).ToString()));
            GGinvusrDto dto = (GGinvusrDto)a_dto;
            IGDbType a_value = null;
            switch (a_val_name)
            {
                case "ixs_fun":
                    a_value = dto.ixs_fun; break;
                case "ixs_usr":
                    a_value = dto.ixs_usr; break;
                case "aktivita":
                    a_value = dto.aktivita; break;
                case "dat_zmena":
                    a_value = dto.dat_zmena; break;
                case "zmenu_prov":
                    a_value = dto.zmenu_prov; break;
                case "ixs_lpc":
                    a_value = dto.ixs_lpc; break;
                // "ico" has no case here and throws; it is served only through GetValueExt.
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return a_value;
        }

        #endregion interface metody

        #region Pomocné definice sloupců a konstant

        private static readonly string _TableName = "ginvusr";

        /// <summary>
        /// Order matters: GetSxsBase uses the first entry alone for ixs-type objects and otherwise
        /// joins both in this order.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "ixs_fun", "ixs_usr" };

        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
        /// arrays indexed together by TruncateValues and SetValue; a change to one must be made in
        /// the same position in all of them.
        /// </summary>
        private static readonly string[] _Column = new string[] { "ixs_fun", "ixs_usr", "aktivita", "dat_zmena", "zmenu_prov", "ixs_lpc" };

        private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(12)" };

        private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GDateTime", "GString", "GString" };

        /// <summary>
        /// Only the sizes of GString columns are used as lengths for truncation; the 2 and 3 belong
        /// to non-string columns and are never applied that way here.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 12, 12, 2, 3, 12, 12 };

        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true };

        /// <summary>
        /// Holds the same values as _ColumnSize, addressed by column name; the two must be kept
        /// equal.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_fun = 12;
            public static ushort ixs_usr = 12;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort ixs_lpc = 12;
        }

        /// <summary>
        /// Members follow the order of _Column.
        /// </summary>
        public enum Column
        {
            ixs_fun,
            ixs_usr,
            aktivita,
            dat_zmena,
            zmenu_prov,
            ixs_lpc,
        }

        #endregion Pomocné definice sloupců a konstant
    }
}
