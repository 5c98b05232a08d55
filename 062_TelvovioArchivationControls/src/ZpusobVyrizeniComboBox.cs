using System.ComponentModel;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Combo box of the way a document was settled.
    /// </summary>
    public class ZpusobVyrizeniComboBox : NsesssEnumComboBox<tZpusobVyrizeni>
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tZpusobVyrizeni VybranaHodnota
        {
            get { return Vybrano; }
            set { Vybrano = value; }
        }
    }
}
