using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGRozProfily
		\n Objekt Telvovio.Wfl.Server.GRozProfily
		\brief Rozhranni TELVOVIO rozšířených profilů
		\else
		\interface IGRozProfily
		\n Object Telvovio.Wfl.Server.GRozProfily
		\brief Interface of TELVOVIO profile extension objects
		\endif
	*/
    /// <summary>
    /// Rozhraní rozšířených profilů.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GRozProfily")]
    public interface IGRozProfily : IGAppLogic, IGObject
    {
        /// <summary>
        /// Returns a single detail row for the given extended profile item.
        /// </summary>
        DetailPolozkyRPDataSet.DetailPolozkyRPRow SeznamPolozekRP(GString ixsRpp);
        /// <summary>
        /// Returns an array of identifiers for the given type; it may hold several entries.
        /// </summary>
        GString[] VratIdentifikatorRP(GString ixsTyp);
        /// <summary>
        /// Reads the stored values of one profile item for one document, keyed by both ixp and
        /// ixsRpp.
        /// </summary>
        HodnotyRPDataSet.HodnotyRPRow NactiHodnotyRP(GString ixp, GString ixsRpp);
        /// <summary>
        /// The argument counts are fixed at five texts, five vtexts, four integers, four decimals
        /// and three dates; each is passed in its own slot.
        /// </summary>
        void UlozHodnotyRP(GString ixp, GString ixsRpp,
           GString text1, GString text2, GString text3, GString text4, GString text5,
           GString vtext1, GString vtext2, GString vtext3, GString vtext4, GString vtext5,
           GInt32 int1, GInt32 int2, GInt32 int3, GInt32 int4,
           GDecimal c1, GDecimal c2, GDecimal c3, GDecimal c4,
           GDate dat1, GDate dat2, GDate dat3);
        /// <summary>
        /// Returns the agenda documents as a whole data set rather than one row.
        /// </summary>
        DokladyAgendyRPDataSet VratDokladyAgendy();

        /// <summary>
        /// EO204 - pr. oboru VZ Kontrola úplnosti 
        /// Přečte hodnoty z tabulky KUJIRPV.DB
        /// </summary>
        /// <returns>hodnota Ixs podle číselníku RPFUN - typ  KUJIRPA (zadána žádost) nebo KUJIRPB</returns>
        GString NactiHodnotyRPproBRINORO(GString ixp,
            out GInt16 agenda, out GDecimal castka);
    }
}
