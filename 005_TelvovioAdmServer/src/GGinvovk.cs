/*
 * Holds the business logic for a ginvovk record. Construction sets the object type and the column
 * validation rules. DbSave then drives each write through trimming, defaults (insert only),
 * computed audit fields and validation, and ends with an insert or an update. Validation finishes
 * with a lookup that requires a matching row in vas.ginvovp for the same ixs, ico and typ_obj. The
 * private DbLoad_ helpers read descriptive text for the object type, for the property selected by
 * typ_vps and for the ico, and each returns an empty GString when its key is null.
 */
namespace Telvovio.Adm.Server
{
    using System;
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Support.Database;

    public partial class GGinvovk : GAdmAppLogicDtoGen<GGinvovkDto>, IGDtoControler
    {
        /// <summary>
        /// Every constructor ends in GGinvovkInit, so the object type and the validation rules are
        /// in place whichever constructor is used.
        /// </summary>
        public GGinvovk() { GGinvovkInit(); }
        public GGinvovk(GDatabase database) : base(database) { GGinvovkInit(); }
        public GGinvovk(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GGinvovkInit(); }

        private void GGinvovkInit()
        {
            base.typ_obj = GGincobjEnumShort.Ginvovk;
            // poradi is disabled unless at least one of the two database version checks passes.
            if (!ServerContext.TestMinDbVersion(388, 4, 27, 388, 5, 5) && !ServerContext.TestMinDbVersion(390, 0, 15, 390, 1, 13))
            {
                AddDisabledColumn(nameof(poradi));
            }
            // aktivita gets three rules: it must be a member of the activity enum, it must not be
            // null, and it must be present in gincakt.
            ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add(nameof(typ_vps), ValidatorNotNull);
            ValidationRules.Add(nameof(aktivita), ValidatorNotNull);
            ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
            ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);
            ValidationRules.Add(nameof(typ_obj), ValidatorIsInDb, "gincobj", nameof(typ_obj));
            ValidationRules.Add(nameof(typ_vps), ValidatorIsInDb, "gincvps", nameof(typ_vps));
            ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", nameof(aktivita));
            // zmenu_prov is checked against column ixs_zmp of ginszmp, not against a column of its
            // own name.
            ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add(nameof(ico), ValidatorIsInDb, "ekosico", nameof(ico));
        }

        #region PUBLIC METODY

        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            TrimValues();
            // A plain save is resolved by an existence test: an existing key becomes an update,
            // otherwise an insert.
            if (Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists()) Rezim = GRezimObjEnum.update; else Rezim = GRezimObjEnum.insert;
            }
            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults are set before validation so that a missing aktivita or poradi does not
                // fail the not-null rules; the update path applies no defaults.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                DbInsert();
            }
            else
            {
                // An update requires the row to exist; the error carries the sxs key text and the
                // comma-joined primary-key column names.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000168, 21300029, GetSxs(), String.Join(",", PkColumns));
                }
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }
        }

        public override void SetDefaultValue()
        {
            if (!(aktivita.HasValue()))
                aktivita = GGincaktEnumShort.Aktivni;
            if (!(poradi.HasValue()))
                poradi = (GInt16)1;
        }

        public override void SetComputeValue(bool a_insert)
        {
            // These fields are overwritten on every save, so values the caller supplied for
            // dat_zmena, zmenu_prov and typ_vps are replaced; typ_vps is derived from ixs.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            typ_vps = GAdmUtils.GetTypVps(ixs, Database);
        }

        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then the rules registered at construction run against the
            // DTO values as a dictionary, and the ginvovp lookup runs last.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, ginvovk.ToGDbTypeDictionary());
            JeVlastnostPovolena();
        }

        private void JeVlastnostPovolena()
        {
            // Counts ginvovp rows bound to this record's ixs, ico and typ_obj; a count of zero
            // means the combination is not allowed and raises a non-fatal error.
            if (Sql.DbSelectCount(33000173, "SELECT COUNT(*) FROM vas.ginvovp WHERE ixs = :ixs AND ico = :ico AND typ_obj = :typ_obj", ginvovk) == 0)
            {
                throw new GNonFatalException(33000174, 33000066);
            }
        }

        #endregion PUBLIC METODY

        #region PRIVATE METODY pro naplnění popisných polí
        private GString DbLoad_gincobj()
        {
            GString gincobj_typ_obj_txt = new GString("");
            if (!ginvovk.typ_obj.IsNull)
            {
                Sql.DbSelect(33000159, "SELECT typ_obj_txt FROM vas.gincobj WHERE typ_obj = :typ_obj", ginvovk, new GOutput<GString>(gincobj_typ_obj_txt));
            }
            return gincobj_typ_obj_txt;
        }
        private GString DbLoad_vlastnost()
        {
            GString vlastnost = new GString("");
            String query = "";
            if (!ginvovk.typ_vps.IsNull)
            {
                // Chooses the name table from typ_vps (Procedura, Stvrdeni or Vyzadani) and looks
                // up nazev by ixs in that table's key column.
                switch ((GGincvpsEnum)ginvovk.typ_vps.BaseValue)
                {
                    case GGincvpsEnum.Procedura:
                        {
                            query = "SELECT nazev FROM vas.ginspro WHERE ixs_pro = :ixs";
                            break;
                        }
                    case GGincvpsEnum.Stvrdeni:
                        {
                            query = "SELECT nazev FROM vas.ginsstv WHERE ixs_stv = :ixs";
                            break;
                        }
                    case GGincvpsEnum.Vyzadani:
                        {
                            query = "SELECT nazev FROM vas.ginsvla WHERE ixs_vla = :ixs";
                            break;
                        }
                }
                Sql.DbSelect(33000160, query, ginvovk, new GOutput<GString>(vlastnost));
            }
            return vlastnost;
        }
        private GString DbLoad_ekosico()
        {
            GString res = new GString("");
            if (!ginvovk.ico.IsNull)
            {
                Sql.DbSelect(33000376, "SELECT nazev FROM vas.ekosico WHERE ico = :ico", ginvovk, new GOutput<GString>(res));
            }
            return res;
        }
        #endregion PRIVATE METODY pro naplnění popisných polí
    }
}
