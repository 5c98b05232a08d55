using Telvovio.General;

namespace Telvovio.ControlsLogic.Server
{
    // 066 GSpisinb: the security level named in a SIP package's access category.
    public partial class GGincstu
    {
        /// <summary>Stupeň utajení (st_utaj_id) podle jeho textu; neznámý text dá null.</summary>
        public GInt16 GetStupenUtajeni(string stupenTxt, bool newTransaction)
        {
            if (string.IsNullOrEmpty(stupenTxt))
                return GInt16.Null;
            return InTransaction(newTransaction, () => SelectImmediateInt16Def(
                "SELECT st_utaj_id FROM vas.gincstu WHERE st_utaj_id_txt = ? ORDER BY st_utaj_id", GInt16.Null, new GString(stupenTxt.Trim())));
        }
    }
}
