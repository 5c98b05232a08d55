/*
 * Holds a single switch, `HromadnaOpravaMetadat`, false by default; `GOpravaFormatuOptions`
 * derives from this class.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GOpravaMetadatOptions : IGDto
	{
        public bool HromadnaOpravaMetadat { get; set; }
    }
}
