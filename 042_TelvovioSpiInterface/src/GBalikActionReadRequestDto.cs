/*
 * Read options made of GBoolean flags RozbalenePisemnosti, SpisovyZnakDisabled and IsRezimSpisovna
 * plus a GRequired TypZobrazeniEntity; GBalikReadRequestDto derives from this class and
 * GBalikWithActionReadRequestDto holds one instance.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Spi.Interface
{
    public class GBalikActionReadRequestDto : IGIsRezimSpisovnaRequest, IGDto
    {
        public GBoolean RozbalenePisemnosti { get; set; }


        public GBoolean SpisovyZnakDisabled { get; set; }


        [GRequired]
        public TypZobrazeniEntity TypZobrazeniEntity { get; set; }


        public GBoolean IsRezimSpisovna { get; set; }
    }
}
