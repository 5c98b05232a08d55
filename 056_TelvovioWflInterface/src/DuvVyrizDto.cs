/*
 * Carries one GBoolean enable flag that is false until a caller sets it; the Enabled property
 * reads and replaces the backing field directly.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class DuvVyrizDto : IGDto
    {
        #region variables
        /// <summary>
        /// Starts false, so a new instance reports the flag as off.
        /// </summary>
        private GBoolean m_Enabled = false;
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
