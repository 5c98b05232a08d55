/*
 * Implements IGWflsixpDto as a keyed record. The key is ixp, marked GKey and GIxs(true), and it
 * carries no fragment attribute. The other five properties all carry GFragment("WFLSIXP"), which
 * groups lic, rok and status_pis with the deletion data.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;


namespace Telvovio.Wfl.Interface
{
    public class GWflsixpDto : IGWflsixpDto
    {
        /// <summary>
        /// Klíč spisu
        /// </summary>
        [GKey]
        [GIxs(true)]
        public GString ixp         { get; set; }
        /// <summary>
        /// Kritérium spisu
        /// </summary>
        [GLength(4)]
        [GFragment("WFLSIXP")]
        public GString lic         { get; set; }
        /// <summary>
        /// Rok
        /// </summary>
        [GFragment("WFLSIXP")]
        public GInt16 rok          { get; set; }
        /// <summary>
        /// Status spisu
        /// </summary>
        [GFragment("WFLSIXP")]
        public GWflcumpEnum       status_pis     { get; set; }
        /// <summary>
        /// typ_duv_del and dat_del have no summary, but they sit in the same WFLSIXP fragment as
        /// lic, rok and status_pis.
        /// </summary>
        [GFragment("WFLSIXP")]
        public GWflctddEnum       typ_duv_del    { get; set; }
        [GFragment("WFLSIXP")]
        public GDateTime dat_del    { get; set; }

    }
}
