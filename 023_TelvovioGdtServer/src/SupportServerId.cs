/*
 * Lists eight support-server identifiers, numbered 0 to 7 in declaration order.
 */
namespace Telvovio.Gdt.Server
{
    using Telvovio.GdtSupport.Interface;

    public enum SupportServerId
    {
        primary,
        secondary,
        alfatest,
        localhttp,
        localhttps,
        localWSHttp,
        primaryWsHttp,
        secondaryWsHttp
    }
}
