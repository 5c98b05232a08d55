/*
 * Declares the full set of read-write properties shared by the detail component DTOs. The groups
 * are identifiers, header and addressing strings, a send date and text, certificate data, a run of
 * GBoolean switches, and a list of GPrilohaEmailuDto items with a GInt32 Velikost.
 * IGWflDetailZasilkyEmailComponentDto inherits all of them.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public interface IGWflDetailZasilkyEmailSpolecneComponentDto : IGDto
    {
        GString Sxs { get; set; }
        GString Ixp { get; set; }
        GString Lic { get; set; }
        GInt32 PorCislo { get; set; }
        GString SxsZasilky { get; set; }
        GString Typ { get; set; }
        GString From { get; set; }
        GString To { get; set; }
        GString Cc { get; set; }
        GString Bcc { get; set; }
        GString Subject { get; set; }
        
        /// <summary>
        /// Odesilatel and Certifikat are the only members in this interface marked with
        /// GIxsAttribute.
        /// </summary>
        [GIxsAttribute]
        GString Odesilatel { get; set; }
        GDateTime DatumOdeslani { get; set; }
        GString Text { get; set; }
        
        [GIxsAttribute]
        GString Certifikat { get; set; }
        GString InformaceOCertifikatu { get; set; }
        /// <summary>
        /// Nine separate GBoolean Pripojit switches follow, and the contract sets no rule that ties
        /// one to another.
        /// </summary>
        GBoolean PripojitElektronickyObraz { get; set; }
        GBoolean PripojitVnejsiPodpis { get; set; }
        GBoolean PripojitVnejsiRazitko { get; set; }
        GBoolean PripojitVnitrniPodpis { get; set; }
        GBoolean PripojitVnitrniRazitko { get; set; }
        GBoolean PripojitPrilohy { get; set; }
        GBoolean PripojitSeznamPriloh { get; set; }
        GBoolean PripojitPoznamky { get; set; }
        GBoolean PripojitHistorii { get; set; }
        /// <summary>
        /// Because the setter accepts any List, including null, an implementer should not assume it
        /// holds an instance.
        /// </summary>
        List<GPrilohaEmailuDto> Prilohy { get; set; }
        GInt32 Velikost { get; set; }
    }
}
