/*
 * Fills the report parameters for a print and keeps the work table vas.wfltpre in step with the
 * submissions chosen for it. Every print gets X0009 built from a new GIkc value. Only the topic
 * wfl_ptm_hromprd also hands the selected submissions and that same ikc to AddIxpForPreevidence,
 * and fills header parameters X0000 to X0008. Rows in vas.wfltpre are keyed by the session's
 * log_por_cislo plus ikc. Trans_Commit_AddIxpForPreevidence deletes the rows for that key before
 * inserting one row per submission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.Report.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pap.Server
{
    public partial class GPapHromTiskService : GAppLogic, IGPapHromTisk
    {
        public void FillReportParameters(GPapHromTiskDto parTisku, ref IGReport rep)
        {
            // One GIkc instance is passed both to the X0009 builder and to AddIxpForPreevidence,
            // so both use the same value.
            var ikc = new GIkc();
            var x9 = NactiX9ProSestavu(ikc);       //Pokud se zpracovávají dokumenty z dílčích rozhraní hromadně (tisky detailů – jednotlivých podání), vždy tiskni konkrétní detail (tj. použij tuto X0009)
            rep.Parameters["X0009"] = x9;
            if (parTisku.Tema == "wfl_ptm_hromprd")
            {
                AddIxpForPreevidence(parTisku.Data.Seznam, ikc);
                string sql = "SELECT nazev_rf,nazev FROM vas.ginsfun WHERE ixs_fun=?";
                var dt = new DataTable();
                FillDataTable(dt, sql, new IGDbType[] { parTisku.Data.IxsFun });

                rep.Parameters["X0000"] = SessionInfo.NazevRef + ", " + SessionInfo.NazevFun;      //nazev_ref || ', ' || nazev
                // X0001 is set only when a ginsfun row exists for IxsFun. With no row, the
                // parameter is not assigned here.
                if (dt.Rows.Count > 0)
                    rep.Parameters["X0001"] = dt.Rows[0]["nazev_rf"].ToString().Trim() + ", " + dt.Rows[0]["nazev"].ToString().Trim();  //nazev_rf || ', ' || nazev

                rep.Parameters["X0002"] = SessionInfo.TypAg; //typ_ag
                rep.Parameters["X0003"] = EkoParams.Ico;               //Ico
                rep.Parameters["X0004"] = EkoParams.Ucs;               //ucs
                rep.Parameters["X0005"] = EkoParams.Nks;               //Nks
                rep.Parameters["X0006"] = "";                          //EU (prázdné v podstatě)
                rep.Parameters["X0007"] = "";    //Úplná korespondenční adresa Agendy
                rep.Parameters["X0008"] = "";    //Úplná adresa sídla Agendy
            }
        }

        private string NactiX9ProSestavu(GIkc ikc)
        {
            GReportX0009Base rep = new GReportX0009Base(SessionInfo, EkoParams);
            rep.ArchivniStruktury = false;
            // ArchivniStruktury is turned off first, then the ikc is cast to GInt64 and added
            // under the key IKC as its decimal text.
            rep.Add("IKC", ((GInt64)ikc).Value.ToString());
            return rep.ParameterValue;
        }

        private void Trans_Commit_RemoveEntriesWithCurrentLogPorCislo(GIkc ikc)
        {
            GString sql = "DELETE FROM vas.wfltpre WHERE ";

            GWhereBuilder where = new GWhereBuilder();
            where.Add("log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);
            where.Add("ikc", OperatorEnum.Equals, ikc);

            // The builder's Where text is appended to the DELETE prefix, so only rows matching
            // both the session's log_por_cislo and this ikc are removed.
            sql = sql + where.Where;
            Database.SQL.Execute(sql);
        }

        private void Trans_Commit_AddIxpForPreevidence(List<GPapStruDto> ixpList, GIkc ikc, bool newTransaction = true)
        {
            // An empty list is refused with a GException before anything is deleted, so existing
            // rows for this key survive the failed call.
            if (ixpList.Count < 1)
                throw new GException(26600015, 26650262);     //Neprázdný seznam podání pro přípravu tiskové sestavy.
            RemoveEntriesWithCurrentLogPorCislo(ikc);
            foreach (var item in ixpList)
                VlozeniWfltpre(SessionInfo.LogPorCislo, item.identifikator, ikc);
        }

        private void VlozeniWfltpre(GInt32 logPorCislo, GString ixp, GIkc ikc)
        {
            Database.SQL.Execute("INSERT INTO vas.wfltpre (log_por_cislo, ixp, ikc) VALUES (?, ?, ?)",
                logPorCislo, ixp, ikc);
        }
    }
}
