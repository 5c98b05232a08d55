/*
 * Sets reading permission and edit flags on each row of a list of related documents, judged
 * against one parent document identified by ixp. When no parent is passed in, it is read through
 * the document service, and its access info is fetched at most once and reused. Each row that
 * points at a different document triggers its own access lookup. The list is changed in place and
 * returned.
 */
using System.Collections.Generic;
using System.Linq;

using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;

using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
    internal static class GWflvpisServiceExtensions
    {
        internal static List<GSeznamSouvisejicichDokumentuDto> ApplyItemsPermissions(this List<GSeznamSouvisejicichDokumentuDto> data, GAppLogic logic, GString ixp, IGWflspidDto dokument = null, GWflPristupInfo pristupInfo = null)
        {
            var doc = dokument;
            if (dokument == null)
            {
                var services = logic.CreateServer<GWflspidService>();
                var docRequest = new GServiceReadRequest<GDokumentWflReadRequestDto>()
                {
                    Data = new GDokumentWflReadRequestDto { Ixp = ixp },
                    Fragments = new[] { "WFLSPID", "VLASTNIK_FUNKCE.*", "UROVEN_PRISTUPU.TEXT", "WFLSIXP" },
                };
                doc = services.Read(docRequest)?.Data as IGWflspidDto;
            }

            var wflvtypSeznam = (GWflvtypDataSet.SeznamDataTable)null;
            // The type list is loaded only when the database meets this minimum version; otherwise
            // it stays null and every row's lzeSouvisejiciEditovatTypVpp ends up false.
            if (logic.ServerContext.TestMinDbVersion(386, 5, 34))
            {
                // Keeps only types with aktivita 100 whose ixs_typ1 equals the parent's type.
                wflvtypSeznam = logic.CreateServer<GWflvtyp>().Seznam(new GFilter<ColWflvtyp>[]
                {
                    ColWflvtyp.aktivita.FilterEqual(new GInt16(100)),
                    ColWflvtyp.ixs_typ1.FilterEqual(doc.ixs_typ),
                });
            }

            var permissionService = logic.CreateServer<GWflPristup>();

            if (pristupInfo == null)
                pristupInfo = permissionService.PristupKDokumentu(doc.ixp);

            foreach (var item in data)
            {
                // A row that points back at the parent reuses its access info instead of another
                // lookup.
                var permission = item.ixp_vis == doc.ixp ? pristupInfo : permissionService.PristupKDokumentu(item.ixp_vis);

                // In debug mode a denied row carries the detailed reading description; otherwise
                // it carries the text of the not-displayed info.
                item.kartaCteni = permission.KartaCteni
                    ? GPermission.Permit
                    : GPermission.DenyWithReason(logic.ServerContext.DebugMode ? permission.PopisCteni : permissionService.PristupKDokumentuInfoONezobrazeni(item.ixp_vis).ToString());

                // Attachments are enabled only for readable rows whose priz_spis is not 1.
                item.enableActionPrilohy = permission.KartaCteni && item.priz_spis != 1;
                item.lzeSouvisejiciEditovatPrizEpk = GWflspidStaticService.LzeSouvisejiciEditovatPrizEpk(doc, logic.Configuration, logic.SessionInfo, item.priz_epk, item.typ_ag);
                item.lzeSouvisejiciOdstranit = GWflspidStaticService.LzeSouvisejiciOdstranit(doc, logic.Configuration, logic.SessionInfo, (int)item.priz_kriz);
                // A priz_kriz of 20 blocks editing the link type, whatever the static check
                // returns.
                item.lzeSouvisejiciEditovatTypVazby2 = GWflspidStaticService.LzeSouvisejiciEditovatTypVazby2(doc, logic.Configuration, logic.SessionInfo, (int)item.priz_kriz) && item.priz_kriz != 20;
                // Needs a loaded type row whose ixs_typ2 matches the item's type, plus the static
                // check.
                item.lzeSouvisejiciEditovatTypVpp = wflvtypSeznam != null && wflvtypSeznam.Where(it => item.ixs_typ == it.ixs_typ2).Count() > 0 && GWflspidStaticService.LzeSouvisejiciEditovatTypVpp(doc, logic.Configuration, logic.SessionInfo, item.typ_vpp);
            }
            return data;
        }
    }
}
