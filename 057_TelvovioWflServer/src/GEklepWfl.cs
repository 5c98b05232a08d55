using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    public partial class GEklepWfl : GAppLogic
    {
        /// <summary>
        /// Vrati seznam IXB kde je vazba na sberny dokument.
        /// Data vrstva
        /// </summary>
        /// <returns>Vraci nactene schranky</returns>
        public List<GNactiIxbSberPripoDto> NactiIxbSberPripo(GString ixp_doc)
        {
            // Selects every column of vas.sslsekl for one ixp_doc value.
            GSelectBuilder query = new GSelectBuilder<GNactiIxbSberPripoDto>().AddAll().From("vas.sslsekl sslsekl");
            query.Where("ixp_doc", OperatorEnum.Equals, ixp_doc);
            
            // The result is copied into a new list, so the caller can modify it without touching
            // the query result.
            return new List<GNactiIxbSberPripoDto>(query.Execute<GNactiIxbSberPripoDto>(this));
        }
    }
}
