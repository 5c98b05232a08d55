using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Remotely activated contract over a work table of identifiers, with a second set of methods
    /// scoped to one internal numeric citation.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfltpre")]
    public interface IGWfltpre : IGAppLogic
    {
        /// <summary>
        /// načte identifikátory
        /// </summary>
        GString[] LoadData();
        /// <summary>
        /// Clears the general table; rows kept per citation are handled by SmazVsechnyZaznamyIkc.
        /// </summary>
        void SmazVsechnyZaznamy();
        /// <summary>
        /// Each array element is stored as one row of the general table.
        /// </summary>
        void InsertData(GString[] pole);

        //metody pro pomocnou tabulku, která je specifická pro konkrétní interní číselnou citaci

        /// <summary>
        /// načte řádky dodané interní číselné citace
        /// </summary>
        /// <param name="ikc">čísel. řada intění citace</param>
        GString[] LoadDataIkc(GIkc ikc);
        /// <summary>
        /// Clears only the rows belonging to citation ikc.
        /// </summary>
        void SmazVsechnyZaznamyIkc(GIkc ikc);
        /// <summary>
        /// Stores the array as rows under citation ikc; clear that citation first to avoid
        /// leftovers.
        /// </summary>
        void InsertDataIkc(GString[] pole, GIkc ikc);
    }
}
