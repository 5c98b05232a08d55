/*
 * Carries one GBoolean enable flag that starts false; Enabled reads and replaces the backing field
 * directly, with no checks or side effects.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class CharRoleDto : IGDto
    {
        #region varialble
        /// <summary>
        /// A bool literal initializes the field, so GBoolean must accept an implicit conversion
        /// from bool.
        /// </summary>
        private GBoolean m_Enabled = false;
        #endregion variable

        #region properties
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
