/*
 * Groups an enable flag with a string value, a validation flag, a label and five
 * GBaseFilter<GString> filters. Only Enabled wraps a private field; the rest are public fields or
 * auto-properties with no logic.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// trida pro GUI combu vyrizuje
    /// </summary>
    public class VyrizujeDto : IGDto
    {
        #region variables
        private GBoolean m_Enabled = true;
        /// <summary>
        /// Value and ValidateState are created for each instance.
        /// </summary>
        public GString Value = new GString();
        public GBoolean ValidateState = new GBoolean();
        /// <summary>
        /// Label and the five filter properties are not initialized here and hold their type's
        /// default until assigned.
        /// </summary>
        public GString Label { get; set; }
        public GBaseFilter<GString> FilterDlePovolenychFazi { get; set; }
        public GBaseFilter<GString> FilterUnionSchvalovaciRoleBezSablony { get; set; }
        public GBaseFilter<GString> FilterSeSchvalovaciRoli { get; set; }
        public GBaseFilter<GString> FilterAlgoritmus { get; set; }
        public GBaseFilter<GString> FilterAlgoritmusIxp { get; set; }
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
