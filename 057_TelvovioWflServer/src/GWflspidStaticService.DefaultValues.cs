/*
 * Converts a possibly null type value into an identifier kind, and fills a DTO with default field
 * values taken from constants, the caller's session and one database parameter. GetCoJsemZac
 * stands alone, and ApplyDefaultValues reads its data through the given GAppLogic.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

using Telvovio.Wfl.Interface;

//using Telvovio.Rss.Interface; // namespace declared by no part
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

using Telvovio.Documents;

using Telvovio.Support.Sign;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Null or IsNull input gives Neurceno; dokument and any unlisted value fall through to
        /// Dokument.
        /// </summary>
        private static GIdentifikatorCoJsemZac GetCoJsemZac(GWflctysEnum typSpis)
        {
            if (typSpis == null || typSpis.IsNull)
                return GIdentifikatorCoJsemZac.Neurceno;

            switch (typSpis.Value)
            {
                case GWflctysEnum.Enum.spis:
                    return GIdentifikatorCoJsemZac.Spis;

                case GWflctysEnum.Enum.typovy_spis:
                    return GIdentifikatorCoJsemZac.SpisTypovy;

                case GWflctysEnum.Enum.soucast:
                    return GIdentifikatorCoJsemZac.Soucast;

                case GWflctysEnum.Enum.dil:
                    return GIdentifikatorCoJsemZac.Dil;

                case GWflctysEnum.Enum.soucast_koncova:
                    return GIdentifikatorCoJsemZac.SoucastKoncova;

                case GWflctysEnum.Enum.dokument:
                default:
                    return GIdentifikatorCoJsemZac.Dokument;
            }
        }


        /// <summary>
        /// A null dto is left alone; otherwise every assigned field is overwritten, so earlier
        /// values are lost. appLogic is read without a null check.
        /// </summary>
        public static void ApplyDefaultValues(IGWflspidDto dto, GAppLogic appLogic)
        {
            if (dto == null)
                return;

            IGSessionInfo session = appLogic.SessionInfo;

            // The database parameter falls back to 0 when absent; only the value 10 yields 1000,
            // any other value, such as 0, yields 10.
            dto.st_utaj_id = (appLogic.Configuration.GetDatabaseParameter("ssl_typ_inst", 0) == 10) ? GInt32.Save(1000) : GInt32.Save(10);
            dto.st_utaj_id_orig = GGincstuEnum.Save(GGincstuEnum.Enum.Ordinary);
            // These fields come from the current session, so the defaults differ per caller.
            dto.lic = session.LicAdr;
            dto.priz_spis = GWflcpriEnum.Save(false);
            dto.typ_spis = GWflctysEnum.Save(GWflctysEnum.Enum.dokument);

            // The session's IxsFun and IxsSu become the active values.
            dto.ixs_fun_akt = session.IxsFun;
            dto.ixs_su_akt = session.IxsSu;

            dto.stav_dist = GWflcstaEnum.Save(GWflcstaEnum.Enum.neni_v_distribuci);
            dto.stav_pis = GWflcstpEnum.Save(GWflcstpEnum.Enum.nevyrizen);

            dto.typ_ag = session.TypAg;

            dto.ktg_typ = GInt16.Save((short)0);
            dto.ixs_typ = GString.Save("00000400000G");

            dto.s_prij = GWflcsprEnum.Save(false);
            dto.s_ssl = GWflcsslEnum.Save(false);
            dto.s_ele = GWflceleEnum.Save(false);
            dto.s_sgn = GWflcsgnEnum.Save(false);
            dto.s_fyz = GWflcfyzEnum.Save(false);
            dto.s_schval = GInt16.Save((short)0);

            dto.priz_view_ssl = GInt16.Save((short)0);
            dto.status_pis = GWflcumpEnum.Save(false);
            dto.s_uloz = GInt16.Save((short)0);
            dto.s_odes = GInt16.Save((short)0);
            dto.priz_cj = GWflcpcjEnum.Save(false);

            dto.PrizVBaliku = GInt32.Zero;

            // umisteni is set to GString.Null rather than an empty string.
            dto.umisteni = GString.Null;
            dto.puvod = GWflcpuvEnum.Save(false);
        }

    }
}
