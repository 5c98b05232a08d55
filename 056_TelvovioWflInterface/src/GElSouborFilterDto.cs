namespace Telvovio.Wfl.Interface
{
    using Gen = General;

}
