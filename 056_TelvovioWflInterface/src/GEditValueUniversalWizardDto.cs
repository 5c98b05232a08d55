/*
 * Defines a small hierarchy of edit-value DTOs. `GEditValueBaseDto` supplies the `Label` shared by
 * the three subclasses here, and `GTextDto`, `GNumberDto` and `GEditValueUniversalDto` each add
 * one value property of their own type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    #region "Base"

    public class GTextDto : GEditValueBaseDto
    {
        public GString Text { get; set; } = GString.Null;
    }

    #endregion


    #region "Definony"

    public class GNumberDto : GEditValueBaseDto
    {
        public GInt32 Value { get; set; } = GInt32.Null;
    }

    #endregion


    #region "Dto"

    public class GEditValueBaseDto : IGDto
    {
        public GString Label { get; set; } = GString.Null;
    }

    public class GEditValueUniversalDto : GEditValueBaseDto
    {
        public GString zp_vyriz { get; set; } = GString.Null;
    }

    #endregion

}
