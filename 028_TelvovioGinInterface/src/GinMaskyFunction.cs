/*
 * Converts mask filters between their in-code form (GMaskFilter) and the numeric codes and text
 * stored in the database. OperatorDoDatabaze and OperatorZDatabaze map the same thirteen operators
 * to and from numeric codes in opposite directions. TypHodnotyAHodnotaDoDatabaze turns a filter
 * value into a type code plus text. VytvorNactenyMaskFiltr rebuilds a filter from a stored key,
 * operator code, type code and text, and relies on OperatorZDatabaze and on the same date formats.
 * Any change to a code or format on one side must be mirrored on the other, or stored masks stop
 * loading.
 */
using System;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{

    /// <summary>Fuknce nezbytne pro propojeni datove masky v databazi a objektu masky v kodu</summary>
    public static class GinMaskyFunction
    {

        /// <summary>
        /// Both date formats are used for writing and, through ParseExact, for reading, always with
        /// the invariant culture. A stored date therefore has the form day.month.year regardless of
        /// the machine's regional settings.
        /// </summary>
        private const string m_csMaskDate = "dd.MM.yyyy";
        private const string m_csMaskDateTime = "dd.MM.yyyy HH:mm:ss";

        #region Conversion methods

            /// <summary>
            /// Prevede enum na cislo operatoru v databazi.<br/>
            /// Pro neznamy enum vyvola vyjimku.
            /// </summary>
            /// <param name="filter"></param>
            /// <returns></returns>
            public static GInt16 OperatorDoDatabaze(GMaskFilter filter)
            {
                GInt16 result = new GInt16();
                // Each code here must match the corresponding case in OperatorZDatabaze. For
                // example, Like is written as 110 and read back from 110 as Like.
                switch (filter.Operator)
                {
                    case OperatorEnum.Equals:
                        result.Value = 20;
                        break;
                    case OperatorEnum.Different:
                        result.Value = 30;
                        break;
                    case OperatorEnum.GreaterThan:
                        result.Value = 50;
                        break;
                    case OperatorEnum.GreaterThanOrEquals:
                        result.Value = 40;
                        break;
                    case OperatorEnum.LessThan:
                        result.Value = 60;
                        break;
                    case OperatorEnum.EqualsOrLessThan:
                        result.Value = 70;
                        break;
                    case OperatorEnum.Or:
                        result.Value = 10;
                        break;
                    case OperatorEnum.Like:
                        result.Value = 110;
                        break;
                    case OperatorEnum.And:
                        result.Value = 120;
                        break;
                    case OperatorEnum.NotLike:
                        result.Value = 170;
                        break;
                    case OperatorEnum.Between:
                        result.Value = 80;
                        break;
                    case OperatorEnum.NotBetween:
                        result.Value = 90;
                        break;
                    case OperatorEnum.LikeCaseInsensitive:
                        result.Value = 100;
                        break;
                    // Any enum value not listed above, including one added to OperatorEnum later,
                    // throws with the operator's name as the message argument.
                    default:
                        throw new GException(21900055, 21900014, new object[] { filter.Operator.ToString() });
                }
                return result;
            }

            /// <summary>
            /// Prevede cislo operatoru z databaze na enum.<br/>
            /// Pro nezname cislo vyvola vyjimku.
            /// </summary>
            /// <param name="cisOperator"></param>
            /// <returns></returns>
            public static OperatorEnum OperatorZDatabaze(GInt16 cisOperator)
            {
                // The initial Equals is never returned for an unknown code, because the default
                // branch throws. It is overwritten in every other branch.
                OperatorEnum eOperator = OperatorEnum.Equals;
                switch (cisOperator.BaseValue)
                {
                    case 10:
                        eOperator = OperatorEnum.Or;
                        break;
                    case 20:
                        eOperator = OperatorEnum.Equals;
                        break;
                    case 30:
                        eOperator = OperatorEnum.Different;
                        break;
                    case 40:
                        eOperator = OperatorEnum.GreaterThanOrEquals;
                        break;
                    case 50:
                        eOperator = OperatorEnum.GreaterThan;
                        break;
                    case 60:
                        eOperator = OperatorEnum.LessThan;
                        break;
                    case 70:
                        eOperator = OperatorEnum.EqualsOrLessThan;
                        break;
                    case 80:
                        eOperator = OperatorEnum.Between;
                        break;
                    case 90:
                        eOperator = OperatorEnum.NotBetween;
                        break;
                    case 100:
                        eOperator = OperatorEnum.LikeCaseInsensitive;
                        break;
                    case 110:
                        eOperator = OperatorEnum.Like;
                        break;
                    case 120:
                        eOperator = OperatorEnum.And;
                        break;
                    case 170:
                        eOperator = OperatorEnum.NotLike;
                        break;
                    default:
                        throw new GException(21900016);
                }
                return eOperator;
            }

            /// <summary>
            /// Prevede hodnotu filtru na typ hodnoty a hodnotu v databazi.<br/>
            /// Pro neznamy typ hodnoty vyvola vyjimku.
            /// </summary>
            /// <param name="filter"></param>
            /// <param name="typHodnoty"></param>
            /// <param name="hodnota"></param>
            public static void TypHodnotyAHodnotaDoDatabaze(GMaskFilter filter, out GInt16 typHodnoty, out GString hodnota)
            {
                // Both outputs are created before the type is examined, and hodnota stays an empty
                // GString(254) for null values.
                typHodnoty = new GInt16();
                hodnota = new GString(254);
                string datestring = null;
                // The type checks run in this order and the first match wins. Only for strings
                // does CaseSensitive change the code: 20 means case-sensitive and 10 means
                // insensitive.
                if (filter.Value is GString)
                {
                    if (filter.CaseSensitive)
                    {
                        typHodnoty.Value = 20;
                    }
                    else
                    {
                        typHodnoty.Value = 10;
                    }
                }
                else if (filter.Value is GInt16)
                {
                    typHodnoty.Value = 30;
                }
                else if (filter.Value is GInt32)
                {
                    typHodnoty.Value = 40;
                }
                else if (filter.Value is GDecimal)
                {
                    typHodnoty.Value = 50;
                }
                else if (filter.Value is GDate)
                {
                    typHodnoty.Value = 60;
                    // The date is formatted as text here, before the null check, so that the
                    // stored text can later be parsed by ParseExact with the same mask.
                    datestring = ((GDate)filter.Value).BaseValue.ToString(m_csMaskDate, System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
                else if (filter.Value is GDateTime)
                {
                    typHodnoty.Value = 70;
                    datestring = ((GDateTime)filter.Value).BaseValue.ToString(m_csMaskDateTime, System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
                else
                    throw new GException(21900017);
                // A null value is stored as an empty string while the type code is kept, so it is
                // read back as a null-constructed value of the same type.
                if (filter.Value.IsNull)
                {
                    hodnota = new GString(254);
                }
                else if (datestring == null)
                {
                    // Non-date values rely on ToString producing text that the matching type's
                    // Parse accepts in VytvorNactenyMaskFiltr.
                    hodnota = new GString(filter.Value.ToString());
                }
                else
                {
                    hodnota = new GString(datestring);		
                }
            }

            /// <summary>
            /// Nastavi vytvori filtr podle parametru nactenych z databaze
            /// </summary>
            /// <param name="klic">klic</param>
            /// <param name="oper">operator</param>
            /// <param name="typHodnoty">typ hodnoty</param>
            /// <param name="hodnota">hodnota</param>
            /// <returns>filtr</returns>
            public static GMaskFilter VytvorNactenyMaskFiltr(GString klic, GInt16 oper, GInt16 typHodnoty, GString hodnota)
            {
                // The operator is converted first, so an unknown operator code throws before the
                // value type is examined.
                OperatorEnum myOperater = OperatorZDatabaze(oper);
                // Type code 80 is rejected with its own exception. The writing side never produces
                // this code.
                if (typHodnoty.Value == 80) // Array
                {
                    throw new GException(23200494, 23230074, new object[0]);
                }
                else
                {
                    IGDbType hodnotaFiltru = null;
                    bool bCaseSensitive = true;
                    
                    switch (typHodnoty.Value) 
                    {
                        // Codes 10 and 20 parse the text identically and differ only in the
                        // case-sensitivity flag set on the result.
                        case 10:	// case insensitive string - type GString
                            hodnotaFiltru = GString.Parse(hodnota.DbValue);
                            bCaseSensitive = false;
                            break;
                        case 20:	// case sensitive string - type GString
                            hodnotaFiltru = GString.Parse(hodnota.DbValue);
                            break;
                        case 30:	// short - type GInt16
                            hodnotaFiltru = GInt16.Parse(hodnota.DbValue);
                            break;
                        case 40:	// int - type GInt32
                            hodnotaFiltru = GInt32.Parse(hodnota.DbValue);
                            break;
                        case 50:	// decimal - type GDecimal
                            hodnotaFiltru = GDecimal.Parse(hodnota.DbValue);
                            break;
                        case 60:
                            // Null or empty text yields a null GDate, mirroring the empty string
                            // written for null dates.
                            if (hodnota.IsNullOrEmpty)
                            {
                                hodnotaFiltru = new GDate();
                            }
                            else
                            {
                                // The text is trimmed before ParseExact. Text that does not match
                                // the mask exactly makes ParseExact throw a FormatException.
                                hodnotaFiltru = new GDate(DateTime.ParseExact(
                                    hodnota.BaseValueTrimmed, m_csMaskDate, System.Globalization.DateTimeFormatInfo.InvariantInfo));
                            }
                            break;
                        case 70:
                            if (hodnota.IsNullOrEmpty)
                            {
                                hodnotaFiltru = new GDateTime();
                            }
                            else
                            {
                                hodnotaFiltru = new GDateTime(DateTime.ParseExact(
                                    hodnota.BaseValueTrimmed, m_csMaskDateTime, System.Globalization.DateTimeFormatInfo.InvariantInfo));
                            }
                            break;
                        default:
                            throw new GException(21900015);
                    }

                    // A key ending in '#' may carry a group number between the last two '#'
                    // characters. Example: for "Name#2#", i starts at 5, collects "2", stops at
                    // the '#' at index 4, and the result is group 2 with key "Name". Without a
                    // trailing '#', the group stays -1.
                    int g = -1;
                    string s = klic.BaseValueTrimmed;
                    if (s[s.Length - 1] == '#') // hash at the end
                    {
                        int i = s.Length - 2;
                        string groupDigits = string.Empty;
                        // The condition i > 0 means a '#' at index 0 is never treated as the
                        // separator. For a key like "Name#", the loop reaches 0, so the key is
                        // kept whole with group -1.
                        while (i > 0 && s[i] != '#')
                        {
                            groupDigits = s[i] + groupDigits;
                            i--;
                        }
                        if (i > 0 && s[i] == '#')
                        {
                            // The collected digits are parsed as an int. An empty group such as
                            // "Name##", or non-digit characters, makes int.Parse throw.
                            g = int.Parse(groupDigits);
                            s = s.Substring(0, i);
                        }
                    }

                    // The initializer runs after the constructor, so CaseSensitive replaces the
                    // default true and Group replaces the default -1.
                    return new GMaskFilter(s, myOperater, hodnotaFiltru) { CaseSensitive = bCaseSensitive, Group = g };
                }
            }
        #endregion
    }
}
