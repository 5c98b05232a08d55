using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Úvodní počty podpisové knihy: každý počet je sloupec (alias) dotazu, který ho plní; Zastupy nese stejné
    /// počty za zástupy (jen v režimu supervizora).
    /// </summary>
    [Serializable]
    public class GEpkSouhrnCountsDto : IGDto
    {
        public GInt32 White = new GInt32(0);
        public GInt32 Red = new GInt32(0);
        public GInt32 Green = new GInt32(0);
        public GInt32 Blue = new GInt32(0);
        public GInt32 Yellow = new GInt32(0);
        public GInt32 Purple = new GInt32(0);
        public GInt32 EpkNevyrizenoPred = new GInt32(0);
        public GInt32 EpkPoTerminu = new GInt32(0);
        public GInt32 EpkNevyrizenoTesnePred = new GInt32(0);
        public GInt32 EpkPosouzeniSchvaleni = new GInt32(0);
        public GInt32 EpkPosouzeniSchvaleniNep = new GInt32(0);
        public GInt32 EpkVraceno = new GInt32(0);
        public GInt32 EpkVracenoNep = new GInt32(0);
        public GInt32 EpkVlastniNevyrizeno = new GInt32(0);
        public GInt32 EpkPosouzenoSchvaleno = new GInt32(0);
        public GInt32 EpkVlastniVyrizeno = new GInt32(0);
        public GInt32 EpkVlastniVraceno = new GInt32(0);
        public GEpkSouhrnZastupyCountsDto Zastupy;
    }
}
