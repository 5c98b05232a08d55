/*
 * Adds typ_entity_ico and el_bitmap, which the inherited row-copy methods never read or write.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class SeznamLupaWithIconDto : SeznamLupaDto
    {
        public GInt32 typ_entity_ico { get; set; }

        public PisemnostBitmap el_bitmap { get; set; }
    }
}
