/*
 * Service contract whose members take one ixp or lists of them and return nothing.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoServices")]
    [GInternalService]
    public interface IGEkoServices: IGAppLogic
    {
        void DokladDoplneniMetadat(GString ixp);
        /// <summary>
        /// Both lists default to null, so a caller may pass either one, both or neither.
        /// </summary>
        void AutomatickeDoplneniMetadat(List<GString> seznamIxp = null, List<GEkoPidRokDto> seznamIxpRok = null);
        void KontrolaMetadat(GString ixp);
        void VratDoWFL(GString ixp, GString duvod);
        void DoplneniKontrolaMetadat(GString pidDokladu);
    }
}
