/*
 * Request DTO that holds a required GString Sxs and eight GString fields, St0 to St7, each tagged
 * GLength(50). All three constructor overloads end in the GString overload, which assigns every
 * member.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GZasilkaOpravZasilovouAdresuRequestDto : IGDto
    {
        [GRequired]
        public GString Sxs { get; set; }

        /// <summary>
        /// St0 through St7 are public fields rather than properties, and all of them carry the same
        /// GLength(50) attribute.
        /// </summary>
        [GLength(50)]
        public GString St0;

        [GLength(50)]
        public GString St1;

        [GLength(50)]
        public GString St2;

        [GLength(50)]
        public GString St3;

        [GLength(50)]
        public GString St4;

        [GLength(50)]
        public GString St5;

        [GLength(50)]
        public GString St6;

        [GLength(50)]
        public GString St7;

        /// <summary>
        /// The parameterless constructor leaves every member at its default, and the GString
        /// overload chains through it with this().
        /// </summary>
        public GZasilkaOpravZasilovouAdresuRequestDto() { }
        /// <summary>
        /// Copies the nine arguments unchanged and does no length check against GLength(50) here.
        /// </summary>
        public GZasilkaOpravZasilovouAdresuRequestDto(GString sxs, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7) : this()
        {
            Sxs = sxs;
            St0 = st0;
            St1 = st1;
            St2 = st2;
            St3 = st3;
            St4 = st4;
            St5 = st5;
            St6 = st6;
            St7 = st7;
        }
        /// <summary>
        /// A null sxs does not throw here because sxs?.Sxs forwards null, so Sxs is set to null
        /// despite GRequired.
        /// </summary>
        public GZasilkaOpravZasilovouAdresuRequestDto(GSxs sxs, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7) : this(sxs?.Sxs, st0, st1, st2, st3, st4, st5, st6, st7) { }

        /// <summary>
        /// Builds a GSxs from ixp, lic and porCislo, then chains to the GSxs overload. That
        /// overload extracts its Sxs and passes it on to the GString overload.
        /// </summary>
        public GZasilkaOpravZasilovouAdresuRequestDto(GString ixp, GString lic, GInt32 porCislo, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7) : this(new GSxs(ixp, lic, porCislo), st0, st1, st2, st3, st4, st5, st6, st7) { }
    }
}
