/*
 * Lists server and disk pairs for administration. Each server row from vas.wflsser is joined with
 * each of its disks in vas.wflsdis and mapped to one DTO. List builds a single SELECT through the
 * fluent builder and adds an equality condition for each filter present in the request. It then
 * orders by server and disk and runs the query through the builder against the inherited Database,
 * taking the request into account. Columns found in both tables are told apart by s_ and d_
 * prefixes. Lookup texts and a file count come from correlated subqueries rather than joins.
 */
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ele.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Ele.Server
{
    public class GEleAdmServerDiskSvc : GAppLogicService<GEleAdmServerDiskDto, GEleServerDiskFilter>, IGEleAdmServerDisk
    {
        public GServiceListResponse<GEleAdmServerDiskDto> List(GServiceListRequest<GEleServerDiskFilter> rq)
        {
            // Poznamka, aktivita, priorita, dat_zmena, zmenu_prov and ixs_lpc exist in both
            // tables, so each is aliased s_ for the server and d_ for the disk. Without the
            // aliases, the output names would clash. The type and activity texts come from
            // subqueries on vas.wflctsr and vas.gincakt, one per column. pocet_souboru counts the
            // vas.wflsulo rows with the same server_name and disk_name, leaving out aktivita 900.
            // Its last argument is zobrazit_pocty, not its alias, unlike every other entry. The
            // inner join drops servers that have no disk rows.
            GSelectBuilder builder = new GSelectBuilder<GEleAdmServerDiskDto>()
                    .Add($"wflsser.server_name", null, null, false, "server_name")                    
                    .Add($"wflsdis.disk_name", null, null, false, "disk_name")
                    .Add($"wflsser.poznamka as s_poznamka", null, null, false, "s_poznamka")
                    .Add($"wflsser.typ_srv", null, null, false, "typ_srv")
                    .Add($"(select typ_srv_txt from vas.wflctsr where typ_srv = wflsser.typ_srv) as typ_srv_txt", null, null, false, "typ_srv_txt")
                    .Add($"wflsser.priorita as s_priorita", null, null, false, "s_priorita")
                    .Add($"wflsser.aktivita as s_aktivita", null, null, false, "s_aktivita")
                    .Add($"(select aktivita_txt from vas.gincakt where aktivita = wflsser.aktivita) as s_aktivita_txt", null, null, false, "s_aktivita_txt")
                    .Add($"wflsser.dat_zmena as s_dat_zmena", null, null, false, "s_dat_zmena")
                    .Add($"wflsser.zmenu_prov as s_zmenu_prov", null, null, false, "s_zmenu_prov")
                    .Add($"wflsser.typ_eps", null, null, false, "typ_eps")
                    .Add($"wflsser.server_name_fyz", null, null, false, "server_name_fyz")
                    .Add($"wflsser.srv_cert", null, null, false, "srv_cert")
                    .Add($"wflsser.ixs_lpc as s_ixs_lpc", null, null, false, "s_ixs_lpc")
                    .Add($"wflsdis.poznamka as d_poznamka", null, null, false, "d_poznamka")
                    .Add($"wflsdis.aktivita as d_aktivita", null, null, false, "d_aktivita")
                    .Add($"(select aktivita_txt from vas.gincakt where aktivita = wflsdis.aktivita) as d_aktivita_txt", null, null, false, "d_aktivita_txt")
                    .Add($"wflsdis.vel_max", null, null, false, "vel_max")
                    .Add($"wflsdis.vel_free", null, null, false, "vel_free")
                    .Add($"wflsdis.vel_min", null, null, false, "vel_min")
                    .Add($"wflsdis.files_max", null, null, false, "files_max")
                    .Add($"wflsdis.dir_vel_max", null, null, false, "dir_vel_max")
                    .Add($"wflsdis.dir_vel_min", null, null, false, "dir_vel_min")
                    .Add($"wflsdis.priz_ro", null, null, false, "priz_ro")
                    .Add($"wflsdis.priorita as d_priorita", null, null, false, "d_priorita")
                    .Add($"wflsdis.s_trans", null, null, false, "s_trans")
                    .Add($"wflsdis.dat_zmena as d_dat_zmena", null, null, false, "d_dat_zmena")
                    .Add($"wflsdis.zmenu_prov as d_zmenu_prov", null, null, false, "d_zmenu_prov")
                    .Add($"wflsdis.disk_name_wo", null, null, false, "disk_name_wo")
                    .Add($"wflsdis.typ_zip", null, null, false, "typ_zip")
                    .Add($"wflsdis.disk_name_fyz", null, null, false, "disk_name_fyz")
                    .Add($"wflsdis.ixs_ulz", null, null, false, "ixs_ulz")
                    .Add($"wflsdis.typ_db", null, null, false, "typ_db")
                    .Add($"wflsdis.db_name", null, null, false, "db_name")
                    .Add($"wflsdis.servername32", null, null, false, "servername32")
                    .Add($"wflsdis.ixs_lpc as d_ixs_lpc", null, null, false, "d_ixs_lpc")
                    .Add($"wflsdis.dat_od", null, null, false, "dat_od")
                    .Add($"wflsdis.dat_do", null, null, false, "dat_do")
                    .Add($"wflsdis.path_name_max_int", null, null, false, "path_name_max_int")
                    .Add($"wflsdis.path_name_max", null, null, false, "path_name_max")
                    .Add($"(select count(*) from vas.wflsulo where server_name = wflsser.server_name and disk_name = wflsdis.disk_name and aktivita <> 900) as pocet_souboru", null, null, false, "zobrazit_pocty")
                    .From("vas.wflsser as wflsser")                    
                    .InnerJoin("vas.wflsdis as wflsdis", $"wflsdis.server_name = wflsser.server_name");      


            // Each filter is looked up twice, once to test and once to pass its value. A missing
            // filter returns null and adds no condition, so an empty filter list returns every
            // joined pair.
            if (rq.Filters.Find(GEleServerDiskFilter.ServerName) != null)
            {
                builder.Where($"wflsser.server_name", rq.Filters.Find(GEleServerDiskFilter.ServerName));
            }
            if (rq.Filters.Find(GEleServerDiskFilter.DiskName) != null)
            {
                builder.Where($"wflsdis.disk_name", rq.Filters.Find(GEleServerDiskFilter.DiskName));
            }
            if (rq.Filters.Find(GEleServerDiskFilter.ActivityServer) != null)
            {
                builder.Where($"wflsser.aktivita", rq.Filters.Find(GEleServerDiskFilter.ActivityServer));
            }
            if (rq.Filters.Find(GEleServerDiskFilter.ActivityDisk) != null)
            {
                builder.Where($"wflsdis.aktivita", rq.Filters.Find(GEleServerDiskFilter.ActivityDisk));
            }
                  
            // Sorting is by server, then by disk, before the builder runs the query.
            builder.OrderBy("server_name, disk_name");           

            // ExecuteRequest receives the whole request, not only its filters, and the DTO type it
            // maps each row into.
            return builder.ExecuteRequest<GEleAdmServerDiskDto>(Database, rq);
        }

    }

}
