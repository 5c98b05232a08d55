/*
 * Numbers its seven members 0 to 6, with ixs_blp at 0 and ixs at 6.
 */
namespace Telvovio.Wfl.Interface
{
    public enum ColWflsblp
    {
        ixs_blp, nazev, poznamka, aktivita, dat_zmena, zmenu_prov, ixs
    }
}
