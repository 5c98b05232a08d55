/*
 * Declares the client-side contracts for a family of data readers. Each interface has one GetData
 * method that takes any number of typed filters and returns the matching DTO records. Every
 * interface carries an ActivatedObject attribute whose string holds the full name of a server type
 * in the Telvovio.Adm.Server namespace. The compiler does not check that string, so it is the one
 * link between contract and implementation that a build cannot verify. Each reader takes GFilter
 * over its own filter type argument, and no two readers here share one. Most readers also extend
 * IGAppLogic; the five Ade readers, Gincpna and the two Eko readers do not.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// The attribute takes a plain string, so renaming or moving the server class does not break
    /// the build. The string must be edited by hand to match, keeping namespace and casing exactly
    /// as the server type declares them.
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeSrvsobl")]
    public interface IGReaderAdeSrvsobl
    {
        /// <summary>
        /// Because the parameter is params, callers may write GetData() with no arguments, which
        /// passes an empty array, list several filters inline, or hand over an array they built
        /// earlier. An explicit null is also legal C# and arrives as a null array rather than an
        /// empty one.
        /// </summary>
        List<GSrvsoblExtDto> GetData(params GFilter<FilterGAdeSrvsobl>[] filters);
    }

    /// <summary>
    /// Like the other Ade readers, this contract declares only GetData and does not extend
    /// IGAppLogic. A reference of this type therefore exposes no other members to callers.
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeSrvstzd")]
    public interface IGReaderAdeSrvstzd
    {
        /// <summary>
        /// The returned type is a concrete List, so callers can index, count and add without
        /// copying. Whether the list is shared with the implementation is decided on the server
        /// side.
        /// </summary>
        List<GSrvstzdDto> GetData(params GFilter<FilterGAdeSrvstzd>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeSrvsvyb")]
    public interface IGReaderAdeSrvsvyb
    {
        List<GSrvsvybDto> GetData(params GFilter<FilterGAdeSrvsvyb>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeSrvsxpf")]
    public interface IGReaderAdeSrvsxpf
    {
        /// <summary>
        /// The filter type argument must be FilterGAdeSrvsxpf exactly. Filters built over any other
        /// type argument do not match this signature.
        /// </summary>
        List<GSrvsxpfDto> GetData(params GFilter<FilterGAdeSrvsxpf>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdeUctdrozOrj")]
    public interface IGReaderAdeUctdrozOrj
    {
        /// <summary>
        /// The DTO and filter names here keep the mixed casing of UctdrozOrj. Both must be spelled
        /// exactly that way wherever this reader is used.
        /// </summary>
        List<GUctdrozOrjDto> GetData(params GFilter<FilterGAdeUctdrozOrj>[] filters);
    }

    /// <summary>
    /// From here on, most readers extend IGAppLogic. An implementation must satisfy that contract
    /// as well as GetData, and callers can reach both through one reference.
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincaiv")]
    public interface IGReaderAdmGincaiv
        : IGAppLogic
    {
        List<GGincaivDto> GetData(params GFilter<GFilterReaderAdmGincaiv>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincakt")]
    public interface IGReaderAdmGincakt
        : IGAppLogic
    {
        /// <summary>
        /// This is the only reader here that returns IEnumerable instead of List. Callers get no
        /// Count or indexer; they must enumerate or call ToList before random access, and
        /// enumerating twice may repeat the work.
        /// </summary>
        IEnumerable<GReaderAdmGincaktDto> GetData(params GFilter<GFilterReaderAdmGincakt>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincfat")]
    public interface IGReaderAdmGincfat
        : IGAppLogic
    {
        List<GGincfatDto> GetData(params GFilter<GFilterReaderAdmGincfat>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinckts")]
    public interface IGReaderAdmGinckts
        : IGAppLogic
    {
        List<GGincktsDto> GetData(params GFilter<GFilterReaderAdmGinckts>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincmis")]
    public interface IGReaderAdmGincmis
        : IGAppLogic
    {
        List<GGincmisDto> GetData(params GFilter<GFilterReaderAdmGincmis>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincoap")]
    public interface IGReaderAdmGincoap
        : IGAppLogic
    {
        List<GGincoapDto> GetData(params GFilter<GFilterReaderAdmGincoap>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincpat")]
    public interface IGReaderAdmGincpat
        : IGAppLogic
    {
        List<GGincpatDto> GetData(params GFilter<GFilterReaderAdmGincpat>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincpav")]
    public interface IGReaderAdmGincpav
        : IGAppLogic
    {
        List<GGincpavDto> GetData(params GFilter<GFilterReaderAdmGincpav>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincpba")]
    public interface IGReaderAdmGincpba
        : IGAppLogic
    {
        /// <summary>
        /// The DTO is GReaderAdmGincpbaDto and the filter is GReaderFilterAdmGincpba. Reader and
        /// filter names in this file follow several word orders, so each must be copied exactly
        /// rather than derived from a pattern.
        /// </summary>
        List<GReaderAdmGincpbaDto> GetData(params GFilter<GReaderFilterAdmGincpba>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincpip")]
    public interface IGReaderAdmGincpip
        : IGAppLogic
    {
        List<GGincpipDto> GetData(params GFilter<GFilterReaderAdmGincpip>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincpkf")]
    public interface IGReaderAdmGincpkf
        : IGAppLogic
    {
        List<GGincpkfDto> GetData(params GFilter<GFilterReaderAdmGincpkf>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincpna")]
    public interface IGReaderAdmGincpna
    {
        /// <summary>
        /// Gincpna is the only Adm reader here that does not extend IGAppLogic. Its filter also
        /// uses the FilterG prefix of the Ade group rather than GFilterReader.
        /// </summary>
        List<GGincpnaDto> GetData(params GFilter<FilterGAdmGincpna>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincprv")]
    public interface IGReaderAdmGincprv
        : IGAppLogic
    {
        List<GGincprvDto> GetData(params GFilter<GFilterReaderAdmGincprv>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincpve")]
    public interface IGReaderAdmGincpve
        : IGAppLogic
    {
        List<GGincpveDto> GetData(params GFilter<GFilterReaderAdmGincpve>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincren")]
    public interface IGReaderAdmGincren
        : IGAppLogic
    {
        List<GReaderAdmGincrenDto> GetData(params GFilter<GReaderFilterAdmGincren>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincsbu")]
    public interface IGReaderAdmGincsbu
        : IGAppLogic
    {
        List<GGincsbuDto> GetData(params GFilter<GFilterReaderAdmGincsbu>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinctao")]
    public interface IGReaderAdmGinctao
        : IGAppLogic
    {
        List<GReaderAdmGinctaoDto> GetData(params GFilter<GReaderFilterAdmGinctao>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinctcl")]
    public interface IGReaderAdmGinctcl
        : IGAppLogic
    {
        List<GReaderAdmGinctclDto> GetData(params GFilter<GReaderFilterAdmGinctcl>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincvps")]
    public interface IGReaderAdmGincvps
        : IGAppLogic
    {
        List<GGincvpsDto> GetData(params GFilter<GFilterReaderAdmGincvps>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGincvsk")]
    public interface IGReaderAdmGincvsk
        : IGAppLogic
    {
        /// <summary>
        /// The returned DTO is the Ext variant, GGincvskExtDto, rather than a plain GGincvskDto.
        /// Code that consumes this reader must expect that type.
        /// </summary>
        List<GGincvskExtDto> GetData(params GFilter<GReaderFilterAdmGincvsk>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinsalv")]
    public interface IGReaderAdmGinsalv
        : IGAppLogic
    {
        List<GGinsalvDto> GetData(params GFilter<GFilterReaderAdmGinsalv>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinsfrm")]
    public interface IGReaderAdmGinsfrm
        : IGAppLogic
    {
        List<GGinsfrmDto> GetData(params GFilter<GFilterReaderAdmGinsfrm>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinsfsp")]
    public interface IGReaderAdmGinsfsp
        : IGAppLogic
    {
        List<GGinsfspDto> GetData(params GFilter<GFilterReaderAdmGinsfsp>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinsfun")]
    public interface IGReaderAdmGinsfun
        : IGAppLogic
    {
        List<GGinsfunDto> GetData(params GFilter<GReaderFilterAdmGinsfun>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinskey")]
    public interface IGReaderAdmGinskey
        : IGAppLogic
    {
        List<GGinskeyDto> GetData(params GFilter<GFilterReaderAdmGinskey>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinskov")]
    public interface IGReaderAdmGinskov
        : IGAppLogic
    {
        List<GGinskovDto> GetData(params GFilter<GFilterReaderAdmGinskov>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinsmbx")]
    public interface IGReaderAdmGinsmbx
        : IGAppLogic
    {
        /// <summary>
        /// The filter name GReaderFilterGinsmbx leaves out Adm, although the reader and the
        /// activated server type both include it.
        /// </summary>
        List<GGinsmbxExtDto> GetData(params GFilter<GReaderFilterGinsmbx>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinspod")]
    public interface IGReaderAdmGinspod
        : IGAppLogic
    {
        List<GGinspodDto> GetData(params GFilter<GFilterReaderAdmGinspod>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinsref")]
    public interface IGReaderAdmGinsref
        : IGAppLogic
    {
        List<GGinsrefExtDto> GetData(params GFilter<GReaderFilterAdmGinsref>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinsskr")]
    public interface IGReaderAdmGinsskr
        : IGAppLogic
    {
        List<GGinsskrExtDto> GetData(params GFilter<GFilterReaderAdmGinsskr>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinsspn")]
    public interface IGReaderAdmGinsspn
        : IGAppLogic
    {
        List<GGinsspnDto> GetData(params GFilter<GFilterReaderAdmGinsspn>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinstre")]
    public interface IGReaderAdmGinstre
        : IGAppLogic
    {
        List<GGinstreDto> GetData(params GFilter<GFilterReaderAdmGinstre>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinsvsk")]
    public interface IGReaderAdmGinsvsk
        : IGAppLogic
    {
        List<GGinsvskExtDto> GetData(params GFilter<GReaderFilterAdmGinsvsk>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmGinvovp")]
    public interface IGReaderAdmGinvovp
        : IGAppLogic
    {
        List<GGinvovpExtDto> GetData(params GFilter<GFilterReaderAdmGinvovp>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmInterniSubjekt")]
    public interface IGReaderAdmInterniSubjekt
        : IGAppLogic
    {
        /// <summary>
        /// The reader is named InterniSubjekt, but it returns GGinsesuExtDto and takes
        /// FilterReaderAdmInterniSubjekt. Its DTO therefore cannot be found by searching for the
        /// reader name.
        /// </summary>
        List<GGinsesuExtDto> GetData(params GFilter<FilterReaderAdmInterniSubjekt>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmRakcden")]
    public interface IGReaderAdmRakcden
        : IGAppLogic
    {
        List<GRakcdenDto> GetData(params GFilter<GReaderFilterAdmRakcden>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmRaksden")]
    public interface IGReaderAdmRaksden
        : IGAppLogic
    {
        List<GRaksdenDto> GetData(params GFilter<GReaderFilterAdmRaksden>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmSslcstu")]
    public interface IGReaderAdmSslcstu
        : IGAppLogic
    {
        List<GSslcstuDto> GetData(params GFilter<GReaderFilterAdmSslcstu>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmSslczpc")]
    public interface IGReaderAdmSslczpc
        : IGAppLogic
    {
        List<GSslczpcDto> GetData(params GFilter<GReaderFilterAdmSslczpc>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmSsldden")]
    public interface IGReaderAdmSsldden
        : IGAppLogic
    {
        List<GSslddenDto> GetData(params GFilter<GReaderFilterAdmSsldden>[] filters);
    }

    /// <summary>
    /// The activation string names GReaderSslsspz without Adm, while the interface is
    /// IGReaderAdmSslsspz. The server type name cannot be derived from the interface name here, so
    /// both must be kept exactly as written.
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderSslsspz")]
    public interface IGReaderAdmSslsspz
        : IGAppLogic
    {
        List<GReaderAdmSslsspzDto> GetData(params GFilter<GReaderFilterAdmSslsspz>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcgra")]
    public interface IGReaderAdmWflcgra
        : IGAppLogic
    {
        List<GWflcgraDto> GetData(params GFilter<GFilterReaderAdmWflcgra>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcltv")]
    public interface IGReaderAdmWflcltv
        : IGAppLogic
    {
        List<GWflcltvDto> GetData(params GFilter<GReaderFilterAdmWflcltv>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcozv")]
    public interface IGReaderAdmWflcozv
        : IGAppLogic
    {
        List<GWflcozvDto> GetData(params GFilter<GFilterReaderAdmWflcozv>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcpkv")]
    public interface IGReaderAdmWflcpkv
        : IGAppLogic
    {
        List<GWflcpkvDto> GetData(params GFilter<GReaderFilterAdmWflcpkv>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcpri")]
    public interface IGReaderAdmWflcpri
        : IGAppLogic
    {
        List<GWflcpriDto> GetData(params GFilter<GFilterReaderAdmWflcpri>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcprp")]
    public interface IGReaderAdmWflcprp
        : IGAppLogic
    {
        List<GWflcprpDto> GetData(params GFilter<GReaderFilterAdmWflcprp>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcpts")]
    public interface IGReaderAdmWflcpts
        : IGAppLogic
    {
        List<GWflcptsDto> GetData(params GFilter<GReaderFilterAdmWflcpts>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcpvp")]
    public interface IGReaderAdmWflcpvp
        : IGAppLogic
    {
        List<GWflcpvpDto> GetData(params GFilter<GReaderFilterAdmWflcpvp>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcrsp")]
    public interface IGReaderAdmWflcrsp
        : IGAppLogic
    {
        List<GWflcrspDto> GetData(params GFilter<GFilterReaderAdmWflcrsp>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcsvp")]
    public interface IGReaderAdmWflcsvp
        : IGAppLogic
    {
        List<GWflcsvpDto> GetData(params GFilter<GFilterReaderAdmWflcsvp>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflctkr")]
    public interface IGReaderAdmWflctkr
        : IGAppLogic
    {
        List<GWflctkrDto> GetData(params GFilter<GFilterReaderAdmWflctkr>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflctsu")]
    public interface IGReaderAdmWflctsu
        : IGAppLogic
    {
        List<GWflctsuDto> GetData(params GFilter<GFilterReaderAdmWflctsu>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflctvp")]
    public interface IGReaderAdmWflctvp
        : IGAppLogic
    {
        List<GWflctvpDto> GetData(params GFilter<GReaderFilterAdmWflctvp>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflctyp")]
    public interface IGReaderAdmWflctyp
        : IGAppLogic
    {
        List<GWflctypDto> GetData(params GFilter<GReaderFilterAdmWflctyp>[] filters);
    }

    /// <summary>
    /// This reader's GetData spells out its return type as Telvovio.Ginis.DbModel.GWflcuprDto. Any
    /// code that implements or consumes it must use that same type, not one resolved through the
    /// using directives at the top.
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcupr")]
    public interface IGReaderAdmWflcupr
        : IGAppLogic
    {
        /// <summary>
        /// The DTO is fully qualified from Telvovio.Ginis.DbModel. This makes clear which
        /// GWflcuprDto type is returned.
        /// </summary>
        List<Telvovio.Ginis.DbModel.GWflcuprDto> GetData(params GFilter<GFilterReaderAdmWflcupr>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflcwsl")]
    public interface IGReaderAdmWflcwsl
        : IGAppLogic
    {
        List<GWflcwslDto> GetData(params GFilter<GReaderFilterAdmWflcwsl>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflczve")]
    public interface IGReaderAdmWflczve
        : IGAppLogic
    {
        List<GWflczveDto> GetData(params GFilter<GFilterReaderAdmWflczve>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflsblk")]
    public interface IGReaderAdmWflsblk
        : IGAppLogic
    {
        List<GWflsblkDto> GetData(params GFilter<GReaderFilterAdmWflsblk>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderAdmWflsssk")]
    public interface IGReaderAdmWflsssk
        : IGAppLogic
    {
        List<GWflssskDto> GetData(params GFilter<GReaderFilterAdmWflsssk>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderDbLogins")]
    public interface IGReaderDbLogins
        : IGAppLogic
    {
        /// <summary>
        /// GReaderDbLogins is activated under Telvovio.Adm.Server like the others. It returns
        /// GReaderDbLoginsDto and filters with GFilterReaderDbLogins.
        /// </summary>
        List<GReaderDbLoginsDto> GetData(params GFilter<GFilterReaderDbLogins>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderEkocref")]
    public interface IGReaderEkocref
    {
        /// <summary>
        /// Neither Eko reader extends IGAppLogic. Both use the FilterG filter prefix, so they
        /// follow the Ade readers' pattern rather than the Adm readers around them.
        /// </summary>
        List<GEkocrefDto> GetData(params GFilter<FilterGEkocref>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderEkosose")]
    public interface IGReaderEkosose
    {
        /// <summary>
        /// GetData here returns the Ext variant GEkososeExtDto, keyed by the FilterGEkosose filter.
        /// </summary>
        List<GEkososeExtDto> GetData(params GFilter<FilterGEkosose>[] filters);
    }

    /// <summary>
    /// From here on, the reader names omit Adm, but the server types are still activated from
    /// Telvovio.Adm.Server.
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GReaderGincaut")]
    public interface IGReaderGincaut
        : IGAppLogic
    {
        /// <summary>
        /// The filter follows the GFilterReader prefix without Adm. The activation string still
        /// points into Telvovio.Adm.Server, matching the interface name after its leading I.
        /// </summary>
        List<GReaderGincautDto> GetData(params GFilter<GFilterReaderGincaut>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGinccfg")]
    public interface IGReaderGinccfg
        : IGAppLogic
    {
        List<GGinccfgDto> GetData(params GFilter<GFilterReaderGinccfg>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGinccst")]
    public interface IGReaderGinccst
        : IGAppLogic
    {
        List<GGinccstDto> GetData(params GFilter<GFilterReaderGinccst>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGincdat")]
    public interface IGReaderGincdat
        : IGAppLogic
    {
        List<GGincdatDto> GetData(params GFilter<GFilterReaderGincdat>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGincevn")]
    public interface IGReaderGincevn
        : IGAppLogic
    {
        List<GReaderGincevnDto> GetData(params GFilter<GFilterReaderGincevn>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGinchop")]
    public interface IGReaderGinchop
        : IGAppLogic
    {
        List<GGinchopDto> GetData(params GFilter<GFilterReaderGinchop>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGincmbx")]
    public interface IGReaderGincmbx
        : IGAppLogic
    {
        List<GGincmbxDto> GetData(params GFilter<GFilterReaderGincmbx>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGincoat")]
    public interface IGReaderGincoat
        : IGAppLogic
    {
        /// <summary>
        /// Gincoat, Gincprf, Gincpri and Gincstf use the GReaderFilter prefix, while their
        /// neighbours use GFilterReader. The exact prefix matters when declaring filters for them.
        /// </summary>
        List<GReaderGincoatDto> GetData(params GFilter<GReaderFilterGincoat>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGincpar")]
    public interface IGReaderGincpar
        : IGAppLogic
    {
        List<GReaderGincparDto> GetData(params GFilter<GFilterReaderGincpar>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGincprf")]
    public interface IGReaderGincprf
        : IGAppLogic
    {
        List<GReaderGincprfDto> GetData(params GFilter<GReaderFilterGincprf>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGincpri")]
    public interface IGReaderGincpri
        : IGAppLogic
    {
        List<GReaderGincpriDto> GetData(params GFilter<GReaderFilterGincpri>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGincstf")]
    public interface IGReaderGincstf
        : IGAppLogic
    {
        List<GReaderGincstfDto> GetData(params GFilter<GReaderFilterGincstf>[] filters);
    }

    [ActivatedObject("Telvovio.Adm.Server.GReaderGincsve")]
    public interface IGReaderGincsve
        : IGAppLogic
    {
        /// <summary>
        /// This last reader's filter is GFilterGincsve, with no Reader in its name, and it returns
        /// the plain GGincsveDto.
        /// </summary>
        List<GGincsveDto> GetData(params GFilter<GFilterGincsve>[] filters);
    }
}
