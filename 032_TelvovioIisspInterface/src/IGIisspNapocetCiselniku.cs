/*
 * Declares an IGObject contract, without IGAppLogic, built around GSspsdacDataSet rows and tables.
 * It lists stored versions, compares two versions, loads from a URL, reads and stores mail tables,
 * and runs a bulk import that reports progress through caller-supplied delegates.
 */
using System;
using System.Data;
using System.Xml;
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Iissp.Interface
{
    [ActivatedObject("Telvovio.Iissp.Server.GIisspNapocetCiselniku")]
    public interface IGIisspNapocetCiselniku : IGObject
    {
        GSspsdacDataSet.SeznamDataTable VratPosledniCiselnikyVDb();
        /// <summary>
        /// Returns nothing, so any result must show up in the table passed in or in other state.
        /// </summary>
        void NaplnSloupecMaily(GSspsdacDataSet.SeznamDataTable table);
        GSspsdacDataSet.SeznamDataTable VratVsechnyVerzeCiselniku(GString nazev);
        /// <summary>
        /// Overloaded with the XmlNode-returning NactiCiselnik below. A bare null argument matches
        /// both reference-typed parameters and does not compile without a cast.
        /// </summary>
        DataTable NactiCiselnik(String ciselnik);
        DataTable CompareVersions(GInt32 verzeNew, GInt32 verzeOld, String risre, TypZmenCiselnikuIISSP typZmen);
        GSspsaviDataSet.SeznamDataTable NactiMaily(GSspsdacDataSet.SeznamRow row);
        void UlozMaily(GSspsaviDataSet.SeznamDataTable dt);

        /// <summary>
        /// The null default for ico is compiled into callers, as it is for ImportVse.
        /// </summary>
        GSspsdacDataSet.SeznamDataTable LoadCiselniky(String url, GString ico = null);

        int VratUpdateEnabled(GSspsdacDataSet.SeznamRow row);

        XmlNode NactiCiselnik(GSspsdacDataSet.SeznamRow r);

        /// <summary>
        /// The three delegates are handed in by the caller, so the implementation can invoke them
        /// without referencing any form type itself.
        /// </summary>
        string ImportVse(ShowWaitFormDelegate showWaitFormDelegate, VoidDelegate0 hideWaitFormDelegate, VoidDelegate0 refreshIconDelegate, GString ico = null);
    }
}
