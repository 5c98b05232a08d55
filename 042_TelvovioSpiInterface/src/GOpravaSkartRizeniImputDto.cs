/*
 * Two input objects. GNacteniDatNDAImputDto can carry a batch as a data list, a file path or a
 * loaded XmlDocument, and only typDavky is marked GRequired. GOpravaSkartRizeniImputDto adds a
 * mode and a package flag to its input base.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using System;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;
using System.Xml;

namespace Telvovio.Spi.Interface
{

    public class GNacteniDatNDAImputDto : IGDto
    {
        [GRequired]
        public TypDavkyZNDA typDavky { get; set; }
        /// <summary>
        /// data, filePath and davkaXml have no initializers.
        /// </summary>
        public List<GSkartRizeniDleNDAStru> data { get; set; }
        public TypZobrazeniSeznamuSpi typSeznamu { get; set; }
        public bool showInfoONutnemReloadu { get; set; }
        public bool anonymne { get; set; }
        public string filePath { get; set; }
        public XmlDocument davkaXml { get; set; }
        public GString ixpDokPosouzeniNDA { get; set; } = GString.Null;
        public GString ixsSka { get; set; } = GString.Null;

    }

    public class GOpravaSkartRizeniImputDto : OpravaSkartRizeniImputBaseDto
    {
        public SpicposEnum rezim { get; set; }
        public Boolean isBalik { get; set; }

    }

}
