/*
 * Carries one GBoolean enable flag that starts true; Enabled reads and replaces the backing field
 * directly, with no validation or change notification.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class UkonVytvorilDto : IGDto
    {
        #region variables
        /// <summary>
        /// True by default, so a new instance reports the flag as on.
        /// </summary>
        private GBoolean m_Enabled = true;
        #endregion variable

        #region properties
        /// <summary>
        /// enabled - uppdateovani stavu tlacitka
        /// </summary>
        public GBoolean Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
            }
        }   
        #endregion properties
    }

}
