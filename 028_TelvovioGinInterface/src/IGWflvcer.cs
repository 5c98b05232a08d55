using System.Collections.Generic;
using Telvovio.General;
//using Telvovio.General.TypAkce; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.Gin.Interface.DataSety;
//using Telvovio.Ids2.Interface.AkceRzr; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GWflvcer")]
    public interface IGWflvcer : IGAppLogic
    {
        /// <summary>
        /// The out table is assigned on every call, whatever the returned bool is.
        /// </summary>
        bool ExistujeNavazanyCertifikat(GString ixs, out GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable navazaneCertifikaty,
            params GFilter<FilterWflvcer>[] filters);
        /// <summary>
        /// datOd and datDo bound the link's validity; aktivita is passed as GInt16.
        /// </summary>
        void PridatVazbuCertifikatuNaOsobu(GString ixsCer, GString ixs, GString poznamka, GDateTime datOd, GDateTime datDo, GInt16 aktivita);
        /// <summary>
        /// Returns the valid certificates as a list of rows instead of a table.
        /// </summary>
        bool ExistujePlatnyNavazanyCertifikat(GString ixs, out List<GWflvcerDataSet.SeznamNavazanychCertifikatuRow> platneCertifikaty,
            params GFilter<FilterWflvcer>[] filters);
        /// <summary>
        /// Attaches ixb to an existing link between certificate ixsCer and subject ixs.
        /// </summary>
        void VlozitIxbKVazbe(GString ixb, GString ixsCer, GString ixs);
        GWflvcerDataSet.SeznamNavazanychCertifikatuDataTable SeznamNavazanychCertifikatu(GString ixs, params GFilter<FilterWflvcer>[] filters);
    }
}
