using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GDataWS pro XMLService.aspx
    /// </summary>
    public class GZverejneniSmluvElPrilohyUpdateReqDto : IGDto
    {
        /// <summary>
        /// Zapisuje informace o tom, jestli je OZNA vyplnena a jestli se zverejnuje
        /// </summary>
        [GRequired]
        [GLength(12)]
        public List<GString> ixbs;


        /// <summary>
        /// Novy ixp vkladaneho workflow zverejneni smluv
        /// Tim je identifikovano konkretni workflow
        /// S tim funguje i getptdrvs u GM425
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp_zve;
    }
}
