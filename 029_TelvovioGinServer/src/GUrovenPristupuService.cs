//using Telvovio.General.ApplicationServer.GGeneratorAttributes;
using System.Diagnostics.CodeAnalysis;
//using Telvovio.General.Metrics;
using Telvovio.General;
//using Telvovio.General.CbDbc;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Gin.Server
{
    public class GUrovenPristupuService : GAppLogicService<GUrovenPristupuDto, GUrovenPristupuFilter>, ELDENIAServerGenerator482
    {
        #region "Methods"

        /// <summary>
        /// Joins this table into the caller's query: Select supplies the columns under the alias,
        /// and SimpleLink gets a condition with st_utaj_idCol pasted in as text, so with alias "s"
        /// and column "d.st_utaj_id" it reads "s.st_utaj_id = d.st_utaj_id".
        /// </summary>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string st_utaj_idCol, string tableAlias="")
        {
            // A blank or whitespace alias falls back to the table name, giving "gincstu.st_utaj_id
            // = ...".
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            link.SimpleLink(Select(tableAlias), tableAlias + ".st_utaj_id = " + st_utaj_idCol);
        }

        /// <summary>
        /// Used both as the default alias and as the table name after the "vas." schema prefix.
        /// </summary>
        private readonly string TABLE_NAME = "gincstu";
        
        /// <summary>
        /// The columns and the From clause must use the same alias, so the same fallback is
        /// repeated here for callers that pass no alias.
        /// </summary>
        private GSelectBuilder Select(string tableAlias="")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            // st_utaj_id is the one member marked required; From gives "vas.gincstu gincstu" by
            // default, or "vas.gincstu s" for alias "s".
            return new GSelectBuilder<GUrovenPristupuDto>()
                .AddMemberDynamicAlias(tableAlias, "st_utaj_id", required: true)
                .AddMemberDynamicAlias(tableAlias, "st_utaj_id_txt")
                .AddMemberDynamicAlias(tableAlias, "k_v")
                .AddMemberDynamicAlias(tableAlias, "k_s")
                .AddMemberDynamicAlias(tableAlias, "aktivita")
                .AddMemberDynamicAlias(tableAlias, "zkratka")
                .AddMemberDynamicAlias(tableAlias, "st_utaj_id_orig")
                .AddMemberDynamicAlias(tableAlias, "k_xml")
                .AddMemberDynamicAlias(tableAlias, "dat_zmena")
                .AddMemberDynamicAlias(tableAlias, "zmenu_prov")
                .AddMemberDynamicAlias(tableAlias, "ixs_lpc")
                .AddMemberDynamicAlias(tableAlias, "st_utaj_id_rsx")
                .AddMemberDynamicAlias(tableAlias, "rezim_nakl")
                .AddMemberDynamicAlias(tableAlias, "stupen_utaj")
                .AddMemberDynamicAlias(tableAlias, "nazev_mezinar")
                .AddMemberDynamicAlias(tableAlias, "zkratka_mezinar")
                .From($"vas.{TABLE_NAME} {tableAlias}")
                
            ;
        }

    #endregion

}

} // namespace Telvovio.Gin.Server
