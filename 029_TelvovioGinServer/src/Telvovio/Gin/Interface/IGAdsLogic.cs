/*
 * Declares the calls for ginsalv queries and module file saving; GAdsService implements each one
 * explicitly by calling its public overload with a new transaction, which resets the server
 * context and conditionally disconnects afterwards.
 */
namespace Telvovio.Gin.Interface {
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using System.Collections.Generic;
    using Telvovio.Gin.Interface.Extension;
    using System.IO;

    public partial interface IGAds : IGAppLogic
    {
        GBoolean DbTestExistsGinvfaz(GString phase);
        GServiceReadResponse<GAdsBaseDto> Read(GString IxsAlv);
        /// <summary>
        /// A dat_posl_gener filter is not turned into a WHERE condition; its first one or two
        /// values only bound the last-generation date subselect.
        /// </summary>
        GServiceListResponse<GAdsBaseDto> ListIxsAlv(GServiceListRequest<GAdsFilter> rq);
        GServiceListResponse<GAdsBaseDto> ListIxsAlf();
        GServiceListResponse<GAdsBaseDto> ListIxsXme();
        GServiceReadResponse<GAdsIdsDto> ReadIdsByIxsAlv(GString IxsAlv);
        List<GAdsPhasesDto> GetPhases();
        GString GetMaxIxsAlv(GString IxsXme);
        GString GetNameOfAlv(GString IxsAlv);
        GServiceListResponse<GGinsfilDto> ListFilesInDb(List<string> IdsOfFiles);
        List<GAdsModulsDto> GetAlvModuls(GString IxsAlv);
        GAdsActivityDto GetAlvXmeAlfActivity(GString IxsAlv, GString IxsXme);
        /// <summary>
        /// The implementation reads the stream fully and closes it; a GException from saving is
        /// rethrown as GNonFatalException.
        /// </summary>
        void DbSave(Stream GStream, string Path, string FileName, string Phase);
    }
}
