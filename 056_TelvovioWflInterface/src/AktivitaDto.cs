using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Object of active/inactive action/
    /// </summary>
    public class AktivitaDto : IGDto
    {
        #region variables
        /// <summary>
        /// The default of true means the action is available unless it is switched off.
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
