/*
 * DTO bound to the ginvoka table with a composite key: ixs_oka, plus typ_avizace with GKey Order 1
 * and dat_avizace with Order 2.
 */
using System;
using Telvovio.General;


namespace Telvovio.General.ApplicationInterface
{
    #region GinvokaDto

    [GTable("ginvoka")]
    public class GGinvokaDto : IGDto
    {
        [GRequired, GLength(12), GKey]
        public GString ixs_oka;

        [GRequired, GKey(Order = 1)]
        public GInt16 typ_avizace;

        /// <summary>
        /// Starts as an empty GString rather than null, so a fresh instance already holds a value
        /// here.
        /// </summary>
        [GLength(254)]
        public GString nazev = new GString("");

        [GRequired, GTypeScript(Type = "Date"), GKey(Order = 2)]
        public GDateTime dat_avizace;

        public GInt16 val_avizace;
        public GInt16 unit_avizace;

        [GRequired, GLength(12)]
        public GString zmenu_prov;


        /// <summary>
        /// Defaults to the local time at which the instance is created, so callers must overwrite
        /// it to record any other moment.
        /// </summary>
        [GRequired, GTypeScript(Type = "Date")]
        public GDateTime dat_zmena = new GDateTime(DateTime.Now);

    }
    #endregion


}
