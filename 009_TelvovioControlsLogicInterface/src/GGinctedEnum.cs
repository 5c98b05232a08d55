/*
 * Maps the gincted table onto a typed enumeration through the generic GEnum base, which receives
 * this class, the GInt16 value type and the nested Enum as type arguments. It carries the same
 * table name as GGinctedDto, whose typ_ed key is also a GInt16.
 */
using System;

using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    [GTable("gincted", DbRefresh = false, DbFromVersion = "524.2.63")]
    public class GGinctedEnum : GEnum<GGinctedEnum, GInt16, GGinctedEnum.Enum>
    {
        /// <summary>
        /// Backed by Int16 so each member's value fits the GInt16 value type; values are sparse,
        /// mostly in steps of ten, with 121, 165 and the 301 and 401 to 405 values outside that
        /// pattern.
        /// </summary>
        public enum Enum : Int16
        {
            /// <summary>
            /// Because default(Enum) is 0, an unset value of this enum equals _0.
            /// </summary>
            _0 = 0,
            e_faktura = 10,
            e_dorucenky_ISDS = 20,
            e_datovazprava_ISDS = 30,
            e_datovazprava_ISDS_dorucenkazISRS = 40,
            e_datovazprava_ISDS_datovazpravazISRS = 50,
            e_datovazprava_ISDS_datovyzpravazHKP = 60,
            e_podani_UPVS = 100,
            e_dokument_UPVS = 110,
            e_dorucenka_UPVS = 120,
            e_dorucenka_kopie_UPVS = 121,
            e_notifikace_UPVS = 130,
            e_chyba_UPVS = 140,
            e_informace_UPVS = 150,
            e_potv_pod_UPVS = 160,
            e_aviz_pod_UPVS = 165,
            e_zprac_na_UPVS = 170,
            e_deliv_re_UPVS = 180,
            e_deliv_acc_UPVS = 190,
            e_nedorucn_UPVS = 200,
            e_overeni_podpisu_UPVS = 210,
            DeliveryChangeInformation_UPVS = 220,
            NotDeliveryChangeInformation_UPVS = 230,
            Mep_payment_UPVS = 301,
            NotificationRequestForEntering_UPVS = 401,
            NotificationDocumentPublished_UPVS = 402,
            NotificationDocumentEnd_UPVS = 403,
            NotificationRequestForRevocation_UPVS = 404,
            RequestReject_UPVS = 405,
        }
    }
}
