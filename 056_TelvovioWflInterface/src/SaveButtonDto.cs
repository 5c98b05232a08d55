/*
 * Carries one GBoolean enable flag that starts true, unlike the DTOs whose flag starts false;
 * Enabled reads and replaces the field with no checks.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class SaveButtonDto : IGDto
    {
        #region varialble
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
        #endregion Properties
    }

}
