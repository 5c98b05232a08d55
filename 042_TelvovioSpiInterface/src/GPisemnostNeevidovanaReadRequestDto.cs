/*
 * Property bag implementing IGDto that holds a TypZobrazeniEntity, two GString values, two
 * GBoolean flags and a GSpitkonDto list; it runs no logic or validation.
 */
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    public class GPisemnostNeevidovanaReadRequestDto : IGDto
    {
        public TypZobrazeniEntity TypZobrazeniEntity { get; set; }

        public GString IxsZup { get; set; }
        
        public GString Ixp { get; set; }

        public GBoolean OpravaNevalidnihoPoKontroleMetadat { get; set; }

        /// <summary>
        /// Nothing initializes this list, so it stays null until assigned.
        /// </summary>
        public IList<GSpitkonDto> VysledekKontrolyMetadat { get; set; }

        public GBoolean PouzeFyzickaForma { get; set; }
    }
}
