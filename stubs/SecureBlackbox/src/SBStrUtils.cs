// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespace SBStrUtils: the string helpers the code calls.
namespace SBStrUtils
{
    public static class __Global
    {
        /// <summary>Dotted form of an OID given as its DER content bytes, e.g. "1.3.6.1.5.5.7.48.1".</summary>
        public static string OIDToStr(byte[] oid)
        {
            return SBStandIn.DerNode.OidToString(oid);
        }
    }
}
