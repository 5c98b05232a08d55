/*
 * Request DTO that bundles one SeznamOdeslaniRow with two GInt16 values and two Boolean flags.
 */
using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{
	public class GZasilkaOdeslatZasilkuRequestDto : IGDto
    {
        /// <summary>
        /// GTypeScript gives row the TypeScript type any, although its C# type is
        /// SeznamOdeslaniDataSet.SeznamOdeslaniRow.
        /// </summary>
        [GTypeScript(Type = "any")]
        public SeznamOdeslaniDataSet.SeznamOdeslaniRow row { get; set; }
        public GInt16 prizFyz { get; set; }
        public GInt16 prizEle { get; set; }
        /// <summary>
        /// The two plain Boolean flags default to false and cannot hold a null, unlike the GInt16
        /// members.
        /// </summary>
        public Boolean FlagOdeslat { get; set; }
        public Boolean addwflvspe { get; set; }
    }
}
