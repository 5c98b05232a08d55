/*
 * Handles electronic attachments and request records linking a source document (ixp_orig) to a
 * target document (ixp_zve). Trans_Commit_SeznamElPrilohy loads both attachment tables. Unless
 * told only to read, it copies eligible source attachments to the target as read-only, logs one
 * history entry and reloads. It then lines the two tables up by grid position and sets
 * priz_aktualizovat on matched source rows. Trans_Commit_UlozElPrilohy later copies the checked
 * rows and skips those flagged 1. Trans_Commit_UlozZadost and Trans_Commit_Zalozeniwfldzve update
 * vas.wflspid and vas.wflvzve and replace the target's vas.wfldzve rows with one new row in
 * stav_zve 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.Gin.Server;
using Telvovio.General.ApplicationServer;
using Telvovio.Esu.Interface;
using Telvovio.Ele.Server;
using Telvovio.Ele.Interface;
//using Telvovio.GemBox.Licenser; // namespace declared by no part
//using static Telvovio.Gin.Interface.GinInterface; // type declared by no part
using Telvovio.ControlsLogic.Interface;
using Telvovio.Psr.Interface;
using Telvovio.Adm.Interface;
using System.Net.Mail;

//using GemBox.Email; // namespace declared by no part
//using GemBox.Email.Smtp; // namespace declared by no part
using System.Collections;
//using Telvovio.Documents.Xml.V2; // namespace declared by no part
using System.Xml.XPath;
//using Telvovio.General.DataMessage; // namespace declared by no part
using Telvovio.Report.Interface;
//using GemBox.Email.Imap; // namespace declared by no part
using Newtonsoft.Json;
//using Telvovio.Rss.Interface; // namespace declared by no part
using Telvovio.Documents;
using Telvovio.General.ApplicationInterface;

#pragma warning disable 436

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluv : GWflCommon, IGZverejneniSmluv
    {
        /// <summary>
        /// Copies the latest version of each checked attachment into the target document
        /// CurrentDataRowZs.ixp_zve and marks the copy read-only by its ixb. The rows must be of
        /// the dataset type that matches aOperace, or the foreach cast throws InvalidCastException.
        /// </summary>
        [GTransactionException(23100446, 23920002, typeof(GException))]
        public void Trans_Commit_UlozElPrilohy(
            IEnumerable<DataRow> CheckedDataRowsOrig,
            ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow CurrentDataRowZs,
            GInt16 aOperace)
        {
            GWflspri _GWflspri = new GWflspri();
            GWflEle _GWflEle = new GWflEle();

            // Operation 20 takes rows that each carry their own source document in item.ixp_zve,
            // so attachments can come from several documents. The source por_cislo is passed
            // through unchanged.
            if (aOperace.Value == 20)//z puvodnich Priloh klonujeme Zverejnovane. Muze se lisit pouze porCislo
            {
                foreach (SeznamZverejnenychElSouboruDataSet.SeznamRow item in CheckedDataRowsOrig)
                {
                    _GWflspri.KopirujElektronickouPrilohuPosledniVerze(
                        item.ixp_zve, item.por_cislo, CurrentDataRowZs.ixp_zve, false);
                    _GWflEle.OznacZeJeDokumentPouzeProCteni(CurrentDataRowZs.ixp_zve, item.ixb, 0, false);
                }
            }
            else
            {
                // Every other operation copies from the single source document
                // CurrentDataRowZs.ixp_orig, using rows built by Trans_Commit_SeznamElPrilohy.
                foreach (SeznamElPrilohDataSet.SeznamRow item in CheckedDataRowsOrig)
                {
                    GInt32 por_cis = item.por_cislo;
                    // Rows that Trans_Commit_SeznamElPrilohy flagged with priz_aktualizovat 1 are
                    // skipped, so only rows flagged 0 or left unset are copied.
                    if (item.priz_aktualizovat != GInt16.Parse(1))
                    {
                        // For typ_elp 0 the number -1 is passed instead of the row's own
                        // por_cislo. So a copy from row 5 of that type is requested with -1, not
                        // 5.
                        if (item.typ_elp == 0) //pokud si vyberu nejakou prilohu pisemnosti, ale uvedu na ni odkaz
                        {
                            por_cis = GInt32.Parse(-1); //se zobrazi v puvodnich prilohach
                        }
                        _GWflspri.KopirujElektronickouPrilohuPosledniVerze(
                            CurrentDataRowZs.ixp_orig, por_cis, CurrentDataRowZs.ixp_zve, false);
                        _GWflEle.OznacZeJeDokumentPouzeProCteni(CurrentDataRowZs.ixp_zve, item.ixb, 0, false);
                    }
                }
            }
        }


        /// <summary>
        /// Writes the request details from the detail row and, when rowZZ is given, replaces the
        /// target's vas.wfldzve row. Text fields marked with a leading "@@@" are saved without that
        /// prefix.
        /// </summary>
        [GTransactionException(23100447, 23920002, typeof(GException))]
        private void Trans_Commit_UlozZadost
            (Telvovio.Wfl.Interface.ZpusobZverejneniDataSet.SeznamRow rowZZ,
            ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow detail, GString[] pids)
        {
            Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-START");

            GString l_predmet_pisemnosti;

            //update predmetPisemnosti
            if (!detail.nazev.IsNullOrEmpty && detail.nazev.ToString().StartsWith("@@@", StringComparison.Ordinal))
            {
                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[1]");

                // Runs only when nazev starts with "@@@". It updates nazev in vas.wflspid for the
                // row keyed by ixp equal to ixp_zve.
                GInsertUpdateBuilder objBuilderPP = new GInsertUpdateBuilder();

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[2] - {0}", detail.ixp_zve);
                objBuilderPP.AddKey("ixp", detail.ixp_zve);

                // Keeps at most 100 characters after the prefix. A 103-character value gives
                // Substring(3, 100), which is exactly the rest. A 50-character value takes the
                // else branch and keeps its last 47 characters. Trim runs after the cut, so the
                // stored text may be shorter than 100.
                if (detail.nazev.ToString().Length >= 103)
                {
                    Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[3a] - {0}", GString.Parse(detail.nazev.ToString().Substring(3, 100).Trim()));
                    objBuilderPP.Add("nazev", GString.Parse(detail.nazev.ToString().Substring(3, 100).Trim()));
                }
                else
                {
                    Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[3b] - {0}", GString.Parse(detail.nazev.ToString().Substring(3, detail.nazev.ToString().Length - 3).Trim()));
                    objBuilderPP.Add("nazev", GString.Parse(detail.nazev.ToString().Substring(3, detail.nazev.ToString().Length - 3).Trim()));
                }


                objBuilderPP.AddDZ();

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[4]");

                // The update is keyed only by ixp, so every vas.wflspid row with that ixp receives
                // the new name.
                objBuilderPP.RunUpdate(Database, "vas.wflspid", true);

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[5]");
            }

            Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[6]");

            //update popisu - vyzadovano kvuli tomu, ze v zadosti neni telo zpravy obsazeno v predmetu zpravy, ale poznamce
            if (!detail.predmet_popis.IsNullOrEmpty && detail.predmet_popis.ToString().StartsWith("@@@", StringComparison.Ordinal))
            {
                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[7]");

                // Updates popis in the vas.wflvzve row keyed by both ixp_orig and ixp_zve, using
                // the text after the "@@@" prefix of predmet_popis.
                GInsertUpdateBuilder objBuilderVZ = new GInsertUpdateBuilder();

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[8] - {0}", detail.ixp_orig);
                objBuilderVZ.AddKey("ixp_orig", detail.ixp_orig);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[9] - {0}", detail.ixp_zve);
                objBuilderVZ.AddKey("ixp_zve", detail.ixp_zve);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[10] - {0}", detail.predmet_popis);
                if (!detail.predmet_popis.IsNullOrEmpty && detail.predmet_popis.ToString().StartsWith("@@@", StringComparison.Ordinal))
                {
                    // Keeps at most 254 characters after the prefix. A 257-character value gives
                    // Substring(3, 254); anything shorter keeps its whole remainder after the
                    // prefix.
                    if (detail.predmet_popis.ToString().Length >= 257)
                    {
                        Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[11a] - {0}", GString.Parse(detail.predmet_popis.ToString().Substring(3, 254).Trim()));
                        objBuilderVZ.Add("popis", GString.Parse(detail.predmet_popis.ToString().Substring(3, 254).Trim()));
                    }
                    else
                    {
                        Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[11b] - {0}", GString.Parse(detail.predmet_popis.ToString().Substring(3, detail.predmet_popis.ToString().Length - 3).Trim()));
                        objBuilderVZ.Add("popis", GString.Parse(detail.predmet_popis.ToString().Substring(3, detail.predmet_popis.ToString().Length - 3).Trim()));

                    }
                }
                objBuilderVZ.AddDZ();

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[12]");

                objBuilderVZ.RunUpdate(Database, "vas.wflvzve", true);

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[13]");
            }

            Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[14]");

            //update pro zpusob verejneni

            l_predmet_pisemnosti = SelectImmediateString("Select ixs_spd from vas.wflvzve where ixp_orig ='" + OsetriSqlHodnotu(detail.ixp_orig) + "' AND ixp_zve = '" + OsetriSqlHodnotu(detail.ixp_zve) + "'");

            // l_predmet_pisemnosti holds the ixs_spd currently stored in vas.wflvzve for this
            // ixp_orig and ixp_zve pair, read with quote-doubled literals.
            Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[15] - {0}", l_predmet_pisemnosti.IsNullOrEmpty ? "null" : l_predmet_pisemnosti.ToString());
            Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[16] - {0}", detail.ixs_spd.IsNullOrEmpty ? "null" : detail.ixs_spd.ToString());

            // Updates only when the stored and incoming ixs_spd differ. Stored null with incoming
            // "A" matches the first clause. "A" against "B" matches the inequality. "A" against
            // "A" skips the update.
            if (((detail.ixs_spd.IsNullOrEmpty && !l_predmet_pisemnosti.IsNullOrEmpty) || (!detail.ixs_spd.IsNullOrEmpty && l_predmet_pisemnosti.IsNullOrEmpty)) || (detail.ixs_spd != l_predmet_pisemnosti))
            {
                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[17]");

                GInsertUpdateBuilder objBuilderVZ = new GInsertUpdateBuilder();

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[18] - {0}", detail.ixp_orig);
                objBuilderVZ.AddKey("ixp_orig", detail.ixp_orig);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[19] - {0}", detail.ixp_zve);
                objBuilderVZ.AddKey("ixp_zve", detail.ixp_zve);

                // An empty ixs_spd on the detail row is replaced by GString.Null, so the column is
                // written as null. The caller's row is changed too.
                if (detail.ixs_spd.IsNullOrEmpty)
                {
                    detail.ixs_spd = GString.Null;
                }

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[20] - {0}", detail.ixs_spd.IsNullOrEmpty ? "null" : detail.ixs_spd.ToString());
                objBuilderVZ.Add("ixs_spd", detail.ixs_spd);

                objBuilderVZ.AddDZ();

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[21]");

                objBuilderVZ.RunUpdate(Database, "vas.wflvzve", true);

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[22]");
            }

            Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[23]");

            // With no rowZZ the method ends here, and vas.wfldzve and the status line are left
            // untouched.
            if (rowZZ != null)
            {
                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[24]");

                if (!detail.ixp_zve.IsNullOrEmpty)
                {
                    Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[25] - {0}", detail.ixp_zve);
                    // Removes every existing vas.wfldzve row for the target before the insert
                    // below, so one request row remains per ixp_zve. When ixp_zve is empty, no
                    // delete runs but the insert still does.
                    string q_Delete = "DELETE from vas.wfldzve where ixp_zve = '" + OsetriSqlHodnotu(detail.ixp_zve) + "'";
                    Database.SQL.Execute(q_Delete);
                    Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[26]");
                }

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[27]");

                GInsertUpdateBuilder objBuilderDZ = new GInsertUpdateBuilder();

                // pids must hold at least one element, because pids[0] becomes the new ixs_zve. An
                // empty array throws IndexOutOfRangeException.
                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[28] - {0}", pids[0].IsNullOrEmpty ? "null" : pids[0].ToString());
                objBuilderDZ.Add("ixs_zve", pids[0]);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[29] - {0}", detail.ixp_zve);
                objBuilderDZ.Add("ixp_zve", detail.ixp_zve);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[30] - {0}", rowZZ.ixs_zpv);
                objBuilderDZ.Add("ixs_zpv", rowZZ.ixs_zpv);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[31] - {0}", rowZZ.operace);
                objBuilderDZ.Add("operace", rowZZ.operace);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[32] - {0}", rowZZ.typ_ag);
                objBuilderDZ.Add("typ_ag", rowZZ.typ_ag);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[33] - {0}", GInt16.Parse(0));
                // A new request row always starts with stav_zve 0. The remaining values come from
                // rowZZ and the detail row.
                objBuilderDZ.Add("stav_zve", GInt16.Parse(0));

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[34] - {0}", detail.poznamka);
                objBuilderDZ.Add("poznamka", detail.poznamka);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[35] - {0}", detail.dat_od);
                objBuilderDZ.Add("dat_od", detail.dat_od);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[36] - {0}", detail.dat_do);
                objBuilderDZ.Add("dat_do", detail.dat_do);

                Log.Debug((GLogString)"method: Trans_Commit_UlozZadost-[37] - {0}", detail.ktg_dms);
                objBuilderDZ.Add("ktg_dms", detail.ktg_dms);

                objBuilderDZ.AddDZ();

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[38]");

                objBuilderDZ.RunInsert(Database, "vas.wfldzve", true);

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[39]");

                // Runs after the insert, with status values 0 and 0, so it follows the new request
                // row.
                NastavStavovyRadek(detail.ixp_zve, GInt16.Parse(0), GInt16.Parse(0), false);

                Log.Debug((GLogString)"[Trans_Commit_UlozZadost] method: Trans_Commit_UlozZadost-[40]");
            }
        }


        /// <summary>
        /// Creates one vas.wfldzve row for _ixpZve after removing any existing ones. A missing
        /// _ixsZve is generated with GeneratePidZverejneni. Unlike Trans_Commit_UlozZadost, it
        /// writes no poznamka, dates or ktg_dms.
        /// </summary>
        [GTransactionException(23100448, 23920002, typeof(GException))]
        private void Trans_Commit_Zalozeniwfldzve(
            GString _ixsZve,
            GString _ixpZve,
            GString _ixsZpv,
            GInt16 _operace,
            GInt16 _typAg)
        {
            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-START");

            // Each required argument throws GArgumentNullException with its own code when it is
            // null or empty. Only _ixsZve may be missing.
            if (_ixpZve == null || _ixpZve.IsNullOrEmpty) throw new GArgumentNullException(23100435, "_ixpZve");
            if (_ixsZpv == null || _ixsZpv.IsNullOrEmpty) throw new GArgumentNullException(23100436, "_ixsZpv");
            if (_operace == null || _operace.IsNull) throw new GArgumentNullException(23100437, "_operace");
            if (_typAg == null || _typAg.IsNull) throw new GArgumentNullException(23100438, "_typAg");

            // The checks above guarantee _ixpZve is set here, so every call that reaches this
            // point deletes the old rows first.
            if (!_ixpZve.IsNullOrEmpty)
            {

                Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-DELETE START-[1] - {0}", _ixpZve);
                string q_Delete = "DELETE from vas.wfldzve where ixp_zve = '" + OsetriSqlHodnotu(_ixpZve) + "'";
                Database.SQL.Execute(q_Delete);
                Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-DELETE STOP-[2]");
            }

            GString l_ixsZve;
            // GeneratePidZverejneni is asked for one id and its first element is used. An id
            // passed in is kept as given.
            if (_ixsZve == null || _ixsZve.IsNullOrEmpty)
            {
                GInt32 _cnt = new GInt32(1);
                l_ixsZve = GeneratePidZverejneni(_cnt)[0];
            }
            else
            {
                l_ixsZve = _ixsZve;
            }


            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-[3]");
            GInsertUpdateBuilder objBuilder = new GInsertUpdateBuilder();

            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-[l_ixsZve] - {0}", l_ixsZve);
            objBuilder.Add("ixs_zve", l_ixsZve);

            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-[_ixpZve] - {0}", _ixpZve);
            objBuilder.Add("ixp_zve", _ixpZve);

            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-[_ixsZpv] - {0}", _ixsZpv);
            objBuilder.Add("ixs_zpv", _ixsZpv);

            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-[_operace] - {0}", _operace);
            objBuilder.Add("operace", _operace);

            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-[_typAg] - {0}", _typAg);
            objBuilder.Add("typ_ag", _typAg);

            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-[stav_zve] - {0}", GInt16.Parse(0));
            objBuilder.Add("stav_zve", GInt16.Parse(0));
            objBuilder.AddDZ();


            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-[4]");
            // The insert always uses stav_zve 0. A later failure in the same transaction would
            // also cover the delete above.
            objBuilder.RunInsert(Database, "vas.wfldzve", true);
            Log.Debug((GLogString)"method: Trans_Commit_Zalozeniwfldzve-[5]");
        }

        /// <summary>
        /// Prepares a value for a quoted SQL literal by doubling each single quote, so a'b becomes
        /// a''b. Null yields an empty string, and any other object goes through its ToString.
        /// </summary>
        private static string OsetriSqlHodnotu(object hodnota)
        {
            return hodnota == null ? string.Empty : hodnota.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Nacteni seznamu elektronickych priloh a prenest je do tabulky VYBRANE na zaklade zadaneho ixp_orig,
        /// Do tabulky VYBRANE vlozi pouze prilohy ve stavu 101: Zarazena do pisemnosti. Prilohy ve stavu 100: Prijata do prostredi se vlozi pouze v pripade pozadavku.
        /// </summary>
        /// <param name="ixpOrig"></param>
        /// <param name="ixp_zve"></param>
        /// <param name="tableOrig"></param>
        /// <param name="tableVybrane"></param>
        [GTransactionException(23100449, 23920002, typeof(GException))]
        public void Trans_Commit_SeznamElPrilohy(GString ixpOrig, GString ixp_zve, out SeznamElPrilohDataSet.SeznamDataTable tableOrig, out SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane)
        {
            // Passes a null attachment array and goes on to the full overload with pouzeNacist
            // false, so eligible attachments are copied.
            Trans_Commit_SeznamElPrilohy(ixpOrig, ixp_zve, (GAttachmentDto[])null, out tableOrig, out tableVybrane);
        }

        /// <summary>
        /// Nacteni seznamu elektronickych priloh a prenest je do tabulky VYBRANE na zaklade zadaneho ixp_orig,
        /// Do tabulky VYBRANE vlozi pouze prilohy ve stavu 101: Zarazena do pisemnosti. Prilohy ve stavu 100: Prijata do prostredi se vlozi pouze v pripade pozadavku.
        /// </summary>
        [GTransactionException(23100450, 23920002, typeof(GException))]
        public void Trans_Commit_SeznamElPrilohy(GString ixpOrig, GString ixp_zve, bool pouzeNacist, out SeznamElPrilohDataSet.SeznamDataTable tableOrig, out SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane)
        {
            // Passes no attachment array, so, unless pouzeNacist is true, selection in the full
            // overload is by stav_epx_zve alone.
            Trans_Commit_SeznamElPrilohy(ixpOrig, ixp_zve, null, pouzeNacist, out tableOrig, out tableVybrane);
        }

        /// <summary>
        /// Nacteni seznamu elektronickych priloh a prenest je do tabulky VYBRANE na zaklade zadaneho ixp_orig,
        /// Do tabulky VYBRANE vlozi pouze prilohy ve stavu 101: Zarazena do pisemnosti. Prilohy ve stavu 100: Prijata do prostredi se vlozi pouze v pripade pozadavku.
        /// </summary>
        [GTransactionException(23100451, 23920002, typeof(GException))]
        public void Trans_Commit_SeznamElPrilohy(GString ixpOrig, GString ixp_zve, GAttachmentDto[] prilohy, out SeznamElPrilohDataSet.SeznamDataTable tableOrig, out SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane)
        {
            // Keeps pouzeNacist false, so the given attachments are copied when they are not yet
            // on the target.
            Trans_Commit_SeznamElPrilohy(ixpOrig, ixp_zve, prilohy, false, out tableOrig, out tableVybrane);
        }

        /// <summary>
        /// Nacteni seznamu elektronickych priloh a prenest je do tabulky VYBRANE na zaklade zadaneho ixp_orig,
        /// Do tabulky VYBRANE vlozi pouze prilohy ve stavu 101: Zarazena do pisemnosti. Prilohy ve stavu 100: Prijata do prostredi se vlozi pouze v pripade pozadavku.
        /// </summary>
        /// <param name="ixpOrig"></param>
        /// <param name="ixp_zve"></param>
        /// <param name="prilohy"></param>
        /// <param name="pouzeNacist">Pokud je false, tak zpracuje tabulku Orig na zaklade existujici simlarity s Vybranymi (Napr pri prenosu priloh pri odeslani zadosti)</param>
        /// <param name="tableOrig"></param>
        /// <param name="tableVybrane"></param>
        [GTransactionException(23100452, 23920002, typeof(GException))]
        public void Trans_Commit_SeznamElPrilohy(GString ixpOrig, GString ixp_zve, GAttachmentDto[] prilohy, bool pouzeNacist, out SeznamElPrilohDataSet.SeznamDataTable tableOrig, out SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane)
        {
            // Fills tableOrig and tableVybrane for the two documents. Both out tables are set here
            // before anything else runs.
            NactiTabulkyPriloh(ixpOrig, ixp_zve, out tableOrig, out tableVybrane);

            bool priz_zap_popis = false;
            GWflspri objWflspri = new GWflspri();
            GWflEle objWflEle = new GWflEle();
            string prilohyZaznam = "";
            bool vlozDoTabulkyOrig;

            // With pouzeNacist true nothing is copied, and the method only aligns the two loaded
            // tables below.
            if (!pouzeNacist)
            {

                foreach (var row in tableOrig)
                {
                    vlozDoTabulkyOrig = false;
                    bool existVPrilohyPrichoziZadosti = false;

                    // With no attachment array, every source row is a candidate and stav_epx_zve
                    // decides. With an array, only rows whose por_cislo matches an entry's
                    // PorCislo are candidates.
                    if (prilohy == null || prilohy.Length == 0)
                    {
                        vlozDoTabulkyOrig = true;
                    }
                    else
                    {
                        for (int i = 0; i < prilohy.Length; i++)
                        {
                            // A source row with a null por_cislo matches an entry whose PorCislo
                            // is 0. The loop runs over all entries even after a match.
                            if ((!row.por_cislo.IsNull && prilohy[i].PorCislo == row.por_cislo.Value) || (row.por_cislo.IsNull && prilohy[i].PorCislo == 0))
                            {
                                existVPrilohyPrichoziZadosti = true;
                            }
                        }
                    }

                    //Kontrola na stav elPrilohy, pokud dany stav nebude definovan jako GIn16.Parse(10), tak se nepromigruje do zverejnenych priloh.
                    if (row.stav_epx_zve == GInt16.Parse(10) && vlozDoTabulkyOrig || existVPrilohyPrichoziZadosti)
                    {
                        // The condition above groups as (stav 10 and no array) or matched, so a
                        // matched row is copied whatever its stav_epx_zve. Rows already present in
                        // the target, by ExistVeVybranych, are never copied again.
                        if (!ExistVeVybranych(row, ixp_zve))
                        {
                            priz_zap_popis = true; //aby se ulozil indikator, ze se zapsal popis, protoze b se do pisemnosti nepromigroval v pripade, ze by se do tabulky nepridaval zaznam
                            GInt32 por_cis = row.por_cislo;
                            // For typ_elp 0 the number -1 is requested instead of the row's own
                            // por_cislo, the same rule as in Trans_Commit_UlozElPrilohy.
                            if (row.typ_elp == 0) //pokud si vyberu nejakou prilohu pisemnosti, ale uvedu na ni odkaz
                            {
                                por_cis = GInt32.Parse(-1); //se zobrazi v puvodnich prilohach
                            }
                            objWflspri.KopirujElektronickouPrilohuPosledniVerze(ixpOrig, por_cis, ixp_zve, false);
                            objWflEle.OznacZeJeDokumentPouzeProCteni(ixp_zve, row.ixb, 0, false);
                            // Collects trimmed file names separated by "; " for the history entry
                            // below.
                            prilohyZaznam += (row.soubor.Trim() + "; ");

                        }
                    }

                }
            }
            // Runs only when at least one attachment was copied in this call.
            if (priz_zap_popis)
            {
                // The history text is cut to its first 254 characters. For example, 300 characters
                // of names keep only 254, which may end inside a name.
                if (prilohyZaznam.Length > 254)
                {
                    prilohyZaznam = prilohyZaznam.Substring(0, 254);
                }

                GWflhpis hpis = new GWflhpis();
                // Records one history entry for ixp_zve with the resource text and the joined file
                // names.
                hpis.PridejZmenuDoHistorie(ixp_zve, GResources.GetResourceText(26600014), 1320, 1320, 0, prilohyZaznam);

                // Both tables are cleared and reloaded, so the alignment below also sees the
                // attachments just copied.
                tableOrig.Clear();
                tableVybrane.Clear();

                NactiTabulkyPriloh(ixpOrig, ixp_zve, out tableOrig, out tableVybrane);
            }

            // Grid position of each target row, counted from 0 in tableVybrane order. Three target
            // rows get 0, 1 and 2.
            short por_cis_gridu22 = 0;

            GString l_priz_ro = "priz_ro";
            GString ixb = new GString(12);
            GString ixs_ulo = new GString(12);

            // Stores the grid position in the target row's priz_ro column. It then pairs the row
            // with a source row, or inserts an empty row into tableOrig at that position.
            foreach (var valueV in tableVybrane)
            {
                valueV[l_priz_ro] = por_cis_gridu22;
                // ExistVOrig fills ixb and ixs_ulo by ref. An empty ixb after the call is handled
                // as no source row for this target row.
                ExistVOrig(valueV, ixpOrig, ref ixb, ref ixs_ulo);

                if (ixb.IsNullOrEmpty)
                {
                    VlozPrazdnyRadekDoOrig(tableOrig, por_cis_gridu22);
                }
                else
                {
                    bool nasel = false;
                    // Finds the first source row whose ixb and ixs_ulo both equal the values
                    // found; any later matches are not visited.
                    foreach (var valueO in tableOrig)
                    {
                        if (valueO.ixb == ixb && valueO.ixs_ulo == ixs_ulo)
                        {

                            // Keeps a source description that is already filled and fills an empty
                            // one from the target row's poznamka.
                            if (valueO.popis.IsNullOrEmpty)
                            {
                                valueO.popis = valueV.poznamka;
                            }

                            // Sets priz_aktualizovat to 0 when the source row's ixs_ulo equals the
                            // target row's ixs_ulo, and to 1 otherwise. Trans_Commit_UlozElPrilohy
                            // skips rows flagged 1.
                            valueO.poradi_v_gridu = por_cis_gridu22;

                            //////////////////// priz_aktualizace
                            if (valueO.ixs_ulo == valueV.ixs_ulo)
                            {
                                valueO.priz_aktualizovat = GInt16.Parse(0);
                            }
                            else
                            {
                                valueO.priz_aktualizovat = GInt16.Parse(1);
                            }
                            nasel = true;
                            break;
                        }
                    }

                    // When the search turns up nothing, an empty source row still fills this grid
                    // position, so every target row has a counterpart at its index.
                    if (!nasel)
                    {
                        VlozPrazdnyRadekDoOrig(tableOrig, por_cis_gridu22);
                    }
                }
                // Advances the grid position once per target row, whether or not a source row was
                // found.
                por_cis_gridu22 += 1;
            }
        }

        /// <summary>
        /// Nacteni seznamu elektronickych priloh pro zadany ixp_zve,
        /// </summary>
        /// <param name="ixp_zve"></param>
        /// <returns></returns>
        [GTransactionException(23100453, 23920002, typeof(GException))]
        public SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable Trans_Commit_SeznamElPrilohIXPZVE(GString ixp_zve)
        {

            // An empty ixp_zve returns this new, empty table without querying anything.
            SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane = new SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable();
            if (!ixp_zve.IsNullOrEmpty)
            {
                GWflspri objWspri = new GWflspri();
                // Lists only attachments with stav_epx_zve 1 and aktivita 100. Both filters apply
                // to the listing below.
                ArrayList filtry = new ArrayList
                {
                    new GFilter<ColWflspri>(ColWflspri.stav_epx_zve, OperatorEnum.Equals, new GInt16(1)),
                    new GFilter<ColWflspri>(ColWflspri.aktivita, OperatorEnum.Equals, new GInt16(100))
                };

                // The ArrayList is converted into a typed filter array for SeznamPrilohPisemnosti.
                // Only the SeznamPrilohPisemnosti table of the returned dataset is kept.
                tableVybrane = objWspri.SeznamPrilohPisemnosti(ixp_zve, false, true, true, false, (GFilter<ColWflspri>[])filtry.ToArray(typeof(GFilter<ColWflspri>))).SeznamPrilohPisemnosti;
            }
            return tableVybrane;
        }

    }
}
