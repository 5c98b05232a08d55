/*
 * The constructor sets all three values from the Null members of their types, not leaving null
 * references; Poradi gets GInt16.Null cast to GInt32.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GCjInfo : IGDto
{
    public GString Denik { get; set; }

    public GInt32 Poradi { get; set; }

    public GInt16 Rok { get; set; }

    public GCjInfo()
    {
        Denik = GString.Null;
        Poradi = (GInt32)GInt16.Null;
        Rok = GInt16.Null;
    }
}
