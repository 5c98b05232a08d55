/*
 * Validates and saves one ginsstv record, and mirrors each insert or update into a ginspro row and
 * a gindpro row keyed by the same ixs_stv. All three constructors run GGinsstvInit, which sets
 * typ_obj and registers the validation rules. DbSave turns save mode into insert or update,
 * depending on whether ixs_stv is empty. The insert path fills defaults, stamps change data,
 * generates a key, checks and inserts. The update path confirms the row exists, loads the
 * original, stamps, checks and updates. Both paths finish in DbSave_ginhobj, and priz_pov reaches
 * the object only through SetValueExt.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Partial class of "GGinsstv" business logic class
    /// </summary>
    public partial class GGinsstv
    {
        #region Initialization functions

        /// <summary>
        /// Konstruktor
        ///  * Nastavení validačních pravidel
        /// </summary>
        public GGinsstv() : base()
        {
            // Each constructor runs the same init after its base constructor, so the rules are
            // registered whichever overload built the object.
            GGinsstvInit();
        }

        /// <summary>
        /// Konstruktor
        ///  * Nastavení validačních pravidel
        /// </summary>
        /// <param name="database">GDatabase objekt, je parametr funkce, která je zakladem dtoserveru</param>

        public GGinsstv(GDatabase database) : base(database)
        {
            GGinsstvInit();
        }

        /// <summary>
        /// Konstruktor
        ///  * Nastavení validačních pravidel
        /// </summary>
        /// <param name="serverContext">GServerContext objekt, je parametr funkce, která je zakladem dtoserveru</param>
        /// <param name="database">GDatabase objekt, pokud je null pak se vytvoří nový objekt dle serveru</param>
        public GGinsstv(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GGinsstvInit();
        }

        /// <summary>
        /// Společná metoda pro základní inicializaci objektu
        ///  * Nastavení validačních pravidel
        /// </summary>
        /// <remarks>
        /// Pokud potřebujete při konstrukci objektu ještě další nastavení, upravte metodu v partial classe "GGinsstv"
        /// </remarks>
        private void GGinsstvInit()
        {
            // typ_obj must be set before the first rule, because base.typ_obj is passed as that
            // rule's argument when it is added.
            typ_obj = GGincobjEnumShort.Ginsstv;

            ValidationRules.Add(GGinsstvDto.CmpPropNames.ixs_stv, base.ValidatorActionAccess, base.typ_obj);
            // The condition is passed as a lambda, so it reads Rezim when the rule is evaluated;
            // DbSave sets Rezim before any check runs.
            ValidationRules.AddWithCondition(() => Rezim == GRezimObjEnum.update, GGinsstvDto.CmpPropNames.ixs_stv, base.ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginsstv.IxsNeurceno);
            ValidationRules.AddWithCondition(() => Rezim == GRezimObjEnum.update, GGinsstvDto.CmpPropNames.ixs_stv, base.ValidatorIxsIsInDb, GGincobjEnumShort.Ginsstv.STabName, GGinsstvDto.CmpPropNames.ixs_stv);
            ValidationRules.Add(GGinsstvDto.CmpPropNames.aktivita, base.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            ValidationRules.Add(GGinsstvDto.CmpPropNames.nazev, base.ValidatorNotNullOrEmpty);
            ValidationRules.Add(GGinsstvDto.CmpPropNames.nazev, base.ValidatorNotNull);
            ValidationRules.Add(GGinsstvDto.CmpPropNames.kod, base.ValidatorNotNull);
            ValidationRules.Add(GGinsstvDto.CmpPropNames.aktivita, base.ValidatorNotNull);
            ValidationRules.Add(GGinsstvDto.CmpPropNames.dat_zmena, base.ValidatorNotNull);
            ValidationRules.Add(GGinsstvDto.CmpPropNames.zmenu_prov, base.ValidatorNotNull);
            ValidationRules.Add(GGinsstvDto.CmpPropNames.priz_vir, base.ValidatorNotNull);

            // kod may not contain '_', the separator that DbInsert and DbUpdate put between the
            // two copies of kod in gindpro.kod.
            ValidationRules.Add(GGinsstvDto.CmpPropNames.kod, base.ValidatorMaxLen, 6);
            ValidationRules.Add(GGinsstvDto.CmpPropNames.kod, base.ValidatorValueNotChaged);
            ValidationRules.Add(GGinsstvDto.CmpPropNames.kod, base.ValidatorNotContainsChars, "_");
            // Uniqueness of kod is checked in ginsstv only among rows matching the filter aktivita
            // = 100, with ixs_stv given as the key column.
            ValidationRules.Add(GGinsstvDto.CmpPropNames.kod, GGinsstvDto.CmpPropNames.ixs_stv, base.ValidationIsInDbUnique, "ginsstv", "ginsstv.aktivita = 100");
            ValidationRules.Add(GGinsstvDto.CmpPropNames.priz_vir, base.ValidatorIsInDb, "gincpvi", "priz_vir");
            ValidationRules.Add(GGinsstvDto.CmpPropNames.aktivita, base.ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add(GGinsstvDto.CmpPropNames.zmenu_prov, base.ValidatorIsInDb, "ginszmp", "ixs_zmp");

        }
        #endregion Initialization Functions
        #region Base functions

        /// <summary>
        /// Pokud je rezim == GRezimObjEnum.Insert pak metoda DbSave ignoruje hodnotu vstupu ixs_stv a vygeneruje novou.
        ///  * V tabulce ginsstv s datumem aktualizace
        /// </summary>
        /// <exception cref="Telvovio.General.GAppDataException">Pokud není naplněn povinný daný vstup nebo pokud neexistuje záznam s daným PK, nebo neplatná hodnota vstupu, pak svrhne GAppDataException</exception>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored first because the conditional rules and CheckValue read it.
            Rezim = a_rezim;
            // Values are trimmed before ixs_stv is tested for emptiness and before any validation.
            TrimValues();

            // Save mode is resolved here: a null or empty ixs_stv gives insert, and any other key
            // gives update.
            if (Rezim == GRezimObjEnum.save)
            {
                if (ixs_stv == null || ixs_stv.IsNullOrEmpty)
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
                // vygeneruju novy pk
                SetDefaultValue();
                SetComputeValue(insert);
                ixs_stv = DbGetNewIxs();
                CheckValue(insert);

                DbInsert();
            }
            else
            {
                // test existence
                bool vExist = DbTestExists();
                if (!vExist)
                {
                    throw new GAppDataException(21300765, 21300029, new string[] { (string)ixs_stv, "ixs_stv" });
                }

                // This loads ginsstv_orig, which CheckValue compares kod against and
                // DbSave_ginhobj falls back to.
                DbLoadOrig();

                SetComputeValue(insert);
                CheckValue(insert);

                DbUpdate();
            }
            // Runs after either branch, and is told whether the record was inserted.
            DbSave_ginhobj(insert);
        }

        protected override void DbUpdate()
        {
            // The ginsstv row is updated first. The same values are then copied into the ginspro
            // and gindpro rows whose ixs_pro equals ixs_stv, with priz_vir forced to 1.
            // gindpro.kod doubles kod around an underscore, so "ABC" becomes "ABC_ABC".
            base.DbUpdate(33000192);
            var values = GetValues();
            var ginspro = new GGinsproDto();
            ginspro.SetValues(values);
            ginspro.priz_vir = 1;
            ginspro.ixs_pro = ixs_stv;
            Sql.DbUpdate(33000193, ginspro, null, null);

            var gindpro = new GGindproDto();
            gindpro.SetValues(values);
            gindpro.priz_vir = 1;
            gindpro.ixs_pro = ixs_stv;
            gindpro.ixs_stv = ixs_stv;
            gindpro.priz_pov = priz_pov;
            if (kod.HasValue())
            {
                gindpro.kod = $"{kod}_{kod}";
            }
            Sql.DbUpdate(33000194, gindpro, null, null);
        }

        protected override void DbInsert()
        {
            // This follows the same pattern as DbUpdate with inserts instead; only the insert sets
            // gindpro.priz_edit to 1.
            base.DbInsert(33000195);
            var values = GetValues();
            var ginspro = new GGinsproDto();
            ginspro.SetValues(values);
            ginspro.priz_vir = 1;
            ginspro.ixs_pro = ixs_stv;
            Sql.DbInsert(33000196, ginspro, null, null);

            var gindpro = new GGindproDto();
            gindpro.SetValues(values);
            gindpro.priz_vir = 1;
            gindpro.ixs_pro = ixs_stv;
            gindpro.ixs_stv = ixs_stv;
            gindpro.priz_edit = 1;
            gindpro.priz_pov = priz_pov;
            if (kod.HasValue())
            {
                gindpro.kod = $"{kod}_{kod}";
            }
            Sql.DbInsert(33000197, gindpro, null, null);

        }
        public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
        {
            // Only missing values are filled: aktivita becomes Aktivni, zkratka becomes a single
            // space, and priz_vir becomes 0.
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }

            if (!zkratka.HasValue())
            {
                zkratka = " ";
            }

            if (!priz_vir.HasValue())
            {
                priz_vir = 0;
            }
        }

        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool return_value = false;

            switch(a_var_name)
            {
                case "priz_pov":
                    // A value of 1 stays 1 and any other value becomes 0. Returning true tells
                    // SetValue the name is handled, so it never reaches the DTO switch, whose
                    // default case throws.
                    if((GInt16)a_value == 1)
                    {
                        this.priz_pov = 1;
                    }
                    else
                    {
                        priz_pov = 0;
                    }
                    return_value = true;
                    break;
                default:
                    break;
            }
            return return_value;
        }

        public override void SetComputeValue(bool a_insert)
        {
            // Every insert and update stamps the current time and the zmenu_prov ixs (IxsZmp) from
            // the current session info.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Kontrola pri vkladani zaznamu, zda vstupni hodnota nalezi do objektu nebo testovat na systemove dat.  objekty.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            base.CheckValue(33000205);

            // On update, a kod that differs from the original is rejected.
            if(Rezim == GRezimObjEnum.update && ginsstv_orig.kod != kod)
            {
                throw new GNonFatalException(33000255, 33000084, new Object[] { });
            }

            if(Rezim == GRezimObjEnum.insert)
            {
                // On insert, kod is rejected if an active row (aktivita 100) in ginspro or ginsvla
                // already uses it. A row keyed by the new ixs_stv does not count, and either count
                // above zero rejects the kod.
                var vGinspro = (int)Database.DbSelectCount(33000206, "SELECT COUNT(ixs_pro) FROM vas.ginspro WHERE kod = :kod AND aktivita = :aktivita AND NOT ixs_pro = :ixs_pro", new { kod, ixs_pro = ixs_stv, aktivita = 100 });
                var vGinsvla = (int)Database.DbSelectCount(33000383, "SELECT COUNT(ixs_vla) FROM vas.ginsvla WHERE kod = :kod  AND aktivita = :aktivita AND NOT ixs_vla = :ixs_vla", new { kod, ixs_vla = ixs_stv, aktivita = 100 });
                if (vGinspro > 0 || vGinsvla > 0)
                {
                    throw new GNonFatalException(33000207, 33000070, new Object[] { GResources.GetResourceText(33000071) });
                }
            }
        }

        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // This passes this record's key and the IdSeg of typ_obj.
            DbSaveExtIntVazba(ixs_stv, idExterni, typ_obj.IdSeg);
        }



        public override void DbSave_ginhobj(bool a_insert)
        {
            var myGinhobj = new GGinhobj();
            // The current DTO value is used unless it is a null reference, in which case the
            // original row's value is taken.
            GString nazev = ginsstv.nazev ?? ginsstv_orig.nazev;
            GInt16 aktivita = ginsstv.aktivita ?? ginsstv_orig.aktivita;
            DbSave_ginhobj(a_insert, aktivita, nazev, "");
        }

        public GInt16 GindproPrizPov()
        {
            // Returns 0 when ixs_stv is null. Otherwise it returns priz_pov from the first gindpro
            // row whose ixs_pro equals ixs_stv.
            if (ixs_stv.IsNull == false)
            {
                var whereBuilder = new GWhereBuilder();
                whereBuilder.Add("gindpro.ixs_pro", OperatorEnum.Equals, ixs_stv);
                var dto = FillDto<GGindproDto>("SELECT gindpro.* FROM vas.gindpro gindpro WHERE ", whereBuilder)[0];
                return dto.priz_pov;
            }
            return 0;
        }

        #endregion Base functions

        #region Validation functions

        /// <summary>
        /// Validační pravidlo "AOZ":Je validní pokud Rezim == GRezimObjEnum.Edit
        /// </summary>
        /// <returns> pokud true, všechno je v pořádku, pokud není daná akce povolena, pak false</returns>
        private bool aoz() => Rezim == GRezimObjEnum.update;
        /// <summary>
        /// Validační pravidlo "APA":Je validní pokud Rezim == GRezimObjEnum.Edit
        /// </summary>
        /// <returns> pokud true, všechno je v pořádku, pokud není daná akce povolena, pak false</returns>
        private bool apa() => Rezim == GRezimObjEnum.update;

        #endregion Validation functions
    }
}
