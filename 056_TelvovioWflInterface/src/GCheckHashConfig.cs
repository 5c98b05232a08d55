/*
 * Holds the settings for a hash check. It selects the check type, which defaults to CheckAll, and
 * two flags decide whether an empty SHA-1 or SHA-256 hash counts as an error. A third flag asks
 * for a fix after the check. All three flags start false until a caller sets them.
 */
namespace Telvovio.Wfl.Interface
{
    public class GCheckHashConfig
    {
        #region member vars
        private GCheckHashTypeEnum m_CheckHashType = GCheckHashTypeEnum.CheckAll;
        private bool m_EmptyHashSha1Error;
        private bool m_EmptyHashSha256Error;
        private bool m_FixAfterCheck;
        #endregion
        #region getters & setters
        public GCheckHashTypeEnum CheckHashType
        {
            get { return m_CheckHashType; }
            set { m_CheckHashType = value; }
        }

        public bool EmptyHashSha1Error
        {
            get { return m_EmptyHashSha1Error; }
            set { m_EmptyHashSha1Error = value; }
        }

        public bool EmptyHashSha256Error
        {
            get { return m_EmptyHashSha256Error; }
            set { m_EmptyHashSha256Error = value; }
        }

        public bool FixAfterCheck
        {
            get { return m_FixAfterCheck; }
            set { m_FixAfterCheck = value; }
        }
        #endregion
    }
}
