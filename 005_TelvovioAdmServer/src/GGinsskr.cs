/*
 * Handles records of the ginsskr table on the server. DbSave trims the DTO and decides between
 * insert and update. It then fills default and computed fields, validates, writes the row, and
 * records an object-register entry and a transaction-log entry. The constructors all run one init
 * routine that registers per-column validators and hides columns the connected database version
 * does not support. Several rules depend on minimum database version checks, on the category of
 * the linked ixs_spu row, and on the gin_n23_adm database parameter.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Support.AdtScriptEngine;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
//using Telvovio.Int.Server; // namespace declared by no part
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Třída pro práci se schvalovací rejstříkem(skartačním rozhodnutím).
    /// </summary>
    public partial class GGinsskr : GAdmAppLogicDtoGen<GGinsskrDto>, IGDtoControler
    {
        /// <summary>
        /// Read by the init method to decide whether the access validator is registered; only the
        /// parameterless constructor can set it to false.
        /// </summary>
        Boolean check_permission = true;

        /// <summary>
        /// The flag is assigned before init runs because init reads it; passing false means the
        /// access-rights validator on ixs_skr is never added.
        /// </summary>
        public GGinsskr(Boolean checkPermission = true)
        {
            check_permission = checkPermission;
            GGinsskrInit();
        }

        /// <summary>
        /// Keeps the permission check on and binds the object to the given database.
        /// </summary>
        public GGinsskr(GDatabase database)
            : base(database)
        {
            GGinsskrInit();
        }

        /// <summary>
        /// Keeps the permission check on; when database is omitted, null is passed on to the base
        /// constructor.
        /// </summary>
        public GGinsskr(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GGinsskrInit();
        }

        /// <summary>
        /// Run by every constructor: sets the object type, hides version-gated columns, and
        /// registers the column validators that CheckValue later runs through
        /// ValidationRules.Validate.
        /// </summary>
        private void GGinsskrInit()
        {
            typ_obj = GGincobjEnumShort.Ginsskr;

            // v nastavení nemá být řídící lhůta skartace a rok vyřazení, to se skrývá
            if (!IsPovolKontrolniLhutaRokVyrazeni())
            {
                // Control period and disposal year are hidden together whenever
                // IsPovolKontrolniLhutaRokVyrazeni reports the database is too old for them.
                AddDisabledColumn(GGinsskrDto.CInfo.kontrolni_lhuta);
                AddDisabledColumn(GGinsskrDto.CInfo.rok_vyrazeni);
            }
            // The lic column is hidden on databases that fail the IsPovolLicence version check.
            if (!IsPovolLicence())
            {
                AddDisabledColumn(GGinsskrDto.CInfo.lic);
            }

            if (check_permission)
            {
                // The access check is attached to ixs_skr together with the object type, so with
                // the flag false no access rule exists at all.
                ValidationRules.Add(GGinsskrDto.CInfo.ixs_skr, new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), typ_obj);
            }

            ValidationRules.Add(GGinsskrDto.CInfo.ixs_skr, new GAdmDataValidationRule.ValidacniFunkce(ValidatorIxsIsInDb), GGincobjEnumShort.Ginsskr.STabName, GGinsskrDto.CInfo.ixs_skr);

            ValidationRules.Add(GGinsskrDto.CInfo.aktivita, new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));

            ValidationRules.Add(GGinsskrDto.CInfo.dat_od, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add(GGinsskrDto.CInfo.dat_do, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));

            // Cross-field rule over dat_od and dat_do; the single-column not-null rules cover each
            // date on its own.
            ValidationRules.Add(GGinsskrDto.CInfo.dat_od, GGinsskrDto.CInfo.dat_do, new GAdmDataValidationRule.ValidacniFunkce2(ValidatorLowerHigher));

            ValidationRules.Add(GGinsskrDto.CInfo.nazev, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNullOrEmpty));
            ValidationRules.Add(GGinsskrDto.CInfo.ixs_spu, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add(GGinsskrDto.CInfo.nazev, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add(GGinsskrDto.CInfo.skar_znak, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add(GGinsskrDto.CInfo.skar_lhuta, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add(GGinsskrDto.CInfo.dat_od, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add(GGinsskrDto.CInfo.dat_do, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add(GGinsskrDto.CInfo.aktivita, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add(GGinsskrDto.CInfo.dat_zmena, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add(GGinsskrDto.CInfo.zmenu_prov, new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));

            // Each rule passes a table and a column name to ValidatorIsInDb; the column name can
            // differ from the field, e.g. zmenu_prov is checked against ixs_zmp of ginszmp.
            ValidationRules.Add(GGinsskrDto.CInfo.ixs_spu, new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginsspu", "ixs_spu");
            ValidationRules.Add(GGinsskrDto.CInfo.skar_znak, new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "sslcskz", "skar_znak");
            ValidationRules.Add(GGinsskrDto.CInfo.aktivita, new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "gincakt", "aktivita");
            ValidationRules.Add(GGinsskrDto.CInfo.zmenu_prov, new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginszmp", "ixs_zmp");
        }

        /// <summary>
        /// Typed views of the current and original DTO; the original is only filled by DbLoadOrig,
        /// which DbSave calls on the update path alone.
        /// </summary>
        private GGinsskrDto ginsskr { get { return (GGinsskrDto)_dto; } }
        private GGinsskrDto ginsskr_orig { get { return (GGinsskrDto)_dto_orig; } }

        /// <summary>
        /// Resolves the mode, then runs defaults, computed values, validation and the row write in
        /// a fixed order, and finishes with the object-register and transaction-log entries.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            this.Rezim = a_rezim;

            this.TrimValues();

            if (this.Rezim == GRezimObjEnum.save)
            {
                // Save mode is resolved from the key: a null or empty ixs_skr means a new row, any
                // other value an existing one.
                if (ixs_skr == null || ixs_skr.IsNullOrEmpty)
                    this.Rezim = GRezimObjEnum.insert;
                else
                    this.Rezim = GRezimObjEnum.update;
            }

            bool a_insert = false;
            //INSERT
            if (this.Rezim == GRezimObjEnum.insert)
            {
                a_insert = true;

                // Defaults come first so the computed name and the validators see filled fields;
                // the new key is only taken after validation has passed.
                this.SetDefaultValue();
                this.SetComputeValue(a_insert);

                this.CheckValue(a_insert);

                ixs_skr = DbGetNewIxs();

                DbInsert();
            }
            //UPDATE
            else
            {
                // Updating a row that does not exist fails here, before the original is loaded or
                // anything is written.
                if (!DbTestExists())
                    throw new GAppDataException(33000888, 21300029, (String)ixs_skr, GGinsskrDto.CInfo.ixs_skr);

                // Must run before SetComputeValue, which copies several fields from the original
                // row on update.
                DbLoadOrig();

                SetComputeValue(a_insert);

                this.CheckValue(a_insert);

                DbUpdate();
            }

            //ZAZNAM
            DbSave_ginhobj(a_insert);
            // Both audit steps run after the row write and use the final values, including the
            // newly assigned key on insert.
            DbSave_transakcniProtokol();
        }

        public override void DbLoad()
        {
            base.DbLoad();
            IsPovolKontrolniLhutaRokVyrazeni();
        }

        #region Vlastní metody
        /// <summary>
        /// Metoda pro nastavení vlastní hodnoty
        /// </summary>
        /// <param name="a_var_name">název proměnné</param>
        /// <param name="a_value">hodnota proměnné</param>
        /// <returns>nastaveno/nenastaveno</returns>
        public override Boolean SetValueExt(String a_var_name, IGDbType a_value)
        {
            // Always false, so SetValue falls back to the generic column switch for every name.
            return false;
        }

        /// <summary>
        /// Metoda pro získání vlastní hodnoty
        /// </summary>
        /// <param name="a_var_name">název proměnné</param>
        /// <param name="a_value">hodnota proměnné</param>
        /// <returns>získána/nezískána</returns>
        public override Boolean GetValueExt(String a_var_name, out IGDbType a_value)
        {
            a_value = null;
            return false;
        }

        /// <summary>
        /// Metoda pro načtení hodnot z vlastních atributů třídy do docasného ukládacího prostoru
        /// </summary>
        /// <param name="values">slovník přiřazení objektový typ - název proměnné</param>
        /// <returns></returns>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            return values;
        }
        #endregion

        /// <summary>
        /// Metoda pro nastavení default hodnot na hodnoty objektu
        /// </summary>
        public override void SetDefaultValue()
        {
            // Fills only fields that have no value. aktivita becomes active, poznamka and zkratka
            // get a single space, and dat_od gets the server date. dat_do gets the server date
            // plus 100 years, so server year Y gives a dat_do in year Y+100.
            GGinscas ginCas = new GGinscas();

            // aktivita
            if (!aktivita.HasValue())
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;

            // poznamka
            if (!poznamka.HasValue())
                poznamka = " ";

            // dat_od
            if (!dat_od.HasValue())
                dat_od = (GDate)ginCas.GetServerDateTime(false);

            // dat_do
            if (!dat_do.HasValue())
                dat_do = ginCas.GetServerDateTime(false).BaseValue.AddYears(100);

            // zkratka
            if (!zkratka.HasValue())
                zkratka = " ";
        }

        /// <summary>
        /// Metoda pro nastavení počítaných hodnot na hodnoty objektu pro příslušnou zadanou akci
        /// </summary>
        /// <param name="a_insert">Příznak operace [True: INSERT - příkaz, False: UPDATE - příkaz]</param>
        public override void SetComputeValue(Boolean a_insert)
        {
            IsPovolKontrolniLhutaRokVyrazeni();

            // Change stamp and author are overwritten from the session on every insert and update.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            // rok_vyrazeni is always stored as 0, whatever the caller sent.
            rok_vyrazeni = (GInt16)(short)0;

            if (Rezim == GRezimObjEnum.update)
            {
                // On update the triple skar_znak, skar_lhuta, ixs_spu is restored from the stored
                // row, so it cannot change after insert; that is why CheckValue tests the triple
                // for uniqueness only on insert.
                skar_znak = ginsskr_orig.skar_znak;
                skar_lhuta = ginsskr_orig.skar_lhuta;
                ixs_spu = ginsskr_orig.ixs_spu;
                // An existing licence is kept; an empty or whitespace one is replaced by the
                // session's LicAdr, the value every insert gets.
                if (ginsskr_orig.lic.IsNullOrEmptyOrWhiteSpaceValue())
                    lic = ServerContext.GetSessionInfo().LicAdr;
                else
                    lic = ginsskr_orig.lic;
            }
            else
            {
                lic = ServerContext.GetSessionInfo().LicAdr;
            }

            var nazev_spu = GetIxsSpuTxt(ixs_spu);
            // nazev is rebuilt as "skar_znak / skar_lhuta / name", where the name is cut at the
            // length limit minus 30 and marked with "...". With a limit of 100, an 80-character
            // name becomes its first 70 characters plus "...".
            nazev = new GString(String.Format("{0} / {1} / {2}", skar_znak, skar_lhuta, nazev_spu.BaseValue.Length > (int)GetLengthNazevSkartacniRezim() - 30 ? nazev_spu.BaseValue.Substring(0, (int)GetLengthNazevSkartacniRezim() - 30) + "..." : nazev_spu.BaseValue));

            // The category of the linked ixs_spu row decides how kontrolni_lhuta is treated below.
            var ktgSpu = Database.DbSelectGInt16(33001074, @"SELECT ktg_spu FROM vas.ginsspu WHERE ixs_spu = :ixs_spu", new { ixs_spu });
            if (ktgSpu == 4)
            {
                if (kontrolni_lhuta.IsNullOrEmptyOrWhiteSpaceValue() || kontrolni_lhuta == 0)
                {
                    // Category 4 requires a non-empty, non-zero kontrolni_lhuta; its upper and
                    // lower bounds are checked later in CheckValue.
                    throw new GNonFatalException(33001075, 33000352);
                }
            }
            else
            {
                // For other categories any value sent by the caller is discarded: it is kept from
                // the stored row on update and cleared on insert.
                if (Rezim == GRezimObjEnum.update)
                {
                    kontrolni_lhuta = ginsskr_orig.kontrolni_lhuta;
                }
                else if (Rezim == GRezimObjEnum.insert)
                {
                    kontrolni_lhuta = GInt16.Null;
                }
            }
        }

        /// <summary>
        /// Metoda pro provedení kontroly hodnot na hodnoty objektu pro příslušnou zadanou akci
        /// </summary>
        /// <param name="a_insert">Příznak operace [True: INSERT - příkaz, False: UPDATE - příkaz]</param>
        public override void CheckValue(Boolean a_insert)
        {
            // Base validation runs first, then the rules registered in init over the DTO as a
            // dictionary. Both run after SetComputeValue, so computed fields such as nazev and
            // zmenu_prov are validated too.
            TryValidate(a_insert);

            // Vlastní validace
            ValidationRules.Validate(a_insert, this.ginsskr.ToGDbTypeDictionary());

            // Tvrdá unikátnost na trojici hodnot
            if (Rezim == GRezimObjEnum.insert && Database.DbSelectCount(33000886, @"SELECT COUNT(*) FROM vas.ginsskr WHERE skar_znak = :skar_znak AND skar_lhuta = :skar_lhuta AND ixs_spu = :ixs_spu", new { skar_znak, skar_lhuta, ixs_spu }) > 0)
                throw new GNonFatalException(33000887, 33000270);

            // The range 0 to 999 inclusive applies only to category 4 rows on databases that allow
            // the field; an empty value is skipped here because SetComputeValue already rejects
            // it.
            if (IsPovolKontrolniLhutaRokVyrazeni())
            {
                if (Database.DbSelectGInt16(33001076, @"SELECT ktg_spu FROM vas.ginsspu WHERE ixs_spu = :ixs_spu", new { ixs_spu }) == 4 && !kontrolni_lhuta.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    if (kontrolni_lhuta < 0 || kontrolni_lhuta > 999)
                        throw new GNonFatalException(33000927, 33000293);
                }
            }

            // With gin_n23_adm set to "1", a new row must have skar_znak exactly A or S after
            // trimming, and the trimmed value is written back to the record.
            if (Rezim == GRezimObjEnum.insert && ServerContext.GetConfiguration().GetDatabaseParameter("gin_n23_adm") == "1")
            {
                skar_znak = skar_znak.Trim();
                if (skar_znak != "A" && skar_znak != "S")
                    throw new GNonFatalException(33001178, 33000400);
            }
            // Under the same parameter, an update that sets aktivita to anything but 100 is
            // refused while rows in ginsvsk still reference this ixs_skr.
            if (Rezim == GRezimObjEnum.update && aktivita != 100 && ServerContext.GetConfiguration().GetDatabaseParameter("gin_n23_adm") == "1" &&
                Database.DbSelectCount(33001183, @"SELECT COUNT(*) FROM vas.ginsvsk WHERE ixs_skr = :ixs_skr", new { ixs_skr }) > 0)
                    throw new GNonFatalException(33001184, 33000407);
        }

        //vazba externi --> interni
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Links the external identifier to this record's key, using the segment id of the
            // object type.
            DbSaveExtIntVazba(ixs_skr, idExterni, typ_obj.IdSeg);
        }

        /// <summary>
        /// Writes the object-register entry only on databases passing the version check; name and
        /// activity fall back to the original row's values when the current ones are null.
        /// </summary>
        public override void DbSave_ginhobj(Boolean a_insert)
        {
            if (ServerContext.TestMinDbVersion(524, 2, 25, 524, 3, 13))
            {
                var gginhobj = new GGinhobj();
                GString nazev = ginsskr.nazev ?? ginsskr_orig.nazev;
                GInt16 aktivita = ginsskr.aktivita ?? ginsskr_orig.aktivita;

                DbSave_ginhobj(a_insert, (short)aktivita, nazev);
            }
        }

        /// <summary>
        /// This and the following feature flags are plain version checks through
        /// ServerContext.TestMinDbVersion and keep no state.
        /// </summary>
        public bool IsPovolExterniIdentifikace()
        {
            return ServerContext.TestMinDbVersion(524, 2, 31, 524, 3, 20);
        }

        private bool IsPovolKontrolniLhutaRokVyrazeni()
        {
            return ServerContext.TestMinDbVersion(524, 2, 32, 524, 3, 21);
        }

        public bool IsPovolLicence()
        {
            return ServerContext.TestMinDbVersion(525, 1, 49, 525, 2, 8);
        }

        /// <summary>
        /// Logs the new values and, on update, the original ones, each extended with the resolved
        /// ixs_spu name under ixs_spu_txt; on insert the original side is an empty dictionary.
        /// </summary>
        private void DbSave_transakcniProtokol()
        {
            GDbTypeDictionary newValues = ginsskr.ToGDbTypeDictionary();
            newValues.Add("ixs_spu_txt", (String)GetIxsSpuTxt(ixs_spu));
            var origValues = new GDbTypeDictionary();
            if (Rezim == GRezimObjEnum.update)
            {
                origValues = ginsskr_orig.ToGDbTypeDictionary();
                origValues.Add("ixs_spu_txt", (String)GetIxsSpuTxt(ginsskr_orig.ixs_spu));
            }

            SaveToTransakcniProtokol(newValues, origValues, 13509, "nazev");
        }

        private GString GetIxsSpuTxt(GString ixs_spu)
        {
            // A null, empty or whitespace key skips the query and returns an empty name, so nazev
            // can still be composed without a linked row.
            if (ixs_spu.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return new GString("");
            }

            return Database.DbSelectGString(33000934, @"SELECT nazev FROM vas.ginsspu WHERE ixs_spu = :ixs_spu", new { ixs_spu });
        }

        private GInt16 GetLengthNazevSkartacniRezim()
        {
            // Limit used when cutting the ixs_spu name into nazev: 254 on databases passing the
            // version check, otherwise 100.
            return new GInt16(ServerContext.TestMinDbVersion(525, 2, 58) ? 254 : 100);
        }
    }
}
