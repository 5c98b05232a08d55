namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Typ certifikátu (wflscer.typ_cer, číselník ginccer), jak jej určuje GWflscer.GetCertificateType.
    /// </summary>
    public enum GGinccerEnum
    {
        Common = 0,
        Qc = 1,
        QcQs = 2,
        QcEseal = 3,
        QcEsealQs = 4
    }
}
