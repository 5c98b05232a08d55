/*
 * Declares a single void operation taking one GString key.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    [ActivatedObject("Telvovio.Wfl.Server.GWflZverejneni")]
    public interface IGWflZverejneni
    {

        void ZverejneniZve(GString ixs_zve);

    }
}
