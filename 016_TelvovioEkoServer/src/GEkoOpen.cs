using System;
using System.Collections.Generic;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{

    /// <summary>
    /// Třída pro open části serveru GEko
    /// </summary>
    public class GEkoOpen : GEkoBaseAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGEkoOpen
    {
        /// <summary>
        /// Provede operaci s výsledkem, případně v nové transakci
        /// </summary>
        private T VratVTransakci<T>(Func<T> operace, bool newTransaction)
        {
            // With newTransaction false, the operation runs in whatever context the caller already
            // holds, and this method only converts unexpected exceptions. With true, it brackets
            // the operation with ReinitServerContext and Commit, rolls back on any exception and
            // calls CondDbDisconnect at the end. Each write method in this class goes through here
            // via ProvedVTransakci, as do IcaKOtevreni and IcaKOtevreniLK.
            try
            {
                if (newTransaction)
                {
                    // Reinitialising comes before operace runs. The matching CondDbDisconnect in
                    // finally is guarded by the same flag, so a nested call made with false never
                    // releases the context its caller is still using.
                    base.ReinitServerContext();
                }
                // The lambda usually wraps a Trans_ method that issues several SQL statements; all
                // of them run in the one context set up above.
                T vysledek = operace();
                if (newTransaction)
                {
                    // Commit is reached only when operace returned without throwing. A failure
                    // after, say, the third of five statements in a Trans_Commit_ method therefore
                    // lands in a catch block, and the statements already run are rolled back
                    // together.
                    base.Commit();
                }
                return vysledek;
            }
            catch (GException)
            {
                // GException is rolled back under the same flag but rethrown unchanged, so its own
                // type and message reach the caller instead of the wrapper built below.
                if (newTransaction)
                {
                    base.Rollback();
                }
                // A bare throw keeps the original stack trace of the GException.
                throw;
            }
            catch (Exception ex)
            {
                // Every other exception type is also rolled back when this call owns the context,
                // before being converted.
                if (newTransaction)
                {
                    base.Rollback();
                }
                // The original exception is handed to GetUnexpectedException, and whatever it
                // returns is thrown in its place, so callers receive that object rather than the
                // raw exception.
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Finally runs after commit, after either rollback and on return alike, so a
                    // context opened here is disconnected on every path out of the method.
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Provede operaci bez výsledku, případně v nové transakci
        /// </summary>
        private void ProvedVTransakci(Action operace, bool newTransaction)
        {
            // Adapts an Action to the Func form by returning null, which is discarded. Void
            // operations therefore share exactly the same reinitialise, commit, rollback and
            // disconnect handling as the value-returning ones.
            VratVTransakci<object>(() =>
            {
                operace();
                return null;
            }, newTransaction);
        }

        /// <summary>
        /// Provede čtení, případně v novém kontextu
        /// </summary>
        private T VratCteni<T>(Func<T> operace, bool newTransaction)
        {
            // Read-only counterpart of VratVTransakci: it reinitialises and disconnects under the
            // same flag but issues neither Commit nor Rollback. It serves the methods here that
            // only run SELECT statements: both SeznamEkockts overloads, Pocetsdrr, Pocetekosobd
            // and Vrat_prizNpv.
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return operace();
            }
            catch (GException)
            {
                // No rollback is needed here because nothing is committed in this path; the
                // GException simply propagates with its stack trace.
                throw;
            }
            catch (Exception ex)
            {
                // Non-GException failures are converted the same way as in VratVTransakci, so
                // callers see one exception style for reads and writes.
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Disconnect only when this call reinitialised the context, mirroring
                    // VratVTransakci.
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Calls through IGEkoOpen pass newTransaction true, so each such call gets its own
        /// context, commit and disconnect. The public overload defaults to false, so code already
        /// inside another operation can call it and stay in that operation's transaction.
        /// </summary>
        Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamDataTable IGEkoOpen.IcaKOtevreni(bool pouzeAktivni)
        {
            return IcaKOtevreni(pouzeAktivni, true);
        }

        /// <summary>
        /// Vrací IČA v otevření
        /// </summary>
        public Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamDataTable IcaKOtevreni(bool pouzeAktivni, bool newTransaction = false)
        {
            // Although the query only reads, it goes through VratVTransakci, so with
            // newTransaction true a Commit follows the SELECT.
            return VratVTransakci(() => Trans_Commit_IcaKOtevreni(pouzeAktivni), newTransaction);
        }

        IEnumerable<GEkosicoDto> IGEkoOpen.IcaKOtevreniLK(bool pouzeAktivni, GInt16 rokPrev)
        {
            // Interface entry point with its own transaction; rokPrev selects the ekodico year
            // whose cfu is shown next to each IČ.
            return IcaKOtevreniLK(pouzeAktivni, rokPrev, true);
        }

        /// <summary>
        /// Vrací IČA v otevření před LK
        /// </summary>
        public IEnumerable<GEkosicoDto> IcaKOtevreniLK(bool pouzeAktivni, GInt16 rokPrev, bool newTransaction = false)
        {
            // Same transaction handling as IcaKOtevreni; the result is a sequence of GEkosicoDto
            // instead of a typed DataTable.
            return VratVTransakci(() => Trans_Commit_IcaKOtevreniLK(pouzeAktivni, rokPrev), newTransaction);
        }

        GEkocktsDataSet.SeznamDataTable IGEkoOpen.SeznamEkockts(string cfu)
        {
            // The CFU string goes straight through; an empty string turns off the CFU filter in
            // Trans_SeznamEkockts.
            return SeznamEkockts(cfu, true);
        }

        /// <summary>
        /// Seznam ekockts podle CFU
        /// </summary>
        public GEkocktsDataSet.SeznamDataTable SeznamEkockts(string cfu, bool newTransaction = false)
        {
            // A pure read routed through VratCteni, so nothing is committed even when
            // newTransaction is true.
            return VratCteni(() => Trans_SeznamEkockts(cfu), newTransaction);
        }

        GEkocktsDataSet.SeznamDataTable IGEkoOpen.SeznamEkockts(GInt16 rok, GString ico)
        {
            return SeznamEkockts(rok, ico, true);
        }

        /// <summary>
        /// Seznam ekockts podle roku a IČ
        /// </summary>
        public GEkocktsDataSet.SeznamDataTable SeznamEkockts(GInt16 rok, GString ico, bool newTransaction = false)
        {
            // Lists the ekockts entries reachable from the ekodico row of the given year and IČ;
            // read-only, no commit.
            return VratCteni(() => Trans_SeznamEkockts(rok, ico), newTransaction);
        }

        void IGEkoOpen.UpdateCfuDataset(GEkoscfuDataSet.SeznamDataTable dt, bool standard)
        {
            // The interface call writes every row of dt in one transaction of its own.
            UpdateCfuDataset(dt, standard, true);
        }

        /// <summary>
        /// Update tabulky ekoscfu nebo ekocscf
        /// </summary>
        public void UpdateCfuDataset(GEkoscfuDataSet.SeznamDataTable dt, bool standard, bool newTransaction = false)
        {
            // Each row of dt becomes a separate insert-or-update. With newTransaction true, they
            // all commit together, or all roll back if any row fails.
            ProvedVTransakci(() => Trans_Commit_UpdateCfuDataset(dt, standard), newTransaction);
        }

        void IGEkoOpen.UpdateEkodcfuDataset(GEkodcfuDataSet.SeznamDataTable dt, bool standard)
        {
            UpdateEkodcfuDataset(dt, standard, true);
        }

        /// <summary>
        /// Update tabulky ekodcfu nebo ekocdcf
        /// </summary>
        public void UpdateEkodcfuDataset(GEkodcfuDataSet.SeznamDataTable dt, bool standard, bool newTransaction = false)
        {
            // Same all-or-nothing handling for the ekodcfu/ekocdcf rows in dt.
            ProvedVTransakci(() => Trans_Commit_UpdateEkodcfuDataset(dt, standard), newTransaction);
        }

        void IGEkoOpen.DeleteEkodcfuDatasetRow(GEkodcfuDataSet.SeznamRow r, bool standard)
        {
            DeleteEkodcfuDatasetRow(r, standard, true);
        }

        /// <summary>
        /// Vymaže řádek v ekodcfu nebo ekocdcf
        /// </summary>
        public void DeleteEkodcfuDatasetRow(GEkodcfuDataSet.SeznamRow r, bool standard, bool newTransaction = false)
        {
            // Deletes the single level/agenda setting identified by r; with true it is committed
            // on its own.
            ProvedVTransakci(() => Trans_Commit_DeleteEkodcfuDatasetRow(r, standard), newTransaction);
        }

        void IGEkoOpen.DeleteEkodscfu(GInt16 rok)
        {
            DeleteEkodscfu(rok, true);
        }

        /// <summary>
        /// Smazání dat z ekodcfu a ekoscfu
        /// </summary>
        public void DeleteEkodscfu(GInt16 rok, bool newTransaction = false)
        {
            // Both table deletes in Trans_Commit_DeleteEkodscfu run in one context, so a failure
            // in the second restores the first.
            ProvedVTransakci(() => Trans_Commit_DeleteEkodscfu(rok), newTransaction);
        }

        void IGEkoOpen.Tmpekoscfu(GInt16 rok, bool standard)
        {
            Tmpekoscfu(rok, standard, true);
        }

        /// <summary>
        /// Přenos ekoscfu do nového roku
        /// </summary>
        public void Tmpekoscfu(GInt16 rok, bool standard, bool newTransaction = false)
        {
            // Rebuilds the ekoscfu levels of rok from the previous year or from ekocscf, depending
            // on standard, as one unit of work.
            ProvedVTransakci(() => Trans_Commit_Tmpekoscfu(rok, standard), newTransaction);
        }

        void IGEkoOpen.Tmpekodcfu(GInt16 rok, bool standard)
        {
            Tmpekodcfu(rok, standard, true);
        }

        /// <summary>
        /// Přenos ekodcfu do nového roku
        /// </summary>
        public void Tmpekodcfu(GInt16 rok, bool standard, bool newTransaction = false)
        {
            // Rebuilds ekodcfu for rok in the same way, from the previous year or from ekocdcf.
            ProvedVTransakci(() => Trans_Commit_Tmpekodcfu(rok, standard), newTransaction);
        }

        void IGEkoOpen.InsertEkodcfu(GString cfu, GInt16 rok)
        {
            InsertEkodcfu(cfu, rok, true);
        }

        /// <summary>
        /// Naplnění ekodcfu
        /// </summary>
        public void InsertEkodcfu(GString cfu, GInt16 rok, bool newTransaction = false)
        {
            // Runs the fixed sequence of inserts and flag updates in Trans_Commit_InsertEkodcfu;
            // either all of them commit or none do.
            ProvedVTransakci(() => Trans_Commit_InsertEkodcfu(cfu, rok), newTransaction);
        }

        void IGEkoOpen.Tmpbplvtza(GInt16 rok, bool standard)
        {
            Tmpbplvtza(rok, standard, true);
        }

        /// <summary>
        /// Přenos typů zaúčtování do nového roku
        /// </summary>
        public void Tmpbplvtza(GInt16 rok, bool standard, bool newTransaction = false)
        {
            // Rebuilds the bplvtza posting types of rok in one unit of work.
            ProvedVTransakci(() => Trans_Commit_Tmpbplvtza(rok, standard), newTransaction);
        }

        int IGEkoOpen.Pocetsdrr(GInt16 rok, GString ico)
        {
            return Pocetsdrr(rok, ico, true);
        }

        /// <summary>
        /// Počet řad ekosdrr
        /// </summary>
        public int Pocetsdrr(GInt16 rok, GString ico, bool newTransaction = false)
        {
            // Counts all ekosdrr rows for the year and IČ regardless of aktivita; read-only.
            return VratCteni(() => Trans_Pocetsdrr(rok, ico), newTransaction);
        }

        void IGEkoOpen.Tmpekosdrr(GInt16 rok, GString ico)
        {
            Tmpekosdrr(rok, ico, true);
        }

        /// <summary>
        /// Přenos ekosdrr do nového roku
        /// </summary>
        public void Tmpekosdrr(GInt16 rok, GString ico, bool newTransaction = false)
        {
            // Copies the previous year's ekosdrr rows for ico into rok in one unit of work.
            ProvedVTransakci(() => Trans_Commit_Tmpekosdrr(rok, ico), newTransaction);
        }

        void IGEkoOpen.EkosObd(GInt16 rok)
        {
            EkosObd(rok, true);
        }

        /// <summary>
        /// Vložení roku do ekosobd
        /// </summary>
        public void EkosObd(GInt16 rok, bool newTransaction = false)
        {
            // The existence check inside Trans_Commit_EkosObd runs with false, so the check and
            // the insert happen in this same context.
            ProvedVTransakci(() => Trans_Commit_EkosObd(rok), newTransaction);
        }

        int IGEkoOpen.Pocetekosobd(GInt16 rok)
        {
            return Pocetekosobd(rok, true);
        }

        /// <summary>
        /// Počet ekosobd
        /// </summary>
        public int Pocetekosobd(GInt16 rok, bool newTransaction = false)
        {
            // Read-only count of ekosobd rows for rok.
            return VratCteni(() => Trans_Pocetekosobd(rok), newTransaction);
        }

        /// <summary>
        /// Vrací příznak priz_npv z ekodico
        /// </summary>
        public GInt16 Vrat_prizNpv(GString ico, GInt32 rok, bool newTransaction = false)
        {
            // This method has only the public overload. It returns -1 when ekodico has no row for
            // the IČ and year, otherwise the stored priz_npv.
            return VratCteni(() => Trans_Vrat_prizNpv(ico, rok), newTransaction);
        }

        void IGEkoOpen.InsertIxsSaxDoEkodico(GString ico, GInt32 rok, GString ixs_sax, GString cfu)
        {
            InsertIxsSaxDoEkodico(ico, rok, ixs_sax, cfu, true);
        }

        /// <summary>
        /// Vloží ico do ekodico
        /// </summary>
        public void InsertIxsSaxDoEkodico(GString ico, GInt32 rok, GString ixs_sax, GString cfu, bool newTransaction = false)
        {
            // Creates the ekodico row for rok, taking most settings from the previous year's row
            // when it exists.
            ProvedVTransakci(() => Trans_Commit_InsertIxsSaxDoEkodico(ico, rok, ixs_sax, cfu), newTransaction);
        }

        void IGEkoOpen.UpdateEkodico(GString ico, GInt32 rok, GString cfu, GString ixsSax)
        {
            UpdateEkodico(ico, rok, cfu, ixsSax, true);
        }

        /// <summary>
        /// Update ekodico
        /// </summary>
        public void UpdateEkodico(GString ico, GInt32 rok, GString cfu, GString ixsSax, bool newTransaction = false)
        {
            // Blank cfu or ixsSax values are left out of the statement, so the corresponding
            // columns keep their values.
            ProvedVTransakci(() => Trans_Commit_UpdateEkodico(ico, rok, cfu, ixsSax), newTransaction);
        }

        void IGEkoOpen.UpdateEkosico(GString ico)
        {
            UpdateEkosico(ico, true);
        }

        /// <summary>
        /// Update ekosico
        /// </summary>
        public void UpdateEkosico(GString ico, bool newTransaction = false)
        {
            // Only the change date of the ekosico row is refreshed.
            ProvedVTransakci(() => Trans_Commit_UpdateEkosico(ico), newTransaction);
        }

        void IGEkoOpen.CopyCFS(GString ixsSax, GString ixsSaxPrev, GEkossgxDataSet.SeznamRow ekossgxRow)
        {
            CopyCFS(ixsSax, ixsSaxPrev, ekossgxRow, true);
        }

        /// <summary>
        /// Kopíruje cfs
        /// </summary>
        public void CopyCFS(GString ixsSax, GString ixsSaxPrev, GEkossgxDataSet.SeznamRow ekossgxRow, bool newTransaction = false)
        {
            // The nested table-clearing calls inside Trans_Commit_CopyCFS pass false, so clearing,
            // copying and saving the ekossgx row commit or roll back together.
            ProvedVTransakci(() => Trans_Commit_CopyCFS(ixsSax, ixsSaxPrev, ekossgxRow), newTransaction);
        }

        /// <summary>
        /// Promaže tabulky Temp
        /// </summary>
        public void PromazejTempTabulky(bool newTransaction = false)
        {
            // Empties the three CFS temp tables; with the default false, this runs inside the
            // caller's operation.
            ProvedVTransakci(() => Trans_Commit_PromazejTempTabulky(), newTransaction);
        }

        void IGEkoOpen.CopyEkovucl(GString ico, GInt16 rok)
        {
            CopyEkovucl(ico, rok, true);
        }

        /// <summary>
        /// Copy přiřazených účtů
        /// </summary>
        public void CopyEkovucl(GString ico, GInt16 rok, bool newTransaction = false)
        {
            // Copies the account assignments of the previous year into rok for ico and the
            // session's licence, including the database-specific nks_vl carry-over.
            ProvedVTransakci(() => Trans_Commit_CopyEkovucl(ico, rok), newTransaction);
        }

        void IGEkoOpen.CopyEkovago(GString ico, GInt16 rok)
        {
            CopyEkovago(ico, rok, true);
        }

        /// <summary>
        /// Copy přiřazených agend
        /// </summary>
        public void CopyEkovago(GString ico, GInt16 rok, bool newTransaction = false)
        {
            // Copies the agenda assignments of the previous year into rok in one unit of work.
            ProvedVTransakci(() => Trans_Commit_CopyEkovago(ico, rok), newTransaction);
        }

        void IGEkoOpen.InsertEkosdsrEkosmsr(GString ico, GInt16 rok, GString cfu)
        {
            InsertEkosdsrEkosmsr(ico, rok, cfu, true);
        }

        /// <summary>
        /// Vloží do ekosmsr a ekosdsr
        /// </summary>
        public void InsertEkosdsrEkosmsr(GString ico, GInt16 rok, GString cfu, bool newTransaction = false)
        {
            // Creates default ekosdsr and ekosmsr rows for every ekosucs account of ico valid in
            // rok.
            ProvedVTransakci(() => Trans_Commit_InsertEkosdsrEkosmsr(ico, rok, cfu), newTransaction);
        }

        void IGEkoOpen.CopyEkosdsrEkosmsr(GString ico, GInt16 rok)
        {
            CopyEkosdsrEkosmsr(ico, rok, true);
        }

        /// <summary>
        /// Copy ekosdsr a ekosmsr
        /// </summary>
        public void CopyEkosdsrEkosmsr(GString ico, GInt16 rok, bool newTransaction = false)
        {
            // Copies the previous year's active ekosdsr and ekosmsr rows for ico into rok.
            ProvedVTransakci(() => Trans_Commit_CopyEkosdsrEkosmsr(ico, rok), newTransaction);
        }

        void IGEkoOpen.CopyRozvrh(GString ixsRozOld, GString ixsRozNew)
        {
            CopyRozvrh(ixsRozOld, ixsRozNew, true);
        }

        /// <summary>
        /// Copy rozvrhu účtů
        /// </summary>
        public void CopyRozvrh(GString ixsRozOld, GString ixsRozNew, bool newTransaction = false)
        {
            // Duplicates the uctdroz rows of one schedule under a new ixs_roz in one unit of work.
            ProvedVTransakci(() => Trans_Commit_CopyRozvrh(ixsRozOld, ixsRozNew), newTransaction);
        }

        /// <summary>
        /// Vrací IČA v otevření
        /// </summary>
        /// <param name="pouzeAktivni">zda jen aktivní</param>
        /// <returns>seznam IČ</returns>
        public Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamDataTable Trans_Commit_IcaKOtevreni(bool pouzeAktivni)
        {
            // The typed table is taken from a fresh GEkosicoDataSet, so the returned table belongs
            // to that new dataset.
            Telvovio.ControlsLogic.Interface.GEkosicoDataSet.SeznamDataTable dt = new Telvovio.ControlsLogic.Interface.GEkosicoDataSet().Seznam;

            GWhereBuilder gwb = new GWhereBuilder();
            // The FROM clause lists ekosico and ginsesu side by side. This first condition is the
            // join between them; without it, every IČ would be paired with every ginsesu row.
            gwb.Add("i.ixs_esu = e.ixs_esu");

            if (pouzeAktivni)
            {
                // With pouzeAktivni, only IČs whose joined ginsesu row has aktivita below 900 are
                // returned; otherwise every joined IČ is listed.
                gwb.Add("e.aktivita < 900");
            }

            string selectString = "select i.ico, i.nazev from vas.ekosico i, vas.ginsesu e";
            // The where builder's conditions are combined with the base select, and the rows are
            // ordered by ico.
            FillDataTable(dt, selectString, gwb, " ORDER BY i.ico");

            return dt;
        }

        /// <summary>
        /// Vrací IČA v otevření před LK
        /// </summary>
        /// <param name="pouzeAktivni">zda jen aktivní</param>
        /// <param name="rokPrev">předchozí rok</param>
        /// <returns>seznam IČ</returns>
        public IEnumerable<GEkosicoDto> Trans_Commit_IcaKOtevreniLK(bool pouzeAktivni, GInt16 rokPrev)
        {

            // Builds the same IČ list as Trans_Commit_IcaKOtevreni with a GSelectBuilder. It adds
            // a cfu column taken from ekodico for the previous year.
            var gsb = new GSelectBuilder();
            gsb.Add("i.ico");
            gsb.Add("i.nazev");
            // Correlated scalar subquery: for each IČ, it fetches the cfu from ekodico for
            // rokPrev, which is bound as a parameter. An IČ without an ekodico row in rokPrev gets
            // a NULL cfu but still appears, because the subquery does not filter the outer rows.
            gsb.AddQm("(SELECT dico.cfu FROM vas.ekodico dico WHERE dico.ico = i.ico AND dico.rok = ?)", "cfu", rokPrev);
            gsb.From("vas.ekosico i");
            // The join condition to ginsesu is given here, so the aktivita filter below can refer
            // to the alias e.
            gsb.Join("vas.ginsesu e", "i.ixs_esu = e.ixs_esu");
            gsb.OrderBy("i.ico");

            if (pouzeAktivni)
            {
                // Same activity rule as the DataTable variant: only ginsesu rows with aktivita
                // below 900 are kept.
                gsb.Where("e.aktivita < 900");
            }

            // The query result is returned as GEkosicoDto objects built by FillDto.
            return FillDto<GEkosicoDto>(gsb);
        }


        /// <summary>
        /// Zkusebni
        /// </summary>
        /// <returns></returns>
        public DataTable Pokus()
        {
            GWhereBuilder gwb = new GWhereBuilder();
            DataTable dt = new DataTable();

            // Every filter here is a constant: cfu C, uroven_num 2 and rok 2011. The method's
            // result is therefore independent of any input.
            gwb.Add("d.cfu", OperatorEnum.Equals, new GString("C"));
            gwb.Add("d.uroven_num", OperatorEnum.Equals, new GInt16(2));
            // These two conditions join ekodcfu to ginctag by typ_ag and to ekosuvl by rok; the
            // FROM clause itself has no join.
            gwb.Add("d.typ_ag = a.typ_ag");
            gwb.Add("d.rok = v.rok");
            gwb.Add("d.rok", OperatorEnum.Equals, new GInt16(2011));

            string selectString = "SELECT d.rok, d.cfu, d.uroven_num, d.typ_ag, d.priz_kry, d.priz_lik, a.zkr_ag, v.bu_vl, v.sk_vl, v.bu_txt " +
                                                                " FROM vas.ekodcfu d, vas.ginctag a, vas.ekosuvl v WHERE "; ;

            // The result is a plain untyped DataTable ordered by cfu, level and agenda
            // abbreviation.
            FillDataTable(dt, selectString, gwb, " ORDER BY d.cfu, d.uroven_num, a.zkr_ag");

            return dt;
        }

        /// <summary>
        /// vrati pocet cisel uctovych osnov v ekoccfu
        /// nepocitaji se ucetni osnovy typu N
        /// </summary>
        /// <returns>pocet</returns>
        public int Pocetccfu()
        {
            DataTable dt = new DataTable();

            // Counts by loading every matching row and taking Rows.Count, not with count(*). The
            // cost therefore grows with the size of ekoccfu; rows with cfu N are excluded.
            FillDataTable(dt, "SELECT * FROM vas.ekoccfu WHERE cfu != 'N'");

            return dt.Rows.Count;
        }

        /// <summary>
        /// Sezna %801 ekockts
        /// </summary>
        /// <returns>bupa</returns>
        public GEkocktsDataSet.SeznamDataTable Trans_SeznamEkockts(string cfu)
        {
            GEkocktsDataSet.SeznamDataTable dt = new GEkocktsDataSet.SeznamDataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            // An empty cfu adds no CFU condition, so entries of every CFU are listed.
            if (cfu != "")
            {
                gwb.Add("CFU", OperatorEnum.Equals, new GString(cfu));
            }
            // Two exclusions apply to every call: ktg_sax equal to 0000000, and any ktg_sax
            // matching the LIKE pattern with 9 as the sixth of seven characters.
            gwb.Add("ktg_sax", OperatorEnum.Different, new GString("0000000"));
            gwb.Add("ktg_sax", OperatorEnum.NotLike, new GString("_____9_"));
            // The extra ROMPH rule applies only when cfu is exactly C.
            if (cfu == "C")
            {
                // The first two characters of the session's licence decide the branch, so LicAdr
                // must hold at least two characters or Substring throws. MP keeps only ktg_sax
                // values starting with ROMPH; any other prefix removes exactly those values.
                if (SessionInfo.LicAdr.ToString().Substring(0, 2) == "MP")
                {
                    gwb.Add("ktg_sax", OperatorEnum.Like, new GString("ROMPH%"));
                }
                else
                {
                    gwb.Add("ktg_sax", OperatorEnum.NotLike, new GString("ROMPH%"));
                }
            }

            string selectString = "SELECT ekockts.KTG_SAX_TXT ,ekockts.KTG_SAX FROM vas.ekockts ekockts WHERE ";

            // Results are sorted by ktg_sax in ascending order.
            FillDataTable(dt, selectString, gwb, " ORDER BY ekockts.ktg_sax ASC");

            return dt;
        }

        /// <summary>
        /// Sezna %801 ekockts
        /// </summary>
        /// <returns>bupa</returns>
        public GEkocktsDataSet.SeznamDataTable Trans_SeznamEkockts(GInt16 rok, GString ico)
        {
            GEkocktsDataSet.SeznamDataTable dt = new GEkocktsDataSet.SeznamDataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            // Both conditions are appended after the fixed join text, which ends in AND. The
            // builder must therefore contribute at least one condition for the statement to be
            // complete, and these two always do.
            gwb.Add("ekodico.rok", OperatorEnum.Equals, rok);
            gwb.Add("ekodico.ico", OperatorEnum.Equals, ico);

            // ekockts is reached through ekossax, whose ixs_sax must match the ixs_sax stored in
            // the ekodico row of the year and IČ.
            string selectString = "SELECT ekockts.KTG_SAX_TXT ,ekockts.KTG_SAX FROM vas.ekockts ekockts, vas.ekossax ekossax, vas.ekodico ekodico WHERE " +
                                  "ekockts.ktg_sax = ekossax.ktg_sax AND ekossax.ixs_sax = ekodico.ixs_sax AND ";

            // No ORDER BY is given, so the row order is whatever the database returns.
            FillDataTable(dt, selectString, gwb);

            return dt;
        }

        /// <summary>
        /// Update tabluky
        /// </summary>  
        /// <param name="dt">tabulka</param>
        /// <param name="standard">zda jiz ICO/ROK existuje</param>
        public void Trans_Commit_UpdateCfuDataset(GEkoscfuDataSet.SeznamDataTable dt, bool standard)
        {
            // Each row is written with its own GInsertUpdateBuilder, so settings of one row never
            // carry over into the next statement.
            foreach (GEkoscfuDataSet.SeznamRow r in dt.Rows)
            {
                GInsertUpdateBuilder giu = new GInsertUpdateBuilder();

                // These thirteen columns are the values written; the key columns are added
                // separately below.
                giu.Add("nazev", r.nazev);
                giu.Add("zkratka", r.zkratka);
                giu.Add("poradi", r.poradi);
                giu.Add("pouziti", r.pouziti);
                giu.Add("uroven_dos", r.uroven_dos);
                giu.Add("prazdny", r.prazdny);
                giu.Add("zobrazovany", r.zobrazovany);
                giu.Add("predkontace", r.predkontace);
                giu.Add("delka", r.delka);
                giu.Add("delka_db", r.delka_db);
                giu.Add("uroven_ginis", r.uroven_ginis);
                giu.Add("atribut", r.atribut);
                giu.Add("priz_lik", r.priz_lik);

                // In the standard branch, rok_od 1900 is a key and rok_do 2099 a plain value.
                // Every row written here therefore targets the rok_od 1900 record of its cfu and
                // uroven_num, and r.rok is not used.
                if (standard)
                {
                    giu.AddKey("rok_od", new GInt16(1900));
                    giu.Add("rok_do", new GInt16(2099));
                }
                else
                {
                    // Outside the standard branch, the row's own rok is the key, so each year
                    // keeps its own copy of the level settings.
                    giu.AddKey("rok", r.rok);
                }
                // cfu and uroven_num complete the key in both branches.
                giu.AddKey("cfu", r.cfu);
                giu.AddKey("uroven_num", r.uroven_num);

                // The same standard flag that chose the key also chooses the table: ekocscf for
                // standard rows, ekoscfu for year-specific ones.
                if (standard)
                {
                    giu.RunInsertOrUpdate(Database, "ekocscf", true);
                }
                else
                {
                    giu.RunInsertOrUpdate(Database, "ekoscfu", true);
                }
            }
        }

        /// <summary>
        /// Update tabluky
        /// </summary>  
        /// <param name="dt">tabulka</param>
        /// <param name="standard">zda jiz ICO/ROK existuje</param>
        public void Trans_Commit_UpdateEkodcfuDataset(GEkodcfuDataSet.SeznamDataTable dt, bool standard)
        {
            // Enumerates the typed table directly; each row becomes one insert-or-update.
            foreach (GEkodcfuDataSet.SeznamRow r in dt)
            {
                GInsertUpdateBuilder giu = new GInsertUpdateBuilder();

                // Only the two flags priz_kry and priz_lik are written as values; everything else
                // is key.
                giu.Add("priz_kry", r.priz_kry);
                giu.Add("priz_lik", r.priz_lik);

                // As in the ekoscfu variant, standard rows are keyed by rok_od 1900 with rok_do
                // 2099, and r.rok is ignored.
                if (standard)
                {
                    giu.AddKey("rok_od", new GInt16(1900));
                    giu.Add("rok_do", new GInt16(2099));
                }
                else
                {
                    giu.AddKey("rok", r.rok);
                }
                giu.AddKey("cfu", r.cfu);
                giu.AddKey("uroven_num", r.uroven_num);
                // typ_ag belongs to the key, so each combination of level and agenda type is a
                // separate row.
                giu.AddKey("typ_ag", r.typ_ag);

                // Standard settings go to ekocdcf and year-specific ones to ekodcfu, the same
                // split as for ekocscf and ekoscfu.
                if (standard)
                {
                    giu.RunInsertOrUpdate(Database, "ekocdcf", true);
                }
                else
                {
                    giu.RunInsertOrUpdate(Database, "ekodcfu", true);
                }
            }
        }

        /// <summary>
        /// Vymaže řádek v ekodcfu nebo ekocdcf
        /// </summary>  
        /// <param name="r">řádek</param>
        /// <param name="standard">zda standardní databáze</param>
        public void Trans_Commit_DeleteEkodcfuDatasetRow(GEkodcfuDataSet.SeznamRow r, bool standard)
        {
            if (standard)
            {
                // The standard delete has no year condition. It removes every ekocdcf row with
                // this cfu, uroven_num and typ_ag, whatever its rok_od.
                Database.SQL.Execute("DELETE FROM vas.ekocdcf WHERE cfu = ? and uroven_num = ? and typ_ag = ?", r.cfu, r.uroven_num, r.typ_ag);
            }
            else
            {
                // The year-specific delete also matches rok, so the same level and agenda in other
                // years stays untouched.
                Database.SQL.Execute("DELETE FROM vas.ekodcfu WHERE rok = ? and cfu = ? and uroven_num = ? and typ_ag = ?", r.rok, r.cfu, r.uroven_num, r.typ_ag);
            }
        }

        /// <summary>
        /// Vrátí dataset ekodcfu nebo ekocdcf
        /// </summary> 
        /// <param name="r">ekoscfu row</param>
        /// <param name="standard">zda starndardní</param>
        /// <returns>dataset</returns>
        public GEkodcfuDataSet.SeznamDataTable EkodcfuDataset(GEkoscfuDataSet.SeznamRow r, bool standard)
        {
            GEkodcfuDataSet.SeznamDataTable SeznamTable = new GEkodcfuDataSet().Seznam;
            GWhereBuilder gwb = new GWhereBuilder();

            // cfu and uroven_num are each filtered only when the source row holds a value, so an
            // empty cfu or null uroven_num widens the result.
            if (!r.cfu.IsNullOrEmpty)
            {
                gwb.Add("d.cfu", OperatorEnum.Equals, r.cfu);
            }

            if (!r.uroven_num.IsNull)
            {
                gwb.Add("d.uroven_num", OperatorEnum.Equals, r.uroven_num);
            }

            if (standard)
            {
                // r.rok is written into the SELECT as a literal column named rok, so standard rows
                // come back labelled with the requested year. For example, r.rok 2024 produces
                // SELECT 2024 rok, d.cfu, and callers can treat both branches' rows alike.
                gwb.Add("rok_od", OperatorEnum.EqualsOrLessThan, r.rok);
                gwb.Add("d.typ_ag = a.typ_ag");
                FillDataTable(SeznamTable, "SELECT " + r.rok + " rok, d.cfu, d.uroven_num, d.typ_ag, d.priz_kry, d.priz_lik" +
                                                                   " FROM vas.ekocdcf d, vas.ginctag a WHERE ", gwb, " ORDER BY d.cfu, d.uroven_num, a.zkr_ag");
            }
            else
            {
                // The ginctag join is needed in both branches because the ORDER BY uses a.zkr_ag.
                gwb.Add("d.typ_ag = a.typ_ag");
                gwb.Add("d.rok", OperatorEnum.Equals, r.rok);
                FillDataTable(SeznamTable, "SELECT d.rok, d.cfu, d.uroven_num, d.typ_ag, d.priz_kry, d.priz_lik" +
                                                                   " FROM vas.ekodcfu d, vas.ginctag a WHERE ", gwb, " ORDER BY d.cfu, d.uroven_num, a.zkr_ag");
            }

            return SeznamTable;
        }

        /// <summary>
        /// Vrací dataset podle CFU
        /// </summary>
        /// <param name="cfu">cfu</param>
        /// <param name="rok">rok</param>
        /// /// <param name="standard">zda starndardní</param>
        /// <returns>tabulka</returns>
        public GEkoscfuDataSet.SeznamDataTable CfuDataset(GString cfu, GInt16 rok, bool standard)
        {
            GWhereBuilder gwb = new GWhereBuilder();

            // The null reference check comes first, because IsNullOrEmpty cannot be read on a null
            // GString.
            if (cfu != null && !cfu.IsNullOrEmpty)
            {
                gwb.Add("cfu", OperatorEnum.Equals, cfu);
            }
            // Only levels with pouziti 1 are returned; CfuDatasetAll is the variant without this
            // filter.
            gwb.Add("pouziti", OperatorEnum.Equals, new GInt16(1));

            GEkoscfuDataSet.SeznamDataTable SeznamTable = new GEkoscfuDataSet().Seznam;
            if (standard)
            {
                // Standard rows apply when rok lies within rok_od..rok_do inclusive. For example,
                // rok 2025 matches a row with rok_od 1900 and rok_do 2099.
                gwb.Add("rok_od", OperatorEnum.EqualsOrLessThan, rok);
                gwb.Add("rok_do", OperatorEnum.GreaterThanOrEquals, rok);
                // As in EkodcfuDataset, rok is written as a literal column, so standard rows carry
                // the requested year. Rows are ordered by cfu and poradi.
                FillDataTable(SeznamTable, "SELECT " + rok + " rok, cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik FROM vas.ekocscf WHERE ", gwb, " ORDER BY cfu, poradi");
            }
            else
            {
                gwb.Add("rok", OperatorEnum.Equals, rok);
                FillDataTable(SeznamTable, "SELECT rok, cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik FROM vas.ekoscfu WHERE ", gwb, " ORDER BY cfu, poradi");
            }

            return SeznamTable;
        }

        /// <summary>
        /// Vrací dataset podle CFU
        /// </summary>
        /// <param name="cfu">cfu</param>
        /// <param name="rok">rok</param>
        /// <param name="standard">zda starndardní</param>
        /// <returns>tabulka</returns>
        public GEkoscfuDataSet.SeznamDataTable CfuDatasetAll(GString cfu, GInt16 rok, bool standard)
        {
            GWhereBuilder gwb = new GWhereBuilder();

            if (cfu != null && !cfu.IsNullOrEmpty)
            {
                gwb.Add("cfu", OperatorEnum.Equals, cfu);
            }

            // Same query as CfuDataset without the pouziti filter, ordered by cfu and uroven_num
            // instead of poradi.
            GEkoscfuDataSet.SeznamDataTable SeznamTable = new GEkoscfuDataSet.SeznamDataTable();
            if (standard)
            {
                // The same inclusive rok_od/rok_do range test selects the applicable standard
                // rows.
                gwb.Add("rok_od", OperatorEnum.EqualsOrLessThan, rok);
                gwb.Add("rok_do", OperatorEnum.GreaterThanOrEquals, rok);
                FillDataTable(SeznamTable, "SELECT " + rok + " rok, cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik FROM vas.ekocscf WHERE ", gwb, " ORDER BY cfu, uroven_num");
            }
            else
            {
                gwb.Add("rok", OperatorEnum.Equals, rok);
                // The year-specific branch requires an exact rok match in ekoscfu.
                FillDataTable(SeznamTable, "SELECT rok, cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik FROM vas.ekoscfu WHERE ", gwb, " ORDER BY cfu, uroven_num");
            }

            return SeznamTable;
        }

        /// <summary>
        /// Vrati pocet v ekoscfu
        /// </summary>
        /// <param name="rok">rok</param>
        /// <returns>pocet</returns>
        public int Pocetscfu(GInt16 rok)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            gwb.Add("ROK", OperatorEnum.Equals, rok);

            // count(*) always yields exactly one row, so reading row 0, column 0 below cannot run
            // past the table.
            FillDataTable(dt, "SELECT count(*) FROM vas.ekoscfu WHERE ", gwb);

            // The count arrives as a provider-specific object; going through ToString and
            // int.Parse turns it into an int whatever numeric type the provider used.
            return int.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Vrati pocet v ekodcfu
        /// </summary> 
        /// <param name="rok">rok</param>
        /// <returns>pocet</returns>
        public int Pocetdcfu(GInt16 rok)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            gwb.Add("ROK", OperatorEnum.Equals, rok);

            FillDataTable(dt, "SELECT count(*) FROM vas.ekodcfu WHERE ", gwb);

            return int.Parse(dt.Rows[0][0].ToString());
        }


        /// <summary>
        /// Smazání dat z ekodcfu a ekoscfu
        /// </summary>
        /// <param name="rok">rok</param>
        public void Trans_Commit_DeleteEkodscfu(GInt16 rok)
        {
            // ekodcfu is cleared before ekoscfu, and both deletes share the caller's context, so
            // they commit or roll back together.
            Database.SQL.Execute("DELETE FROM vas.ekodcfu WHERE rok = ?", rok);
            Database.SQL.Execute("DELETE FROM vas.ekoscfu WHERE rok = ?", rok);
        }


        /// <summary>
        /// Příprava temp tabulky na update %305
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="standard">zda jiz existuje</param>
        public void Trans_Commit_Tmpekoscfu(GInt16 rok, bool standard)
        {
            // The previous year is rok minus one, computed through int. For example, rok 2025
            // gives rokPrev 2024.
            GInt16 rokPrev = new GInt16((int)rok - 1);
            // The temp table is emptied completely first. The final insert reads all of ekotcfu
            // without a log_por_cislo filter, so any leftover row would otherwise be copied too.
            Database.SQL.Execute("DELETE FROM vas.ekotcfu");
            if (standard)
            {
                // Standard source: every ekocscf row whose rok_od..rok_do range contains rok. rok
                // and LogPorCislo are written into the statement text as literals.
                Database.SQL.Execute("INSERT INTO " +
                    " vas.ekotcfu (log_por_cislo, rok, cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik) " +
                    "SELECT  " + SessionInfo.LogPorCislo + ", " + rok + ", cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik" +
                                " FROM vas.ekocscf WHERE rok_od <= " + rok + " and rok_do >= " + rok);
            }
            else
            {
                // Year-specific source: the rows of the previous year in ekoscfu, bound as a
                // parameter.
                Database.SQL.Execute("INSERT INTO " +
                    " vas.ekotcfu (log_por_cislo, rok, cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik) " +
                    "SELECT " + SessionInfo.LogPorCislo + ", rok, cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik" +
                                " FROM vas.ekoscfu WHERE rok = ?",
                    rokPrev);
            }

            // Sets rok on every temp row. In the standard branch the value is already rok; in the
            // other branch this moves the copied rows from rokPrev to rok.
            Database.SQL.Execute("UPDATE vas.ekotcfu SET rok = ? WHERE 1 = 1", rok);

            // Existing rows of the target year are removed before the insert, so running the copy
            // again replaces the year's levels instead of adding them a second time.
            Database.SQL.Execute("DELETE FROM vas.ekoscfu WHERE rok = ?", rok);

            // log_por_cislo is not carried into ekoscfu; it exists only on the temp rows.
            Database.SQL.Execute("INSERT INTO vas.ekoscfu" +
                                 " (rok, cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik) " +
                                 "SELECT rok, cfu, uroven_num, uroven, db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik" +
                                 " FROM vas.ekotcfu");
            // The temp table is emptied again, so the next run starts from an empty ekotcfu.
            Database.SQL.Execute("DELETE FROM vas.ekotcfu");
        }


        /// <summary>
        /// Příprava temp tabulky na update %305
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="standard">zda jiz existuje</param>
        public void Trans_Commit_Tmpekodcfu(GInt16 rok, bool standard)
        {
            // Same rollover as for ekoscfu, applied to the agenda flags: rok 2025 reads ekodcfu
            // rows of 2024 in the non-standard branch.
            GInt16 rokPrev = new GInt16((int)rok - 1);

            // Emptying the temp table first matters because the later insert copies every row of
            // ekotdcf.
            Database.SQL.Execute("DELETE FROM vas.ekotdcf");
            if (standard)
            {
                // Standard source: ekocdcf rows whose year range contains rok, with rok inserted
                // as a literal.
                Database.SQL.Execute("INSERT INTO " +
                    " vas.ekotdcf (log_por_cislo, rok, cfu, uroven_num, typ_ag, priz_lik, priz_kry) " +
                    "SELECT " + SessionInfo.LogPorCislo + ", " + rok + ", cfu, uroven_num, typ_ag, priz_lik, priz_kry" +
                                " FROM vas.ekocdcf WHERE rok_od <= " + rok + " and rok_do >= " + rok);
            }
            else
            {
                Database.SQL.Execute("INSERT INTO " +
                    " vas.ekotdcf (log_por_cislo, rok, cfu, uroven_num, typ_ag, priz_lik, priz_kry) " +
                    "SELECT " + SessionInfo.LogPorCislo + ", rok, cfu, uroven_num, typ_ag, priz_lik, priz_kry" +
                                " FROM vas.ekodcfu WHERE rok = ?",
                    rokPrev);
            }

            // Every temp row gets the target year, whichever branch filled it.
            Database.SQL.Execute("UPDATE vas.ekotdcf SET rok = ? WHERE 1 = 1", rok);

            // Target-year rows are deleted before the insert, so the year's flags are replaced
            // rather than duplicated.
            Database.SQL.Execute("DELETE FROM vas.ekodcfu WHERE rok = ?", rok);

            Database.SQL.Execute("INSERT INTO vas.ekodcfu" +
                                 " (rok, cfu, uroven_num, typ_ag, priz_lik, priz_kry) " +
                                 "SELECT rok, cfu, uroven_num, typ_ag, priz_lik, priz_kry" +
                                 " FROM vas.ekotdcf");
            // Leaves ekotdcf empty for the next use.
            Database.SQL.Execute("DELETE FROM vas.ekotdcf");
        }


        /// <summary>
        /// Update ekodcfu  (item %304)
        /// </summary>
        /// <param name="cfu">cfu</param>
        /// <param name="rok">rok</param>
        public void Trans_Commit_InsertEkodcfu(GString cfu, GInt16 rok)
        {

            // Cross join: every ekoscfu row of rok, for all CFUs and not only cfu, is paired with
            // every ginctag row whose typ_ag is in the list. If each of the ten listed types
            // appears once in ginctag, 5 level rows yield 50 ekodcfu rows. Both flags start as
            // that level's pouziti.
            string stSql = "INSERT INTO vas.ekodcfu (rok, cfu, uroven_num, typ_ag, priz_lik, priz_kry) "
                           + "SELECT a.rok, a.cfu, a.uroven_num, b.typ_ag, a.pouziti, a.pouziti FROM vas.ekoscfu a, vas.ginctag b "
                           + "WHERE b.typ_ag IN ( 70, 80, 90, 180, 230, 110, 320, 350, 430, 610 ) AND a.rok = ?";

            Database.SQL.Execute(stSql, rok);

            // The subquery picks levels of cfu with poradi up to 2, but the outer update filters
            // only on uroven_num and rok. Rows with a matching uroven_num in every CFU of that
            // year get priz_kry 0.
            stSql = " UPDATE vas.ekodcfu "
                    + " SET  priz_kry = 0 "
                    + " WHERE uroven_num IN "
                    + " ( SELECT uroven_num "
                    + " FROM vas.ekoscfu "
                    + " WHERE cfu = ? AND poradi <= 2 AND rok = ?) "
                    + " AND rok = ?";

            Database.SQL.Execute(stSql, cfu, rok, rok);

            stSql = " UPDATE vas.ekodcfu "
                    + " SET  priz_lik = 0 "
                    + " WHERE uroven_num IN "
                    + " ( SELECT uroven_num "
                    + " FROM vas.ekoscfu "
                    + " WHERE cfu = ? AND poradi < 2 AND rok = ?) "
                    + " AND cfu IN ( 'C', 'D', 'I', 'K' ) "
                    + " AND typ_ag IN ( 70, 80, 180, 230 ) "
                    + " AND rok = ?";

            Database.SQL.Execute(stSql, cfu, rok, rok);

            // Complementary rule: rows outside that CFU and typ_ag combination lose priz_lik up to
            // poradi 8, except typ_ag 430 and 610. For example, a level with poradi 5 and typ_ag
            // 90 gets priz_lik 0 here but keeps priz_kry, because 5 exceeds the limit of 2 used
            // above.
            stSql = " UPDATE vas.ekodcfu "
                    + " SET  priz_lik = 0 "
                    + " WHERE uroven_num IN "
                    + " ( SELECT uroven_num "
                    + " FROM vas.ekoscfu "
                    + " WHERE cfu = ? AND poradi <= 8 AND rok = ?) "
                    + " AND NOT ( cfu IN ( 'C', 'D', 'I', 'K' ) "
                    +                " AND typ_ag IN ( 70, 80, 180, 230 )) "
                    + " AND rok = ? "
                    + " AND typ_ag NOT IN ( 430, 610 )";

            Database.SQL.Execute(stSql, cfu, rok, rok);

            // Every row of the year with typ_ag 430 or 610 gets priz_kry 0, whatever its level.
            stSql = " UPDATE vas.ekodcfu "
                    + " SET  priz_kry = 0 "
                    + " WHERE typ_ag IN ( 430, 610 ) "
                    + " AND rok = ?";

            Database.SQL.Execute(stSql, rok);

            // For CFU A, the 430 and 610 rows keep priz_lik only on levels whose db_nazev is in
            // the listed set; for any other CFU, the next branch clears priz_lik on all of them.
            if (cfu == "A")
            {
                // Clears priz_lik on the A rows with typ_ag 430 whose level's db_nazev is outside
                // the listed set.
                stSql = " UPDATE vas.ekodcfu "
                        + " SET priz_lik = 0 "
                        + " WHERE uroven_num IN "
                        +        " ( SELECT uroven_num "
                        +        " from vas.ekoscfu "
                        +        " WHERE cfu = ? AND rok = ? "
                        +               " AND db_nazev NOT IN "
                        +                                   " ( 'uec','ued','ueg','te1','te3','te4' )) "
                        + " AND cfu = 'A' AND typ_ag = 430 "
                        + " AND rok = ?";

                Database.SQL.Execute(stSql, cfu, rok, rok);

                // Same rule as the previous statement for typ_ag 610.
                stSql = " UPDATE vas.ekodcfu "
                        + " SET priz_lik = 0 "
                        + " WHERE uroven_num IN "
                        +        "( SELECT uroven_num "
                        +        " from vas.ekoscfu "
                        +        " WHERE cfu = ? AND rok = ? "
                        +               " AND db_nazev NOT IN "
                        +               " ( 'uec','ued','ueg','te1','te3','te4' )) "
                        + " AND cfu = 'A' "
                        + " AND typ_ag = 610 "
                        + " AND rok = ?";

                Database.SQL.Execute(stSql, cfu, rok, rok);
            }
            else
            {
                // Outside CFU A, no level keeps priz_lik on typ_ag 430 or 610 rows.
                stSql = " UPDATE vas.ekodcfu "
                        + " SET priz_lik = 0 "
                        + " WHERE typ_ag IN ( 430, 610 ) "
                        + " AND rok = ?";

                Database.SQL.Execute(stSql, rok);
            }
        }

        /// <summary>
        /// Vrati pocet v bplvtza
        /// </summary>
        /// <param name="rok">rok</param>
        /// <returns>pocet</returns>
        public int Pocetbplvtza(GInt16 rok)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();


            gwb.Add("ROK", OperatorEnum.Equals, rok);

            // Single-row count, parsed the same way as the other count helpers.
            FillDataTable(dt, "SELECT count(*) FROM vas.bplvtza WHERE ", gwb);

            return int.Parse(dt.Rows[0][0].ToString());

        }

        /// <summary>
        ///Naplni dataset typy zauctovani 
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="standard">zda jiz existuje</param>
        /// <returns>naplneny dataset</returns>
        public GBplvtzaDataSet.SeznamDataTable SeznamBplvtza(GInt16 rok, bool standard)
        {
            GBplvtzaDataSet.SeznamDataTable dt = new GBplvtzaDataSet.SeznamDataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            // ROK and ixp_den are filters for the bplvtza branch. The standard branch does not
            // pass gwb, so it returns every bplcvtz row regardless of rok.
            gwb.Add("ROK", OperatorEnum.Equals, rok);
            gwb.Add("ixp_den", OperatorEnum.Equals, new GString("0000P000000N"));

            if (standard)
            {
                // Lists all bplcvtz types joined to their ginckat texts.
                FillDataTable(dt, "SELECT bplcvtz.ktg_typ , ginckat.ktg_typ_txt , bplcvtz.typ_zauc " +
                                  " FROM vas.bplcvtz bplcvtz, vas.ginckat ginckat WHERE bplcvtz.ktg_typ = ginckat.ktg_typ");
            }
            else
            {
                // Year-specific rows are limited to rok and to ixp_den 0000P000000N; the builder's
                // conditions follow the trailing AND.
                FillDataTable(dt, "SELECT bplvtza.ktg_typ , ginckat.ktg_typ_txt ktg_typ_txt, bplvtza.typ_zauc " +
                                  " FROM vas.bplvtza bplvtza, vas.ginckat ginckat WHERE bplvtza.ktg_typ = ginckat.ktg_typ AND ", gwb);
            }

            return dt;
        }

        /// <summary>
        /// Příprava temp tabulky na update
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="standard">zda jiz existuje</param>
        public void Trans_Commit_Tmpbplvtza(GInt16 rok, bool standard)
        {
            // rok minus one is the source year for the non-standard copy.
            GInt16 prevRok = new GInt16((int)rok - 1);
            Database.SQL.Execute("DELETE FROM vas.bplttza");
            // Unlike the ekoscfu copy, the target year's bplvtza rows are deleted before the temp
            // table is filled. Rows with any ixp_den in that year are removed.
            Database.SQL.Execute("DELETE FROM vas.bplvtza WHERE rok = ?", rok);

            if (standard)
            {
                // Standard source: every bplcvtz row, with rok, aktivita 100, the database's
                // current-date expression and the session's IxsZmp written as literals.
                Database.SQL.Execute("INSERT INTO " +
                     " vas.bplttza (log_por_cislo, ktg_typ, rok, typ_zauc, aktivita, dat_zmena, zmenu_prov) " +
                     "SELECT  " + SessionInfo.LogPorCislo + " , ktg_typ, " + rok + " rok, typ_zauc, 100 aktivita, " + Database.DBConst.Sysdate + ", '" + SessionInfo.IxsZmp + "'" +
                       " FROM vas.bplcvtz");
            }
            else
            {
                // Year-specific source: the previous year's rows with ixp_den 0000P000000N,
                // keeping their own aktivita.
                Database.SQL.Execute("INSERT INTO " +
                    " vas.bplttza (log_por_cislo, ktg_typ, rok, typ_zauc, aktivita, dat_zmena, zmenu_prov) " +
                    "SELECT  " + SessionInfo.LogPorCislo + ", ktg_typ, rok, typ_zauc, aktivita, dat_zmena, zmenu_prov" +
                                " FROM vas.bplvtza WHERE rok = ? and ixp_den = '0000P000000N'",
                    prevRok);
            }

            GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
            gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            gb.Add("zmenu_prov", SessionInfo.IxsZmp);
            gb.Add("rok", rok);

            // One update stamps every temp row with the current date, the session's IxsZmp and the
            // target rok. In the non-standard branch this replaces the previous year's stamps; in
            // the standard branch it rewrites the same values.
            Database.SQL.Execute("UPDATE vas.bplttza SET " + gb.UpdateSet + " WHERE 1 = 1", gb.InParams);

            // Rows are inserted with ixp_den fixed to 0000P000000N, the value the non-standard
            // read also filters on.
            Database.SQL.Execute("INSERT INTO vas.bplvtza (ktg_typ, rok, typ_zauc, aktivita, dat_zmena, zmenu_prov, ixp_den) " +
                                 "SELECT ktg_typ, rok, typ_zauc, aktivita, dat_zmena, zmenu_prov, '0000P000000N' ixp_den" +
                                 " FROM vas.bplttza");
            // bplttza is emptied again after the copy.
            Database.SQL.Execute("DELETE FROM vas.bplttza");
        }

        /// <summary>
        /// Vrací seznam tabulky ekosdrr
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="ico">ico</param>
        /// <returns>dataset</returns>
        public GEkosdrrDataSet.SeznamDataTable SeznamEkosdrr(GInt16 rok, GString ico)
        {
            GEkosdrrDataSet.SeznamDataTable dt = new GEkosdrrDataSet.SeznamDataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            gwb.Add("ROK", OperatorEnum.Equals, rok);
            gwb.Add("ICO", OperatorEnum.Equals, ico);
            // Only rows with aktivita 100 are listed, while Trans_Pocetsdrr counts every row.
            gwb.Add("aktivita", OperatorEnum.Equals, new GInt16(100));

            // The extra uek..te9 column pairs are selected only when RozsirenaUcetniVeta is set.
            // drd_txt is returned as an empty-string column so the typed table receives a value
            // for it.
            FillDataTable(dt, "SELECT ekosdrr.rok, ekosdrr.ico, ekosdrr.ucs, ekosdrr.drd" +
                ", ekosdrr.uea_0, ekosdrr.uea_1, ekosdrr.ueb_0, ekosdrr.ueb_1, ekosdrr.uec_0, ekosdrr.uec_1, ekosdrr.ued_0, ekosdrr.ued_1, ekosdrr.uee_0, ekosdrr.uee_1, ekosdrr.uef_0, ekosdrr.uef_1, ekosdrr.ueg_0, ekosdrr.ueg_1, ekosdrr.ueh_0, ekosdrr.ueh_1, ekosdrr.uei_0, ekosdrr.uei_1, ekosdrr.uej_0, ekosdrr.uej_1, ekosdrr.te0_0, ekosdrr.te0_1, ekosdrr.te1_0, ekosdrr.te1_1, ekosdrr.te2_0, ekosdrr.te2_1, ekosdrr.te3_0, ekosdrr.te3_1, ekosdrr.te4_0, ekosdrr.te4_1, "
+ (RozsirenaUcetniVeta ? " ekosdrr.uek_0, ekosdrr.uek_1, ekosdrr.uel_0, ekosdrr.uel_1, ekosdrr.uem_0, ekosdrr.uem_1, ekosdrr.uen_0, ekosdrr.uen_1, ekosdrr.te5_0, ekosdrr.te5_1, ekosdrr.te6_0, ekosdrr.te6_1, ekosdrr.te7_0, ekosdrr.te7_1, ekosdrr.te8_0, ekosdrr.te8_1, ekosdrr.te9_0, ekosdrr.te9_1," : "")
+ @" ekosdrr.aktivita, ekosdrr.dat_zmena, ekosdrr.zmenu_prov, '' drd_txt FROM vas.ekosdrr ekosdrr WHERE ", gwb, " ORDER BY ekosdrr.drd");
            return dt;
        }

        /// <summary>
        /// Pocet rad ekosdrr
        /// </summary>
        /// <param name="rok">rok</param>
        ///  <param name="ico">ico</param>
        /// <returns></returns>
        public int Trans_Pocetsdrr(GInt16 rok, GString ico)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();


            // No aktivita filter, so inactive rows count too.
            gwb.Add("ROK", OperatorEnum.Equals, rok);
            gwb.Add("ICO", OperatorEnum.Equals, ico);

            FillDataTable(dt, "SELECT count(*) FROM vas.ekosdrr WHERE ", gwb);

            return int.Parse(dt.Rows[0][0].ToString());

        }

        /// <summary>
        /// Příprava temp tabulky na update
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="ico">ico</param>
        public void Trans_Commit_Tmpekosdrr(GInt16 rok, GString ico)
        {
            // rok minus one is the year read from ekosdrr.
            GInt16 prevRok = new GInt16((int)rok - 1);
            // The extended column list ends with a comma, so it slots directly before aktivita.
            // When the flag is off, it is empty and the base list runs straight into aktivita.
            string rozsirenaSloupce = (RozsirenaUcetniVeta ? " uek_0, uek_1, uel_0, uel_1, uem_0, uem_1, uen_0, uen_1, te5_0, te5_1, te6_0, te6_1, te7_0, te7_1, te8_0, te8_1, te9_0, te9_1," : "");
            string sqlString = "INSERT INTO " +
                                 " vas.ekotdrr ( log_por_cislo, rok, ico, ucs, drd" +
                                                              ", uea_0, uea_1, ueb_0, ueb_1, uec_0, uec_1, ued_0, ued_1, uee_0, uee_1, uef_0, uef_1, ueg_0, ueg_1, ueh_0, ueh_1, uei_0, uei_1, uej_0, uej_1" +
                                                              ", te0_0, te0_1, te1_0, te1_1, te2_0, te2_1, te3_0, te3_1, te4_0, te4_1," + rozsirenaSloupce +
                                                              " aktivita, dat_zmena, zmenu_prov) " +
                                 "SELECT " + SessionInfo.LogPorCislo + ", ekosdrr.rok, ekosdrr.ico, ekosdrr.ucs, ekosdrr.drd" +
                                                              ", ekosdrr.uea_0, ekosdrr.uea_1, ekosdrr.ueb_0, ekosdrr.ueb_1, ekosdrr.uec_0, ekosdrr.uec_1, ekosdrr.ued_0, ekosdrr.ued_1, ekosdrr.uee_0, ekosdrr.uee_1, ekosdrr.uef_0, ekosdrr.uef_1, ekosdrr.ueg_0, ekosdrr.ueg_1, ekosdrr.ueh_0, ekosdrr.ueh_1, ekosdrr.uei_0, ekosdrr.uei_1, ekosdrr.uej_0, ekosdrr.uej_1" +
                                                              ", ekosdrr.te0_0, ekosdrr.te0_1, ekosdrr.te1_0, ekosdrr.te1_1, ekosdrr.te2_0, ekosdrr.te2_1, ekosdrr.te3_0, ekosdrr.te3_1, ekosdrr.te4_0, ekosdrr.te4_1,";
            // The SELECT list gains the same extended columns as the INSERT list, keeping both
            // lists the same length and order.
            if (RozsirenaUcetniVeta)
            {
                sqlString = sqlString + " ekosdrr.uek_0, ekosdrr.uek_1, ekosdrr.uel_0, ekosdrr.uel_1, ekosdrr.uem_0, ekosdrr.uem_1, ekosdrr.uen_0, ekosdrr.uen_1, ekosdrr.te5_0, ekosdrr.te5_1, ekosdrr.te6_0, ekosdrr.te6_1, ekosdrr.te7_0, ekosdrr.te7_1, ekosdrr.te8_0, ekosdrr.te8_1, ekosdrr.te9_0, ekosdrr.te9_1,";
            }
            sqlString = sqlString + " ekosdrr.aktivita, ekosdrr.dat_zmena, ekosdrr.zmenu_prov" +
                                 " FROM vas.ekosdrr ekosdrr WHERE rok = ? AND ico = ?";

            // Emptied before the insert, because the final copy reads every ekotdrr row.
            Database.SQL.Execute("DELETE FROM vas.ekotdrr");
            // Fills the temp table from the previous year's rows for the same IČ.
            Database.SQL.Execute(sqlString, prevRok, ico);

            GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
            gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            gb.Add("zmenu_prov", SessionInfo.IxsZmp);
            gb.Add("rok", rok);
            // Every temp row gets the target rok and a fresh change date and user, replacing the
            // previous year's values.
            Database.SQL.Execute("UPDATE vas.ekotdrr SET " + gb.UpdateSet + " WHERE 1 = 1", gb.InParams);

            // The same extended column string fills both {0} and {1}, so the insert and select
            // lists match.
            Database.SQL.Execute(string.Format("INSERT INTO " +
                                 " vas.ekosdrr ( rok, ico, ucs, drd" +
                                                              ", uea_0, uea_1, ueb_0, ueb_1, uec_0, uec_1, ued_0, ued_1, uee_0, uee_1, uef_0, uef_1, ueg_0, ueg_1, ueh_0, ueh_1, uei_0, uei_1, uej_0, uej_1" +
                                                              ", te0_0, te0_1, te1_0, te1_1, te2_0, te2_1, te3_0, te3_1, te4_0, te4_1, {0} aktivita" +
                                                              ", dat_zmena, zmenu_prov) " +
                                 @"SELECT  rok, ico, ucs, drd" +
                                                              ", uea_0, uea_1, ueb_0, ueb_1, uec_0, uec_1, ued_0, ued_1, uee_0, uee_1, uef_0, uef_1, ueg_0, ueg_1, ueh_0, ueh_1, uei_0, uei_1, uej_0, uej_1" +
                                                              ", te0_0, te0_1, te1_0, te1_1, te2_0, te2_1, te3_0, te3_1, te4_0, te4_1, {1} aktivita" +
                                                          ", dat_zmena, zmenu_prov FROM vas.ekotdrr", rozsirenaSloupce, rozsirenaSloupce)
                                 );

            // Leaves ekotdrr empty after the copy.
            Database.SQL.Execute("DELETE FROM vas.ekotdrr");
        }

        /// <summary>
        /// Vložení roku do tabulky ekosobd
        /// </summary>
        public void Trans_Commit_EkosObd(GInt16 rok)
        {
            //pokud v ekosobd rok neexistuje, vloží se
            if (Pocetekosobd(rok, false) == 0)
            {
                // The period runs from 1 January to 31 December of rok. For example, rok 2025
                // gives 2025-01-01 to 2025-12-31; zkratka and nazev both get rok.ToString().
                GDateTime datOd = new GDateTime(new DateTime((int)rok, 1, 1));
                GDateTime datDo = new GDateTime(new DateTime((int)rok, 12, 31));
                GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
                gb.Add("rok", rok);
                gb.Add("dat_od", datOd);
                gb.Add("dat_do", datDo);
                gb.Add("zkratka", new GString(rok.ToString()));
                gb.Add("nazev", new GString(rok.ToString()));
                gb.Add("aktivita", new GInt16(100));
                gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                gb.Add("zmenu_prov", SessionInfo.IxsZmp);
                gb.Add("apl_lock", new GInt16(1));
                // The insert runs only when the count above is 0, so calling EkosObd twice for the
                // same year adds one row.
                Database.SQL.Execute("INSERT INTO vas.ekosobd " + gb.Insert + " VALUES " + gb.Values, gb.InParams);
            }
        }


        /// <summary>
        /// Pocet  ekosobd
        /// </summary>
        /// <param name="rok">rok</param>
        /// <returns>pocet</returns>
        public int Trans_Pocetekosobd(GInt16 rok)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();


            gwb.Add("ROK", OperatorEnum.Equals, rok);

            // Single-row count of ekosobd rows for the year.
            FillDataTable(dt, "SELECT count(*) FROM vas.ekosobd WHERE ", gwb);
            return int.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Vrací maximální otvřený rok v ekodico
        /// </summary>
        /// <returns>rok</returns>
        public GInt16 MaxOtevrenyRok()
        {
            // Returns the highest rok in ekodico through SelectImmediateInt16.
            return SelectImmediateInt16("SELECT max(rok) FROM vas.ekodico");
        }

        /// <summary>
        /// Vrati pocet v ekodico
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="ico">ico</param>
        /// <returns>pocet</returns>
        public int Pocetdico(GInt16 rok, GString ico)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            gwb.Add("ROK", OperatorEnum.Equals, rok);
            gwb.Add("ico", OperatorEnum.Equals, ico);

            // Counts ekodico rows for the year and IČ in one row.
            FillDataTable(dt, "SELECT count(*) FROM vas.ekodico WHERE ", gwb);

            return int.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Vrací CFU
        /// </summary>
        /// <param name="ico">ico</param>
        /// <returns>cfu</returns>
        public GString Vrat_cfu(GString ico, GInt32 rok)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();
            GString cfu;

            gwb.Add("ico", OperatorEnum.Equals, ico);
            // rok arrives as GInt32 but is bound as GInt16, matching the other ekodico queries.
            gwb.Add("rok", OperatorEnum.Equals, new GInt16(rok));

            FillDataTable(dt, "SELECT ekodico.cfu FROM vas.ekodico ekodico WHERE ", gwb);

            // When no row exists, the method returns this empty value; otherwise it returns the
            // first row's cfu as text.
            cfu = "";
            if (dt.Rows.Count > 0)
            {
                cfu = dt.Rows[0][0].ToString();
            }

            return cfu;
        }

        /// <summary>
        /// Vrací příznak priz_npv z ekodico
        /// </summary>
        /// <param name="ico">ico</param>
        /// <param name="rok">rok</param>
        /// <returns>příznak, -1 pokud řádek neexistuje</returns>
        GInt16 Trans_Vrat_prizNpv(GString ico, GInt32 rok)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            gwb.Add("ico", OperatorEnum.Equals, ico);
            // Same GInt32 to GInt16 conversion for the rok parameter as in Vrat_cfu.
            gwb.Add("rok", OperatorEnum.Equals, new GInt16(rok));

            FillDataTable(dt, "SELECT ekodico.priz_npv FROM vas.ekodico ekodico WHERE ", gwb);

            // -1 marks a missing ekodico row, so a stored flag of 0 can be told apart from a
            // missing row.
            GInt16 priz = -1;
            if (dt.Rows.Count > 0)
            {
                // The first row's value is parsed from its text form.
                priz = GInt16.Parse(dt.Rows[0][0].ToString());
            }

            return priz;
        }

        /// <summary>
        /// Vrací obsah jednoho řádku tabulky ekodico
        /// </summary>
        /// <param name="ico">ico</param>
        private GEkodicoDataSet.SeznamRow EkodicoRow(GString ico, GInt32 rok)
        {
            GEkodicoDataSet.SeznamDataTable dt = new GEkodicoDataSet().Seznam;
            GWhereBuilder gwb = new GWhereBuilder();

            gwb.Add("ico", OperatorEnum.Equals, ico);
            gwb.Add("rok", OperatorEnum.Equals, new GInt16(rok));

            // Reads every ekodico setting column so Trans_Commit_InsertIxsSaxDoEkodico can carry
            // them into the new year.
            FillDataTable(dt, "SELECT ekodico.rok, ekodico.ico, ekodico.ixs_sax, ekodico.nks_vl, ekodico.priz_npv, ekodico.cfu, ekodico.priz_xpf, ekodico.uete_mpl, ekodico.c_toler, ekodico.priz_vuj, ekodico.priz_iissp, ekodico.priz_rsp_vcl, ekodico.typ_kom_iissp, ekodico.priz_kons, ekodico.disp_lim_proc " +
                                               "FROM vas.ekodico ekodico WHERE ", gwb);

            // The first matching row is returned; null tells the caller there is no row, which it
            // answers with defaults.
            if (dt.Rows.Count > 0)
            {
                return dt[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Vloz ico do dico
        /// </summary>
        /// <param name="ico">ico</param>
        /// <param name="rok">rok</param>
        /// <param name="ixs_sax">ixs</param>
        /// <param name="cfu">cfu</param>
        public void Trans_Commit_InsertIxsSaxDoEkodico(GString ico, GInt32 rok, GString ixs_sax, GString cfu)
        {
            // Looks up the row of the previous year. For example, rok 2025 reads the 2024 row for
            // the same IČ.
            GEkodicoDataSet.SeznamRow r = EkodicoRow(ico, (GInt32)((int)rok - 1));
            // Defaults used when no previous-year row exists: priz_vuj and typ_kom_iissp start at
            // 1, the other flags and amounts at 0, and nks_vl and uete_mpl at null.
            GInt16 priz_npv = new GInt16(0);
            GString nks_vl = GString.Null;
            GInt16 priz_xpf = new GInt16(0);
            GString uete_mpl = GString.Null;
            GDecimal c_toler = new GDecimal(0);
            GInt16 priz_vuj = 1;
            GInt16 priz_iissp = 0;
            GInt16 priz_rsp_vcl = 0;
            GInt16 typ_kom_iissp = 1;
            GInt16 priz_kons = 0;
            GDecimal disp_lim_proc = decimal.Zero;

            // When the previous year has a row, its settings replace the defaults. ixs_sax and cfu
            // still come from the arguments in both cases.
            if (r != null)
            {
                nks_vl = r.nks_vl;
                priz_npv = r.priz_npv;
                priz_xpf = r.priz_xpf;
                uete_mpl = r.uete_mpl;
                c_toler = r.c_toler;
                priz_vuj = r.priz_vuj;
                priz_iissp = r.priz_iissp;
                priz_rsp_vcl = r.priz_rsp_vcl;
                typ_kom_iissp = r.typ_kom_iissp;
                priz_kons = r.priz_kons;
                disp_lim_proc = r.disp_lim_proc;
            }

            GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
            gb.Add("ico", ico);
            gb.Add("rok", new GInt16(rok));
            gb.Add("ixs_sax", ixs_sax);
            gb.Add("nks_vl", nks_vl);
            gb.Add("priz_npv", priz_npv);
            gb.Add("cfu", cfu);
            gb.Add("priz_xpf", priz_xpf);
            gb.Add("uete_mpl", uete_mpl);
            gb.Add("c_toler", c_toler);
            gb.Add("priz_vuj", priz_vuj);
            gb.Add("priz_iissp", priz_iissp);
            gb.Add("priz_rsp_vcl", priz_rsp_vcl);
            gb.Add("typ_kom_iissp", typ_kom_iissp);
            gb.Add("priz_kons", priz_kons);
            gb.Add("disp_lim_proc", disp_lim_proc);


            // A plain INSERT, so the new ekodico row is created rather than merged into an
            // existing one.
            Database.SQL.Execute("INSERT INTO vas.ekodico " + gb.Insert + " VALUES " + gb.Values, gb.InParams);
        }

        /// <summary>
        /// Update ekodico
        /// </summary>
        /// <param name="ico">ico</param>
        /// <param name="rok">rok</param>
        /// <param name="cfu">cfu</param>
        /// <param name="ixsSax">ixsSax</param>
        public void Trans_Commit_UpdateEkodico(GString ico, GInt32 rok, GString cfu, GString ixsSax)
        {
            GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
            // rok and ico form the key, so exactly the row of that IČ and year is targeted.
            gb.AddKey("rok", rok);
            gb.AddKey("ico", ico);
            // Blank or whitespace-only arguments are left out, so that column keeps its stored
            // value.
            if (!cfu.IsNullOrWhiteSpace)
            {
                gb.Add("cfu", cfu);
            }
            if (!ixsSax.IsNullOrWhiteSpace)
            {
                gb.Add("ixs_sax", ixsSax);
            }
            gb.RunInsertOrUpdate(Database, "vas.ekodico", true);
        }

        /// <summary>
        /// Update ekosico
        /// </summary>
        /// <param name="ico">ico</param>
        public void Trans_Commit_UpdateEkosico(GString ico)
        {
            GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
            gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);

            // Only dat_zmena is set. InParamsExtended appends ico after the builder's parameters
            // to fill the WHERE placeholder.
            Database.SQL.Execute("UPDATE vas.ekosico SET " + gb.UpdateSet + " WHERE ico = ?", gb.InParamsExtended(ico));
        }

        /// <summary>
        /// Vrátí zda sax existuje
        /// </summary>
        /// <param name="ixsSax">ixsSax</param>
        /// <returns>příznak</returns>
        public bool CfsExists(GString ixsSax)
        {
            int pocV = 0, pocV_2 = 0, pocD = 0;
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            gwb.Add("ixs_sax", OperatorEnum.Equals, ixsSax);

            // The same ixs_sax condition is reused for three counts, in ekovsax, ekosvax and
            // ekodsax.
            FillDataTable(dt, "SELECT count(*) FROM vas.ekovsax WHERE ", gwb);
            pocV = int.Parse(dt.Rows[0][0].ToString());

            // The table is cleared before each reuse so row 0 holds the new count.
            dt.Clear();
            FillDataTable(dt, "SELECT count(*) FROM vas.ekosvax WHERE ", gwb);
            pocV_2 = int.Parse(dt.Rows[0][0].ToString());

            dt.Clear();
            FillDataTable(dt, "SELECT count(*) FROM vas.ekodsax WHERE ", gwb);
            pocD = int.Parse(dt.Rows[0][0].ToString());

            // Each ekovsax row is expected to have 15 ekosvax rows, or 24 with
            // RozsirenaUcetniVeta. For example, 2 ekovsax rows need exactly 30 or 48 ekosvax rows.
            int pocet = 15;
            if (RozsirenaUcetniVeta)
            {
                pocet = 24;
            }
            int pocMel = pocV * pocet;

            // The set exists only when ekosvax holds exactly the expected number and ekodsax is
            // not empty. With no ekovsax and no ekosvax rows but some ekodsax rows, 0 equals 0 and
            // the result is true.
            if ((pocV_2 == pocMel) && (pocD != 0))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Kopíruje cfs
        /// </summary>
        /// <param name="ixsSax">ixsSaxt nový</param>
        /// <param name="ixsSaxPrev">ixsSax starý</param>
        /// <param name="ekossgxRow">řádek popiswou</param>
        public void Trans_Commit_CopyCFS(GString ixsSax, GString ixsSaxPrev, GEkossgxDataSet.SeznamRow ekossgxRow)
        {
            GCfs gc = new GCfs();

            // Clears the data of the target ixsSax first, in the current context, so copying twice
            // to the same target does not leave duplicates.
            gc.PromazejTabulky(ixsSax, false);
            // The temp tables must start empty, because the ixs_sax rewrite below has no WHERE
            // clause and touches every temp row.
            PromazejTempTabulky(false);

            // The header, account and level rows of the source set ixsSaxPrev are copied into the
            // three temp tables, stamped with LogPorCislo.
            Database.SQL.Execute("INSERT INTO " +
                               " vas.ekotvsx (log_por_cislo, ixs_sax, vyjimka, popis) " +
                               "SELECT " + SessionInfo.LogPorCislo + ", ixs_sax, vyjimka, popis " +
                               " FROM vas.ekovsax WHERE ixs_sax = ?", ixsSaxPrev);
            Database.SQL.Execute("INSERT INTO " +
                               " vas.ekotdsx (log_por_cislo, ixs_sax, ucet, vyjimka, druh_uctu) " +
                               "SELECT " + SessionInfo.LogPorCislo + ", ixs_sax, ucet, vyjimka, druh_uctu" +
                               " FROM vas.ekodsax WHERE ixs_sax = ?", ixsSaxPrev);

            // The extended columns end with a comma and a space, ready to sit before uroven_poriz;
            // the string is empty when RozsirenaUcetniVeta is off.
            string rozsirenaSloupce = (RozsirenaUcetniVeta ? "uek, uel, uem, uen, te5, te6, te7, te8, te9, " : "");

            Database.SQL.Execute("INSERT INTO " +
                               " vas.ekotsvx (log_por_cislo, ixs_sax, vyjimka, uroven, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, " + rozsirenaSloupce +
                                             "uroven_poriz, kontrola_poriz, kontrola_kch, kontrola_ext, uroven_opr) " +
                               "SELECT " + SessionInfo.LogPorCislo + ", ixs_sax, vyjimka, uroven, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4," + rozsirenaSloupce +
                                                                 " uroven_poriz, kontrola_poriz, kontrola_kch, kontrola_ext, uroven_opr" +
                               " FROM vas.ekosvax WHERE ixs_sax = ?", ixsSaxPrev);

            // Every temp row is switched to the new ixsSax. This is correct only because the temp
            // tables held nothing but the rows just copied.
            Database.SQL.Execute("UPDATE vas.ekotvsx SET ixs_sax = ?", ixsSax);
            Database.SQL.Execute("UPDATE vas.ekotdsx SET ixs_sax = ?", ixsSax);
            Database.SQL.Execute("UPDATE vas.ekotsvx SET ixs_sax = ?", ixsSax);

            // The rows go back into the real tables under the new ixsSax, without log_por_cislo.
            Database.SQL.Execute("INSERT INTO " +
                               " vas.ekovsax (ixs_sax, vyjimka, popis) " +
                               "SELECT ixs_sax, vyjimka, popis " +
                               " FROM vas.ekotvsx WHERE ixs_sax = ?", ixsSax);
            Database.SQL.Execute("INSERT INTO " +
                               " vas.ekodsax (ixs_sax, ucet, vyjimka, druh_uctu) " +
                               "SELECT ixs_sax, ucet, vyjimka, druh_uctu " +
                               " FROM vas.ekotdsx WHERE ixs_sax = ?", ixsSax);
            Database.SQL.Execute("INSERT INTO " +
                               " vas.ekosvax (ixs_sax, vyjimka, uroven, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, " + rozsirenaSloupce + "uroven_poriz, kontrola_poriz, kontrola_kch, kontrola_ext, uroven_opr) " +
                               "SELECT ixs_sax, vyjimka, uroven, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, " + rozsirenaSloupce + "uroven_poriz, kontrola_poriz, kontrola_kch, kontrola_ext, uroven_opr" +
                               " FROM vas.ekotsvx WHERE ixs_sax = ?", ixsSax);

            // Empties the temp tables again after the copy.
            PromazejTempTabulky(false);

            GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
            gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            gb.Add("zmenu_prov", SessionInfo.IxsZmp);

            // Refreshes the change date and user of the ekossax row for the new set.
            Database.SQL.Execute("UPDATE vas.ekossax SET " + gb.UpdateSet + " WHERE ixs_sax = ?", gb.InParamsExtended(ixsSax));

            // A fresh row holds aktivita 100, the new ixsSax as ixs_sgx and the ktg_sax that
            // gc.Vrat_ktg_sax finds for it; only these three values go onto the caller's row.
            GEkossgxDataSet.SeznamRow ekossgxR = new GEkossgxDataSet().Seznam.NewSeznamRow();
            ekossgxR.aktivita = new GInt16(100);
            ekossgxR.ixs_sgx = ixsSax;
            ekossgxR.ktg_sax = gc.Vrat_ktg_sax(ixsSax);

            // The row passed in by the caller is saved with the new id, activity and category.
            ekossgxRow.aktivita = ekossgxR.aktivita;
            ekossgxRow.ixs_sgx = ekossgxR.ixs_sgx;
            ekossgxRow.ktg_sax = ekossgxR.ktg_sax;
            // The caller's row object is changed in place, so the caller sees the new values after
            // the call. The second argument is false, as for the nested calls in this class.
            gc.UlozEkossgx(ekossgxRow, false);
        }

        /// <summary>
        /// Promaže tabulky Temp
        /// </summary>
        void Trans_Commit_PromazejTempTabulky()
        {
            // Each temp table is emptied whole, not per log_por_cislo, so every pending temp row
            // is removed.
            Database.SQL.Execute("DELETE FROM vas.ekotvsx");
            Database.SQL.Execute("DELETE FROM vas.ekotdsx");
            Database.SQL.Execute("DELETE FROM vas.ekotsvx");
        }

        /// <summary>
        /// Copy přiřazených účtů
        /// </summary> 
        /// <param name="ico">ico</param>
        /// <param name="rok">rok</param>
        public void Trans_Commit_CopyEkovucl(GString ico, GInt16 rok)
        {
            // rok minus one is the year whose nks_vl values are carried over.
            GInt16 prevRok = new GInt16((int)rok - 1);

            // Adds one ekovucl row for rok per ekosucs account of ico and the session licence
            // valid in rok. NOT EXISTS skips accounts already assigned, so running the copy again
            // adds nothing.
            Database.SQL.Execute("INSERT INTO " +
                                " vas.ekovucl (rok, ico, ucs, lic, aktivita, dat_zmena, zmenu_prov) " +
                                "SELECT " + rok + ", ico, ucs, lic, aktivita, " + Database.DBConst.Sysdate + ", '" + SessionInfo.IxsZmp + "' " +
                                " FROM vas.ekosucs" +
                                " WHERE ico = ? AND lic = ? AND rok_od <= " + rok + " AND rok_do >= " + rok +
                                " AND NOT EXISTS ( SELECT * FROM vas.ekovucl WHERE vas.ekovucl.rok = " + rok + " AND vas.ekovucl.ico = vas.ekosucs.ico" +
                                                                              " AND vas.ekovucl.ucs = vas.ekosucs.ucs AND vas.ekovucl.lic = vas.ekosucs.lic )",
                                ico, SessionInfo.LicAdr);

            // The nks_vl carry-over depends on the database type: InterBase uses a temp table,
            // Postgres and MSSQL use correlated updates, and other types stop after the insert
            // above.
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.InterBase)
            {
                // The temp table starts empty because the later update joins against all of its
                // rows.
                Database.SQL.Execute("DELETE FROM vas.ekotucl");
                // Previous-year rows are copied into ekotucl together with the LogPorCislo and the
                // Value of a new GIkc.
                Database.SQL.Execute("INSERT INTO " +
                    " vas.ekotucl (log_por_cislo, ikc, rok, ico, ucs, lic, aktivita, dat_zmena, zmenu_prov, nks_vl) " +
                    "SELECT " + SessionInfo.LogPorCislo + ", " + ((GInt64)new GIkc()).Value + ", rok, ico, ucs, lic, aktivita, dat_zmena, zmenu_prov, nks_vl" +
                                " FROM vas.ekovucl WHERE rok = ? AND ico = ? AND lic = ?",
                    prevRok, ico, SessionInfo.LicAdr);

                GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
                gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                gb.Add("zmenu_prov", SessionInfo.IxsZmp);
                gb.Add("rok", rok);
                // The temp rows get rok, so they match the new ekovucl rows on rok, ico, ucs and
                // lic.
                Database.SQL.Execute("UPDATE vas.ekotucl SET " + gb.UpdateSet + " WHERE 1 = 1", gb.InParams);

                // Only nks_vl is carried into ekovucl, and only where it is still null and a
                // matching temp row exists. The date and user set on the temp rows are not
                // written.
                Database.SQL.Execute("UPDATE vas.ekovucl SET nks_vl = ( SELECT nks_vl FROM vas.ekotucl WHERE ekotucl.rok = ekovucl.rok AND ekotucl.ico = ekovucl.ico AND ekotucl.ucs = ekovucl.ucs AND ekotucl.lic = ekovucl.lic ) " +
                    "WHERE rok = ? AND ico = ? AND lic = ? AND EXISTS ( SELECT nks_vl FROM vas.ekotucl WHERE ekotucl.rok = ekovucl.rok AND ekotucl.ico = ekovucl.ico AND ekotucl.ucs = ekovucl.ucs AND ekotucl.lic = ekovucl.lic ) AND nks_vl IS NULL", rok, ico, SessionInfo.LicAdr);
                Database.SQL.Execute("DELETE FROM vas.ekotucl");
            }
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
            {
                GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
                gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                gb.Add("zmenu_prov", SessionInfo.IxsZmp);

                // First stamps the date and user on exactly the rows the next update will fill. It
                // must run first, because afterwards nks_vl is no longer null for those rows and
                // they would not match.
                Database.SQL.Execute("UPDATE vas.ekovucl uc SET " + gb.UpdateSet +
                                     " WHERE rok = ? AND ico = ? AND lic = ? AND EXISTS ( SELECT nks_vl FROM vas.ekovucl up WHERE up.rok = ? AND up.ico = uc.ico AND up.ucs = uc.ucs AND up.lic = uc.lic ) AND nks_vl IS NULL",
                                     gb.InParamsExtended(rok, ico, SessionInfo.LicAdr, prevRok));

                // prevRok comes first because the SET subquery's placeholder precedes the WHERE.
                // The remaining order is rok, ico, licence and prevRok again for the EXISTS.
                Database.SQL.Execute("UPDATE vas.ekovucl uc SET nks_vl = ( SELECT nks_vl FROM ekovucl up WHERE up.rok = ? AND up.ico = uc.ico AND up.ucs = uc.ucs AND up.lic = uc.lic )" +
                                     " WHERE rok = ? AND ico = ?" +
                                     " AND lic = ?" +
                                     " AND EXISTS" +
                                     " (" +
                                     " SELECT nks_vl FROM vas.ekovucl up" +
                                     " WHERE up.rok = ?" +
                                     " AND up.ico = uc.ico" +
                                     " AND up.ucs = uc.ucs" +
                                     " AND up.lic = uc.lic" +
                                     " )" +
                                     " AND nks_vl IS NULL",
                                   prevRok, rok, ico, SessionInfo.LicAdr, prevRok);
            }
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
                gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                gb.Add("zmenu_prov", SessionInfo.IxsZmp);

                // Same stamping as the Postgres branch, written with the UPDATE ... FROM form for
                // MSSQL.
                Database.SQL.Execute("UPDATE vas.ekovucl SET " + gb.UpdateSet +
                                     " FROM vas.ekovucl uc WHERE rok = ? AND ico = ? AND lic = ? AND EXISTS ( SELECT nks_vl FROM vas.ekovucl up WHERE up.rok = ? AND up.ico = uc.ico AND up.ucs = uc.ucs AND up.lic = uc.lic ) AND nks_vl IS NULL",
                                     gb.InParamsExtended(rok, ico, SessionInfo.LicAdr, prevRok));

                // Copies nks_vl from the previous year's matching row, with parameters in the same
                // order as the Postgres variant.
                Database.SQL.Execute("UPDATE vas.ekovucl SET nks_vl = ( SELECT nks_vl FROM vas.ekovucl up WHERE up.rok = ? AND up.ico = uc.ico AND up.ucs = uc.ucs AND up.lic = uc.lic ) " +
                                     "FROM vas.ekovucl uc WHERE rok = ? AND ico = ? AND lic = ? AND EXISTS ( SELECT nks_vl FROM vas.ekovucl up WHERE up.rok = ? AND up.ico = uc.ico AND up.ucs = uc.ucs AND up.lic = uc.lic ) AND nks_vl IS NULL",
                                     prevRok, rok, ico, SessionInfo.LicAdr, prevRok);
            }
        }

        /// <summary>
        /// vrati pocet v tabulce ekovagoovych agend pro konkretni IČO a ROK
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="ico">ico</param>
        /// <returns>pocet radku</returns>
        public int Pocetekovago(GInt16 rok, GString ico)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            gwb.Add("ROK", OperatorEnum.Equals, rok);
            gwb.Add("ico", OperatorEnum.Equals, ico);
            // Restricted to the session licence, so assignments of other licences are not counted.
            gwb.Add("lic", OperatorEnum.Equals, SessionInfo.LicAdr);

            // Counts only agendas whose account is valid in rok according to ekosucs; rok is
            // written into the statement as a literal.
            FillDataTable(dt, "SELECT count(*) FROM vas.ekovago ekovago WHERE ", gwb,
                " AND ucs IN (SELECT s.ucs FROM vas.ekosucs s WHERE s.ico = ekovago.ico AND s.lic = ekovago.lic" +
                " AND s.rok_od <= " + rok + " AND s.rok_do >= " + rok + ")");

            return int.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Copy přiřazených agend
        /// </summary> 
        /// <param name="ico">ico</param>
        /// <param name="rok">rok</param>
        public void Trans_Commit_CopyEkovago(GString ico, GInt16 rok)
        {
            GInt16 prevRok = new GInt16((int)rok - 1);
            // Emptied first, because every ekotago row is later inserted into ekovago.
            Database.SQL.Execute("DELETE FROM vas.ekotago");
            // Copies the previous year's agenda rows of ico and the licence, limited to accounts
            // valid in the new year. Accounts that ended are not carried over.
            Database.SQL.Execute("INSERT INTO " +
                                " vas.ekotago (log_por_cislo, rok, ico, ucs, lic, typ_ag, aktivita, dat_zmena, zmenu_prov) " +
                                "SELECT " + SessionInfo.LogPorCislo + ", rok, ico, ucs, lic, typ_ag, aktivita, dat_zmena, zmenu_prov" +
                                " FROM vas.ekovago" +
                                " WHERE rok = ? AND ico = ? AND lic = ? AND ucs IN ( SELECT ucs FROM vas.ekosucs WHERE ico = ? AND lic = ? AND rok_od <= ? AND rok_do >= ? )",
                                prevRok, ico, SessionInfo.LicAdr, ico, SessionInfo.LicAdr, rok, rok);

            GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
            gb.Add("rok", rok);
            gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            gb.Add("zmenu_prov", SessionInfo.IxsZmp);

            // Moves every temp row to rok and stamps the current date and user.
            Database.SQL.Execute("UPDATE vas.ekotago SET " + gb.UpdateSet + " WHERE 1 = 1", gb.InParams);

            Database.SQL.Execute("INSERT INTO " +
                                " vas.ekovago (rok, ico, ucs, lic, typ_ag, aktivita, dat_zmena, zmenu_prov) " +
                                "SELECT rok, ico, ucs, lic, typ_ag, aktivita, dat_zmena, zmenu_prov" +
                                " FROM vas.ekotago");

            // Empties ekotago after the copy.
            Database.SQL.Execute("DELETE FROM vas.ekotago");
        }

        /// <summary>
        /// Vrati pocet v ekosdsr
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="ico">ico</param>
        /// <returns>pocet</returns>
        public int Pocetsdsr(GInt16 rok, GString ico)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();


            gwb.Add("ROK", OperatorEnum.Equals, rok);
            gwb.Add("ico", OperatorEnum.Equals, ico);

            // Counts ekosdsr rows for the year and IČ in one row.
            FillDataTable(dt, "SELECT count(*) FROM vas.ekosdsr WHERE ", gwb);
            return int.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        ///  Vrati pocet v ekosmsr
        /// </summary>
        /// <param name="rok">rok</param>
        /// <param name="ico">ico</param>
        /// <returns>pocet</returns>
        public int Pocetsmsr(GInt16 rok, GString ico)
        {
            DataTable dt = new DataTable();
            GWhereBuilder gwb = new GWhereBuilder();

            gwb.Add("ROK", OperatorEnum.Equals, rok);
            gwb.Add("ico", OperatorEnum.Equals, ico);

            // Counts ekosmsr rows for the year and IČ in one row.
            FillDataTable(dt, "SELECT count(*) FROM vas.ekosmsr WHERE ", gwb);

            return int.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Vloží do ekosmsr a ekosdsr
        /// </summary>
        /// <param name="ico">ico</param>
        /// <param name="rok">rok</param>
        /// <param name="cfu">cfu</param>
        public void Trans_Commit_InsertEkosdsrEkosmsr(GString ico, GInt16 rok, GString cfu)
        {
            //ekosdsr
            string sqlString = string.Format("INSERT INTO " +
                                " vas.ekosdsr ( rok, ico, ucs, uroven, dat_zmena, zmenu_prov) " +
                                "SELECT {0}" +
                                " , ico, ucs, 'e', {1}", rok, Database.DBConst.Sysdate) +
                                ", '" + SessionInfo.IxsZmp + "'" +
                                " FROM vas.ekosucs WHERE rok_od <= ? AND rok_do >= ? AND ico = ?";
            // One ekosdsr row with uroven e is inserted for each ekosucs account of ico valid in
            // rok. rok and the date expression go into the text, and the range and ico are bound.
            Database.SQL.Execute(sqlString, rok, rok, ico);

            //ekosmsr
            GEkoscfuDataSet.SeznamDataTable GEkoscfuDt = CfuDatasetAll(cfu, rok, true);

            // 4 is used when no level has uroven e; the first level with uroven e sets the length
            // and ends the search.
            int delRadku = 4;
            foreach (GEkoscfuDataSet.SeznamRow r in GEkoscfuDt)
            {
                if (r.uroven == "e")
                {
                    delRadku = r.delka;
                    break;
                }
            }

            // The range bounds are as long as that level. For example, delka 6 gives 000000 and
            // 999999.
            string odText = "".PadLeft(delRadku, '0');
            string doText = "".PadLeft(delRadku, '9');

            // Extended mask columns are added only with RozsirenaUcetniVeta, each initialised to
            // an empty string like the base masks.
            string rozsirenaSloupce = (RozsirenaUcetniVeta ? ", uek_msk, uel_msk, uem_msk, uen_msk, te5_msk, te6_msk, te7_msk, te8_msk, te9_msk" : "");
            string rozsirenaText = (RozsirenaUcetniVeta ? ", '', '', '', '', '', '', '', '', ''" : "");

            sqlString = string.Format("INSERT INTO " +
                            " vas.ekosmsr ( rok, ico, ucs, uetex_od, uetex_do" +
                            ", uea_msk, ueb_msk, uec_msk, ued_msk, uee_msk, uef_msk, ueg_msk, ueh_msk, uei_msk, uej_msk" +
                            ", te0_msk, te1_msk, te2_msk, te3_msk, te4_msk{5}, dat_zmena, zmenu_prov, aktivita, nks_msk )  " +
                          "SELECT {0}, ico, ucs, {3}, {4}" +
                          ", '', '', '', '', '', '', '', '', '', ''" +
                          ", '', '', '', '', ''{6}, {1}, '{2}', 100, ''"
                          , rok, Database.DBConst.Sysdate, SessionInfo.IxsZmp, odText, doText, rozsirenaSloupce, rozsirenaText) +
                " FROM vas.ekosucs WHERE rok_od <= ? AND rok_do >= ? AND ico = ?";

            // Creates one ekosmsr row per valid account with empty masks, aktivita 100 and the
            // full range of the e level.
            Database.SQL.Execute(sqlString, rok, rok, ico);
        }

        /// <summary>
        /// Copy ekosdsr a ekosmsr
        /// </summary> 
        /// <param name="ico">ico</param>
        /// <param name="rok">rok</param>
        public void Trans_Commit_CopyEkosdsrEkosmsr(GString ico, GInt16 rok)
        {
            GInt16 prevRok = new GInt16((int)rok - 1);

            // Both temp tables are emptied first, so the later insert from ekotdsr copies only
            // rows added here.
            Database.SQL.Execute("DELETE FROM vas.ekotdsr");
            Database.SQL.Execute("DELETE FROM vas.ekotmsr");

            // Only active previous-year rows whose account is still valid in rok per ekosucs are
            // carried into ekotdsr.
            Database.SQL.Execute("INSERT INTO " +
                               " vas.ekotdsr (log_por_cislo, rok, ico, ucs, uroven, dat_zmena, zmenu_prov, uroven2 ) " +
                                            "SELECT " + SessionInfo.LogPorCislo + ", rok, ico, ucs, uroven, dat_zmena, zmenu_prov, uroven2" +
                               " FROM vas.ekosdsr ekosdsr WHERE rok = ? and ico = ?" +
                               " AND aktivita = 100" +
                               " AND EXISTS ( SELECT ico, ucs FROM vas.ekosucs WHERE ico = ekosdsr.ico AND ucs = ekosdsr.ucs AND rok_od <= ? AND rok_do >= ? )",
                               prevRok, ico, rok, rok);

            Database.SQL.Execute("INSERT INTO " +
                               " vas.ekotmsr (log_por_cislo, rok, ico, ucs, uetex_od, uetex_do" +
                                                                 ", uea_msk, ueb_msk, uec_msk, ued_msk, uee_msk, uef_msk, ueg_msk, ueh_msk, uei_msk, uej_msk" +
                                                                 ", te0_msk, te1_msk, te2_msk, te3_msk, te4_msk" +
                                                                 (RozsirenaUcetniVeta ? ", uek_msk, uel_msk, uem_msk, uen_msk, te5_msk, te6_msk, te7_msk, te8_msk, te9_msk" : "") +
                                                                 ", dat_zmena, zmenu_prov, aktivita, nks_msk, uetex2_od, uetex2_do) " +
                                              "SELECT  " + SessionInfo.LogPorCislo + ", rok, ico, ucs, uetex_od, uetex_do, uea_msk, ueb_msk, uec_msk, ued_msk, uee_msk, uef_msk, ueg_msk, ueh_msk, uei_msk, uej_msk, te0_msk" +
                                                                 ", te1_msk, te2_msk, te3_msk, te4_msk" +
                                                                 (RozsirenaUcetniVeta ? ", uek_msk, uel_msk, uem_msk, uen_msk, te5_msk, te6_msk, te7_msk, te8_msk, te9_msk" : "") +
                                                                 ", dat_zmena, zmenu_prov, aktivita, nks_msk, uetex2_od, uetex2_do FROM vas.ekosmsr ekosmsr WHERE rok = ? and ico = ? AND aktivita = 100" +
                                                                 " AND EXISTS ( SELECT ico, ucs FROM vas.ekosucs WHERE ico = ekosmsr.ico AND ucs = ekosmsr.ucs AND rok_od <= ? AND rok_do >= ? )",
                             prevRok, ico, rok, rok);

            GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
            gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            gb.Add("zmenu_prov", SessionInfo.IxsZmp);
            gb.Add("rok", rok);
            // Every ekotdsr row gets rok and a fresh change date and user.
            Database.SQL.Execute("UPDATE vas.ekotdsr SET " + gb.UpdateSet + " WHERE 1 = 1", gb.InParams);

            GHR ghr = new GHR();

            GEkosmsrDataSet.SeznamDataTable GEkosmsrDtUz = new GEkosmsrDataSet().Seznam;
            // The previous year's mask rows are read into a typed table with the same filters as
            // the ekotmsr copy, and are inserted one by one below.
            FillDataTable(GEkosmsrDtUz, " SELECT  " + SessionInfo.LogPorCislo + ", rok, ico, ucs, uetex_od, uetex_do, uea_msk, ueb_msk, uec_msk, ued_msk, uee_msk, uef_msk, ueg_msk, ueh_msk, uei_msk, uej_msk, te0_msk" +
                                                                 ", te1_msk, te2_msk, te3_msk, te4_msk" + (RozsirenaUcetniVeta ? ", uek_msk, uel_msk, uem_msk, uen_msk, te5_msk, te6_msk, te7_msk, te8_msk, te9_msk" : "") +
                                                                 ", dat_zmena, zmenu_prov, aktivita, nks_msk, uetex2_od, uetex2_do FROM vas.ekosmsr ekosmsr WHERE rok = ? and ico = ? AND aktivita = 100" +
                                                                 " AND EXISTS ( SELECT ico, ucs FROM vas.ekosucs WHERE ico = ekosmsr.ico AND ucs = ekosmsr.ucs AND rok_od <= ? AND rok_do >= ? )",
                             prevRok, ico, rok, rok);

            // Only rok is changed in memory, so these rows keep the previous year's dat_zmena and
            // zmenu_prov.
            foreach (GEkosmsrDataSet.SeznamRow r in GEkosmsrDtUz)
            {
                r.rok = rok;
            }

            // Inserts the restamped ekosdsr rows from the temp table into the target year.
            Database.SQL.Execute("INSERT INTO " +
                               " vas.ekosdsr (rok, ico, ucs, uroven, dat_zmena, zmenu_prov, uroven2) " +
                               "SELECT rok, ico, ucs, uroven" +
                                        ", dat_zmena, zmenu_prov, uroven2" +
                               " FROM vas.ekotdsr");

            // Every null mask is replaced by an empty string before the row is inserted. The
            // extended masks are touched only when RozsirenaUcetniVeta is set, matching the
            // columns that were selected.
            foreach (GEkosmsrDataSet.SeznamRow r in GEkosmsrDtUz)
            {
                if (r.te0_msk.IsNull)
                {
                    r.te0_msk = "";
                }
                if (r.te1_msk.IsNull)
                {
                    r.te1_msk = "";
                }
                if (r.te2_msk.IsNull)
                {
                    r.te2_msk = "";
                }
                if (r.te3_msk.IsNull)
                {
                    r.te3_msk = "";
                }
                if (r.te4_msk.IsNull)
                {
                    r.te4_msk = "";
                }
                if (r.uea_msk.IsNull)
                {
                    r.uea_msk = "";
                }
                if (r.ueb_msk.IsNull)
                {
                    r.ueb_msk = "";
                }
                if (r.uec_msk.IsNull)
                {
                    r.uec_msk = "";
                }
                if (r.ued_msk.IsNull)
                {
                    r.ued_msk = "";
                }
                if (r.uee_msk.IsNull)
                {
                    r.uee_msk = "";
                }
                if (r.uef_msk.IsNull)
                {
                    r.uef_msk = "";
                }
                if (r.ueg_msk.IsNull)
                {
                    r.ueg_msk = "";
                }
                if (r.ueh_msk.IsNull)
                {
                    r.ueh_msk = "";
                }
                if (r.uei_msk.IsNull)
                {
                    r.uei_msk = "";
                }
                if (r.uej_msk.IsNull)
                {
                    r.uej_msk = "";
                }
                if (RozsirenaUcetniVeta)
                {
                    if (r.uek_msk.IsNull)
                    {
                        r.uek_msk = "";
                    }
                    if (r.uel_msk.IsNull)
                    {
                        r.uel_msk = "";
                    }
                    if (r.uem_msk.IsNull)
                    {
                        r.uem_msk = "";
                    }
                    if (r.uen_msk.IsNull)
                    {
                        r.uen_msk = "";
                    }
                    if (r.te5_msk.IsNull)
                    {
                        r.te5_msk = "";
                    }
                    if (r.te6_msk.IsNull)
                    {
                        r.te6_msk = "";
                    }
                    if (r.te7_msk.IsNull)
                    {
                        r.te7_msk = "";
                    }
                    if (r.te8_msk.IsNull)
                    {
                        r.te8_msk = "";
                    }
                    if (r.te9_msk.IsNull)
                    {
                        r.te9_msk = "";
                    }
                }
                // Each mask row is inserted through GHR.InsertEkosmsr with false as the second
                // argument.
                ghr.InsertEkosmsr(r, false);
            }

            // Empties both temp tables after the copy.
            Database.SQL.Execute("DELETE FROM vas.ekotdsr");
            Database.SQL.Execute("DELETE FROM vas.ekotmsr");
        }

        /// <summary>
        /// Copy rozvrhe účtů
        /// </summary> 
        /// <param name="ixsRozOld">ixs starý</param>
        /// <param name="ixsRozNew">ixs nový</param>
        public void Trans_Commit_CopyRozvrh(GString ixsRozOld, GString ixsRozNew)
        {
            // ucttroz is emptied first, because every row in it is later inserted into uctdroz.
            Database.SQL.Execute("DELETE FROM vas.ucttroz");
            // The column list holds 15 base columns; with RozsirenaUcetniVeta it gets 9 more, and
            // the o_ list grows in step so both stay aligned.
            string rozsirenaSloupce = ", uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4";
            string rozsirenaStaraSloupce = ", o_uea, o_ueb, o_uec, o_ued, o_uee, o_uef, o_ueg, o_ueh, o_uei, o_uej, o_te0, o_te1, o_te2, o_te3, o_te4";
            if (RozsirenaUcetniVeta)
            {
                rozsirenaSloupce += ", uek, uel, uem, uen, te5, te6, te7, te8, te9";
                rozsirenaStaraSloupce += ", o_uek, o_uel, o_uem, o_uen, o_te5, o_te6, o_te7, o_te8, o_te9";
            }
            string sqlSt = string.Format("INSERT INTO " +
                               " vas.ucttroz (log_por_cislo, xuete, ixs_roz{0}, lic, aktivita_uct, aktivita_roz, zkratka, nazev, popis, kod, dat_od, dat_do, uroven_kon, dat_zmena, zmenu_prov, bupsrr{1}, ixs_indir, exp_cmd, exp_stav, zd, priz_nekumul) " +
                                            "SELECT " + SessionInfo.LogPorCislo + ", xuete, ixs_roz{2}, lic, aktivita_uct, aktivita_roz, zkratka, nazev, popis, kod, dat_od, dat_do, uroven_kon, dat_zmena, zmenu_prov, bupsrr{3}, ixs_indir, exp_cmd, exp_stav, zd, priz_nekumul" +
                                            " FROM vas.uctdroz WHERE ixs_roz = ?", rozsirenaSloupce, rozsirenaStaraSloupce, rozsirenaSloupce, rozsirenaStaraSloupce);
            // Copies every uctdroz row of the old schedule into the temp table, stamped with
            // LogPorCislo.
            Database.SQL.Execute(sqlSt, ixsRozOld);

            GInsertUpdateBuilder gb = new GInsertUpdateBuilder();
            gb.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            gb.Add("zmenu_prov", SessionInfo.IxsZmp);
            gb.Add("ixs_roz", ixsRozNew);
            // Switches all temp rows to the new ixs_roz and stamps the current date and user.
            Database.SQL.Execute("UPDATE vas.ucttroz SET " + gb.UpdateSet + " WHERE 1 = 1", gb.InParams);

            //obsahuje roz. větu
            Database.SQL.Execute(string.Format("INSERT INTO " +
                               " vas.uctdroz (xuete, ixs_roz{0}, lic, aktivita_uct, aktivita_roz, zkratka, nazev, popis, kod, dat_od, dat_do, uroven_kon, dat_zmena, zmenu_prov, bupsrr{1}, ixs_indir, exp_cmd, exp_stav, zd, priz_nekumul) " +
                                            "SELECT xuete, ixs_roz{2}, lic, aktivita_uct, aktivita_roz, zkratka, nazev, popis, kod, dat_od, dat_do, uroven_kon, dat_zmena, zmenu_prov, bupsrr{3}, ixs_indir, exp_cmd, exp_stav, zd, priz_nekumul" +
                                            " FROM vas.ucttroz", rozsirenaSloupce, rozsirenaStaraSloupce, rozsirenaSloupce, rozsirenaStaraSloupce));

            // Leaves ucttroz empty for the next copy.
            Database.SQL.Execute("DELETE FROM vas.ucttroz");
        }

    }
}
