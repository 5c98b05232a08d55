/*
 * Maps one row of the VAS.GINVSFU table onto a GGinvsfuDto and runs its load, validation and save
 * against the database. Column values pass through the typed properties or through the name-keyed
 * GetValue and SetValue pair, and both read and write the DTO held in the base class's _dto. Three
 * extra text fields hold names looked up from ginsfun, ginssfu and ginctps. The constructors
 * register validation rules. DbSave then trims the values, picks insert or update, fills default
 * and computed columns, validates and writes the row, and finally hands a description to
 * DbSave_ginhobj. The static arrays at the bottom describe the columns in one shared order, which
 * TruncateValues, SetValue and GetValues index by position.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
#pragma warning disable 1591

namespace Telvovio.Adm.Server
{
// GENERATED SOURCE CODE
//

        /// Přezkoumat funkce u příslušné činnosti.
        /// Tabulka: <code>VAS.GINVSFU</code>

    public class GGinvsfu : GAdmAppLogicDtoGen<GGinvsfuDto>, IGDtoControler
    {        
        #region DTO generovane vlastnosti

        /// <summary>
        /// <para>Název sloupce : IXS_FUN</para>
        /// <para>Vlasní název  : Ixs_fun</para>
        /// <para>Česky         : Ixs_fun</para>
        /// <para>Datový typ    : CHAR(12)</para>
        /// </summary>
        public GString ixs_fun
        {
            // Column properties read and write the DTO directly with no checks here; the
            // registered rules only run later, when CheckValue is called.
            get
            {
                return ginvsfu.ixs_fun;
            }
            set
            {
                ginvsfu.ixs_fun = value;
            }
        }

        /// <summary>
        /// <para>Název sloupce : IXS_SFU</para>
        /// <para>Vlasní název  : Ixs_sfu</para>
        /// <para>Česky         : Ixs_sfu</para>
        /// <para>Datový typ    : CHAR(12)</para>
        /// </summary>
        public GString ixs_sfu
        {
            get
            {
                return ginvsfu.ixs_sfu;
            }
            set
            {
                ginvsfu.ixs_sfu = value;
            }
        }

        /// <summary>
        /// <para>Název sloupce : TYP_PRIST_SFU</para>
        /// <para>Vlasní název  : Typ_prist_sfu</para>
        /// <para>Česky         : Typ_prist_sfu</para>
        /// <para>Datový typ    : SMALLINT</para>
        /// </summary>
        public GInt16 typ_prist_sfu
        {
            get
            {
                return ginvsfu.typ_prist_sfu;
            }
            set
            {
                ginvsfu.typ_prist_sfu = value;
            }
        }

        /// <summary>
        /// <para>Název sloupce : AKTIVITA</para>
        /// <para>Vlasní název  : Aktivita</para>
        /// <para>Česky         : Aktivita</para>
        /// <para>Datový typ    : SMALLINT</para>
        /// <para>Validation    : Telvovio.Ginis.DbModel.GGincaktEnumShort</para>
        /// </summary>
        public GInt16 aktivita
        {
            get
            {
                return ginvsfu.aktivita;
            }
            set
            {
                ginvsfu.aktivita = value;
            }
        }

        /// <summary>
        /// <para>Název sloupce : DAT_ZMENA</para>
        /// <para>Vlasní název  : Dat_zmena</para>
        /// <para>Česky         : Dat_zmena</para>
        /// <para>Datový typ    : DATETIME YEAR TO FRACTION(3)</para>
        /// </summary>
        public GDateTime dat_zmena
        {
            get
            {
                return ginvsfu.dat_zmena;
            }
            set
            {
                ginvsfu.dat_zmena = value;
            }
        }

        /// <summary>
        /// <para>Název sloupce : ZMENU_PROV</para>
        /// <para>Vlasní název  : Zmenu_prov</para>
        /// <para>Česky         : Zmenu_prov</para>
        /// <para>Datový typ    : CHAR(12)</para>
        /// </summary>
        public GString zmenu_prov
        {
            get
            {
                return ginvsfu.zmenu_prov;
            }
            set
            {
                ginvsfu.zmenu_prov = value;
            }
        }
        
        #endregion // DTO generovane vlastnosti

        #region Textové sloupce pro číselníky

        /// <summary>
        /// <para>Název sloupce : IXS_FUN</para>
        /// <para>Vlasní název  : ixs_fun_txt</para>
        /// <para>Datový typ    : CHAR(80)</para>
        /// </summary>
        GString _ixs_fun_txt = null;
        /// <summary>
        /// Lookup text for ixs_fun taken from ginsfun.nazev. It is held on this object, not in the
        /// DTO, and is filled by DbLoad or SetValueExt. It is not in Columns, so GetValues and the
        /// row write never include it.
        /// </summary>
        public GString ixs_fun_txt
        {
            get
            {
                return this._ixs_fun_txt;
            }
            set
            {
                _ixs_fun_txt = value;               
            }
        }
        /// <summary>
        /// <para>Název sloupce : IXS_SFU</para>
        /// <para>Vlasní název  : ixs_sfu_txt</para>
        /// <para>Datový typ    : CHAR(80)</para>
        /// </summary>
        GString _ixs_sfu_txt = null;
        public GString ixs_sfu_txt
        {
            get
            {
                return this._ixs_sfu_txt;
            }
            set
            {
                _ixs_sfu_txt = value;               
            }
        }
        /// <summary>
        /// <para>Název sloupce : TYP_PRIST_SFU</para>
        /// <para>Vlasní název  : typ_prist_sfu_txt</para>
        /// <para>Datový typ    : CHAR(50)</para>
        /// </summary>
        GString _typ_prist_sfu_txt = null;
        public GString typ_prist_sfu_txt
        {
            get
            {
                return this._typ_prist_sfu_txt;
            }
            set
            {
                _typ_prist_sfu_txt = value;               
            }
        }
        #endregion // Textové sloupce pro číselníky
        #region DTO Konstruktory

        public GGinvsfu() : base()
        {
            // Every constructor ends in GGinvsfuInit, so the validation rules and typ_obj are set
            // however the object is created.
            GGinvsfuInit();           
        }

        public GGinvsfu(GDatabase database) : base(database)
        {
            GGinvsfuInit();  
        }

        public GGinvsfu(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GGinvsfuInit();
        }

        private void GGinvsfuInit()
        {
            // Rules are keyed by property name, and several can share one name. ixs_fun gets
            // three: action access for the Ginssfu object type, non-empty, and existence in
            // ginsfun. aktivita must be a GGincaktEnumShort value and not null.
            this.ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            this.ValidationRules.Add("ixs_fun", ValidatorActionAccess, GGincobjEnumShort.Ginssfu);
            this.ValidationRules.Add("ixs_fun", ValidatorNotNullOrEmpty);
            this.ValidationRules.Add("ixs_sfu", ValidatorNotNullOrEmpty);
            this.ValidationRules.Add("typ_prist_sfu", ValidatorNotNull);
            this.ValidationRules.Add("aktivita", ValidatorNotNull);
            this.ValidationRules.Add("dat_zmena", ValidatorNotNull);
            this.ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            // Existence rules name the related table and column to search: ginsfun.ixs_fun,
            // ginssfu.ixs_sfu and ginctps.typ_prist_sfu.
            this.ValidationRules.Add("ixs_fun", ValidatorIsInDb, "ginsfun", "ixs_fun");
            this.ValidationRules.Add("ixs_sfu", ValidatorIsInDb, "ginssfu", "ixs_sfu");
            this.ValidationRules.Add("typ_prist_sfu", ValidatorIsInDb, "ginctps", "typ_prist_sfu");
            // typ_obj marks the object type as Ginvsfu; GetSxsBase reads its IsIxsType to choose
            // how the key string is built.
            this.typ_obj = GGincobjEnumShort.Ginvsfu;
        }
        #endregion // DTO Konstruktory

        #region DTO Get a Set bězná řešení pro všechny sloupce
        public override void TrimValues ()
        {
            // Only the three CHAR columns are trimmed, and the numeric and date columns are left
            // as they are. DbSave calls this first, so its existence test and key lookups use the
            // trimmed strings.
            GGinvsfuDto orec = (GGinvsfuDto)this._dto;
            orec.ixs_fun.DbTrim();
            orec.ixs_sfu.DbTrim();
            orec.zmenu_prov.DbTrim();
        }
        
        public override void TruncateValues (GDbTypeDictionary a_values)
        {
            // Walks the parallel column arrays by index. It only touches entries whose declared
            // type is GString and whose dictionary value is a non-null GString, and it skips keys
            // missing from a_values. For example, a 15-character ixs_fun is cut to its first 12
            // characters because _ColumnSize[0] is 12.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].GetType() == typeof(GString))
                {
                    GString value = ((GString)a_values[_Column[i]]);

                    if (value != null && !value.IsNull && _ColumnSize[i] < value.Value.Length)
                    {
                        value.Value = value.Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }
        
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string name in v_hodnoty.Keys)
            {
                // A null entry is skipped only when a_not_null_object is true; otherwise the null
                // is handed to SetValue as it is.
                if ((v_hodnoty[name] == null && a_not_null_object) == false)
                {
                    this.SetValue(a_dto, name, v_hodnoty[name], a_truncate);
                }
            }
        }
        
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            IGDbType hodnota;
            GDbTypeDictionary hodnoty = new GDbTypeDictionary();
            
            // Iterates Columns, so only the six table columns are returned and never the _txt
            // fields, which GetValuesExt adds. With a_not_null_object true, null values are left
            // out of the dictionary.
            foreach (string name in Columns)
            {
                hodnota = GetValue(a_dto, name);

                if ((hodnota == null && a_not_null_object) == false)
                {
                    hodnoty.Add(name, hodnota);
                }
            }
            return hodnoty;
        }
        
        public override void SetValue (IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool overeno = false;
            
            //DTO
            if ((object)a_dto == (object)this._dto)
            {
                overeno = this.SetValueExt(a_val_name, a_value);
            }

            if (!overeno)
            {
                // The check is an exact type match, so a subclass of GGinvsfuDto is rejected as
                // well.
                if (a_dto.GetType() != typeof(GGinvsfuDto))
                {
                    throw new GArgumentException((String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvsfu", typeof(GGinvsfuDto).ToString())));
                }
                
                // Control
                if (a_value != null && a_truncate)
                {
                    for (int i=0; i < this.Columns.Length; i++)         
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString))
                        {
                            GString value = ((GString)a_value);

                            if (value != null && !value.IsNull && _ColumnSize[i] < value.Value.Length)
                            {
                                value.Value = value.Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }

                GGinvsfuDto dto = (GGinvsfuDto)a_dto;

                try
                {
                    // An explicit GDbTypeNull becomes a typed null of the column's type. The
                    // integer columns also accept GInt32 and GInt64, which are converted through
                    // GInt16.Parse, and dat_zmena accepts a GDate converted to GDateTime. Any
                    // other mismatched type fails in the cast.
                    switch (a_val_name)
                    {
                        case "ixs_fun": 
                            if (a_value is GDbTypeNull) { dto.ixs_fun = GDbType.GetNull<GString>(); break; } 
                            dto.ixs_fun = (GString)a_value;
                            break;
                        case "ixs_sfu": 
                            if (a_value is GDbTypeNull) { dto.ixs_sfu = GDbType.GetNull<GString>(); break; } 
                            dto.ixs_sfu = (GString)a_value;
                            break;
                        case "typ_prist_sfu": 
                            if (a_value is GDbTypeNull) { dto.typ_prist_sfu = GDbType.GetNull<GInt16>(); break; } 
                            if (a_value is GInt64) dto.typ_prist_sfu = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) dto.typ_prist_sfu = GInt16.Parse((GInt32)a_value);
                            else dto.typ_prist_sfu = (GInt16)a_value;
                            break;
                        case "aktivita": 
                            if (a_value is GDbTypeNull) { dto.aktivita = GDbType.GetNull<GInt16>(); break; } 
                            if (a_value is GInt64) dto.aktivita = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) dto.aktivita = GInt16.Parse((GInt32)a_value);
                            else dto.aktivita = (GInt16)a_value;
                            break;
                        case "dat_zmena": 
                            if (a_value is GDbTypeNull) { dto.dat_zmena = GDbType.GetNull<GDateTime>(); break; } 
                            if (a_value is GDate) dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            else dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov": 
                            if (a_value is GDbTypeNull) { dto.zmenu_prov = GDbType.GetNull<GString>(); break; } 
                            dto.zmenu_prov = (GString)a_value;
                            break;
                        // An unknown name ends here, for example "ixs_fun_txt" with a non-GString
                        // value that SetValueExt refused.
                        default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvsfuDto"));
                    }
                }
				catch (Exception ex)
				{
					// Every failure inside the switch is rethrown as InvalidCastException with the
					// original as its inner exception. This includes the NotImplementedException
					// raised for an unknown name.
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvsfuDto"), ex);
				}
            }
        }
        
        public override IGDbType GetValue (IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, this does not consult GetValueExt, so the _txt names reach the
            // default branch and throw InvalidOperationException.
            if (a_dto.GetType() != typeof(GGinvsfuDto))
            {
                throw new GArgumentException((String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvsfu", typeof(GGinvsfuDto).ToString())));
            }

            GGinvsfuDto dto = (GGinvsfuDto)a_dto;
            IGDbType a_value = null;
            switch (a_val_name)
            {
                case "ixs_fun": 
                    a_value = dto.ixs_fun;
                    break;
                case "ixs_sfu": 
                    a_value = dto.ixs_sfu;
                    break;
                case "typ_prist_sfu": 
                    a_value = dto.typ_prist_sfu;
                    break;
                case "aktivita": 
                    a_value = dto.aktivita;
                    break;
                case "dat_zmena": 
                    a_value = dto.dat_zmena;
                    break;
                case "zmenu_prov": 
                    a_value = dto.zmenu_prov;
                    break;
                default: 
                throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return a_value;
        }
        
        #endregion // DTO Get a Set bězná řešení pro všechny sloupce

        
        #region DTO data access API

        #region DTO data access API - DbLoad, DbSave, Dauigeneratesave

        public override void DbLoad()
        {
            // The base load fills the DTO first. The three text lookups bind their key parameters
            // from that DTO, so they must run after it.
            base.DbLoad();
            
            this._ixs_fun_txt = this.GinsfunTxt();
            this._ixs_sfu_txt = this.GinssfuTxt();
            this._typ_prist_sfu_txt = this.GinctpsTxt();
        }        
        //========================================================================

        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored on the object because CheckValue reads it to choose its duplicate
            // query.
            this.Rezim = a_rezim;
            this.TrimValues();

            // zjisteni realneho Rezimu
            if (this.Rezim == GRezimObjEnum.save)
            {
                // Save mode is resolved by checking for a row with the current key: a missing row
                // means insert, an existing one means update.
                if (this.DbTestExists() == false)
                {
                    this.Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    this.Rezim = GRezimObjEnum.update;
                }
            }
            
            bool insert = false;
            
            if (this.Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults are applied only on insert, so on update a missing aktivita stays
                // missing.
                this.SetDefaultValue();
                // Computed columns are set before CheckValue so that dat_zmena and zmenu_prov
                // already hold values when their not-null rules run.
                this.SetComputeValue(insert);
                this.CheckValue(insert);                
                this.DbInsert();
            }
            else
            {
                // Any mode other than insert checks existence again. A missing row raises
                // GAppDataException carrying the key string and the key column names joined by
                // commas.
                if (this.DbTestExists() == false)
                {
                    throw new GAppDataException(GErrInfo.G21300662, GErrInfo.G21300029, new[] { GetSxs(), String.Join(",", _PkColumn) });
                }
                
                // The stored row is loaded into the original DTO before the update; DbSave_ginhobj
                // falls back to its aktivita.
                this.DbLoadOrig();

                this.SetComputeValue(insert);
                this.CheckValue(insert);                
                this.DbUpdate();
            }

            // Runs after both insert and update, with the flag telling which one happened.
            this.DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Adds the three lookup texts under their property names to the dictionary passed in and
        /// returns that same instance.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType val;
            this.GetValueExt(nameof(ixs_fun_txt), out val);
            values.Set(nameof(ixs_fun_txt), val);
            this.GetValueExt(nameof(ixs_sfu_txt), out val);
            values.Set(nameof(ixs_sfu_txt), val);
            this.GetValueExt(nameof(typ_prist_sfu_txt), out val);
            values.Set(nameof(typ_prist_sfu_txt), val);
            return values;
        }
        
        /// <summary>
        /// Prava na runtime values u Dto, set'er nastavi String/GString
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool overeno = false;
            // Each check tests both the name and the value type. A non-GString value for a known
            // name returns false, so SetValue goes on to the DTO switch, which rejects the name.
            if (a_var_name == nameof(ixs_fun_txt) && a_value is GString)
            {
                this.ixs_fun_txt = (GString)a_value;
                overeno = true;
            }
            if (a_var_name == nameof(ixs_sfu_txt) && a_value is GString)
            {
                this.ixs_sfu_txt = (GString)a_value;
                overeno = true;
            }
            if (a_var_name == nameof(typ_prist_sfu_txt) && a_value is GString)
            {
                this.typ_prist_sfu_txt = (GString)a_value;
                overeno = true;
            }
            return overeno;
        }
        
        /// <summary>
        /// Prava na runtime values u Dto
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            // Returns true for a known _txt name even when its field is still null, for example
            // before DbLoad has run.
            if (a_var_name == nameof(ixs_fun_txt))
            {
                a_value = this.ixs_fun_txt;
                return true;
            }
            if (a_var_name == nameof(ixs_sfu_txt))
            {
                a_value = this.ixs_sfu_txt;
                return true;
            }
            if (a_var_name == nameof(typ_prist_sfu_txt))
            {
                a_value = this.typ_prist_sfu_txt;
                return true;
            }
            a_value = null;
            return false;
        }

        public override void SetDefaultValue ()
        {
            // Only aktivita has a default: when it has no value, it becomes
            // GGincaktEnumShort.Aktivni.
            if (this.aktivita.HasValue() == false)
            {
                this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
        }

        public override void SetComputeValue(bool a_insert)
        {
            // Both columns are overwritten on insert and on update alike, with the current time
            // and the session's IxsZmp, so any values set by the caller are replaced.
            this.dat_zmena = new GDateTimeCurrent();
            this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }
        
        //============================================================================================

        public override void CheckValue(bool a_insert)
        {
            // Runs TryValidate and then the registered rules against the DTO as a dictionary,
            // before the database duplicate test below.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, this.ginvsfu.ToGDbTypeDictionary(), null);
            // The duplicate test applies only when aktivita is 100. On insert, any row with the
            // same ixs_fun and ixs_sfu and aktivita 100 counts. On update, the extra typ_prist_sfu
            // condition excludes the row being saved, since typ_prist_sfu is part of the key. For
            // example, updating (F, S, 1) to 100 while (F, S, 2) already has 100 gives a count of
            // 1 and throws.
            if(this.aktivita == (GInt16)(short)100)
            {   
                string sql = "SELECT COUNT(*) FROM vas.ginvsfu WHERE ixs_fun = :ixs_fun AND ixs_sfu = :ixs_sfu AND aktivita = :aktivita " +
                             (this.Rezim == GRezimObjEnum.insert ? "" : " AND typ_prist_sfu <> :typ_prist_sfu ");

                // The parameter object always carries typ_prist_sfu, even on insert, where the SQL
                // does not use it.
                if (this.Database.DbSelectCount(33001131, sql, new { ixs_fun = this.ixs_fun, ixs_sfu = this.ixs_sfu, aktivita = 100, typ_prist_sfu = this.typ_prist_sfu }) > 0)
                {
                    // Insert and update conflicts raise GNonFatalException with different error
                    // codes.
                    if (this.Rezim == GRezimObjEnum.insert)
                    {
                        throw new GNonFatalException(GErrInfo.G33001132, GErrInfo.G33000375);
                    }
                    else
                    {
                        throw new GNonFatalException(GErrInfo.G33001134, GErrInfo.G33000376);
                    }
                }
                    
            }
            
        }
        #endregion // DTO data access API - DbLoad, DbSave, Dauigeneratesave

        #region GinHobj

        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj hobj = new GGinhobj();
            // Joins the three looked-up texts with " x ", so lookups returning A, B and C give "A
            // x B x C". Each part is a fresh query rather than the stored _txt fields.
            string px_dalsi_val = $"{this.GinsfunTxt()} x {this.GinssfuTxt()} x {this.GinctpsTxt()}";
            // The current aktivita is used unless it is null, in which case the original row's
            // value is taken. The result is cast to short for the base overload.
            GInt16 priz_aktiv = this.ginvsfu.aktivita ?? this.ginvsfu_orig.aktivita;
            this.DbSave_ginhobj(a_insert, (short)priz_aktiv, px_dalsi_val, "");
        }

        GString GinsfunTxt()
        {
            // The new GString is the target for the selected nazev column, and :ixs_fun is bound
            // from the current DTO passed as the parameter object.
            GString sNazev = new GString();

            this.Sql.DbSelect(GErrInfo.G33000498,
                "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun",
                (object)ginvsfu, new { nazev = sNazev });

            return sNazev;
        }

        GString GinssfuTxt()
        {
            GString sNazev = new GString();

            this.Sql.DbSelect(GErrInfo.G33000499,
                "SELECT nazev FROM vas.ginssfu WHERE ixs_sfu = :ixs_sfu",
                (object)ginvsfu, new { nazev = sNazev });

            return sNazev;
        }

        GString GinctpsTxt()
        {
            // Same pattern, but the selected column is typ_prist_sfu_txt from ginctps, keyed by
            // the DTO's typ_prist_sfu.
            GString sNazev = new GString();

            this.Sql.DbSelect(GErrInfo.G33000500,
                "SELECT typ_prist_sfu_txt FROM vas.ginctps WHERE typ_prist_sfu = :typ_prist_sfu",
                (object)ginvsfu, new { typ_prist_sfu_txt = sNazev });

            return sNazev;
        }
        #endregion
        #endregion // DTO data access API
        #region DTO objekty
        /// <summary>
        /// Typed view of the base class's _dto. Every column property and every lookup goes through
        /// it, so replacing _dto changes what they read and write.
        /// </summary>
        private GGinvsfuDto ginvsfu
        {
            get{return (GGinvsfuDto)_dto;}
        }
        /// <summary>
        /// Typed view of _dto_orig, which DbSave fills through DbLoadOrig on the update path.
        /// </summary>
        private GGinvsfuDto ginvsfu_orig
        {
            get{return (GGinvsfuDto)_dto_orig;}
        }
        #endregion // DTO objekty
        #region IGDtoControler
        /// <summary>
        /// <para>Vrací název primární db tabulky.</para>
        /// </summary>
        /// <returns>Vrací název primární db tabulky.</returns>
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// <para>Vrací pole názvů sloupců primárního klíče.</para>
        /// </summary>
        /// <returns>Vrací pole názvů sloupců primárního klíče.</returns>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        /// <summary>
        /// <para>Vrací pole názvů všech sloupců.</para>
        /// </summary>
        /// <returns>Vrací pole názvů všech sloupců.</returns>
        public string[] Columns
        {
            get { return _Column; }
        }

        /// <summary>
        /// <para>Vrací pole databázových datových typů sloupců.</para>
        /// </summary>
        /// <returns>Vrací pole databázových datových typů sloupců.</returns>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }        
        
        /// <summary>
        /// <para>Vrací pole datových typů sloupců.</para>
        /// </summary>
        /// <returns>Vrací pole datových typů sloupců.</returns>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        /// <para>Vrací pole velikostí sloupců.</para>
        /// </summary>
        /// <returns>Vrací pole velikostí sloupců.</returns>
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        /// <summary>
        /// <para>Vrací pole sloupců m. Y/N - povdinné/nepovinné.</para>
        /// </summary>
        /// <returns>Vrací pole sloupců m. Y/N - povdinné/nepovinné.</returns>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }
        
        //---------------------------------------------------------------------
        
        /// <summary>
        /// Nastaví PK hodnoty objektu z <paramref name="a_sxs"/>.
        /// </summary>
        /// <param name="a_sxs">Hodnota PK objektu převedená na formát řetězce s prvky <see cref="GConst.SXS_SEPARATOR"/></param>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// <para>Vrací proměnnou objektu z databáze jako řetězec hodnot oddělených znakem SXS_SEPARATOR.</para>
        /// </summary>
        /// <returns>Vrací hodnotu z databáze jako řetězec hodnot oddělených znakem SXS_SEPARATOR</returns>
        protected override string GetSxsBase()
        {
            // Pokud je proměnná v databázi pak je možné zapsat ji i do SXS.
            string sxs = "";
            // For an IXS type only the first key column, ixs_fun, is written. Otherwise each key
            // column is written followed by '#', so values v1, v2 and v3 give "v1#v2#v3#", ending
            // in a separator.
            if (this.typ_obj.IsIxsType)
            {
                string pro_col = this.PkColumns[0];
                IGDbType value = GetValue(pro_col);
                sxs += Sql.ToUnlString(value);
            }
            else
            {
                foreach (string name in this.PkColumns)
                {
                    IGDbType value = GetValue(name);

                    sxs = sxs + Sql.ToUnlString(value) + "#";
                }
            }
            return sxs;
        }

        #endregion IGDtoControler

        #region Popis tabulky

        /// <summary>
        /// The arrays below are parallel: index i in each describes the same column, in the order
        /// of the Column enum. The first three names are also the key columns in _PkColumn.
        /// </summary>
        private static readonly string _TableName = "ginvsfu";
        private static readonly string[] _PkColumn = new string[] { "ixs_fun", "ixs_sfu", "typ_prist_sfu" };
        private static readonly string[] _Column = new string[] { "ixs_fun", "ixs_sfu", "typ_prist_sfu", "aktivita", "dat_zmena", "zmenu_prov" };
        private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GInt16", "GDateTime", "GString" };
        /// <summary>
        /// For GString columns the size is the character limit used when truncating. The truncation
        /// code checks the column type first, so the sizes of the other columns are not read there.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 12, 12, 2, 2, 3, 12 };
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true };

        /// <summary>
        /// Public copy of the sizes in _ColumnSize, held as static fields. The two are not linked,
        /// so a size change has to be made in both.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_fun = 12;
            public static ushort ixs_sfu = 12;
            public static ushort typ_prist_sfu = 2;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }

        /// <summary>
        /// Each enum value equals the column's position in the description arrays; for example,
        /// Column.aktivita is 3, matching _ColumnType[3] = "GInt16".
        /// </summary>
        public enum Column
        {
            ixs_fun = 0,
            ixs_sfu = 1,
            typ_prist_sfu = 2,
            aktivita = 3,
            dat_zmena = 4,
            zmenu_prov = 5,
        }

        #endregion // Popis tabulky

    }

}
//========================
// GGinvsfu.cs
//========================
