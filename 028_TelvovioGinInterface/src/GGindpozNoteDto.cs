/*
 * A note tied to a gindpoz row. Its string Id packs that row's three key parts into one value and
 * unpacks them again.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;
using System;

namespace Telvovio.Gin.Interface
{
    public class GGindpozNoteDto: GNoteDto
    {
        // "y@z@x" (sxs@typ_obj@por_cislo)
        public short porCislo; // x
        public string sxs; // y
        public short typObj; // z

        public override string Id
        {
            // Joins the parts as sxs@typObj@porCislo; for example, sxs "AB", typObj 2 and porCislo
            // 15 give "AB@2@15". The setter reads back the same parts only when sxs contains no
            // '@'.
            get => sxs + "@" + typObj.ToString() + "@" + porCislo.ToString();
            set
            {
                // A null value, fewer than three parts, or a part that is not a valid short all
                // become the same GException. Parts after the third are ignored, and sxs has
                // already been assigned if a later parse fails.
                try
                {
                    var split = value.Split('@');
                    sxs = split[0];
                    typObj = short.Parse(split[1]);
                    porCislo = short.Parse(split[2]);
                }
                catch
                {
                    throw new GException(32000003, 31400001);
                }

            }
        }
    }
}
