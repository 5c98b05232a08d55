/*
 * Groups data objects for filters and inputs. They are linked by inheritance:
 * GSkartRizeniInputBaseDto is the root for GPripravaSkartRizeniInputBaserDto,
 * GProvedeniSkartRizeniInputBaseDto and GVyrazeniZeSkartRizeniInputDto. The Kontrola and Akce
 * inputs extend the Priprava input. GSkartRizeniFiltrDto extends GSkartRizeniFiltrBaseDto. Most
 * fields start from initializers such as GString.Null, GInt16.Null or a fixed enum member. Fields
 * without an initializer keep their type's default.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
using System;


namespace Telvovio.Spi.Interface
{
    public class GSkartRizeniFiltrDto : GSkartRizeniFiltrBaseDto
    {
        /// <summary>
        /// SkarZnak starts as GString.Null. The four flags below start as true, so a caller has to
        /// clear each one it does not want.
        /// </summary>
        public GString SkarZnak { get; set; } = GString.Null;
        public Boolean Fyzicky { get; set; } = true;
        public Boolean HybridniFyzicky { get; set; } = true;
        public Boolean HybridniElektronicky { get; set; } = true;
        public Boolean Elektronicky { get; set; } = true;


    }

    public class GPripraveSkartRizeniFiltrDto : IGDto
    {
        /// <summary>
        /// IxsUlozMist has no initializer. rokSkartace starts as a new GInt16() rather than
        /// GInt16.Null, which is what the other classes here use.
        /// </summary>
        public GString[] IxsUlozMist { get; set; }
        public Boolean vlastni { get; set; }
        public TypSkartacnihoRizeni mod { get; set; }
        public GInt16 rokSkartace { get; set; } = new GInt16();
    }

    /// <summary>
    /// Neither this class nor GSpiSouhrnInfoBaseDto adds members. They contribute only their types
    /// to the chain from GWflSouhrnInfoBaseDto.
    /// </summary>
    public class GSudSouhrnInfoDto : GSpiSouhrnInfoBaseDto
    {
    }

    public class GSpiSouhrnInfoBaseDto :
        GWflSouhrnInfoBaseDto
    {
    }


    public class GSkartRizeniKontrolaInputDto : GPripravaSkartRizeniInputBaserDto
    {
        /// <summary>
        /// Defaults to true, so a caller must set it to false to keep the temp table.
        /// </summary>
        public bool VymazatTempTable { get; set; } = true;
    }

    public class GSkartRizeniAkceInputDto : GPripravaSkartRizeniInputBaserDto
    {
        /// <summary>
        /// Typ akce skartačního rizení
        /// </summary>
        public TypAkceSkartacnihoRizeni TypAkce { get; set; } = TypAkceSkartacnihoRizeni.neurceno;
        /// <summary>
        /// TypFormy has no initializer and holds the enum's default value until set, while TypAkce
        /// starts at neurceno.
        /// </summary>
        public TypFormyDokumentu TypFormy { get; set; }
    }

    public class GSkartRizeniInputBaseDto : IGDto
    {
        /// <summary>
        /// Bude načítáno podle prefixu
        /// </summary>
        public GString[] IDs { get; set; }
        public GString IxsSka { get; set; }
        public bool SkartRizeniPoEntitach { get; set; }

    }
    public class GPripravaSkartRizeniInputBaserDto : GSkartRizeniInputBaseDto
    {

        /// <summary>
        /// Nový filtr pro operaci PRIPRAV_SKART_RIZENI
        /// </summary>
        public GInt16 RokSkartace { get; set; } = GInt16.Null;
        /// <summary>
        /// Every class derived from this one starts with TypSkartRizeni set to proNDA and
        /// RokSkartace set to GInt16.Null.
        /// </summary>
        public TypSkartacnihoRizeni TypSkartRizeni { get; set; } = TypSkartacnihoRizeni.proNDA;
    }
    public class GProvedeniSkartRizeniInputBaseDto : GSkartRizeniInputBaseDto
    {
        public GInt16 Rezim { get; set; } = GInt16.Null;
    }
    public class GVyrazeniZeSkartRizeniInputDto : GSkartRizeniInputBaseDto
    {
        public bool Prepocet { get; set; }
    }

    /// <summary>
    /// Filtr dotazu pro operaci WFL_sPI_sJbr_sPRFBASE_seznam_neaktivni nebo WFL_sPI_sJbr_sPRFBASE_seznam_povolit_akce
    /// </summary>
    public class GSeznamNeaktivniFilterDto : GSeznamFilterBaseDto
    {
        public TypSeznamuNeaktivni TypSeznamu { get; set; }

        /// <summary>
        /// The nested DatumPodani and Vlastnik objects are created up front, so their fields can be
        /// set without first creating the containers.
        /// </summary>
        public TypVlastnicti Vlastnictvi { get; set; } = TypVlastnicti.vncizi;
        public WflDateIntervalDto DatumPodani { get; set; } = new WflDateIntervalDto();
        public GSuFunRefDto Vlastnik { get; set; } = new GSuFunRefDto();
        public Boolean VlastnikVisible { get; set; } = true;
        public Boolean FiltrovatDleDatumu { get; set; } = true;
        public GInt16 TypExtAgendy { get; set; } = GInt16.Null;
        public GString IxsTyp { get; set; } = GString.Null;
        public WflcstpEnum Stav { get; set; } = WflcstpEnum.Vybrane;

    }

}
