/*
 * Lists, inserts and updates the category assignments in vas.evzvkdn, each placed by ixs_pri, ixp
 * and the position por_cis. The list runs only when an ixs_pri filter is given. It joins each
 * assignment to its category, its evzspid item, the item's evzskrk and ginsesu records, and the
 * ginszmp editor. Insert and update validate the DTO and put a resource message in hlas on
 * failure. Otherwise both hand the record to UpdVkdn, which inserts when por_cis is null and
 * updates the row at that position when it is set.
 */
using Telvovio.General;
using System;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Evz.Interface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Server
{
    [ELDENIAServerGenerator]
    public partial class GKategorieService : GAppLogicService<GEvzvkdnDto, FilEvzvkdn>, IGEvzKategorie
    {
        public GServiceListResponse<GEvzvkdnDto> Trans_List(GServiceListRequest<FilEvzvkdn> rq )
        {

            GWhereBuilder wb = new GWhereBuilder();
            // The value starts empty with length 12. If no ixs_pri filter arrives it stays empty,
            // and the method returns an empty response without querying.
            GString ixs_pri = new GString("", 12);

            foreach (GFilter<FilEvzvkdn> filter in rq.Filters)
            {
                GWhere where = new GWhere(filter);

                // The ixs_pri filter is disabled so it stays out of the generic conditions; its
                // value is added below as a trimmed literal, while other filters pass through
                // unchanged.
                if (filter.FilterId == FilEvzvkdn.ixs_pri)
                {
                    ixs_pri = filter.Value.ToString();
                    //číselníky = filtrování jen to co se zobrazuje (prvek 1), proto není zbytek v prvku 0 a nebere se v úvahu
                    where.Enabled = false;
                } 

                wb.Add(where);
            }

            if (!ixs_pri.IsNullOrEmpty)
            {
                // Single quotes are doubled so the value stays inside the SQL string literal. The
                // following conditions join the six tables named in Select, which would otherwise
                // form a cross product.
                wb.Add(@"evzvkdn.ixs_pri = '" + ixs_pri.Trim().ToString().Replace("'", "''") + "'");
                wb.Add(@"evzspid.ixs_krk = evzskrk.ixs_krk");
                wb.Add(@"evzvkdn.ixp = evzspid.ixp");
                wb.Add(@"evzspid.ixs_esu = ginsesu.ixs_esu");
                wb.Add(@"evzvkdn.ixs_kdn = evzskdn.ixs_kdn");
                wb.Add("evzvkdn.zmenu_prov = ginszmp.ixs_zmp");

                GServiceListResponse<GEvzvkdnDto> rp = Select(rq).Where(wb).ExecuteRequest<GEvzvkdnDto>(this, rq);

                foreach (GEvzvkdnDto zaznam in rp.Data)
                {
                    // TrimValues runs before the comparison below, so the check sees the trimmed
                    // values.
                    zaznam.TrimValues();
                    
                    //zaznam nemá typ ESU, nelze mu ho nastavit
                    if (zaznam.ixs_esu == "0000SE00000M")
                    {
                        // Only the display name is cleared; ixs_esu itself is returned unchanged.
                        zaznam.nazev_esu = "";
                    }
                }

                return rp;
            }

            return new GServiceListResponse<GEvzvkdnDto>();
        }

        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {
            // The three nazev columns share a name, so they are aliased to nazev_esu, nazev_krk
            // and nazev_kdn. Rows are ordered by the item's por_cis_nab, then ixp, then por_cis.
            return new GSelectBuilder<GEvzvkdnDto>()
                .Add("evzvkdn.ixs_pri")
                .Add("evzvkdn.ixp")
                .Add("evzvkdn.por_cis")
                .Add("evzvkdn.ixs_kdn")
                .Add("evzvkdn.popis_kdn")
                .Add("evzvkdn.aktivita")
                .Add("evzvkdn.dat_zmena")
                .Add("evzvkdn.zmenu_prov")
                .Add("evzskdn.zkratka")
                .Add("evzspid.por_cis_nab")
                .Add("ginsesu.ixs_esu")
                .Add("ginsesu.nazev", "nazev_esu")
                .Add("evzskrk.nazev", "nazev_krk")
                .Add("evzskdn.nazev", "nazev_kdn")
                .Add("ginszmp.nazev_rf")
                .From("vas.evzvkdn evzvkdn, vas.evzskdn evzskdn, vas.ginszmp ginszmp, vas.evzspid evzspid, vas.evzskrk evzskrk, vas.ginsesu ginsesu")
                .OrderBy("evzspid.por_cis_nab, evzvkdn.ixp, evzvkdn.por_cis");
        }

        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Update(GServiceSaveRequest<GEvzvkdnDto> rq)
        {
            GCommonReturnDto ret = new GCommonReturnDto();
            GEvzvkdnDto zaznam = rq.Data;

            //aktivita nesmí být null nebo jiná než 100,900 (podle GUI)
            if (zaznam.aktivita == null || zaznam.aktivita.IsNull || ((zaznam.aktivita != GInt16.Parse(100)) && (zaznam.aktivita != GInt16.Parse(900))))
            {
                ret.hlas = GResources.GetResourceText(26600033);
            }
            //sloupce nemohou být nullové = musí tam být povinně klíče číselníku a pořadí
            else if (zaznam.ixs_pri == null || zaznam.ixs_pri.IsNullOrEmpty || 
                     zaznam.ixp == null || zaznam.ixp.IsNullOrEmpty ||
                     zaznam.por_cis == null || zaznam.por_cis.IsNull)
            {
                ret.hlas = GResources.GetResourceText(26600034);
            }
            //sloupce nemohou být nullové = musí tam být povinně klíč kategorie
            else if (zaznam.ixs_kdn == null || zaznam.ixs_kdn.IsNullOrEmpty)
            {
                ret.hlas = GResources.GetResourceText(26600035);
            }
            else
            {
                // The checks run in order and only the first failure's message is returned.
                // Because por_cis is required here, UpdVkdn always takes its update branch. It
                // returns false when no row sits at that ixs_pri, ixp and por_cis, leaving hlas
                // empty.
                ret.ok = UpdVkdn(zaznam, false);
            }
            
            return ret;
        }

        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Insert(GServiceSaveRequest<GEvzvkdnDto> rq)
        {
            GCommonReturnDto ret = new GCommonReturnDto();
            GEvzvkdnDto zaznam = rq.Data;

            // The duplicate check blocks only a new row (por_cis null) for a category already
            // assigned to the same ixs_pri and ixp, whatever that row's aktivita; for example, one
            // existing row gives a count of 1 and the message. With por_cis set, the check is
            // skipped and UpdVkdn updates the row at that position instead of inserting.
            if (SelectImmediateInt32(@"SELECT count(*) FROM vas.evzvkdn WHERE ixs_pri = ? AND ixp = ?
                              and ixs_kdn = ?", zaznam.ixs_pri, zaznam.ixp, zaznam.ixs_kdn) > GInt32.Parse(0) && (zaznam.por_cis == null || zaznam.por_cis.IsNull))
            {
                //zaznam již existuje nelze vložit
                ret.hlas = GResources.GetResourceText(26600223);
            }
            else
            {
                //sloupce nemohou být nullové
                if (zaznam.ixs_pri == null || zaznam.ixs_pri.IsNullOrEmpty || zaznam.ixp == null || zaznam.ixp.IsNullOrEmpty || zaznam.ixs_kdn == null || zaznam.ixs_kdn.IsNullOrEmpty)
                {
                    ret.hlas = GResources.GetResourceText(26600036);
                }
                else
                {
                    // New assignments always start active, and any aktivita from the request is
                    // ignored.
                    zaznam.aktivita = 100;

                    ret.ok = UpdVkdn(zaznam, false);
                }
            }

            return ret;
        }


        [ELDENIATransaction]
        public bool UpdVkdn(GEvzvkdnDto zaznam, bool newTransaction = false)
        {
            // Returns true after an insert or a successful update, and false only when por_cis is
            // set but no row has that position.
            bool ret = false;

            if (zaznam.por_cis == null || zaznam.por_cis.IsNull)
            {
                //kdyz neni inicializovano pořadí, spočítám ho
                GInt32 por_cis_temp = SelectImmediateInt32(@"SELECT count(*) FROM vas.evzvkdn WHERE ixs_pri = ? AND ixp = ?", zaznam.ixs_pri, zaznam.ixp);

                if (por_cis_temp == null || por_cis_temp.IsNull)
                {
                    por_cis_temp = GInt32.Parse(0);
                }

                // The new position is the current count plus one: with three rows for this ixs_pri
                // and ixp, por_cis becomes 4, and a null count is treated as 0, giving 1.
                por_cis_temp = (GInt32)((int)por_cis_temp + 1);

                if (zaznam.popis_kdn == null)
                {
                    // popis_kdn is written as an empty string instead of null on insert.
                    zaznam.popis_kdn = "";
                }

                // Placeholders bind by position in the column order; dat_zmena comes from Sysdate
                // and zmenu_prov from the session.
                Database.SQL.Execute("Insert into vas.evzvkdn (ixs_pri, ixp, por_cis, ixs_kdn, popis_kdn, aktivita, dat_zmena, zmenu_prov) Values(?,?,?,?,?,?, " + Database.DBConst.Sysdate + ", ?)",
                    zaznam.ixs_pri, zaznam.ixp, por_cis_temp, zaznam.ixs_kdn, zaznam.popis_kdn, zaznam.aktivita, SessionInfo.IxsZmp);

                ret = true;
            }
            else
            {
                GInt32 poc_zaznam_temp = SelectImmediateInt32(@"SELECT count(*) FROM vas.evzvkdn WHERE ixs_pri = ? AND ixp = ? AND por_cis = ?",
                    zaznam.ixs_pri, zaznam.ixp, zaznam.por_cis);

                if (poc_zaznam_temp == null || poc_zaznam_temp.IsNull)
                {
                    poc_zaznam_temp = GInt32.Parse(0);
                }

                // Only aktivita, popis_kdn and the audit columns change here; ixs_kdn from the DTO
                // is not written, so an update cannot move the row to another category.
                if (poc_zaznam_temp != GInt32.Parse(0))
                {
                    //zaznam existuje, nastavím aktivitu
                    Database.SQL.Execute(@"UPDATE vas.evzvkdn SET aktivita = ?, popis_kdn = ?, " +
                        @"  dat_zmena = " + Database.DBConst.Sysdate + @" , zmenu_prov = ? 
                                            WHERE ixs_pri = ? AND ixp = ? AND por_cis = ?",

                    zaznam.aktivita, zaznam.popis_kdn, SessionInfo.IxsZmp, zaznam.ixs_pri, zaznam.ixp, zaznam.por_cis);

                    ret = true;
                }
            }

            return ret;
        }
    }
}
