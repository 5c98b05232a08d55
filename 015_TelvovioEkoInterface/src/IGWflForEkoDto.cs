/*
 * Extends the minimal workflow detail with Eko-side fields, each tagged with a GFragmentAttribute
 * naming the fragment it belongs to.
 */
namespace Telvovio.Eko.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Wfl.Interface;

    /// <summary>
    /// Wfl data s přídavkem z Eko.
    /// </summary>
    public interface IGWflForEkoDto : IGWflMinimalDetailDto
    {

        [GFragmentAttribute(fragment: "preevidence")]
        GInt16 preevidence { get; set; }

        [GFragmentAttribute(fragment: "vlastnictvi")]
        GInt16 vlastnictvi { get; set; }

        /// <summary>
        /// el_obraz_typ and el_obraz_soubor are both tagged with the same el_obraz fragment.
        /// </summary>
        [GFragmentAttribute(fragment: "el_obraz")]
        GString el_obraz_typ { get; set; }

        [GFragmentAttribute(fragment: "el_obraz")]
        GString el_obraz_soubor { get; set; }

        [GFragmentAttribute("el_prilohy")]
        GInt32 el_prilohy_pocet { get; set; }
    }
}
