/*
 * Holds one flat record as public fields of a data object implementing IGDto: twenty-six text
 * fields, one 16-bit integer and two decimals. Every field starts as its type's Null value instead
 * of the language default. Every text field has a GLength attribute whose first argument ranges
 * from 3 to 30 and whose second is always 0.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Eko.Interface
{
    public class GEkoZapisDto : IGDto
    {
        [GLength(10, 0)]
        public GString ucs = GString.Null;

        [GLength(12, 0)]
        public GString nks = GString.Null;

        /// <summary>
        /// drd, c0 and c1 are the only non-text fields, and none of them has a GLength attribute.
        /// </summary>
        public GInt16 drd = GInt16.Null;

        public GDecimal c0 = GDecimal.Null;

        public GDecimal c1 = GDecimal.Null;

        [GLength(20, 0)]
        public GString te0 = GString.Null;

        [GLength(16, 0)]
        public GString te1 = GString.Null;

        [GLength(20, 0)]
        public GString te2 = GString.Null;

        [GLength(6, 0)]
        public GString te3 = GString.Null;

        [GLength(12, 0)]
        public GString te4 = GString.Null;

        /// <summary>
        /// te5 has the largest GLength first argument in the record, 30.
        /// </summary>
        [GLength(30, 0)]
        public GString te5 = GString.Null;

        [GLength(12, 0)]
        public GString te6 = GString.Null;

        [GLength(20, 0)]
        public GString te7 = GString.Null;

        [GLength(12, 0)]
        public GString te8 = GString.Null;

        [GLength(20, 0)]
        public GString te9 = GString.Null;

        /// <summary>
        /// uea and uef share the smallest GLength first argument, 3.
        /// </summary>
        [GLength(3, 0)]
        public GString uea = GString.Null;

        [GLength(4, 0)]
        public GString ueb = GString.Null;

        [GLength(12, 0)]
        public GString uec = GString.Null;

        [GLength(12, 0)]
        public GString ued = GString.Null;

        [GLength(12, 0)]
        public GString uee = GString.Null;

        [GLength(3, 0)]
        public GString uef = GString.Null;

        [GLength(16, 0)]
        public GString ueg = GString.Null;

        [GLength(4, 0)]
        public GString ueh = GString.Null;

        [GLength(4, 0)]
        public GString uei = GString.Null;

        [GLength(16, 0)]
        public GString uej = GString.Null;

        [GLength(6, 0)]
        public GString uek = GString.Null;

        [GLength(10, 0)]
        public GString uel = GString.Null;

        [GLength(10, 0)]
        public GString uem = GString.Null;

        [GLength(6, 0)]
        public GString uen = GString.Null;
    }
}
