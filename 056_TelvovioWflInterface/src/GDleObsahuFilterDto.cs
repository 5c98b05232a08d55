/*
 * Extends the shared list filter with a single DleObsahu flag, which is false by default.
 */
namespace Telvovio.Wfl.Interface
{
    public class GDleObsahuFilterDto: GSeznamFilterBaseDto
    {
        public bool DleObsahu { get; set; }
    }
}
