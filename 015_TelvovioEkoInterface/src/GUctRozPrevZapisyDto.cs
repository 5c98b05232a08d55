using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// A transfer row of an allocation write. All members are public fields, not properties, and
    /// start unset.
    /// </summary>
    public class GUctRozPrevZapisyDto : IGDto
    {
        public GInt32 radek_z                      /* 1 Ř.záznamu evid.agendy */ ;
        public GString nks                         /* s 21 N.knihy */ ;
        public GString ixp                         /* s 20 I.položky */ ;
        public GDecimal c0                         /* n 14 Č.d.proúčtování */ ;
        public GDecimal c1                         /* n 14 Č.m.proúčtování */ ;
        /// <summary>
        /// te0 through te9 are ten fields that share the note on te0.
        /// </summary>
        public GString te0                         /* c 6 V.texty */ ;
        public GString te1                         /* c 6 */;
        public GString te2                         /* c 6 */;
        public GString te3                         /* c 6 */;
        public GString te4                         /* c 6 */;
        public GString te5                         /* c 6 */;
        public GString te6                         /* c 6 */;
        public GString te7                         /* c 6 */;
        public GString te8                         /* c 6 */;
        public GString te9                         /* c 6 */;

        /// <summary>
        /// uea through uen are fourteen fields that share the note on uea. The braces below mark
        /// the group.
        /// </summary>
        public GString uea                         /* c 6 U níž došlo ke změně */;
        public GString ueb                         /* c 6 } */;
        public GString uec                         /* c 6 }   ............... */;
        public GString ued                         /* c 6 } */;
        public GString uee                         /* c 6 } */;
        public GString uef                         /* c 6 } */;
        public GString ueg                         /* c 6 } */;
        public GString ueh                         /* c 6 } */;
        public GString uei                         /* c 6 } */;
        public GString uej                         /* c 6 } */;
        public GString uek                         /* c 6 } */;
        public GString uel                         /* c 6 } */;
        public GString uem                         /* c 6 } */;
        public GString uen                         /* c 6 } */;
        /// <summary>
        /// Only popis declares its length in code, as 254 through GLength. The notes on the other
        /// fields are not enforced here.
        /// </summary>
        [GLength(254, 0)] public GString popis                       /* C 254 Popis do rozúčtování, které proba */;
        public GString ixp_sml                     /* S 20 I.položky - splátkový kalendár */;
        public GInt16 rok_sml                      /* N  5,0 R.lesplátk.kal. {PR-ODK-SML} */;
        public GInt32 cislo_sml                    /* N 12,0 č.záznamu v DPHagendě */;
    }
}
