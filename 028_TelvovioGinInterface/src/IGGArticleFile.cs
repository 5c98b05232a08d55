using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Serverový logický objekt služby příloh článku
    /// </summary>
    [GInternalService] [ActivatedObject("Telvovio.Gin.Server.GArticleFileService")]
    public interface IGGArticleFile : IGAppLogic
    {
        /// <summary>
        /// Read
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GArticleFileDto> Read(GServiceReadRequest<GArticleFileDto> rq);
        /// <summary>
        /// Read soubor cislo 1 zadaneho ruu
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GArticleFileDto> Read_Preview(GServiceReadRequest<GArticleFileDto> rq);
        /// <summary>
        /// Save the ruu (Article) with file data
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GArticleFileDto> Create(GServiceSaveRequest<GArticleFileDto> rq);
        /// <summary>
        /// List related files data by filter
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GArticleFileDto> List(GServiceListRequest<GFilterGArticleFile> rq);
        /// <summary>
        /// List related files grid data by filter
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceListResponse<GArticleFileDto> List_Grid(GServiceListRequest<GFilterGArticleFile> rq);
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GArticleFileDto> Update(GServiceSaveRequest<GArticleFileDto> rq);
        /// <summary>
        /// Spočte součet velikostí příloh na jednotlivých aktech.
        /// </summary>
        /// <param name="rq">parametry načítání a filtry</param>
        /// <returns>kolekce s výsledky</returns>
        GServiceListResponse<GArticleFileDto> GetTotalFilesSize(GServiceListRequest<GFilterGArticleFile> rq);
        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceSaveResponse<GArticleFileDto> Delete(GServiceSaveRequest<GArticleFileDto> rq);
        /// <summary>
        /// Delete array (delete only the data has not empty Ruu id) 
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        GServiceSaveResponse<GArticleFileDto>[] DeleteMore(GArticleFileDto[] data);
    }
}
