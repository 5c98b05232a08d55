using System;

using Telvovio.General;

namespace Telvovio.Spi.Interface
{


    /// <summary>
    /// Context of a running disposal proceeding. Its proceeding type is marked required.
    /// </summary>
    public class SkartRizeniContext : IGDto
    {
        /// <summary>
        /// Skartační navrh : Přepnutí zobrazování na entity
        /// </summary>
        /// <value>The skart rizeni po entitach.</value>
        public Boolean SkartRizeniPoEntitach
        {
            get;
            set;
        }
        /// <summary>
        /// GRequired marks the proceeding type as mandatory for this context.
        /// </summary>
        [GRequired]
        public TypSkartacnihoRizeni TypSkartRizeni
        {
            get;
            set;
        }
        public TypSkartacnihoDokladu TypSkartDokladu
        {
            get;
            set;
        }
        public TypZobrazeniSeznamuSpi TypZobrazeniSeznamu
        {
            get;
            set;
        }

        /// <summary>
        /// Pokud je true, tak bude dělat to co operace SP_SPI_PROVED_SKARTACI_EXPORT_DOC
        /// A v databázi bbude přítomná IDP z NDA 
        /// </summary>
        /// <value>if nda.</value>
        public Boolean IfNDA { get; set; }
    }

}
