/*
 * Business logic for one wflvcer row, which links a wflscer record (ixs_cer) to an entity (ixs)
 * under a license and an order number (por_zast). DbSave is the entry point. It trims values,
 * turns a save request into an insert or an update by checking whether the row exists, fills
 * defaults only on insert, stamps the change time and user, validates, and writes the row. After
 * the write it runs three follow-ups in order: an upsert into wflvcex for one specific ixs value,
 * a priz_wsl update on the linked wflscer row, and a ginhobj history entry. priz_wsl lives outside
 * the DTO; SetValueExt and GetValues carry it alongside the column values.
 */
using System;
using System.Linq;
using Telvovio;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
    {
    /// <summary>
    /// obchodní logika pro práci s tabulkou 
    /// 
    /// WFLVCER - Vazba záznamů do číselníku WFLSCER k uživateli, ve vztahu 1 až N .
    /// popis: pole probíhajících změn přiřazených k uživateli
    /// </summary>
    public partial class GWflvcer : GAdmAppLogicDtoGen<GWflvcerDto>, IGDtoControler
    {
        /// <summary>
        /// Holds a flag that is not a wflvcer column; DbSave_PriznakCerpaniWS copies it onto the
        /// linked wflscer row.
        /// </summary>
        private GInt16 _priz_wsl;

        /// <summary>
        /// Příznak čerpání WS při probíhající změně programů - ANO/NE/
        /// </summary>
        public GInt16 priz_wsl
        {
            get { return _priz_wsl; }
            // The setter goes through the framework SetValue, and SetValueExt below is where this
            // field is actually assigned.
            set { SetValue(nameof(priz_wsl), value); }
        }

        #region Constructor

        public GWflvcer()
            : base()
        {
            GWflvcerInit();
        }

        public GWflvcer(GDatabase database)
            : base(database)
        {
            GWflvcerInit();
        }

        public GWflvcer(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GWflvcerInit();
        }

        private void GWflvcerInit()
        {
#region Informace o objektu

            // typ_obj must be set before the rules are registered, because the access rule on
            // ixs_cer takes typ_obj as its argument.
            typ_obj = GGincobjEnumShort.Wflvcer;

#endregion

            // --- Pravidla na kontrolu vlastností objektu ---
            ValidationRules.Add(nameof(ixs_cer), ValidatorActionAccess, typ_obj);
            ValidationRules.Add(nameof(ixs_cer), ValidatorNotNullOrEmpty);
            // ixs_cer must match an existing ixs_cer in wflscer.
            ValidationRules.Add(nameof(ixs_cer), ValidatorIxsIsInDb, "wflscer", "ixs_cer");
            ValidationRules.Add(nameof(ixs), ValidatorNotNullOrEmpty);
            ValidationRules.Add(nameof(lic), ValidatorNotNullOrEmpty);
            ValidationRules.Add(nameof(ix), ValidatorNotNullOrEmpty);

            ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            ValidationRules.Add(nameof(dat_od), ValidatorNotNull);
            ValidationRules.Add(nameof(dat_do), ValidatorNotNull);
            // Compares dat_od with dat_do as a lower/higher pair.
            ValidationRules.Add(nameof(dat_od), nameof(dat_do), ValidatorLowerHigher);


        }

#endregion

#region Save

        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // klasicke vytvoreni

            Rezim = a_rezim;

            // Trimming comes first so the existence test and every later step see trimmed key
            // values.
            TrimValues();

            // A plain save becomes an update when the row exists and an insert when it does not.
            if (Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists())
                {
                    Rezim = GRezimObjEnum.update;
                }
                else
                {
                    Rezim = GRezimObjEnum.insert;
                }
            }

            bool a_insert = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                a_insert = true;

                // Defaults run before CheckValue, so the NotNull rules on dat_od, dat_do, lic and
                // ix pass when the caller left them empty.
                SetDefaultValue(); // nastaveneni standatndich hodnot
                SetComputeValue(a_insert); // prepocet - testy - indexy jsou az zde zde

                CheckValue(a_insert); // kontrola dat
                DbInsert(); // vlozeni a update dat

                    }
            else
            {
                // An explicit update of a missing row throws, passing the ixs_cer sxs and the
                // primary-key column names.
                if (!DbTestExists())
                {
                    throw new GAppDataException(21300746, 21300029, GetSxs(), String.Join(",", PkColumns));
                }

                // Loads the stored row as the original DTO; DbSave_ginhobj falls back to its
                // aktivita.
                DbLoadOrig();

                SetComputeValue(a_insert); // prepocet - testy - indexy jsou az zde

                CheckValue(a_insert); // kontrola dat

                DbUpdate();  // vlozeni a update dat
            }

            // These run after both branches, so they see the final values, including the lic and
            // ix defaults set on insert.
            DbSave_wflvcex();
            DbSave_PriznakCerpaniWS();
            DbSave_ginhobj(a_insert);
        }

        /// <summary>
        /// Returns true only for "priz_wsl", which tells the generated SetValue to skip its DTO
        /// switch. Every other name returns false and goes to the DTO. A GDbTypeNull becomes
        /// GInt16.Null, and any type other than GInt16 throws.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool executed = false;

            switch (a_var_name)
            {
                case "priz_wsl":
                    if (a_value is GDbTypeNull)
                    {
                        _priz_wsl = GInt16.Null;
                    }
                    else if (a_value is GInt16)
                    {
                        _priz_wsl = (GInt16)a_value;
                    }
                    else
                    {
                        throw new GNotImplementedException(
                            33000776,
                            21300152,
                            a_value.GetType().ToString()
                        );
                    }
                    executed = true;
                    break;
            }

            return executed;
        }


#endregion

#region Get, Set values

        /// <summary>
        /// Adds priz_wsl to the column values the base class collects.
        /// </summary>
        public override GDbTypeDictionary GetValues()
        {
            GDbTypeDictionary dict = base.GetValues();

            dict.Set(nameof(priz_wsl), _priz_wsl);
            return dict;
        }

        /// <summary>
        /// lic is always replaced with the session license, even when already set. The other fields
        /// are filled only when empty: dat_od becomes now, dat_do becomes GDateTime.MaxValue,
        /// por_zast becomes 0 and poznamka becomes a single space.
        /// </summary>
        public override void SetDefaultValue()
        {
            // platnost je od prihlaseni
            lic = ServerContext.GetSessionInfo().LicAdr;

            if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!poznamka.HasValue()) poznamka = " ";

            if (!dat_od.HasValue()) dat_od = new GDateCurrent();
            if (!dat_do.HasValue()) dat_do = GDateTime.MaxValue;

            if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!lic.HasValue()) lic = ServerContext.GetSessionInfo().LicAdr;
            if (!por_zast.HasValue()) por_zast = (GInt16)0;
            // ix is derived from ixs, so ixs must already be set and at least 7 characters long.
            if (!ix.HasValue()) ix = GetTypVazby();
        }

        /// <summary>
        /// Runs on both insert and update, so every save overwrites the change time and the
        /// changing user.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

#endregion
#region Check

        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            // Validates the DTO's values dictionary with the rules registered in GWflvcerInit.
            ValidationRules.Validate(a_insert, wflvcer.ToGDbTypeDictionary(), null);
        }

        private void DbSave_wflvcex()
        {
            // Only for this exact ixs value, an upsert into wflvcex keyed by ixs_cer stores ixs as
            // ixs_ext with an empty note.
            if (ixs == "0000AIE00006")
            {
                new GInsertUpdateBuilder()
                    .AddKey(nameof(ixs_cer), ixs_cer)
                    .Add("ixs_ext", ixs)
                    .Add("poznamka", new GString(""))
                    .AddDZ(aktivita)
                    .RunInsertOrUpdate(Database, "wflvcex", true);
            }
        }

        private string GetTypVazby()
        {
            // Takes characters 5 to 7 of ixs. For example, "ABCDSF0…" gives "SF", "ABCDSR0…" gives
            // "SR", and "ABCDXYZ…" returns "XYZ" unchanged.
            string sub = ixs.BaseValue.Substring(4, 3);
            switch(sub)
            {
                case "SF0":
                    return "SF";
                case "SR0":
                    return "SR";
                default:
                    return sub;
            }
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            GString wflscerJmeno = new GString();
            // Looks up the wflscer name for the history text.
            Sql.DbSelect(21300481,
                "select jmeno FROM vas.wflscer WHERE ixs_cer = :ixs_cer",
                new GInput<GString>(wflvcer.ixs_cer), new GOutput<GString>(wflscerJmeno));

            GString jmenoObjektu = new GString();
            // The object name comes from intsext for the same special ixs value as DbSave_wflvcex,
            // and from ginsref for every other ixs.
            if (wflvcer.ixs == "0000AIE00006")
            {
                Sql.DbSelect(33000236,
                    "select nazev FROM vas.intsext WHERE ixs_ext = :ixs_ext",
                    new GInput<GString>(wflvcer.ixs), new GOutput<GString>(jmenoObjektu));
            }
            else
            {
                Sql.DbSelect(21300482,
                    "select nazev FROM vas.ginsref WHERE ixs_ref = :ixs_ref",
                    new GInput<GString>(wflvcer.ixs), new GOutput<GString>(jmenoObjektu));
            }
            // Produces "<object name> x <wflscer name>".
            string ginhobj_data = $"{jmenoObjektu} x {wflscerJmeno}";
            GInt16 aktivita = wflvcer.aktivita ?? wflvcer_orig.aktivita;

            DbSave_ginhobj(a_insert, aktivita, ginhobj_data, "");
        }

        public override string GetSxs()
        {
            // Identifies the object by ixs_cer alone, not by the full primary key.
            return (string)this.ixs_cer;
        }

        private void DbSave_PriznakCerpaniWS()
        {
            // All three must hold: the database parameter gin_upsr_povol equals 1 (default 0), the
            // version check passes, and ixs_cer is filled.
            if (Configuration.GetDatabaseParameter("gin_upsr_povol", 0) == 1
                && IsPovolenoNastaveniPrizWsl()
                && !ixs_cer.IsNullOrEmptyOrWhiteSpaceValue())
            {
                Database.DbCommand(
                    33000775,
                    "UPDATE vas.wflscer SET priz_wsl = :priz_wsl, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixs_cer = :ixs_cer",
                     new { priz_wsl, ixs_cer, dat_zmena = new GDateTimeCurrent(), zmenu_prov = SessionInfo.IxsZmp }
                );
            }
        }

        private bool IsPovolenoNastaveniPrizWsl()
        {
            // Returns true when either of the two TestMinDbVersion calls passes.
            return ServerContext.TestMinDbVersion(390, 4, 57, 390, 5, 12)
                || ServerContext.TestMinDbVersion(524, 1, 29, 524, 2, 13);
        }

#endregion
    }
}
