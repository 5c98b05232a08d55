namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Exception numbers of the blog service (GBlogService). No source gives them: they follow the highest Gin blog
    /// exception number in use (33500042).
    /// </summary>
    public enum EGExceptionID
    {
        GEID_GBLOG_READDATA = 33500043,
        GEID_GBLOG_READNODATA = 33500044,
        GEID_GBLOG_CREATEDATA = 33500045,
        GEID_GBLOG_CREATEVALIDATION = 33500046,
        GEID_GBLOG_UPDATEDATA = 33500047,
        GEID_GBLOG_UPDATEVALIDATION = 33500048,
        GEID_GBLOG_ZVEREJNIT_NULLARGUMENT = 33500049,
        GEID_GBLOG_ZRUSITZVEREJNENI_NULLARGUMENT = 33500050,
        GEID_GBLOG_SMAZAT_NULLARGUMENT = 33500051,
        GEID_GBLOG_NODATAFOUND_READACTION = 33500052
    }
}
