/*
 * Defines the result codes of the agenda and agenda-role services as integer constants in one
 * internal static class, so callers name a code and the number is fixed when the assembly is
 * built. The values form two runs inside one block: error codes climb from 33009001 to 33009027,
 * and message codes from 33009101 to 33009111.
 */
namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Error (ERR_) and message (MSG_) codes of the ISZR agenda and agenda-role services. No source gives
    /// their numbers: these are our own, a block that no other code uses.
    /// </summary>
    internal static class ErrorCodes
    {
        /// <summary>
        /// The error run has no gaps. A new ERR_ code belongs after 33009027 and must stay below
        /// 33009101, or it would collide with the message run.
        /// </summary>
        public const int ERR_PREHLED_AGEND_NEGUF_FILTRY = 33009001;
        public const int ERR_PREHLED_AGEND = 33009002;
        public const int ERR_ZAL_AGEND_NEGUF_AGENDA = 33009003;
        public const int ERR_ZAL_AGEND_NEGUF_NAZEV = 33009004;
        public const int ERR_ZAL_AGEDN_NEGUF_U_PRI = 33009005;
        public const int ERR_ZAL_UROVEN_NEEXISTUJE = 33009006;
        public const int ERR_ZAL_AGEND = 33009007;
        public const int ERR_AKT_AGEND_NEGUF_AGENDA = 33009008;
        public const int ERR_AKT_AGEND_NEGUF_NAZEV = 33009009;
        public const int ERR_AKT_AGEND_NEGUF_UPRI = 33009010;
        public const int ERR_AKT_AGEND_NEGUF_AGEND_ALL = 33009011;
        public const int ERR_AKT_UROVEN_NEEXISTUJE = 33009012;
        public const int ERR_AKT_AGEND = 33009013;
        public const int ERR_PREHLED_ROLI_NEGUF_FILTRY = 33009014;
        public const int ERR_PREHLED_ROLI = 33009015;
        public const int ERR_ZAL_ROLI_NEGUF_AGENDA = 33009016;
        public const int ERR_ZAL_ROLI_NEGUF_ROLE = 33009017;
        public const int ERR_ZAL_ROLI_NEGUF_NAZEV = 33009018;
        public const int ERR_ZAL_ROLI_AG_NEEXIST = 33009019;
        public const int ERR_ZAL_ROLI = 33009020;
        public const int ERR_AKT_ROLI_NEGUF_AGENDA = 33009021;
        public const int ERR_AKT_ROLI_NEGUF_ROLE = 33009022;
        public const int ERR_AKT_ROLI_NEGUF_NAZEV = 33009023;
        public const int ERR_AKT_ROLI_NEGUF_AKT = 33009024;
        public const int ERR_AKT_ROLI_NEGUF_ROLE_ALL = 33009025;
        public const int ERR_AKT_ROLI_NEGUF_AG_ALL = 33009026;
        public const int ERR_AKT_ROLI = 33009027;
        /// <summary>
        /// The message run starts 100 above the error base, but the codes are not paired by offset.
        /// MSG_ZAL_ROLI_AG_NEEXIST is 33009107, while ERR_ZAL_ROLI_AG_NEEXIST with the same stem is
        /// 33009019, so look such a pair up by name.
        /// </summary>
        public const int MSG_PREHLED_AGEND = 33009101;
        public const int MSG_ZAL_UROVEN_NEEXIST = 33009102;
        public const int MSG_ZAL_AGEND = 33009103;
        public const int MSG_AKT_AGEND_NEGUF_AGEND_ALL = 33009104;
        public const int MSG_AKT_AGEND = 33009105;
        public const int MSG_PREHLED_ROLI = 33009106;
        public const int MSG_ZAL_ROLI_AG_NEEXIST = 33009107;
        public const int MSG_ZAL_ROLI = 33009108;
        public const int MSG_AKT_ROLI_NEGUF_ROLE_ALL = 33009109;
        public const int MSG_AKT_ROLI_NEGUF_AG_ALL = 33009110;
        public const int MSG_AKT_ROLI = 33009111;
    }
}
