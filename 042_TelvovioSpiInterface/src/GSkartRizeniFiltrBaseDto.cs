using Telvovio.General;
using System;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Base filter for disposal proceedings. The defaults list packages, load data and write to the
    /// temp table.
    /// </summary>
    public class GSkartRizeniFiltrBaseDto : IGDto
    {
        public TypSkartacnihoDokladu TypSkartDokladu
        {
            get;
            set;
        }
        public Boolean SkartRizeniPoEntitach
        {
            get;
            set;
        }

        /// <summary>
        /// Default odpovědí je baliky pokud není nastavení jinak
        /// </summary>
        /// <value>The type zobrazeni seznamu.</value>
        public TypZobrazeniSeznamuSpi TypZobrazeniSeznamu { get; set; } = TypZobrazeniSeznamuSpi.baliky;

        /// <summary>
        /// Pokud bude tempTable obsahovat data (nenulové SKA) tak je ignorováno
        /// </summary>
        /// <value>The ixs ska.</value>
        public GString IxsSka { get; set; } = GString.Null;
        /// <summary>
        /// if false, check + make JIT if not
        /// </summary>
        /// <value><c>true</c> if nacist data; otherwise, <c>false</c>.</value>
        public Boolean NacistData { get; set; } = true;

        /// <summary>
        /// if false, then do not write to temptable
        /// </summary>
        /// <value><c>true</c> if zapisovat do temptable; otherwise, <c>false</c>.</value>
        public Boolean ZapisovatDoTemptable { get; set; } = true;
    }
}
