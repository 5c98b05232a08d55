/*
 * Bundles string fields, each starting as GString.Null, with a single plain bool,
 * IsDebugSpecialMode.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GDebugInfoDto : IGDto
    {
        public GString Nazev { get; set; } = GString.Null;

        /// <summary>
        /// A plain bool cannot be Null, so this member starts false and never lacks a definite
        /// value.
        /// </summary>
        public bool IsDebugSpecialMode { get; set; }

        public GString TaskID { get; set; } = GString.Null;

        public GString IDPrimaryKeyGridu { get; set; } = GString.Null;

        public GString DataTyp { get; set; } = GString.Null;

        public GString IxsFun { get; set; } = GString.Null;

        public GString IxsSu { get; set; } = GString.Null;

        public GString IxsIns { get; set; } = GString.Null;

        public GString IxsZmp { get; set; } = GString.Null;

        public GString TypRezimuPrace { get; set; } = GString.Null;

        public GString TableOperationTyp { get; set; } = GString.Null;

        /// <summary>
        /// LogPorCislo is a GString and not a number type, so its value travels as text.
        /// </summary>
        public GString LogPorCislo { get; set; } = GString.Null;
    }
}
