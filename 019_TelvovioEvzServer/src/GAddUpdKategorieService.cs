/*
 * Serves listing, insert, update and soft delete of the category records in vas.evzskdn. The list
 * joins each category to ginszmp through zmenu_prov to pick up nazev_rf. It then marks each row as
 * deletable by counting the active rows in vas.evzvkdn that use it. Every write stamps dat_zmena
 * with the database's Sysdate and zmenu_prov with the session's IxsZmp. Delete never removes a
 * row: it sets aktivita to the requested value, and the usage count gates a change to 900.
 */
using Telvovio.General;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using Telvovio.Evz.Interface;

namespace Telvovio.Evz.Server
{
    [ELDENIAServerGenerator]
    public partial class GAddUpdKategorieService : GAppLogicService<GEvzskdnDto, FilEvzvkdn>, IGEvzAddUpdKategorie
    {
        public GServiceListResponse<GEvzskdnDto> Trans_List(GServiceListRequest<FilEvzvkdn> rq )
        {
            // Without this condition the two tables named in From would form a cross product; it
            // pairs each category with the ginszmp row named in its zmenu_prov.
            GWhereBuilder wb = new GWhereBuilder(new GWhere("evzskdn.zmenu_prov = ginszmp.ixs_zmp"));
            GServiceListResponse<GEvzskdnDto> rp = Select(rq).Where(wb).ExecuteRequest<GEvzskdnDto>(this, rq);

            foreach (GEvzskdnDto zaznam in rp.Data)
            {
                // smazat becomes true only when no active row uses the category; for example, a
                // count of 2 gives false. This runs one count query for each listed row.
                zaznam.smazat = VratPocetPouziti(zaznam.ixs_kdn) == GInt32.Parse(0);
            }

            return rp;
        }

        /// <summary>
        /// Vrací počet použití kategorie. Pokud je vrácena 0, je možno kategorii smazat.
        /// </summary>
        /// <param name="ixs_kdn">Klíč kategorie</param>
        /// <returns>Vrací počet použití</returns>
        private GInt32 VratPocetPouziti(GString ixs_kdn)
        {
            // Only rows with aktivita 100 are counted, so uses already set to 900 do not block
            // deletion.
            return SelectImmediateInt32("Select count(*) from vas.evzvkdn where ixs_kdn = ? and aktivita = 100", ixs_kdn);
        }

        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {
            return new GSelectBuilder<GEvzskdnDto>()
                .Add("evzskdn.ixs_kdn")
                .Add("evzskdn.zkratka")
                .Add("evzskdn.nazev")
                .Add("evzskdn.poznamka")
                .Add("evzskdn.dat_od")
                .Add("evzskdn.dat_do")
                .Add("evzskdn.aktivita")
                .Add("evzskdn.dat_zmena")
                .Add("evzskdn.zmenu_prov")
                .Add("ginszmp.nazev_rf")
                .From("vas.evzskdn evzskdn, vas.ginszmp ginszmp")
                .OrderBy("evzskdn.nazev");
        }

        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Insert(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            GEvzskdnDto zaznam = rq.Data;
            GCommonReturnDto ret = new GCommonReturnDto();

            // The key always comes from GenerateIxx with the name evzrkdn, replacing any ixs_kdn
            // sent in the request, and every new category starts active at 100.
            zaznam.ixs_kdn = GenerateIxx("evzrkdn");
            zaznam.aktivita = GInt16.Parse(100);
            // The ? placeholders bind by position, so the argument order must follow the column
            // list; dat_zmena takes the database's Sysdate expression instead of a parameter.
            Database.SQL.Execute("Insert into vas.evzskdn (ixs_kdn, zkratka, nazev, aktivita, poznamka, dat_od, dat_do, dat_zmena, zmenu_prov) Values(?,?,?,?,?,?,?, " + Database.DBConst.Sysdate + ", ?)", zaznam.ixs_kdn, zaznam.zkratka, zaznam.nazev, zaznam.aktivita, zaznam.poznamka, zaznam.dat_od, zaznam.dat_do, SessionInfo.IxsZmp);

            ret.ok = true;

            return ret;
        }

        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Update(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            GCommonReturnDto ret = new GCommonReturnDto();
            GEvzskdnDto zaznam = rq.Data;

            // The row is found by ixs_kdn, which is the last argument; the audit user comes just
            // before it, matching the placeholder order.
            Database.SQL.Execute("UPDATE vas.evzskdn SET zkratka = ?, nazev = ?, aktivita = ?, poznamka = ?, dat_od = ?, dat_do = ?, " +
                @"  dat_zmena = " + Database.DBConst.Sysdate + @" , zmenu_prov = ? " +
                    @"WHERE ixs_kdn = ? ",
                zaznam.zkratka, zaznam.nazev, zaznam.aktivita, zaznam.poznamka, zaznam.dat_od, zaznam.dat_do, SessionInfo.IxsZmp, zaznam.ixs_kdn);

            ret.ok = true;

            return ret;
        }

        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Delete(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            GCommonReturnDto ret = new GCommonReturnDto();

            // Setting aktivita to 100 passes without a check, while setting 900 needs a usage
            // count of zero. Any other value, or 900 with one or more active uses, goes to the
            // message branch and leaves ok unset.
            if (rq.Data.aktivita == 100 || (VratPocetPouziti(rq.Data.ixs_kdn) == GInt32.Parse(0) && rq.Data.aktivita == 900))
            {
                Database.SQL.Execute("UPDATE vas.evzskdn SET aktivita = ?, " +
                    @"  dat_zmena = " + Database.DBConst.Sysdate + @" , zmenu_prov = ? " +
                        @"WHERE ixs_kdn = ? ",
                    rq.Data.aktivita, SessionInfo.IxsZmp, rq.Data.ixs_kdn);

                ret.ok = true;
            }
            else
            {
                //nelze mazat kategorii, na kterou existují položky v číselnících mezd nebo evidence 
                ret.hlas = GResources.GetResourceText(26600037);
            }


            return ret;
        }
    }
}
