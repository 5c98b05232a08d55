/*
 * Exposes the retention-mark combo box's selection as a typed property that reads and writes the
 * base class's Vybrano.
 */
using System.ComponentModel;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Combo box of the retention mark (A/S/V).
    /// </summary>
    public class SkartacniZnakComboBox : NsesssEnumComboBox<tSkartacniZnak>
    {
        /// <summary>
        /// Kept out of designer-generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tSkartacniZnak VybranaHodnota
        {
            get { return Vybrano; }
            set { Vybrano = value; }
        }
    }
}
