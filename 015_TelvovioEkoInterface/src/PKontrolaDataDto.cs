/*
 * Holds one record keyed by guid: twenty-four GString values shared by name with
 * PExceptionDataDto, the further strings n, u and br, and four GInt16 values. CopyFrom builds a
 * normalised copy by trimming the string members and turning blank ones into null, while the
 * GInt16 members are copied as they are. PUpdateDataResultDto carries arrays of these keyed by
 * string.
 */
using Telvovio.General;
using System;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class PKontrolaDataDto : IGDto
    {

        /// <summary>
        /// Leaves every member unset, so CopyFrom must not run until the members it trims without
        /// ?. have values.
        /// </summary>
        public PKontrolaDataDto()
        {

        }
        /// <summary>
        /// Returns a new instance built from this one rather than from an argument. For example, pr
        /// "  ab " becomes "ab" and pr "   " becomes null, but guid "  " becomes an empty value and
        /// not null, because guid and n are trimmed without the blank check.
        /// </summary>
        public PKontrolaDataDto CopyFrom()
        {
            // Members from br to trr and u call Trim directly, so each must be non-null here; ssr
            // to dvccr use ?., so a null there stays null (null compared with "" is false, and
            // ?.Trim() yields null again). ar, au, pn and z pass through unchanged.
            return new PKontrolaDataDto
            {
                ar = ar,
                au = au,
                br = br.Trim() == "" ? null : br.Trim(),
                cr = cr.Trim() == "" ? null : cr.Trim(),
                ctr = ctr.Trim() == "" ? null : ctr.Trim(),
                dr = dr.Trim() == "" ? null : dr.Trim(),
                dsr = dsr.Trim() == "" ? null : dsr.Trim(),
                dvnr = dvnr.Trim() == "" ? null : dvnr.Trim(),
                dvr = dvr.Trim() == "" ? null : dvr.Trim(),
                guid = guid.Trim(),
                jr = jr.Trim() == "" ? null : jr.Trim(),
                n = n.Trim(),
                osr = osr.Trim() == "" ? null : osr.Trim(),
                pn = pn,
                pr = pr.Trim() == "" ? null : pr.Trim(),
                ptnr = ptnr.Trim() == "" ? null : ptnr.Trim(),
                ptr = ptr.Trim() == "" ? null : ptr.Trim(),
                sdr = sdr.Trim() == "" ? null : sdr.Trim(),
                sr = sr.Trim() == "" ? null : sr.Trim(),
                tr = tr.Trim() == "" ? null : tr.Trim(),
                trr = trr.Trim() == "" ? null : trr.Trim(),



                ssr = ssr?.Trim() == "" ? null : ssr?.Trim(),
                sdmr = sdmr?.Trim() == "" ? null : sdmr?.Trim(),
                osmr = osmr?.Trim() == "" ? null : osmr?.Trim(),
                dvtr = dvtr?.Trim() == "" ? null : dvtr?.Trim(),
                dvcr = dvcr?.Trim() == "" ? null : dvcr?.Trim(),
                dvcpr = dvcpr?.Trim() == "" ? null : dvcpr?.Trim(),
                dvcdr = dvcdr?.Trim() == "" ? null : dvcdr?.Trim(),
                dvctr = dvctr?.Trim() == "" ? null : dvctr?.Trim(),
                dvccr = dvccr?.Trim() == "" ? null : dvccr?.Trim(),


                u = u.Trim() == "" ? null : u.Trim(),
                z = z
            };
        }

        /// <summary>
        /// The only GKey member; CopyFrom trims it but never turns a blank value into null.
        /// </summary>
        [GKey, GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString guid { get; set; }

        public GString pr { get; set; }

        public GString dr { get; set; }

        public GString tr { get; set; }

        public GString cr { get; set; }
        public GString ptr { get; set; }
        public GString sr { get; set; }
        public GString sdr { get; set; }
        public GString osr { get; set; }
        public GString dvr { get; set; }
        public GString dsr { get; set; }
        public GString jr { get; set; }
        public GString dvnr { get; set; }
        public GString trr { get; set; }
        public GString ctr { get; set; }
        public GString ptnr { get; set; }
        /// <summary>
        /// From ssr to dvccr the members may be null, since CopyFrom reaches them through ?. and
        /// keeps null as null.
        /// </summary>
        public GString ssr { get; set; }
        public GString sdmr { get; set; }
        public GString osmr { get; set; }
        public GString dvtr { get; set; }
        public GString dvcr { get; set; }
        public GString dvcpr { get; set; }
        public GString dvcdr { get; set; }
        public GString dvctr { get; set; }
        public GString dvccr { get; set; }
        public GString n { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GString u { get; set; }

        public GString br { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 pn { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 z { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 au { get; set; }

        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public GInt16 ar { get; set; }
    }
}
