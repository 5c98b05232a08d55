/*
 * Request and response pair. The request carries a start date and a GInt16 count. The response
 * returns a single date, which can be set directly or through its constructor.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    public class GDokumentDatumPosunutyDlePracDniRequestDto : IGDto
    {
        public GDateTime DatumOd { get; set; }

        public GInt16 DniPrac { get; set; }
    }

    public class GDokumentDatumPosunutyDlePracDniResponseDto : IGDto
    {
        public GDateTime Datum { get; set; }
        
        public GDokumentDatumPosunutyDlePracDniResponseDto() { }

        public GDokumentDatumPosunutyDlePracDniResponseDto(GDateTime datum) : this()
        {
            this.Datum = datum;
        }
    }
}
