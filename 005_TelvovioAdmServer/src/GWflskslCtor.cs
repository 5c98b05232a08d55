/*
 * Handles the server-side save of a wflsksl record and its link rows in the wflvksl and wfldksl
 * tables. DbSave decides between insert and update, then fills default and computed values,
 * validates them with the rules registered in GWflskslInit, writes the row and finally calls
 * DbSave_ginhobj. Inserts also create wfldksl rows for each number listed in komb_sluzeb. The
 * permitted-link methods read and rewrite wflvksl rows for the current komb_sluzeb:
 * SetPovoleneSpisUzlyFunkce first sets every active link to 500 and then writes either one
 * catch-all row or the given lists.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    public partial class GWflsksl
    {
        #region Konstruktory
        public GWflsksl()
        {
            GWflskslInit();
        }
        public GWflsksl(GDatabase database) : base(database)
        {
            GWflskslInit();
        }
        public GWflsksl(GServerContext serverContext, GDatabase database = null) : base (serverContext, database)
        {
            GWflskslInit();
        }
        /// <summary>
        /// Shared by every constructor. Rules added for the same column accumulate, so nazev and
        /// aktivita are each checked by several validators.
        /// </summary>
        private void GWflskslInit()
        {
            typ_obj = GGincobjEnumShort.Wflsksl;

            // typ_obj must be set before this rule, because its current value is passed to the
            // validator.
            ValidationRules.Add("komb_sluzeb", ValidatorActionAccess, typ_obj);
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("komb_sluzeb_txt", ValidatorNotNull);
            ValidationRules.Add("nazev", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);

            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }
        #endregion

        /// <summary>
        /// Resolves a save request into an insert or an update, then prepares, validates, writes
        /// and finally calls DbSave_ginhobj.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            TrimValues();
            // Mode save is turned into insert when no row with the key exists yet, and into update
            // otherwise.
            if (this.Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                {
                    this.Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    this.Rezim = GRezimObjEnum.update;
                }
            }
            bool v_insert = false;
            if (this.Rezim == GRezimObjEnum.insert)
            {
                v_insert = true;
                // Defaults and computed values are filled before CheckValue, because aktivita,
                // dat_zmena and zmenu_prov all carry not-null rules that would fail on an empty
                // new record.
                SetDefaultValue();
                SetComputeValue(v_insert);
                this.CheckValue(v_insert);
                DbInsert();
                // Link rows are created only after the main row has been inserted, and only on the
                // insert path.
                InsertWfldksl();
            }
            else
            {
                // An explicit update request for a missing key throws GAppDataException with
                // komb_sluzeb as data.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000085, 21300029, (string)komb_sluzeb, "komb_sluzeb");
                }
                // Loads the stored row as the original values, which DbSave_ginhobj then uses as a
                // fallback for fields that are null.
                DbLoadOrig();
                SetComputeValue(v_insert);
                this.CheckValue(v_insert);
                DbUpdate();
            }
            this.DbSave_ginhobj(v_insert);
        }

        /// <summary>
        /// Fills only empty fields: aktivita becomes GGincaktEnumShort.Aktivni, and zkratka becomes
        /// a single space.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
            if (!zkratka.HasValue())
            {
                zkratka = (GString)" ";
            }
        }
        /// <summary>
        /// Runs on every insert and update, so dat_zmena and zmenu_prov always record the latest
        /// save, whatever the caller set.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }
        /// <summary>
        /// Runs TryValidate first, then the registered ValidationRules against a dictionary of the
        /// current DTO values.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            this.TryValidate(a_insert);
            ValidationRules.Validate(a_insert, wflsksl.ToGDbTypeDictionary());
        }
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            // The ?? operator falls back to the loaded original values when the current field is a
            // null reference.
            var text = wflsksl.komb_sluzeb_txt ?? wflsksl_orig.komb_sluzeb_txt;
            var stav = wflsksl.aktivita ?? wflsksl_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)stav, (string)text, "");
        }
        /// <summary>
        /// Replaces the key string from GetSxsBase with the bare komb_sluzeb value.
        /// </summary>
        public override string GetSxs()
        {
            return (string)komb_sluzeb;
        }

        /// <summary>
        /// Returns true when there is no active catch-all "0000SS00000O" row for this komb_sluzeb.
        /// That is the row that SetPovoleneSpisUzlyFunkce writes when vycet_post_sluzeb is 0, so
        /// after such a call this returns false.
        /// </summary>
        public bool JePovoleneProFunkceAUzly()
        {
            int count = Sql.DbSelectCount(33000083,
                "SELECT COUNT(*) FROM vas.wflvksl WHERE komb_sluzeb = :komb_sluzeb AND ixs = :ixs AND aktivita = :aktivita",
                new { komb_sluzeb = komb_sluzeb, ixs = "0000SS00000O", aktivita = 100 });
            return count == 0;
        }
        /// <summary>
        /// Lists the wflvksl links of one kind for this komb_sluzeb, excluding the catch-all row.
        /// No aktivita filter is applied, so links set to 500 are returned too, together with their
        /// aktivita_txt.
        /// </summary>
        private IEnumerable<GWflvkslDtoExt> GetPovoleneVazby(GString typ)
        {
            GWhereBuilder where = new GWhereBuilder();
            where.Add(new GWhere("wflvksl.ix", OperatorEnum.Equals, typ));
            where.Add(new GWhere("wflvksl.komb_sluzeb", OperatorEnum.Equals, komb_sluzeb));
            where.Add(new GWhere("wflvksl.ixs", OperatorEnum.Different, new GString("0000SS00000O")));

            string nazev = " ginspod.nazev AS nazev ";
            string join = " LEFT JOIN vas.ginspod ginspod ON wflvksl.ixs = ginspod.ixs_su ";
            // For "SF" the name comes from ginsfun.nazev_ref; for any other kind it comes from
            // ginspod. LEFT JOIN keeps links that have no matching row, leaving nazev null.
            if (typ == (GString)"SF")
            {
                nazev = " ginsfun.nazev_ref AS nazev ";
                join = " LEFT JOIN vas.ginsfun ginsfun ON wflvksl.ixs = ginsfun.ixs_fun ";
            }
            return FillDto<GWflvkslDtoExt>(
                "SELECT wflvksl.komb_sluzeb, wflvksl.ix, wflvksl.ixs, wflvksl.aktivita, gincakt.aktivita_txt, " + nazev
                + " FROM vas.wflvksl wflvksl " + join
                + " LEFT JOIN vas.gincakt gincakt ON wflvksl.aktivita = gincakt.aktivita WHERE " + where.WhereQM, where.WhereValues);
        }

        public IEnumerable<GWflvkslDtoExt> GetPovoleneFunkce()
        {
            return GetPovoleneVazby(new GString("SF"));
        }
        public IEnumerable<GWflvkslDtoExt> GetPovoleneSpisoveUzly()
        {
            return GetPovoleneVazby(new GString("SS"));
        }
        ///<summary>Všechny uzly funkce a spisové uzly z vazebních tabulek pro danou komb.služeb</summary>
        private IEnumerable<GWflvkslDto> GetAllSpisUzlyFunkce()
        {
            // Only links with aktivita 100 are read, so rows already set to 500 are not touched
            // again.
            GWhereBuilder where = VytvorWhere<GFilterWflvksl>("wflvksl",
                new GFilter<GFilterWflvksl>(GFilterWflvksl.komb_sluzeb, OperatorEnum.Equals, komb_sluzeb),
                new GFilter<GFilterWflvksl>(GFilterWflvksl.aktivita, OperatorEnum.Equals, new GInt16(100)));
            return FillDto<GWflvkslDto>("SELECT komb_sluzeb, ixs, ix, aktivita, dat_zmena, zmenu_prov FROM vas.wflvksl WHERE " + where.WhereQM, where.WhereValues);
        }
        //@param vycet_post_sluzeb 0 - všechny, 1 - vybrané níže
        public void SetPovoleneSpisUzlyFunkce(GInt16 vycet_post_sluzeb, IEnumerable<GWflvkslDtoExt> povolene_funkce, IEnumerable<GWflvkslDtoExt> povelene_spis_uzly)
        {
            //1. přeznačit všechny existující vazby funkce/spis uzly na nepovolené
            foreach (var uk in GetAllSpisUzlyFunkce())
            {
                // All existing active links are first marked 500 so only the links written
                // below stay active; the records are kept rather than deleted.
                uk.aktivita = (GInt16)500;
                uk.dat_zmena = new GDateTime(DateTime.Now);
                uk.zmenu_prov = SessionInfo.IxsZmp;
                Sql.DbUpdate(uk);
            }
            // With 0, one catch-all SS row is inserted or updated with aktivita 100. The catch-all
            // row was also among the rows set to 500 just above, so any other value leaves it at
            // 500.
            if (vycet_post_sluzeb == (GInt16)0)
            {
                //2. vazba SS,0000SS00000O pro všechny 
                GWflvkslDto vazSS = new GWflvkslDto();
                vazSS.komb_sluzeb = komb_sluzeb;
                vazSS.ixs = (GString)"0000SS00000O";
                vazSS.ix = (GString)"SS";
                vazSS.aktivita = (GInt16)100;
                vazSS.dat_zmena = new GDateTime(DateTime.Now);
                vazSS.zmenu_prov = SessionInfo.IxsZmp;
                if (Sql.DbTestExists(vazSS))
                {
                    Sql.DbUpdate(vazSS);
                }
                else
                {
                    Sql.DbInsert(vazSS);
                }
            }
            else
            {
                // Functions are written with ix "SF" and file nodes with ix "SS"; these are the
                // same kinds that GetPovoleneFunkce and GetPovoleneSpisoveUzly read back.
                SetPovoleneSpisUzlyFunkce(povolene_funkce, (GString)"SF");
                SetPovoleneSpisUzlyFunkce(povelene_spis_uzly, (GString)"SS");
            }
        }

        /// <summary>
        /// Writes each item with this object's komb_sluzeb, the given ix and fresh change data,
        /// updating it if it exists and inserting it otherwise. aktivita is not set here, so each
        /// item keeps the value it carries.
        /// </summary>
        private void SetPovoleneSpisUzlyFunkce(IEnumerable<GWflvkslDto> povolene, GString type)
        {
            foreach (var spisuzel in povolene)
            {
                // An item with a null ixs stops the loop with GNonFatalException; the items before
                // it have already been written.
                if (spisuzel.ixs.IsNull)
                {
                    throw new GNonFatalException(33000089, 33000030);
                }
                spisuzel.komb_sluzeb = komb_sluzeb;
                spisuzel.ix = type;
                spisuzel.dat_zmena = new GDateTime(DateTime.Now);
                spisuzel.zmenu_prov = SessionInfo.IxsZmp;
                if (Sql.DbTestExists(spisuzel))
                {
                    // "aktivita_txt,nazev" names the two joined columns that GetPovoleneVazby adds
                    // to the Ext DTO.
                    Sql.DbUpdate(spisuzel, null, "aktivita_txt,nazev");
                }
                else
                {
                    Sql.DbInsert(spisuzel, null, "aktivita_txt,nazev");
                }
            }
        }

        ///<summary>Vytvoří vazby postovních služeb k danému seznamu kombinovaných služeb</summary>
        private void InsertWfldksl()
        {
            // komb_sluzeb is a comma-separated list; each part is parsed as a post_sluzba number.
            // For example, "1,5" leads to two checks, and a wfldksl row is inserted only for
            // numbers that exist in wflcpos.
            var idsKsl = komb_sluzeb.Split(new char[] { ',' });
            foreach (GString postSluzba in idsKsl) { 
                if (Sql.DbTestExists(new GWflcposDto { post_sluzba = GInt16.Parse((string)postSluzba)}))
                {
                    var sluzba = new GWfldkslDto { komb_sluzeb = komb_sluzeb, aktivita = (GInt16)100, post_sluzba = GInt16.Parse((string)postSluzba), dat_zmena = new GDateTime(DateTime.Now), zmenu_prov = SessionInfo.IxsZmp };
                    Sql.DbInsert(sluzba);
                }
            }
        }

        /// <summary>
        /// Both properties cast on each access, so they throw if _dto or _dto_orig holds another
        /// DTO type.
        /// </summary>
        private GWflskslDto wflsksl { get { return (GWflskslDto)_dto; } }
        private GWflskslDto wflsksl_orig { get { return (GWflskslDto)_dto_orig; } }
    }
}
