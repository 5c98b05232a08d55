using System.ComponentModel;
using Telvovio.Wfl.Interface.NsesssV2;

namespace Telvovio.Archivation.Controls
{
    /// <summary>
    /// Combo box of the logical value (ano/ne).
    /// </summary>
    public class LogickyComboBox : NsesssEnumComboBox<tLogicky>
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public tLogicky Hodnota
        {
            get { return Vybrano; }
            set { Vybrano = value; }
        }
    }
}
