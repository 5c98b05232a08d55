/*
 * Adds the business rules for ginsmis rows on top of the table mapping. Every constructor calls
 * GGinsmisInit, which sets typ_obj and registers validation rules per column or column group.
 * DbSave trims values, resolves save mode into insert or update, then fills defaults (insert only)
 * and audit columns, validates and writes. It always finishes by saving the matching GINHOBJ
 * record. GetNavazaneSpisovny and SetNavazaneSpisovny read and upsert spivmis rows for the room
 * identified by the four key values.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
//using Telvovio.Support.DatabaseDesc; // namespace declared by no part
using System;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
//using Telvovio.General.Attributes; // namespace declared by no part
using System.Linq;

namespace Telvovio.Adm.Server
{
    //Interface dto objektu
    //GINSMIS    Seznam místností

    /// <summary>
    /// Objekt pro práci s tabulkou ginsmis.
    /// Adresář: Telvovio.Adm,Telvovio.Adm.Server
    /// </summary>
    public partial class GGinsmis : GAdmAppLogicDtoGen<GGinsmisDto>, IGDtoControler
    {
        /// <summary>
        /// All three constructors run GGinsmisInit after the base constructor, so the rules and
        /// typ_obj are the same whichever one is used.
        /// </summary>
        public GGinsmis() : base()
        {
            GGinsmisInit();
        }

        public GGinsmis(GDatabase database) : base(database)
        {
            GGinsmisInit();
        }

        public GGinsmis(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GGinsmisInit();
        }

        private void GGinsmisInit()
        {
            // Set before the rules because the first rule is given typ_obj, and GetSxsBase reads
            // typ_obj.IsIxsType.
            typ_obj = GGincobjEnumShort.Ginsmis;

            ValidationRules.Add("mistnost_kod", ValidatorActionAccess, typ_obj);

            // aktivita ends up with three rules: membership in GGincaktEnumShort here, a not-null
            // rule and a database lookup below.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            //Static hodnoty

            ValidationRules.Add("plocha", ValidatorNotNull);
            // Together with plocha just above, these not-null rules cover every non-key column
            // marked mandatory. dat_zmena, zmenu_prov and ixs_lpc are filled by SetComputeValue
            // before CheckValue runs.
            ValidationRules.Add("mistnost_druh", ValidatorNotNull);
            ValidationRules.Add("kod_vyu", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("ixs_lpc", ValidatorNotNull);

            //Id

            ValidationRules.Add(nameof(ico) + ',' + nameof(budova_kod), ValidatorIsInDb, CaJoin.GinsbudAlias, CaGinsbud.Ico + ',' + CaGinsbud.Budova_kod);
            // Composite keys are written as comma-joined names, for example
            // "ico,budova_kod,segment_kod", paired with the same number of target columns. This
            // rule and the one above check that the building and the segment exist.
            ValidationRules.Add(nameof(ico) + ',' + nameof(budova_kod) + ',' + nameof(segment_kod), ValidatorIsInDb, CaJoin.GinssbuAlias, CaGinssbu.Ico + ',' + CaGinssbu.Budova_kod + ',' + CaGinssbu.Segment_kod);
            ValidationRules.Add(nameof(ixs_elo), ValidatorIsInDb, CaJoin.GinseloAlias, CaGinselo.Ixs_elo);
            ValidationRules.Add(nameof(kod_vyu), ValidatorIsInDb, CaJoin.GinskovAlias, CaGinskov.Kod_vyu);
            ValidationRules.Add(nameof(mistnost_druh), ValidatorIsInDb, CaJoin.GincmisAlias, CaGincmis.Mistnost_druh);
            ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, CaJoin.GincaktAlias, CaGincakt.Aktivita);
            ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, CaJoin.GinszmpAlias, CaGinszmp.Ixs_zmp);
            ValidationRules.Add(nameof(ixs_lpc), ValidatorIsInDb, CaJoin.GinllogAlias, CaGinllog.Ixs_lpc);
            ValidationRules.Add(nameof(ico), ValidatorIsInDb, CaJoin.EkoSupplierAssociatedWithFinanceAccountIcoAlias, CaEkoSupplierAssociatedWithFinanceAccount.Ico);
            // The two ixs_esu columns are checked against the same target column.
            ValidationRules.Add(nameof(ixs_esu_uziv), ValidatorIsInDb, CaJoin.GinsesuAlias, CaGinsesu.Ixs_esu);
            ValidationRules.Add(nameof(ixs_esu_spr), ValidatorIsInDb, CaJoin.GinsesuAlias, CaGinsesu.Ixs_esu);
            ValidationRules.Add(nameof(ixs_ref), ValidatorIsInDb, CaJoin.GinsrefAlias, CaGinsref.Ixs_ref);

        }

        /// <summary>
        /// Funkce pro uložení GinsmisDto objektu.
        /// </summary>
        /// <param name="a_rezim">Režim pro ukládání (GRezimObjEnum): INSERT, UPDATE</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            //nastavení režimu uložení objektu
            Rezim = a_rezim;

            TrimValues();

            //Nastavení rezimu ukládání objktu
            //Režim UPSERT se nastaví na INSERT,UPDATE podle dat v DTO a DB
            if (Rezim == GRezimObjEnum.save)
            {
                // A save request becomes insert when no row exists for the key and update when one
                // does.
                if (DbTestExists() == false)
                    Rezim = GRezimObjEnum.insert;
                else
                    Rezim = GRezimObjEnum.update;
            }

            // Použité globální proměné
            bool v_insert = false;

            // Nastavení a kontrola hodnot pro INSERT
            if (Rezim == GRezimObjEnum.insert)
            {
                // Defaults are set before CheckValue, so a missing aktivita is filled in before
                // the not-null and enum rules see it.
                v_insert = true;
                SetDefaultValue();
                SetComputeValue(v_insert);
                CheckValue(v_insert);
                DbInsert();
            }

            // Nastavení a kontrola hodnot pro UPDATE
            else
            {
                // Runs for an explicit update and again after save resolved to update. A missing
                // row throws with the key string and "ico,budova_kod,segment_kod,mistnost_kod".
                if (DbTestExists() == false)
                    throw new GAppDataException(21300811, 21300029, GetSxs(), string.Join(",", PkColumns));

                // Only the update path calls DbLoadOrig, and it never calls SetDefaultValue, so
                // updates keep whatever aktivita and poznamka the DTO holds.
                DbLoadOrig();
                SetComputeValue(v_insert);
                CheckValue(v_insert);
                DbUpdate();

            }

            // Runs after either path, with v_insert telling the GINHOBJ save whether this was an
            // insert.
            DbSave_ginhobj(v_insert);
        }


        /// <summary>
        /// Funkce pro nastavení defaultních hodnot při insertu.
        /// </summary>
        public override void SetDefaultValue()
        {
            var scasControler = new GGinscas();

            // Runs on the insert path only. Empty values are replaced: aktivita by
            // GGincaktEnumShort.Aktivni and poznamka by a single space.
            if (!aktivita.HasValue())
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!poznamka.HasValue())
                poznamka = " ";
        }


        //Nastavení dopočítáných hodnot
        /// <summary>
        /// Funkce pro nastavení dopočítaných hodnot.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            //Datum a čas poslední změny dat
            dat_zmena = new GDateTimeCurrent();

            //Zkratka operátora, který provedl změnu objektu
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            //Číslo přístupové linky operátora
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
        }

        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first; after it, the registered rules are checked against a
            // dictionary built from the current DTO.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, ginsmis.ToGDbTypeDictionary());
        }



        /// <summary>
        /// Funkce pro uložení objektu tabulky GINHOBJ.
        /// </summary>
        /// <param name="a_insert">Pokud je true objekt se ukládá pomocí INSERT, pokud false pak pomocí UPDATE.</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            var control_ginhobj = new GGinhobj();
            // The ?? operator falls back to ginsmis_orig only when the current field is a null
            // reference. A typed null object counts as set and is passed on.
            GString mistnost_naz = ginsmis.mistnost_naz ?? ginsmis_orig.mistnost_naz;
            GInt16 aktivita = ginsmis.aktivita ?? ginsmis_orig.aktivita;

            DbSave_ginhobj(a_insert, (Int16)aktivita, mistnost_naz);

        }


        /// <summary>
        /// Funkce pro získání navázaných Spisoven
        /// </summary>
        public GAdmNavazaneSpisovnyDto[] GetNavazaneSpisovny()
        {
            // Throws only when all four key parts are empty. If just ico is set, for example, the
            // query still runs using the other three as they are.
            if (ico.HasNullOrEmptyValue() && budova_kod.HasNullOrEmptyValue() && segment_kod.HasNullOrEmptyValue() && mistnost_kod.HasNullOrEmptyValue())
                throw new GNonFatalException((int)CsTlsDbErrorEnum.tls_queryRecord, viwCsError, "ICO,BUDOVA_KOD,SEGMENT_KOD,MISTNOST_KOD");

            // The left join keeps spivmis rows that have no spisspi match, in which case
            // ixs_spi_txt comes back null.
            var navazaneSpisovny = FillDto<GAdmNavazaneSpisovnyDto>(
                new GSelectBuilder()
                .Add("spivmis.ixs_spi")
                .Add("spivmis.aktivita")
                .Add("spisspi.nazev", "ixs_spi_txt")
                .From($"{CaTable.Vas}.{CaSpivmis.TableName} spivmis")
                .LeftJoin($"{CaTable.Vas}.{CaSpisspi.TableName} {CaSpisspi.Alias}", $"{CaSpivmis.Ixs_spi}={CaSpisspi.Ixs_spi}")
                .Where(new GWhereBuilder()
                .Add(CaSpivmis.Ico, OperatorEnum.Equals, ico)
                .Add(CaSpivmis.Budova_kod, OperatorEnum.Equals, budova_kod)
                .Add(CaSpivmis.Segment_kod, OperatorEnum.Equals, segment_kod)
                .Add(CaSpivmis.Mistnost_kod, OperatorEnum.Equals, mistnost_kod))
                );

            return navazaneSpisovny.ToArray();
        }


        /// <summary>
        /// Funkce pro uložení navazaných Spisoven
        /// </summary>
        public void SetNavazaneSpisovny(GAdmNavazaneSpisovnyDto[] navazaneSpisovny)
        {
            // Each entry is inserted or updated on its own, keyed by ixs_spi plus the room key.
            // Rows missing from the array are not deleted. The first failure stops the loop as a
            // GNonFatalException, and entries written before it are not undone here.
            foreach (var navazanaSpisovna in navazaneSpisovny)
            {
                try
                {
                    // dat_zmena and zmenu_prov are set the same way SetComputeValue sets them for
                    // the room row; ixs_lpc is not written here.
                    new GInsertUpdateBuilder()
                        .AddKey("ixs_spi", navazanaSpisovna.ixs_spi)
                        .AddKey("ico", ico)
                        .AddKey("budova_kod", budova_kod)
                        .AddKey("segment_kod", segment_kod)
                        .AddKey("mistnost_kod", mistnost_kod)
                        .Add("aktivita", navazanaSpisovna.aktivita)
                        .Add("dat_zmena", new GDateTimeCurrent())
                        .Add("zmenu_prov", ServerContext.GetSessionInfo().IxsZmp)
                        .RunInsertOrUpdate(Database, CaTable.Vas + "." + CaSpivmis.TableName, true);
                }
                catch (Exception ex)
                {
                    throw new GNonFatalException(33000678, 33000185, ex);
                }
            }
        }
    }
}
