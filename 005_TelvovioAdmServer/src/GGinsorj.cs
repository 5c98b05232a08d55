/*
 * Application logic for the ginsorj record, built on top of the generated mapping. The constructor
 * declares the editable columns and the validation rules, and DbSave drives each save. DbSave
 * trims values and turns save into insert when ixs_orj is empty, otherwise into update. It then
 * runs defaults (insert only), computed values and checks before writing; an update with unchanged
 * data only refreshes dat_sync. After the write, num_pod is recounted for the old and new parent
 * unit and a ginhobj entry is saved.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
///<summary>
/// Aplikační objekt pro GINFO tabulku Jednotky org struktury
/// </summary>
    public partial class GGinsorj : GAdmAppLogicDtoGen<GGinsorjDto>, IGDtoControler, IGDtoHasIco, IGDtoHasIxsFun
    {
        public GGinsorj()
            : base()
        {
            typ_obj = GGincobjEnumShort.Ginsorj;
            // dat_sync is not in this list and is added by AddEnabledColumn below; arw is in
            // neither.
            EnabledColumns = "ixs_orj, lic, aktivita, poznamka, dat_od, dat_do, dat_zmena, zmenu_prov, ixs_su, zkratka, nazev, uroven_orj, ixs_nad, kod_orj, ixs_isu, ixs_fun, ofic_nazev, cs_nazev, num_pod, mail, z_int, dat_mpd, tel, fax, ixs_lpc, ico";
            DisabledColumns = "dat_mpd";
            AddEnabledColumn("dat_sync");
            // Several columns get more than one rule. For example, ixs_nad must be non-empty, must
            // exist as an ixs_orj in ginsorj and must pass ValidatorIxsNad.
            ValidationRules.Add("ixs_orj", ValidatorActionAccess, typ_obj);
            ValidationRules.Add("ixs_orj", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginsorj.IxsNeurceno, GGincobjEnumShort.Ginsorj.IxsNezarazeno);
            ValidationRules.Add("ixs_orj", ValidatorIxsIsInDb, "ginsorj", "ixs_orj");
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
            ValidationRules.Add("ixs_su", ValidatorNotNullOrEmpty);
            ValidationRules.Add("ixs_su", ValidatorIxsIsInDb, "ginspod", "ixs_su");
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("ofic_nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("uroven_orj", ValidatorEnumShortIsInDb, "gincorj", "uroven_orj");
            ValidationRules.Add("ixs_nad", ValidatorNotNullOrEmpty);
            ValidationRules.Add("ixs_nad", ValidatorIxsIsInDb, "ginsorj", "ixs_orj");
            ValidationRules.Add("ixs_nad", ValidatorIxsNad, "ginsorj", "ixs_orj" , "ixs_nad", GGincobjEnumShort.Ginsorj.IxsNeurceno);
            ValidationRules.Add("ixs_isu", ValidatorNotNullOrEmpty);
            ValidationRules.Add("ixs_isu", ValidatorIxsIsInDb, "ginsisu", "ixs_esu");
            ValidationRules.Add("ixs_fun", ValidatorNotNullOrEmpty);
            ValidationRules.Add("ixs_fun", ValidatorIxsIsInDb, "ginsfun", "ixs_fun");

            ValidationRules.Add("ico", ValidatorNotNullOrEmpty);
            ValidationRules.Add("ico", ValidatorValueNotChaged);
            ValidationRules.Add("ico", ValidatorIsInDb, "ginsico", "ico");

            // These two-column rules tie ixs_su, ixs_fun and ixs_isu to ico.
            ValidationRules.Add("ixs_su" , "ico", ValidatorIxsSuCorrespondsToIco);
            ValidationRules.Add("ixs_fun", "ico", ValidatorIxsFunCorrespondsToIco);
            ValidationRules.Add("ixs_isu", "ico", ValidatorIxsIsuCorrespondsToIco);
            // The ixs_nad-to-ico rule is added only when the database parameter adx_checkiconad is
            // 1. With the default of 0 it is left out.
            if (this.Configuration.GetDatabaseParameter("adx_checkiconad", 0) == 1)
                ValidationRules.Add("ixs_nad", "ico", ValidatorIxsOrjCorrespondsToIco);
            ValidationRules.Add(21300699, "ico", ValidatorIcoAccess);
        }

        /// <summary>
        /// Načíst data záznamu z databáze
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();
        }

        /// <summary>
        /// Aplikační metoda pro provedení aktualizace spojené s uložením (vytvořením/změnou) záznamu.
        /// </summary>
        /// <param name="a_rezim">Režim zpracování dat</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            this.Rezim = a_rezim;

            TrimValues();
            if (Rezim == GRezimObjEnum.save)
            {
                // An empty or missing ixs_orj means a new record, because a key is assigned only
                // on insert.
                if (ginsorj.ixs_orj == null || ginsorj.ixs_orj.IsNullOrEmpty)
                    Rezim = GRezimObjEnum.insert;
                else
                    Rezim = GRezimObjEnum.update;
            }

            bool joinedInsert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                joinedInsert = true;
                // The order matters. SetDefaultValue clears the key and fills gaps,
                // SetComputeValue derives cs_nazev and ofic_nazev, and CheckValue validates the
                // result. The new key is requested only after the checks pass.
                SetDefaultValue();
                SetComputeValue(joinedInsert);
                CheckValue(joinedInsert);
                ginsorj.ixs_orj = (GString)DbGetNewIxs();
                this.DbInsert();
            }
            else
            {
                // Updating a record that is not in the database throws GAppDataException naming
                // ixs_orj.
                if (!DbTestExists())
                    throw new GAppDataException(21300158, 21300029, (string)ginsorj.ixs_orj, "ixs_orj");

                DbLoadOrig();

                if (IsDataChanged())
                {
                    SetComputeValue(joinedInsert);

                    CheckValue(joinedInsert);

                    // num_pod is recounted from the database, so the stored count does not depend
                    // on the value the caller sent.
                    DbLoad_num_pod();
                    this.DbUpdate();
                }
                else
                {
                    //pokud se data nezměnila (např. z externího ovladače) => UPDATUJI pouze DAT_SYNC
                    DbSave_dat_sync();
                }
            }
            
            // This runs after the insert or update, so the recount sees this row under its new
            // parent.
            DbUpdate_ginsorj_num_pod();
            DbSave_ginhobj(joinedInsert);
        }

        /// <summary>
        /// Aplikační metoda pro uložení pouze informace o synchronizaci dat(pokud se data z externího ovladače nijak nezměnila)
        /// </summary>
        public void DbSave_dat_sync()
        {
            // The statement runs only when TestMinDbVersion accepts the database version;
            // otherwise the call does nothing.
            if (ServerContext.TestMinDbVersion(378, 5, 16, 378, 6, 5))
            {
                Sql.DbCommand(21300500, "UPDATE vas.ginsorj SET dat_sync = :dat_sync WHERE ixs_orj = :ixs_orj",
                    new { dat_sync = new GDateTimeCurrent(), ginsorj.ixs_orj });
            }
        }

        /// <summary>
        /// Nastaví výchozí hodnoty záznamu.
        /// </summary>
        public override void SetDefaultValue()
        {
            // Clearing the key makes an insert ignore any ixs_orj the caller sent; DbSave assigns
            // a fresh one afterwards.
            ClearValues(PkColumns);
            GGinscas gcas = new GGinscas();
            // lic, arw and dat_mpd are set every time. Every other field here is set only when
            // HasValue reports it as empty.
            ginsorj.lic = ServerContext.GetSessionInfo().LicAdr;
            if(!ginsorj.aktivita.HasValue())
            ginsorj.aktivita = GGincaktEnumShort.Aktivni;
            ginsorj.arw = (GInt16)(short)111;
            if(!ginsorj.poznamka.HasValue())
            ginsorj.poznamka = " ";
            if(!ginsorj.dat_od.HasValue())
            ginsorj.dat_od = (GDate)gcas.GetServerDateTime(false);
            // dat_do defaults to the server date plus 100 years, while dat_od defaults to the
            // server date itself.
            if(!ginsorj.dat_do.HasValue())
            ginsorj.dat_do = (GDate)gcas.GetServerDateTime(false).BaseValue.AddYears(100);
            if(!ginsorj.ixs_su.HasValue())
            ginsorj.ixs_su = GGincobjEnumShort.Ginspod.IxsNeurceno;
            if(!ginsorj.zkratka.HasValue())
            ginsorj.zkratka = " ";
            if(!ginsorj.uroven_orj.HasValue())
            ginsorj.uroven_orj = (GInt16)(short)0;
            if(!ginsorj.ixs_nad.HasValue())
            ginsorj.ixs_nad = GGincobjEnumShort.Ginsorj.IxsNeurceno;
            if(!ginsorj.ixs_isu.HasValue())
            ginsorj.ixs_isu = GGincobjEnumShort.Ginsisu.IxsNeurceno;
            if(!ginsorj.ixs_fun.HasValue())
            ginsorj.ixs_fun = GGincobjEnumShort.Ginsfun.IxsNeurceno;
            if(!ginsorj.z_int.HasValue())
            ginsorj.z_int = (GInt16)(short)0;
            if(!ginsorj.ico.HasValue())
            ginsorj.ico = GpcIco;
            ginsorj.dat_mpd = new GDateTimeCurrent();
        }

        /// <summary>
        /// Nastaví vypočítané hodnoty záznamu.
        /// </summary>
        /// <param name="a_insert">Ukládá se nový objekt ano/ne</param>
        public override void SetComputeValue(bool a_insert)
        {
            // cs_nazev is rebuilt from nazev on every save where nazev is not null.
            if (ginsorj.nazev != null)
                ginsorj.cs_nazev = MakeCs(ginsorj.nazev);
            // ofic_nazev copies nazev only on insert and only when it is empty. A new record with
            // just nazev filled can therefore still pass the non-empty rule on ofic_nazev.
            if (a_insert && !ginsorj.ofic_nazev.HasValue())
                ginsorj.ofic_nazev = ginsorj.nazev;
            ginsorj.dat_zmena = new GDateTimeCurrent();
            ginsorj.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ginsorj.ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
        }

        /// <summary>
        /// Kontrola hodnot záznamu.
        /// </summary>
        /// <param name="a_insert">Ukládá se nový objekt ano/ne</param>
        public override void CheckValue(bool a_insert)
        {
            base.CheckValue(21300696);

            if (!a_insert)
            {
                // On update, this fails when Future.aktivita is active and ixs_nad goes from
                // IxsNeurceno in Current to any other value in Future.
                if (ginsorj.ixs_nad.HasValue()
                    && Future.aktivita == GGincaktEnum.Aktivni
                    && Current.ixs_nad == GGincobjEnumShort.Ginsorj.IxsNeurceno
                    && Future.ixs_nad != GGincobjEnumShort.Ginsorj.IxsNeurceno)
                {
                    throw new GAppDataException(21300063, 21300095, (string)ginsorj.ixs_nad, "ixs_nad");
                }
            }
        }

        /// <summary>
        /// uložení a aktualizace realizace objektu 
        /// </summary>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            DbSaveExtIntVazba(ginsorj.ixs_orj, idExterni, typ_obj.IdSeg);
        }


        /// <summary>
        /// uložení do ginhobj
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            // Falls back to the original record's name and activity when the current DTO holds
            // null for them.
            GString v_nazev = ginsorj.nazev ?? ginsorj_orig.nazev;
            GInt16 v_aktivita = ginsorj.aktivita ?? ginsorj_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)v_aktivita, (string)v_nazev, "");
        }

        /// <summary>
        /// Načtení počtu podřízených jednotek
        /// </summary>
        public void DbLoad_num_pod()
        {
            ginsorj.num_pod = DbLoad_num_pod(ginsorj.ixs_orj);
        }

        /// <summary>
        /// Counts the rows whose ixs_nad equals a_ixs_orj, that is, the direct children of that
        /// unit.
        /// </summary>
        public GInt16 DbLoad_num_pod(GString a_ixs_orj)
        {
            string select = @"
            SELECT Count(*) 
				FROM vas.ginsorj
				WHERE ixs_nad = :ixs_orj";
            return new GInt16(Sql.DbSelectCount(21300349, select, new { ixs_orj = a_ixs_orj }));
        }

        /// <summary>
        /// Aktualizace počtu podřízených v GINSORJ
        /// </summary>
        public void DbUpdate_ginsorj_num_pod()
        {
            // Nothing is recounted when the current record has no ixs_nad.
            if (ginsorj.ixs_nad != null)
            {
                string select = @"
            UPDATE vas.ginsorj
                SET num_pod = :num_pod
                WHERE ixs_orj = :ixs_orj";

                bool need_update = true;
                if (ginsorj_orig!=null)
                {
                    if ((ginsorj_orig.ixs_nad ?? "") != (ginsorj.ixs_nad ?? ""))
                    {
                        need_update = true;
                    }

                    // When an original record exists, the old parent is recounted and written
                    // first, and the new parent is recounted next. Moving a unit from parent A to
                    // parent B thus lowers A's count and raises B's. When the parent is unchanged,
                    // both writes hit the same row with the same count.
                    GInt16 num_pod_old = DbLoad_num_pod(ginsorj_orig.ixs_nad);
                    Sql.DbCommand(21300350, select, new { ixs_orj = ginsorj_orig.ixs_nad, num_pod = num_pod_old });
                }

                if (need_update)
                {
                    GInt16 num_pod = DbLoad_num_pod(ginsorj.ixs_nad);
                    Sql.DbCommand(21300351, select, new { ixs_orj = ginsorj.ixs_nad, num_pod });
                }
            }
        }


    }
}
