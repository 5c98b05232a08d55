using System.ComponentModel;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Combo box of the result of a verification (platný/neplatný/neověřeno).
    /// </summary>
    public class VysledekOvereniComboBox : NsesssEnumComboBox<tVysledekOvereni>
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tVysledekOvereni Hodnota
        {
            get { return Vybrano; }
            set { Vybrano = value; }
        }
    }
}
