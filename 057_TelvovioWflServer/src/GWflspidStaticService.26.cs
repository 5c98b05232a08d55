namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
    }
}
