/*
 * Converts between the boolean and short wrapper types while keeping three cases apart: a null
 * reference, a wrapper holding a null value, and a real value.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class Konverze
    {
        /// <summary>
        /// true becomes 1 and false becomes 0; a null reference returns null, and a null-valued
        /// input returns GInt16.Null.
        /// </summary>
        public static GInt16 GBooleanToGInt16(GBoolean input)
        {
            GInt16 retVal = null;
            if (input != null)
            {
                if (input.IsNull)
                {
                    retVal = GInt16.Null;
                }
                else
                    if (input.Value)
                {
                    retVal = 1;
                }
                else
                {
                    retVal = 0;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Accepts only 0 or 1, so GInt16ToGBoolean(GBooleanToGInt16(x)) gives back the same value
        /// as x. Any other number, for example 2, throws GException rather than being read as true.
        /// </summary>
        public static GBoolean GInt16ToGBoolean(GInt16 input)
        {
            GBoolean retVal = null;
            if (input != null)
            {
                if (input.IsNull)
                {
                    retVal = GBoolean.Null;
                }
                else
                {
                    switch (input.Value)
                    {
                        case 0:
                            retVal = false;
                            break;

                        case 1:
                            retVal = true;
                            break;


                        default:
                            throw new GException();
                    }
                }
            }
            return retVal;
        }
    }
}
