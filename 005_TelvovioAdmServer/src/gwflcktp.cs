/*
 * Implements the server-side logic for rows of the wflcktp table, keyed by the SMALLINT
 * ktg_typ_pri. On save it decides between insert and update, fills defaults and computed audit
 * values, validates, writes the row, and then records the change through DbSave_ginhobj. Two
 * values, priz_gener and zmenu_prov_txt, are kept in private fields rather than in the DTO and
 * pass through SetValueExt and GetValueExt. When priz_gener is 1 on insert, the key is generated
 * above 1000, and the insert check rejects any key of 1000 or below.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Definice tabulky: gwflcktp
    ///
    /// </summary>
    public partial class GWflcktp : GAdmAppLogicDtoGen<GWflcktpDto>, IGDtoControler
    {
        /// <summary>
        /// Kept outside the DTO and reset to 0 on every DbLoad, so a generation request set before
        /// a reload is cleared by it.
        /// </summary>
        private GInt16 _priz_gener;
        private GString _zmenu_prov_txt;

        public GInt16 priz_gener
        {
            get { return _priz_gener; }
            set { this.SetValue("priz_gener", value); }
        }

        ///
        /// <summary>
        /// Provedene zmeny
        /// </summary>
        public GString zmenu_prov_txt
        {
            get { return _zmenu_prov_txt; }
            set { this.SetValue("zmenu_prov", value); }
        }


        public GWflcktp()
            : base()
        {
        	GWflcktpInit();
        }

        public GWflcktp(GDatabase database)
            : base(database)
        {
        	GWflcktpInit();
    	}

    	public GWflcktp(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
        	GWflcktpInit();
        }

        /// <summary>
        /// All three constructors call this. typ_obj is set first because the ktg_typ_pri access
        /// rule receives it as an argument. A column may carry several rules; for example, aktivita
        /// must be non-null, be a GGincaktEnumShort value and exist in gincakt.
        /// </summary>
        private void GWflcktpInit()
        {
        	typ_obj = GGincobjEnumShort.Wflcktp;

            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("ktg_typ_pri", ValidatorActionAccess, typ_obj);
            ValidationRules.Add("ktg_typ_pri_txt", ValidatorNotNull);
            ValidationRules.Add("priz_zme_ktg", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("priz_plat_ver", ValidatorNotNull);
            ValidationRules.Add("priz_arch_ver", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("priz_ode_pri", ValidatorNotNull);

            ValidationRules.Add("priz_zme_ktg", ValidatorIsInDb, "gincpan", "priz_an");
            ValidationRules.Add("priz_arch_ver", ValidatorIsInDb, "gincpan", "priz_an");
            ValidationRules.Add("priz_plat_ver", ValidatorIsInDb, "gincpan", "priz_an");
            ValidationRules.Add("priz_ode_pri", ValidatorIsInDb, "gincpan", "priz_an");
            ValidationRules.Add("ktg_typ_pri_rsx", ValidatorIsInDb, "ginsrsx", "rsx");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");

        }

    	/// <summary>
    	/// After the base load, the generation flag is cleared and zmenu_prov_txt is derived from
    	/// the zmenu_prov value that was just loaded.
    	/// </summary>
    	public override void DbLoad()
        {
            base.DbLoad();
            _priz_gener = 0;
            _zmenu_prov_txt = GetZmenuProvTxt(zmenu_prov);
        }

    	/// <summary>
    	/// Order matters: trimming comes first, CheckValue checks values that SetDefaultValue and
    	/// SetComputeValue have just filled, and the history write runs only after the row is
    	/// stored.
    	/// </summary>
    	public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;

            TrimValues();

            // Mode save acts as an upsert: an existing row with this key turns it into update,
            // otherwise insert.
            if (Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                    Rezim = GRezimObjEnum.insert;
                else
                    Rezim = GRezimObjEnum.update;
            }

            bool v_insert = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                v_insert = true; // velmi dulezitá informace, definuje chování při on save
                SetDefaultValue();                  // nastav defaultni hodnoty
                SetComputeValue(v_insert);          // nastavení hodnot
                CheckValue(v_insert);               // kontrola delek a not null polozek
                DbInsert();             		    // zapis do db
            }
            else
            {
                // Update and delete need an existing row; a missing key aborts with an application
                // data error that names ktg_typ_pri.
                if (!DbTestExists())
                {
                    // neni co Changovat zadny zaznam pro DELETE nebo UPDATE neni
                    throw new GAppDataException(33050075, 21300029, // zaznam \"{0}\" nebyl nalezen (pro hodnotu sloupce \"{1}\" nebyl v tabulce nalezen )
                        ktg_typ_pri.ToString(), "ktg_typ_pri");
                }

                DbLoadOrig();

                // Unlike insert, no defaults are applied on update; only the change stamp and
                // change marker are recomputed.
                SetComputeValue(v_insert);        // nastavení hodnot

                CheckValue(v_insert);  // kontrola delek a not null polozek
                DbUpdate();       // zapis do db

            }

            // zapis do ginhobj
            DbSave_ginhobj(v_insert);

        }

        /// <summary>
        /// Returns true after storing priz_gener or zmenu_prov_txt in their private fields, and
        /// false for any other name, so SetValue goes on to the DTO mapping.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool v_ret = false;

            switch (a_var_name)
            {
                case "priz_gener":
                    _priz_gener = SetValueExtProperty(a_value, GInt16.Null);
                    v_ret = true;
                    break;
                case "zmenu_prov_txt":
                    _zmenu_prov_txt = SetValueExtProperty(a_value, GString.Null);
                    v_ret = true;
                    break;
            }

            return v_ret;
        }

    	public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            GetValueExtSpecial("priz_gener",values);
            GetValueExtSpecial("zmenu_prov_txt", values);
            return values;
        }

    	public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            switch (a_var_name)
            {
                case "priz_gener":
                    a_value = priz_gener;
                    return true;
                case "zmenu_prov_txt":
                    a_value = zmenu_prov_txt;
                    return true;
            }

            // v pripade nenalezení
            a_value = null;
            return false;
        }


    	/// <summary>
    	/// Fills only values that are still empty: aktivita becomes active and the four priz_ flags
    	/// become 0, while values supplied by the caller are kept.
    	/// </summary>
    	public override void SetDefaultValue()
        {
            if (aktivita.HasValue() == false)
            	aktivita = (GInt16)GGincaktEnumShort.Aktivni;

            if (priz_plat_ver.HasValue() == false)
            	priz_plat_ver = (GInt16)0;

            if (priz_arch_ver.HasValue() == false)
            	priz_arch_ver = (GInt16)0;

            if (priz_ode_pri.HasValue() == false)
            	priz_ode_pri = (GInt16)0;

            if (priz_zme_ktg.HasValue() == false)
            	priz_zme_ktg = (GInt16)0;
        }


        /// <summary>
        /// Runs on every insert and update, so any client-supplied dat_zmena or zmenu_prov is
        /// overwritten with the current time and the session's IxsZmp.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            // Only an insert with priz_gener equal to 1 gets a generated key; otherwise the
            // caller's ktg_typ_pri is kept and must pass CheckValue.
            if (Rezim == GRezimObjEnum.insert && priz_gener == 1)
            {
                ktg_typ_pri = GetMaxKtgTypPri();
            }
        }

        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, wflcktp.ToGDbTypeDictionary());

            // On insert the key must be above 1000, so 1000 fails and 1001 passes; updates are not
            // range-checked here.
            if (Rezim == GRezimObjEnum.insert)
            {
                if (ktg_typ_pri <= 1000)
                    throw new GNonFatalException(33001060, 33000347);
            }
        }


        /// <summary>
        /// Zápis do ginhobj, samostatná členící metoda pro předefinvání v extended class
        /// překryté metody musí nejdříve volat bázovou a pak teprv to svoje
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj v_new_sec_hist_log = new GGinhobj();
            
            // The current value wins, and the original is used only when the current one is null.
            GString v_name_str_1 = (wflcktp.ktg_typ_pri_txt ?? wflcktp_orig.ktg_typ_pri_txt);
            GInt16 v_state = (wflcktp.aktivita ?? wflcktp_orig.aktivita);
            
            DbSave_ginhobj(a_insert, (short)v_state, (string)v_name_str_1, "");
        }

        /// <summary>
        /// Get max Kod typu prip starting from 1001
        /// </summary>
        /// <returns></returns>
        public GInt16 GetMaxKtgTypPri()
        {
            //vychozi kódy pro tato pole jsou 1-1000
            //nové záznamy jsou taky v teoretickém konutu vlože m ezi 1001 až 32 767 (!!=> problemy s jeho dalSim rozsiřováním v budoucích verzích System doménoveho slobového pole )

            GInt16 v_retVal;
            // Only keys above 1000 are considered; for example, existing keys 5, 1001 and 1004
            // give a maximum of 1004, so the next key is 1005.
            v_retVal = Database.DbSelectGInt16(33001059,
            "SELECT MAX(ktg_typ_pri) FROM vas.wflcktp WHERE ktg_typ_pri > :ktg_typ_pri", new
            {
                ktg_typ_pri = 1000
            });

            // When nothing lies above 1000 the result is null, empty or 0, and numbering starts at
            // 1001; otherwise the maximum plus one is computed as an int and narrowed back to
            // short.
            if (v_retVal.IsNullOrEmptyOrWhiteSpaceValue() == true || v_retVal == (GInt16)(short)0)
            {
                v_retVal = (GInt16)(short)1001;
            }
            else
            { v_retVal = (GInt16)(short)((short)v_retVal + 1); }

            return new GInt16((short)v_retVal);
        }

        /// <summary>
        /// For example, key 1001 gives "1001#".
        /// </summary>
        public override string GetSxs()
        {
            return $"{ktg_typ_pri}#";
        }
    }
}
