namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Společné rozhraní serverových služeb eHPN: nastavení volání a volání z AIB (obálka přijatá web službou).
    /// </summary>
    public interface IGEhpnInterface
    {
        void SetConfig(WsConfiguration wsConfig);

        void ExecuteOnAib(object envelope);
    }
}
