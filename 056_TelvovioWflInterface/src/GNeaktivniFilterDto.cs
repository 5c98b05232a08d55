/*
 * Adds no members to GSeznamFilterBaseDto and serves only as a distinct filter type.
 */
namespace Telvovio.Wfl.Interface
{

    public class GNeaktivniFilterDto : GSeznamFilterBaseDto
    {
    }
}
