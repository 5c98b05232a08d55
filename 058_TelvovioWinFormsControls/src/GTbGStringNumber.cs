using System.Globalization;
using System.Linq;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Text box for a number kept as a string (e.g. a code with leading zeros): only digits can
    /// be typed; AsInt32 reads the text as a number.
    /// </summary>
    public class GTbGStringNumber : GTbGString
    {
        protected override bool IsAllowedInput(string input)
        {
            return input.All(char.IsDigit) && base.IsAllowedInput(input);
        }

        /// <summary>
        /// The text as GInt32; an empty text or one that is no int gives a null GInt32.
        /// </summary>
        public GInt32 AsInt32()
        {
            int n;
            GString s = Value;
            if (s.IsNull || !int.TryParse(s.Value, NumberStyles.None, CultureInfo.InvariantCulture, out n))
                return new GInt32();
            return new GInt32(n);
        }
    }
}
