using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Remotely activated contract; unlike most in this set it does not extend IGAppLogic.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflvpif")]
    public interface IGWflvpif
    {
        /// <summary>
        /// Zístí oprávnění pracovat s elektronickým dokumentem a 
        /// zjistí úroveň oprávnění zaměstnanče v technologii reallese (autocad).
        /// </summary>
        void OpravneniPracovatSElDokumentem(GString ixp, GString ixb, out GInt32 read, out GInt32 write, out GInt32 zmenaOpravneni, out GInt32 typPristupu);

        /// <summary>
        /// Zjistí a vrátí seznam oprávnění pracovat s elektronickým souborem
        /// </summary>
        /// <param name="ixp">Jednoznačný identifikátor spisu</param>
        SeznamOpravneniDataSet SeznamOpravneni(GString ixp, params GFilter<ColWflvpif>[] filters);

        /// <summary>
        /// Nastavi uroven pristupu do technologie RealLESS (AutoCAD)
        /// </summary>
        void NastaveniOpravneniPraceSElDokumentem(GString ixp, GString ixs, GInt16 typPristupu, GInt16 aktivita);
    }
}
