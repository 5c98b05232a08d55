/*
 * Carries two independent GBoolean flags: an enable state that starts true and a checked state
 * that starts false. Both properties read and write their fields directly, so nothing links
 * Checked to Enabled.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    // DTO - povinne vyrizeni pro objekt 
    public class PovVyrizProcesCelDto : IGDto
    {
        #region variables
        private GBoolean m_Enabled = true;
        /// <summary>
        /// Checked stays false until a caller sets it, whatever the value of Enabled.
        /// </summary>
        private GBoolean m_Checked = false;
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


        /// <summary>
        /// check - zakrtnuti checkboxu
        /// </summary>
        public GBoolean Checked
        {
            get
            {
                return m_Checked;
            }
            set
            {
                m_Checked = value;
            }
        }

        #endregion Properties
    }

}
