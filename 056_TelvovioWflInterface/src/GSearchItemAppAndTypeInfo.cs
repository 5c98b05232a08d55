/*
 * Carries TypAgendy and TypAgendyFake as separate GInt16 values, plus TypAgendyNazev, Faze and a
 * TypEntity; GZakladniInformaceOIdentifikatoruDto extends it.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GSearchItemAppAndTypeInfo : IGDto
    {
        public GInt16 TypAgendyFake { get; set; }
        public GString TypAgendyNazev { get; set; }
        public GString Faze { get; set; }
        public GInt16 TypAgendy { get; set; }
        public TypEntityIco TypEntity { get; set; }
    }
}
