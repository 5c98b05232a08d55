/*
 * Writes and reads files and reference numbers across four tables. vas.wflspid holds the workflow
 * record of a document or file, vas.sslspid its filing profile, vas.sslsdcj the reference numbers
 * of a file, and vas.ssldspi the documents placed in a file. Every method runs its body through
 * GSslUpdate.Run or InTransaction with the caller's newTransaction flag. Most wflspid writes stamp
 * dat_zmena with the current time, and RozsirProfilWflPisemnostiDoSsl, VyriditSpis and UzavritSpis
 * compare the caller's datZmena against it. A caller therefore reads that value first, for example
 * through DatumPosledniZmenyPisemnosti, and passes it back unchanged.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Ssl.Server
{
    /// <summary>
    /// Spisy a čísla jednací spisové služby, jak je 066 GSpisinb volá při rozboru SIP balíčku: profil písemnosti
    /// ve spisové službě (vas.sslspid), spis (vas.wflspid s příznakem priz_spis, jeho číslo jednací ve vas.sslsdcj),
    /// dokumenty ve spisu (vas.ssldspi), vyřízení a uzavření.
    /// </summary>
    public partial class GDetSslsdcj
    {
        /// <summary>
        /// Rozšíří písemnost workflow do spisové služby: založí její profil (sslspid) a zapíše do wflspid údaje
        /// spisové služby (číslo jednací, věc, typ, stupeň utajení, spisový plán a znak, řešitel).
        /// </summary>
        public void RozsirProfilWflPisemnostiDoSsl(GString ixp, GDateTime datZmena, GString cj, GString vec, GString ixsTyp, GInt16 stUtajId,
            GString spisPl, GString spisZnak, GString poznamka, GString odesCj, GString odesDne, GInt32 pocListu, GInt32 pocPriloh,
            GInt32 pocLPriloh, GString druhPriloh, GString ixsFunResitel, GString ixsOdes, GDate datVyrizDo, GString umisteni,
            bool doCommit, bool newTransaction)
        {
            GSslUpdate.Run(this, newTransaction, () =>
            {
                GInsertUpdateBuilder wfl = new GInsertUpdateBuilder();
                wfl.Add("nazev", vec ?? GString.Null).Add("ixs_typ", ixsTyp ?? GString.Null).Add("st_utaj_id", stUtajId ?? GInt16.Null)
                   .Add("spis_pl", spisPl ?? GString.Null).Add("spis_znak", spisZnak ?? GString.Null).Add("s_ssl", new GInt16(1))
                   .AddNotBlank("akt_znacka", cj ?? GString.Null).AddNotNull("ixs_fun_akt", ixsFunResitel ?? GString.Null)
                   .Add("dat_zmena", new GDateTimeCurrent());
                GWhereBuilder where = new GWhereBuilder();
                where.Add("ixp", OperatorEnum.Equals, ixp);
                // This is an optimistic check. When datZmena is given, the update matches only if
                // nobody changed the record since the caller read it. For example, if the record
                // was read at T1 and someone saved at T2, WHERE dat_zmena = T1 finds no row.
                // Without datZmena, only a missing ixp fails.
                if (datZmena != null && !datZmena.IsNull)
                    where.Add("dat_zmena", OperatorEnum.Equals, datZmena);
                // Zero updated rows means either a stale dat_zmena or an unknown ixp, and the
                // exception stops before the profile insert below.
                if (wfl.RunUpdateWhere(Database, "vas.wflspid", where) == 0)
                    throw new GNonFatalException(23300904, 33600004 /* Dokument byl již změněn jiným uživatelem, načtěte si ho znovu */);

                // The profile is inserted only when none exists, so repeating the call leaves an
                // existing sslspid row, including its poznamka and poc_listu, as it was.
                if (SelectImmediateInt32("SELECT COUNT(*) FROM vas.sslspid WHERE ixp = ?", ixp).BaseValue == 0)
                {
                    GInsertUpdateBuilder ssl = new GInsertUpdateBuilder();
                    ssl.Add("ixp", ixp).Add("s_vyriz", new GInt16(0)).Add("s_uzav", new GInt16(0))
                       .Add("ixs_fun_resitel", ixsFunResitel ?? GString.Null).Add("poznamka", poznamka ?? GString.Null)
                       .Add("poc_listu", pocListu ?? GInt32.Null);
                    Database.SQL.Execute("INSERT INTO vas.sslspid (" + ssl.Insert + ") VALUES (" + ssl.Values + ")", ssl.InParams);
                }
                // Commits explicitly only when doCommit is set and no new transaction was asked
                // for; otherwise the body itself does not commit.
                if (doCommit && !newTransaction)
                    Commit();
                return 0;
            });
        }

        /// <summary>Změní datum evidence písemnosti (wflspid.dat_evid).</summary>
        public void ZmenitDatEvid(GString ixp, GDateTime datEvid, bool newTransaction)
        {
            // Like the other single-column setters, this goes through ZmenitWflspid, which writes
            // unconditionally and refreshes dat_zmena.
            ZmenitWflspid(ixp, newTransaction, new GInsertUpdateBuilder().Add("dat_evid", datEvid ?? GDateTime.Null));
        }

        /// <summary>Změní datum podání (vytvoření) písemnosti nebo spisu (wflspid.dat_pod).</summary>
        public void ZmenitDatPod(GString ixp, GDateTime datPod, bool newTransaction)
        {
            ZmenitWflspid(ixp, newTransaction, new GInsertUpdateBuilder().Add("dat_pod", datPod ?? GDateTime.Null));
        }

        /// <summary>Změní aktuální značku; prázdná se nezapíše, když <paramref name="jenNeprazdna"/>.</summary>
        public void ZmenitAktZnacka(GString ixp, GString aktZnacka, bool jenNeprazdna, bool newTransaction)
        {
            // A null aktZnacka counts as empty, so with jenNeprazdna neither null nor empty clears
            // the stored value.
            if (jenNeprazdna && (aktZnacka == null || aktZnacka.IsNullOrEmpty))
                return;
            ZmenitWflspid(ixp, newTransaction, new GInsertUpdateBuilder().Add("akt_znacka", aktZnacka ?? GString.Null));
        }

        /// <summary>Změní čárový kód písemnosti nebo spisu (wflspid.barcode).</summary>
        public void ZmenitBarcode(GString ixp, GString barcode, bool newTransaction)
        {
            ZmenitWflspid(ixp, newTransaction, new GInsertUpdateBuilder().Add("barcode", barcode ?? GString.Null));
        }

        /// <summary>Nastaví příznaky listinné (s_fyz) a elektronické (s_ele) podoby spisu.</summary>
        public void NastavWflPriznakySFyzSEle(GString ixp, GInt16 sEle, GInt16 sFyz, GDateTime datZmena, bool newTransaction)
        {
            ZmenitWflspid(ixp, newTransaction, new GInsertUpdateBuilder().Add("s_ele", sEle ?? GInt16.Null).Add("s_fyz", sFyz ?? GInt16.Null));
        }

        /// <summary>Předá písemnost nebo spis zpracovateli (funkce wflspid.ixs_fun_akt, v profilu sslspid řešitel).</summary>
        public void ZmenaZpracovatele(GString ixp, GDateTime datZmena, GString ixsFun, bool doCommit, bool newTransaction)
        {
            GSslUpdate.Run(this, newTransaction, () =>
            {
                // The active function in wflspid and the solver in sslspid get the same ixsFun
                // inside one Run, and only wflspid's dat_zmena is refreshed.
                GSslUpdate.Update(Database, "vas.wflspid", "ixp", ixp, new GInsertUpdateBuilder().Add("ixs_fun_akt", ixsFun ?? GString.Null).Add("dat_zmena", new GDateTimeCurrent()));
                GSslUpdate.Update(Database, "vas.sslspid", "ixp", ixp, new GInsertUpdateBuilder().Add("ixs_fun_resitel", ixsFun ?? GString.Null));
                if (doCommit && !newTransaction)
                    Commit();
                return 0;
            });
        }

        /// <summary>Změní číslo jednací spisu (sslspid.cj_spis a aktivní řádek sslsdcj spisu).</summary>
        public void ZmenitCjSpis(GString ixpSpis, GString cj, bool newTransaction)
        {
            GSslUpdate.Run(this, newTransaction, () =>
            {
                GSslUpdate.Update(Database, "vas.sslspid", "ixp", ixpSpis, new GInsertUpdateBuilder().Add("cj_spis", cj ?? GString.Null));
                GWhereBuilder where = new GWhereBuilder();
                where.Add("ixp_spis", OperatorEnum.Equals, ixpSpis);
                where.Add("priz_akt", OperatorEnum.Equals, new GInt16(1));
                // Only the row with priz_akt 1 gets the new cj; the file's earlier, inactive
                // reference numbers keep theirs.
                new GInsertUpdateBuilder().Add("cj", cj ?? GString.Null).RunUpdateWhere(Database, "vas.sslsdcj", where);
                return 0;
            });
        }

        /// <summary>Změní zpracovatele vyřízení písemnosti (sslspid.ixs_zmp_vyriz).</summary>
        public void ZmenitIxsZmpVyriz(GString ixp, GString ixsZmpVyriz, bool newTransaction)
        {
            // Touches only sslspid, so wflspid.dat_zmena stays as it was.
            GSslUpdate.Run(this, newTransaction, () =>
                GSslUpdate.Update(Database, "vas.sslspid", "ixp", ixp, new GInsertUpdateBuilder().Add("ixs_zmp_vyriz", ixsZmpVyriz ?? GString.Null)));
        }

        /// <summary>
        /// Založí spis: písemnost wflspid s příznakem spisu, jeho profil sslspid a číslo jednací v deníku a roce (sslsdcj).
        /// Vrátí ixp spisu; cj je akt. značka (nebo deník/pořadové číslo/rok), skartační znak a lhůta jsou ze spisového znaku.
        /// </summary>
        public GString VytvoritSpis(GString ixpNovy, DateTime datPod, GString ixsTyp, GString aktZnacka, GString vec, GString dnzn,
            GString idExt, GInt16 stUtajId, GString spisPl, GString spisZnak, GString komentar, GString poznamka, DateTime datVz,
            GString datVyp, GInt16 rokEvid, GString denik, GInt32 poradoveCislo, GString datSkar,
            out GString cj, out GInt16 skarStav, out GString skarZnak, out GInt32 skarLhuta, bool newTransaction)
        {
            // Computed before the transaction. A non-blank aktZnacka is used trimmed; otherwise
            // the value is denik/poradoveCislo/rok. For example, denik SD, number 15 and a null
            // rokEvid give SD/15 plus the year of datPod. A null denik leaves the first part
            // empty, and a null number gives 0.
            GString ccj = (aktZnacka == null || aktZnacka.IsNullOrEmpty)
                ? new GString(string.Format("{0}/{1}/{2}", denik == null ? "" : denik.BaseValueTrimmed, poradoveCislo == null || poradoveCislo.IsNull ? 0 : poradoveCislo.BaseValue,
                    rokEvid == null || rokEvid.IsNull ? datPod.Year : rokEvid.BaseValue))
                : aktZnacka.Trim();
            // znak and lhuta are filled by the SelectImmediate below and are later returned as
            // skarZnak and skarLhuta.
            GString znak = new GString(2);
            GInt32 lhuta = new GInt32();
            GString ixp = GSslUpdate.Run(this, newTransaction, () =>
            {
                // A non-blank ixpNovy is kept, trimmed; otherwise a new key comes from
                // GenerateIxx_NoCommit for vas.wflrpid.
                GString novy = (ixpNovy != null && !ixpNovy.IsNullOrEmpty && ixpNovy.BaseValueTrimmed.Length > 0) ? ixpNovy.Trim() : GenerateIxx_NoCommit("vas.wflrpid");
                // skar_znak and skar_lhuta come from the sslsspz row of spisPl and spisZnak; with
                // no matching row, the holders keep their initial values.
                SelectImmediate("SELECT skar_znak, skar_lhuta FROM vas.sslsspz WHERE spis_pl = ? AND spis_znak = ?",
                    new IGDbType[] { spisPl ?? GString.Null, spisZnak ?? GString.Null }, znak, lhuta);

                // A null lhuta is stored as skar_lhuta 0, and the value is narrowed to short for
                // the column.
                GInsertUpdateBuilder wfl = new GInsertUpdateBuilder();
                wfl.Add("ixp", novy).Add("nazev", vec ?? GString.Null).Add("akt_znacka", ccj).Add("priz_spis", new GInt16(1))
                   .Add("ixs_typ", ixsTyp ?? GString.Null).Add("st_utaj_id", stUtajId ?? GInt16.Null).Add("spis_pl", spisPl ?? GString.Null)
                   .Add("spis_znak", spisZnak ?? GString.Null).Add("skar_znak", znak).Add("skar_lhuta", new GInt16((short)(lhuta.IsNull ? 0 : lhuta.BaseValue)))
                   .Add("dat_pod", new GDateTime(datPod)).Add("dat_evid", new GDateTime(datVz)).Add("barcode", idExt ?? GString.Null)
                   .Add("s_ssl", new GInt16(1)).Add("dat_zmena", new GDateTimeCurrent());
                Database.SQL.Execute("INSERT INTO vas.wflspid (" + wfl.Insert + ") VALUES (" + wfl.Values + ")", wfl.InParams);

                // The same key novy ties the three inserts together: the wflspid record, its
                // sslspid profile with cj_spis, and the sslsdcj row in which the file is both
                // ixp_spis and ixp_init.
                GInsertUpdateBuilder ssl = new GInsertUpdateBuilder();
                ssl.Add("ixp", novy).Add("cj_spis", ccj).Add("s_vyriz", new GInt16(0)).Add("s_uzav", new GInt16(0)).Add("poznamka", poznamka ?? GString.Null);
                Database.SQL.Execute("INSERT INTO vas.sslspid (" + ssl.Insert + ") VALUES (" + ssl.Values + ")", ssl.InParams);

                // The new reference number is inserted as the active one (priz_akt 1), which is
                // the row ZmenitCjSpis later updates.
                GInsertUpdateBuilder dcj = new GInsertUpdateBuilder();
                dcj.Add("ixp_spis", novy).Add("ixp_init", novy).Add("cj", ccj).Add("sslden", denik ?? GString.Null).Add("rok", rokEvid ?? GInt16.Null)
                   .Add("por_cislo", poradoveCislo ?? GInt32.Null).Add("priz_akt", new GInt16(1)).Add("stav_spis", new GInt16(0))
                   .Add("dat_zal", new GDateTime(datVz));
                Database.SQL.Execute("INSERT INTO vas.sslsdcj (" + dcj.Insert + ") VALUES (" + dcj.Values + ")", dcj.InParams);
                return novy;
            });
            cj = ccj;
            // skarStav is always 0 for a new file.
            skarStav = new GInt16(0);
            skarZnak = znak;
            skarLhuta = lhuta;
            return ixp;
        }

        /// <summary>Vloží dokument do spisu (aktivní řádek ssldspi, wflspid.ixp_spis dokumentu).</summary>
        public void VlozitDokumentDoSpisu(GString ixpSpis, GString ixp, GDateTime datOd, bool newTransaction)
        {
            GSslUpdate.Run(this, newTransaction, () =>
            {
                // por_cislo is one past the count of all rows already in the file, inactive ones
                // included, so three existing rows give 4.
                GInt32 poradi = SelectImmediateInt32("SELECT COUNT(*) FROM vas.ssldspi WHERE ixp_spis = ?", ixpSpis);
                GInsertUpdateBuilder qb = new GInsertUpdateBuilder();
                qb.Add("ixp_spis", ixpSpis).Add("ixp", ixp).Add("aktivita", new GInt16(1)).Add("por_cislo", new GInt32(poradi.BaseValue + 1))
                  .Add("dat_od", datOd == null || datOd.IsNull ? new GDateTime(DateTime.Now) : datOd);
                Database.SQL.Execute("INSERT INTO vas.ssldspi (" + qb.Insert + ") VALUES (" + qb.Values + ")", qb.InParams);
                // Also points the document's wflspid.ixp_spis at the file, without refreshing its
                // dat_zmena.
                return GSslUpdate.Update(Database, "vas.wflspid", "ixp", ixp, new GInsertUpdateBuilder().Add("ixp_spis", ixpSpis));
            });
        }

        /// <summary>Datum poslední změny písemnosti nebo spisu (wflspid.dat_zmena).</summary>
        public GDateTime DatumPosledniZmenyPisemnosti(GString ixp, bool newTransaction)
        {
            GDateTime dat = new GDateTime();
            // If no row matches, dat stays as it was constructed.
            InTransaction(newTransaction, () => SelectImmediate("SELECT dat_zmena FROM vas.wflspid WHERE ixp = ?", new IGDbType[] { ixp }, dat));
            return dat;
        }

        /// <summary>
        /// Vyřídí spis: způsob a datum vyřízení, obsah vyřízení (sslspid.s_vyriz 1, sslsdcj.zp_vyriz), stav písemnosti 30 (vyřízeno);
        /// změnu odmítne, když se spis mezitím změnil (dat_zmena).
        /// </summary>
        public void VyriditSpis(GString ixpSpis, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString obsahVyriz, GString soc,
            GString fin, GString spisPl, GString spisZnak, bool newTransaction)
        {
            GSslUpdate.Run(this, newTransaction, () =>
            {
                GInsertUpdateBuilder wfl = new GInsertUpdateBuilder();
                wfl.Add("stav_pis", new GInt16(30)).Add("dat_vyriz", datVyriz ?? GDateTime.Null).AddNotBlank("spis_pl", spisPl ?? GString.Null)
                   .AddNotBlank("spis_znak", spisZnak ?? GString.Null).Add("dat_zmena", new GDateTimeCurrent());
                GWhereBuilder where = new GWhereBuilder();
                where.Add("ixp", OperatorEnum.Equals, ixpSpis);
                if (datZmena != null && !datZmena.IsNull)
                    where.Add("dat_zmena", OperatorEnum.Equals, datZmena);
                // Same stale-record check as in RozsirProfilWflPisemnostiDoSsl, with its own error
                // number.
                if (wfl.RunUpdateWhere(Database, "vas.wflspid", where) == 0)
                    throw new GNonFatalException(23300905, 33600004 /* Dokument byl již změněn jiným uživatelem, načtěte si ho znovu */);
                GSslUpdate.Update(Database, "vas.sslspid", "ixp", ixpSpis, new GInsertUpdateBuilder().Add("s_vyriz", new GInt16(1))
                    .Add("typ_vyriz", zpVyriz ?? GString.Null).Add("obsah_text", obsahVyriz ?? GString.Null));
                GWhereBuilder dcj = new GWhereBuilder();
                dcj.Add("ixp_spis", OperatorEnum.Equals, ixpSpis);
                // zp_vyriz is written to every sslsdcj row of the file, not only the active one,
                // and the updated row count is the body's result.
                return new GInsertUpdateBuilder().Add("zp_vyriz", zpVyriz ?? GString.Null).RunUpdateWhere(Database, "vas.sslsdcj", dcj);
            });
        }

        /// <summary>Uzavře spis (sslspid.s_uzav 1 a datum uzavření, sslsdcj.stav_spis 1); změnu odmítne, když se spis mezitím změnil.</summary>
        public void UzavritSpis(GString ixpSpis, GDateTime datZmena, GString duvod, GDateTime datUzav, GInt16 skarZnak, GInt32 skarLhuta,
            GString ixsUlozeni, GInt16 rokSpoUda, GInt16 rezim, GString poznamka, GString umisteni, bool newTransaction)
        {
            GSslUpdate.Run(this, newTransaction, () =>
            {
                GWhereBuilder where = new GWhereBuilder();
                where.Add("ixp", OperatorEnum.Equals, ixpSpis);
                if (datZmena != null && !datZmena.IsNull)
                    where.Add("dat_zmena", OperatorEnum.Equals, datZmena);
                // This update only refreshes dat_zmena. It serves as the stale-record check and
                // marks the file changed before the profile and reference rows are closed.
                if (new GInsertUpdateBuilder().Add("dat_zmena", new GDateTimeCurrent()).RunUpdateWhere(Database, "vas.wflspid", where) == 0)
                    throw new GNonFatalException(23300906, 33600004 /* Dokument byl již změněn jiným uživatelem, načtěte si ho znovu */);
                // Without datUzav, the close date is the current local time.
                GSslUpdate.Update(Database, "vas.sslspid", "ixp", ixpSpis, new GInsertUpdateBuilder().Add("s_uzav", new GInt16(1))
                    .Add("dat_uzav", datUzav == null || datUzav.IsNull ? new GDateTime(DateTime.Now) : datUzav));
                GWhereBuilder dcj = new GWhereBuilder();
                dcj.Add("ixp_spis", OperatorEnum.Equals, ixpSpis);
                return new GInsertUpdateBuilder().Add("stav_spis", new GInt16(1)).RunUpdateWhere(Database, "vas.sslsdcj", dcj);
            });
        }

        /// <summary>Existuje v deníku a roce spis s tímto číslem jednacím?</summary>
        public bool ExistujeSpis(GString cj, GString sslden, GInt16 rok, bool newTransaction)
        {
            // All three values must match. A null argument is sent as a database null, and the
            // equality then matches no row, so the answer is false.
            return InTransaction(newTransaction, () => SelectImmediateInt32(
                "SELECT COUNT(*) FROM vas.sslsdcj WHERE cj = ? AND sslden = ? AND rok = ?", cj ?? GString.Null, sslden ?? GString.Null, rok ?? GInt16.Null).BaseValue > 0);
        }

        private void ZmenitWflspid(GString ixp, bool newTransaction, GInsertUpdateBuilder qb)
        {
            // Adds dat_zmena to the caller's builder, so every setter using it stamps the record;
            // the update is keyed on ixp alone, with no dat_zmena comparison.
            GSslUpdate.Run(this, newTransaction, () => GSslUpdate.Update(Database, "vas.wflspid", "ixp", ixp, qb.Add("dat_zmena", new GDateTimeCurrent())));
        }
    }
}
