using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// The combined value 40 + 3000 = 3040 covers datovaSchranka or telvovioExchange; vsechny is
    /// 999.
    /// </summary>
    public enum TypMailboxu
    {
        neurceno = 0,
        email = 10,
        ostatni = 20,
        datovaSchranka = 30,
        telvovioExchange = 40,
        eDeskUPVS = 50,
        datovaSchrankaNeboTelvovioExchange = 40 + 3000,
        vsechny = 999
    }
}
