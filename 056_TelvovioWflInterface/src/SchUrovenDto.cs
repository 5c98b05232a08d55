/*
 * Carries one GBoolean enable flag that is true on a new instance; the Enabled property is a
 * direct pass-through to the backing field.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO - schvalovaci urovne
    /// </summary>
    public class SchUrovenDto : IGDto
    {
        #region variables
        /// <summary>
        /// Starts enabled, so a caller only has to set it when it should be off.
        /// </summary>
        private GBoolean m_Enabled = true;
        #endregion variable

        #region props 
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
