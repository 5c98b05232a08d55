/*
 * Base of two row types above, with an oznaceni choice at its enum default and sxs and poradi
 * starting Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.Gin.Interface;

    using Gen = Telvovio.General;

    public class GZasilkyWorkListDto : Gen.IGDto
    {
        public TypOznaceniRadkuSeznamu oznaceni { get; set; }

        public Gen.GString sxs { get; set; } = Gen.GString.Null;

        public Gen.GInt16 poradi { get; set; } = Gen.GInt16.Null;
    }
}
