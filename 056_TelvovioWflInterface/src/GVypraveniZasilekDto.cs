/*
 * Option set whose G-typed fields start as Null, whose UkoncitDnesniVypraveni flag defaults to
 * true and whose other bool flags default to false.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GVypraveniZasilekDto : IGDto
    {
        public GInt16 stat { get; set; } = GInt16.Null;
        public GString psc { get; set; } = GString.Null;
        public GString dor_sluzba { get; set; } = GString.Null;

        public bool UkoncitDnesniVypraveni { get; set; } = true;
        //Nevypravené
        public bool VratitNevypravene { get; set; }

        public bool Balickovani { get; set; }
        /// <summary>
        /// Typed as int rather than bool, so it can carry more than two values, and it defaults to
        /// 0.
        /// </summary>
        public int OverovatDSAdresatu { get; set; }
    }
}
