using Telvovio.General;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface
{
    public class GFileInfoDto : IGDto
    {
        /// <summary>
        /// Shallow copy: metaData is the same dictionary instance, so a change made through the
        /// copy is seen by the original.
        /// </summary>
        public GFileInfoDto(GFileInfoDto oldDto)
        {
            this.guid = oldDto.guid;
            this.id = oldDto.id;
            this.fileDescription = oldDto.fileDescription;
            this.filename = oldDto.filename;
            this.fileSize = oldDto.fileSize;
            this.fileTypeIcon = oldDto.fileTypeIcon;
            this.sizeB = oldDto.sizeB;
            this.tempName = oldDto.tempName;
            this.metaData = oldDto.metaData;
            this.expiredBy = oldDto.expiredBy;
            this.lifetime = oldDto.lifetime;
        }

        /// <summary>
        /// metaData starts empty so that JsonExtensionData has a dictionary to fill with unknown
        /// JSON keys.
        /// </summary>
        public GFileInfoDto()
        {
            this.metaData = new Dictionary<string, JToken>();
        }

        #region další libovolná metadata, nejsou pevně definována, jsou to libovolné JSON hodnoty, které lze vyžádat na front-endu i na backendu

        /// <summary>
        /// Další libovolná metadata, nejsou pevně definována, jsou to libovolné JSON hodnoty, které lze vyžádat na front-endu i na backendu
        /// </summary>
        [Newtonsoft.Json.JsonExtensionData]
        public Dictionary<string, JToken> metaData { get; protected set; }
        #endregion

        /// <summary>
        /// Jedinečný identifikátor, pro ID selektoru
        /// <para>Tvořen GUID nebo timestampem + náhodný 3 místný nečíselný řetězec</para>
        /// </summary>
        public string guid { get; set; }

        /// <summary>
        /// Identifikátor pro data zvoleného souboru
        /// <para>způsob jak identifikovat objekt/číselník-instanci do kterých se ukládá soubor</para>
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Název souboru
        /// </summary>
        public string filename { get; set; }

        /// <summary>
        /// Popis souboru
        /// </summary>
        public string fileDescription { get; set; }

        /// <summary>
        /// Jméno souboru s ikonou
        /// </summary>
        public string fileTypeIcon { get; set; }

        /// <summary>
        /// Popis velikosti souboru ve stylu 4,6 MB nebo 12,2 MB
        /// </summary>
        public string fileSize { get; set; }

        /// <summary>
        /// Velikost souboru v bytech
        /// </summary>
        [GTypeScript(Type = "number")]
        public long sizeB { get; set; }

        /// <summary>
        /// Jméno dočasného souboru na disku, nedoporučuji používat individuální
        /// </summary>
        public string tempName { get; set; }

        /// <summary>
        /// Doba do expirace souboru
        /// </summary>
        [GTypeScript(Type = "any")]
        public TimeSpan? lifetime { get; set; }

        /// <summary>
        /// Datum a čas expirace souboru
        /// <para>properta doplněna 6.9.2020</para>
        /// </summary>
        public DateTime? expiredBy { get; set; }

    }
}
