/*
 * Defines three IGDto carriers with no behavior. GPapCommonArrayDto sends a list of GPapStruDto
 * rows together with an action string, an optional array of replies, an optional parameter and two
 * flags. GPapStruDto describes one row, and most of its fields may be null. GPapSmazatSmlDto
 * carries only a list of GSmlsiabDto.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
    public class GPapCommonArrayDto : IGDto
    {
        /// <summary>
        /// The list is not initialized, so it is null until it is assigned.
        /// </summary>
        public List<GPapStruDto> seznam;
        public GString akce;

        /// <summary>
        /// Both odpoved and param are marked AllowNull = true, so either may be absent.
        /// </summary>
        [GTypeScript(AllowNull = true)]
        public GInt16[] odpoved;

        [GTypeScript(AllowNull = true)]
        public GInt16 param;
        /// <summary>
        /// The defaults differ: HO starts false and KontrolaHO starts true.
        /// </summary>
        public bool HO = false;
        public bool KontrolaHO = true;
    }

    /// <summary>
    /// Only identifikator, cislo and stav lack AllowNull = true; each of the other seventeen fields
    /// is marked nullable.
    /// </summary>
    public class GPapStruDto : IGDto
    {
        public GString identifikator;
        public GInt16 cislo;

        [GTypeScript(AllowNull = true)]
        public GDecimal cisloDec;

        [GTypeScript(AllowNull = true)]
        public GDate datum;
        public GInt16 stav;

        [GTypeScript(AllowNull = true)]
        public GString ac;

        [GTypeScript(AllowNull = true)]
        public GString ac_ag;

        [GTypeScript(AllowNull = true)]
        public GString nazev;

        [GTypeScript(AllowNull = true)]
        public GString stav_txt;

        [GTypeScript(AllowNull = true)]
        public GString vlastnik;

        [GTypeScript(AllowNull = true)]
        public GString vlastnikIdent;

        [GTypeScript(AllowNull = true)]
        public GInt16 por_cis_nab;

        [GTypeScript(AllowNull = true)]
        public GInt32 cis_por;

        [GTypeScript(AllowNull = true)]
        public GString pripad;

        [GTypeScript(AllowNull = true)]
        public GString ixs_esu;

        [GTypeScript(AllowNull = true)]
        public GString pripadNovy;

        [GTypeScript(AllowNull = true)]
        public GString ixp_den;

        [GTypeScript(AllowNull = true)]
        public GString popis;

        [GTypeScript(AllowNull = true)]
        public GString ixs_typ_txt;

        [GTypeScript(AllowNull = true)]
        public GString ixp_den_txt;
    }

    /// <summary>
    /// Its one list field is null until it is assigned.
    /// </summary>
    public class GPapSmazatSmlDto : IGDto
    {
        public List<GSmlsiabDto> seznam;
    }
}
