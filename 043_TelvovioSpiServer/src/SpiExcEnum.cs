/*
 * Lists the numeric error codes and resource text codes of the digital records office as int
 * constants. Because each name repeats its value, a call site shows the exact number it raises.
 * Both classes are internal, so only this assembly can use them. Being const, the values are
 * compiled into each call site. Members run in ascending order in bands by leading digits, and a
 * gap in a sequence only means that no constant for that number exists here. Nothing links a name
 * to its value except the two literals, so a new member needs both written identically.
 */
namespace Telvovio.Spi.Server
{
    // The code pairs GDigitalniSpisovna names (SpiExcEnum.Id_NNN the error code, SpiResEnum.Id_NNN its resource text
    // code): each member is the number its name carries; int constants, as GException takes them.
    /// <summary>Error codes of the digital records office.</summary>
    internal static class SpiExcEnum
    {
        /// <summary>
        /// Band 231000xx runs from 23100004 to 23100020, with 23100005 left out.
        /// </summary>
        public const int Id_23100004 = 23100004;
        public const int Id_23100006 = 23100006;
        public const int Id_23100007 = 23100007;
        public const int Id_23100008 = 23100008;
        public const int Id_23100009 = 23100009;
        public const int Id_23100010 = 23100010;
        public const int Id_23100011 = 23100011;
        public const int Id_23100012 = 23100012;
        public const int Id_23100013 = 23100013;
        public const int Id_23100014 = 23100014;
        public const int Id_23100015 = 23100015;
        public const int Id_23100016 = 23100016;
        public const int Id_23100017 = 23100017;
        public const int Id_23100018 = 23100018;
        public const int Id_23100019 = 23100019;
        public const int Id_23100020 = 23100020;
        /// <summary>
        /// Band 231002xx holds only 23100207, 23100209 and 23100210.
        /// </summary>
        public const int Id_23100207 = 23100207;
        public const int Id_23100209 = 23100209;
        public const int Id_23100210 = 23100210;
        /// <summary>
        /// These three share the 2312xxxx prefix with the text codes in SpiResEnum and in
        /// GUloznaMista, but they are declared here as error codes. They do not overlap SpiResEnum,
        /// which starts at 23120006.
        /// </summary>
        public const int Id_23120003 = 23120003;
        public const int Id_23120004 = 23120004;
        public const int Id_23120005 = 23120005;
        /// <summary>
        /// Band 239000xx is the largest, running from 23900002 to 23900251 with many numbers in
        /// between left unused.
        /// </summary>
        public const int Id_23900002 = 23900002;
        public const int Id_23900005 = 23900005;
        public const int Id_23900006 = 23900006;
        public const int Id_23900008 = 23900008;
        public const int Id_23900009 = 23900009;
        public const int Id_23900010 = 23900010;
        public const int Id_23900017 = 23900017;
        public const int Id_23900018 = 23900018;
        public const int Id_23900019 = 23900019;
        public const int Id_23900021 = 23900021;
        public const int Id_23900022 = 23900022;
        public const int Id_23900023 = 23900023;
        public const int Id_23900037 = 23900037;
        public const int Id_23900038 = 23900038;
        public const int Id_23900041 = 23900041;
        public const int Id_23900042 = 23900042;
        public const int Id_23900043 = 23900043;
        public const int Id_23900044 = 23900044;
        public const int Id_23900047 = 23900047;
        public const int Id_23900048 = 23900048;
        public const int Id_23900049 = 23900049;
        public const int Id_23900050 = 23900050;
        public const int Id_23900051 = 23900051;
        public const int Id_23900055 = 23900055;
        public const int Id_23900056 = 23900056;
        public const int Id_23900060 = 23900060;
        public const int Id_23900063 = 23900063;
        public const int Id_23900064 = 23900064;
        public const int Id_23900065 = 23900065;
        public const int Id_23900066 = 23900066;
        public const int Id_23900096 = 23900096;
        public const int Id_23900097 = 23900097;
        public const int Id_23900098 = 23900098;
        public const int Id_23900099 = 23900099;
        public const int Id_23900112 = 23900112;
        public const int Id_23900113 = 23900113;
        public const int Id_23900119 = 23900119;
        public const int Id_23900120 = 23900120;
        public const int Id_23900121 = 23900121;
        public const int Id_23900124 = 23900124;
        public const int Id_23900125 = 23900125;
        public const int Id_23900126 = 23900126;
        public const int Id_23900127 = 23900127;
        public const int Id_23900128 = 23900128;
        public const int Id_23900140 = 23900140;
        public const int Id_23900141 = 23900141;
        public const int Id_23900142 = 23900142;
        public const int Id_23900144 = 23900144;
        public const int Id_23900149 = 23900149;
        public const int Id_23900206 = 23900206;
        public const int Id_23900207 = 23900207;
        public const int Id_23900209 = 23900209;
        public const int Id_23900212 = 23900212;
        public const int Id_23900222 = 23900222;
        public const int Id_23900250 = 23900250;
        public const int Id_23900251 = 23900251;
    }

    /// <summary>Resource (text) codes that go with them.</summary>
    internal static class SpiResEnum
    {
        /// <summary>
        /// Text codes 23120006 to 23120017 run without gaps and sit below GUloznaMista's text
        /// codes, which begin at 23120049.
        /// </summary>
        public const int Id_23120006 = 23120006;
        public const int Id_23120007 = 23120007;
        public const int Id_23120008 = 23120008;
        public const int Id_23120009 = 23120009;
        public const int Id_23120010 = 23120010;
        public const int Id_23120011 = 23120011;
        public const int Id_23120012 = 23120012;
        public const int Id_23120013 = 23120013;
        public const int Id_23120014 = 23120014;
        public const int Id_23120015 = 23120015;
        public const int Id_23120016 = 23120016;
        public const int Id_23120017 = 23120017;
        /// <summary>
        /// These two codes in the 2342xxxx band are the only ones here outside 2312xxxx and
        /// 2392xxxx.
        /// </summary>
        public const int Id_23420063 = 23420063;
        public const int Id_23420069 = 23420069;
        /// <summary>
        /// Band 2392xxxx differs from the 2390xxxx error band only in its fourth digit, just as
        /// 2312xxxx differs from 2310xxxx.
        /// </summary>
        public const int Id_23920002 = 23920002;
        public const int Id_23920003 = 23920003;
        public const int Id_23920004 = 23920004;
        public const int Id_23920005 = 23920005;
        public const int Id_23920006 = 23920006;
        public const int Id_23920007 = 23920007;
        public const int Id_23920009 = 23920009;
        public const int Id_23920014 = 23920014;
        public const int Id_23920016 = 23920016;
        public const int Id_23920029 = 23920029;
        public const int Id_23920030 = 23920030;
    }
}
