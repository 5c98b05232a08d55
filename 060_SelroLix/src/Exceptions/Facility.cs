/*
 * Defines two internal enums of fixed integer codes, Facility and NetErrors, whose explicit values
 * let a stored integer be cast straight to a named member.
 */
namespace SelroLix.Exceptions
{
    // ReSharper disable InconsistentNaming
    internal enum Facility
    {
        None = 0,
        Unknown = 1,
        AlmeVan2 = 1921,
        SyroZo2 = 1922,
        MivoZo2 = 1923,
        TalsaRo2 = 1924,
        SelroLix = 1925,
        PelraVia = 1926,
        AlmeVanXml = 1927,
        RallaLin = 1928,
        /// <summary>
        /// No Facility member has the value 1929, so casting that integer yields an unnamed value.
        /// </summary>
        CalveVo = 1930,
        RalteNix = 1931,
        ValroRia = 1932
    }
    // ReSharper restore InconsistentNaming

    internal enum NetErrors
    {
        badParam = 100,
        internalError = 101,
        noSignatureFound = 102,
        unsupportedSignatureType = 103,
        noConfigFileFound = 104,
        invalidConfigFile = 105,
        badEndpointParam = 106,
        webServiceException = 107,
        invalidSignatureProtocol = 108
    }
}
