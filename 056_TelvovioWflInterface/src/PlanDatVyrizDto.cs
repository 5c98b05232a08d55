/*
 * Carries one GBoolean enable flag that is false on a new instance; Enabled is a plain
 * pass-through, so the setter stores whatever value it is given unchanged.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO - objekt aktivity/neaktivity 
    /// </summary>
    public class PlanDatVyrizDto : IGDto
    {
        #region variables
        /// <summary>
        /// The default is false here, whereas some sibling DTOs start their flag at true.
        /// </summary>
        private GBoolean m_Enabled = false;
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
