namespace Telvovio.Support.Sign
{
    /// <summary>
    /// Typ webové služby s implementací metod externího zařízení.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "Telvovio.Support.Sign")]
    public enum GSgnWebserviceType
    {
        /// <summary>
        /// GTS01 podepisování čipovou kartou a kontrola pomocí timestampu.
        /// </summary>
        Gts01 = 0,
        /// <summary>
        /// icaRemoteSeal služba podepisování.
        /// </summary>
        Ica_RemoteSeal = 1,
        /// <summary>
        /// Monet podepisování.
        /// </summary>
        Monet_RemoteSeal = 2,
        /// <summary>
        /// WCF služba s podepisováním.
        /// </summary>
        GSignerWcfService = 3,
        /// <summary>
        /// DKS služba podepisování.
        /// </summary>
        DKS = 4,
        /// <summary>
        /// Software602 SecuSign (prefix of a remote-sign thumbprint, GRemoteSignInfo).
        /// </summary>
        S602 = 5,
        /// <summary>
        /// Remote signing with a thumbprint of several parts (GRemoteSignInfo).
        /// </summary>
        ESignro = 6,
        /// <summary>
        /// Remote signing by a thumbprint prefix (GRemoteSignInfo).
        /// </summary>
        Zdigitu = 7,
        /// <summary>
        /// WCF signing service (GSignerDuplexServiceClient) with a DKS token.
        /// </summary>
        CEZ = 8,
        /// <summary>
        /// CESYP seal service (GCesypSign).
        /// </summary>
        CESYP = 9,
        /// <summary>
        /// Remote signature through the signing web service ({EZ} thumbprints, GRemoteSign.CreateRemoteSignature).
        /// </summary>
        ETSOCKS = 10,
        /// <summary>
        /// Remote signing through the IDS2 signer (eSignerForIDS2), certificates read from the IDS2 service (GWflSecurity).
        /// </summary>
        IDS2 = 11,
        /// <summary>
        /// Kinds of 057 GWflEle (gin_wssgn_type) that no other file gives a code for (codes chosen: after the last).
        /// </summary>
        Madisa = 12,
        Icas = 13,
        Iczeu = 14,
        NullType = 15,
        Upvs = 16,
        Barv = 17,
    }
}
