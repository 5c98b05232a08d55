using System;
using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     Pomocna trida pro odstineni aru od ares a izr
    /// </summary>
    public static class GCommonFunDto
    {
        /// <summary>
        ///     Prevod hodnoty ve sloupci ardu na GString pro IDS interface.
        /// </summary>
        /// <param name="column">sloupec z Ardu</param>
        /// <param name="typ">pozadovany typ</param>
        public static GString ColumnToGString(object column, Type typ)
        {
            // Starts as a null GString, so a null or DBNull column comes back as an explicit null
            // value and never as an empty string.
            GString gString = new GString((string)null);
            if (column != null && column != DBNull.Value)
            {
                // Only System.DateTime is formatted through GDateTime; any other requested type
                // goes to the string cast below.
                if (typ == Type.GetType("System.DateTime"))
                {
                    gString = new GString(new GDateTime((DateTime)column).ToString());
                }
                else
                {
                    // This is a direct cast and not a conversion: a non-string column such as a
                    // number fails here with InvalidCastException.
                    gString = new GString((string)column);
                }
            }

            return gString;
        }

        /// <summary>
        ///     Prevod hodnoty ve sloupci ardu na GInt16 pro IDS interface.
        /// </summary>
        /// <param name="column">sloupec z Ardu</param>
        public static GInt16 ColumnToGInt16(object column)
        {
            // A null or DBNull column gives a null GInt16 rather than zero.
            GInt16 gString = new GInt16((short?)null);
            if (column != null && column != DBNull.Value)
            {
                // Convert.ToInt16 also accepts numeric strings and wider integers, but throws
                // OverflowException outside -32768..32767, for example on 40000.
                gString = new GInt16(Convert.ToInt16(column));
            }

            return gString;
        }
    }
}
