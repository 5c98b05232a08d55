using Telvovio.Gin.Interface.RegSpa;
using Telvovio.General;
using System.Xml.Serialization;

namespace Telvovio.SzrRob.Interface

{
    // Základní DTO

    public class MediaDataDto

    {
        /// <summary>
        /// Photo and signature are held as raw byte arrays. Nothing here decodes or validates them,
        /// so whatever bytes the caller supplies are kept as they are.
        /// </summary>
        public GString aifo { get; set; } // identifikátor obyvatele
        public MediaType typMedia { get; set; }
        public byte[] foto { get; set; } // Jpeg
        public byte[] podpis { get; set; } // Jpeg
        public GDateTime datumVydani { get; set; }

        public MediaDataDto() { }


    }

    public class EopDto : GBaseDetailDto
    {

        public GString aifo { get; set; }        // RK-527
        public GString jmeno { get; set; }       // jméno
        public GString prijmeni { get; set; }    // příjmení
        public GString rc { get; set; }    // rodné číslo

        public GString opCislo { get; set; }             // číslo OP
        public GString opSerie { get; set; }           // sériové číslo OP
        public GInt32 uradKod { get; set; }             // kod správního úřadu
        public GInt32 uradKodCsu { get; set; }          // kod užší správ. úřadu
        public GString uradNazev { get; set; }           // název úřadu


        public GString stavDokladuText { get; set; } // text od úřadu
        public GDateTime datVydani { get; set; } // datum vydání OP
        public GDateTime datPrevzeti { get; set; } // datum převzetí OP
        public GDateTime datPlatnosti { get; set; } // datum platnosti
        public GDateTime datNar { get; set; }  // datum narození
        public GDateTime datUkonceniPlatnosti { get; set; } // datum ukončení platnosti
        /// <summary>
        /// Validity state of the card. The details of an invalid card travel separately in
        /// detailNeplatnyOP.
        /// </summary>
        public platnostOP platnostOP { get; set; }
        public neplatnyOpDto detailNeplatnyOP { get; set; }


        public adresaDto adresa { get; set; } // adresa trvalého pobytu


        /// <summary>
        /// The restriction period is a pair of timestamps, with omezeniSvpOd as the start and
        /// omezeniSvpDo as the end.
        /// </summary>
        public GDateTime omezeniSvpOd { get; set; } //od kdy je omezeno SVP RK-1783
        public GDateTime omezeniSvpDo { get; set; } //do kdy je omezeno SVP   RK-1783


    }

    /// <summary>
    /// Permanent-residence address attached to EopDto.adresa. The pobytOd and pobytDo fields are
    /// dates without a time part, unlike the GDateTime fields of EopDto.
    /// </summary>
    public class adresaDto : GBaseDetailDto
    {
        public GBoolean uredniAdresa { get; set; }
        public GInt32 cd { get; set; }
        public GString dcd { get; set; }
        public GInt32 cor { get; set; }
        public GInt32 psc { get; set; }
        public GString uliceTxt { get; set; }
        public GString castObceTxt { get; set; }
        public GString mCast { get; set; }
        public GString obecTxt { get; set; }
        public GString okresTxt { get; set; }
        public GString sprObecTxt { get; set; }
        public GString typPobytuTxt { get; set; }
        public GDate pobytOd { get; set; }
        public GDate pobytDo { get; set; }




    }



    /// <summary>
    /// Describes an invalid identity card. It has its own number, series and state fields, so they
    /// can differ from those on the owning EopDto.
    /// </summary>
    public class neplatnyOpDto : GBaseDetailDto
    {
        public GString OPCislo { get; set; }
        public GString OPSerie { get; set; }
        public GString duvodNeplatnosti { get; set; }
        public GDateTime datumNeplatnosti { get; set; }
        public GString StavDokladuKod { get; set; }
        public GString StavDokladuText { get; set; }

    }
}
