/*
 * Defines a request and its reply. The input holds two short-integer values and three filters:
 * ico, datum_od and int_id, each marked with AllowNull for the script types. The output is a
 * common return block plus a list of GMzasdodDto rows.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam")]
    public class GDodavateleInp : IGDto
    {
        public GInt16 zobrazitData;
        public GInt16 zpracovatData;
        /// <summary>
        /// Capped at 12 characters by the length attribute.
        /// </summary>
        [GLength(12)]
        [GTypeScript(AllowNull = true)]
        public GString ico;
        [GTypeScript(AllowNull = true)]
        public GDate datum_od;
        [GTypeScript(AllowNull = true)]
        public GString int_id;
    }

    public class GDodavateleOutDto : IGDto
    {
        public GCommonReturnDto navrat;
        public List<GMzasdodDto> dodavatele;
    }
}
