using Telvovio.ControlsLogic.Client;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;
using System.Data;

namespace Telvovio.Eko.Client
{
    /// <summary>
    /// Obsahuje dataTable s uživatelskými tabulkami a jejich atributy používanými v modulu Šablony.
    /// </summary>
    public class GFucCiselniky : GAppLogicClient
    {
        #region Deklarace a implementace prvků controlleru
        /// <summary>
        /// Service object created once in the constructor; every public method here only forwards
        /// to it and returns its DataTable unchanged.
        /// </summary>
        IGFucCiselniky mDBObject;
        #endregion
        #region Konstruktory
        public GFucCiselniky(GUserProcess up)
            : base(up)
        {
            // The instance comes from the user process, so all three code-list reads run in that
            // process's context.
            mDBObject = (IGFucCiselniky)UserProcess.CreateObject(typeof(IGFucCiselniky));
        }
        #endregion

        #region Volané metody
        /// <summary>
        /// Provede načtení tabulky s kategoriemi účetních případů.
        /// </summary>
        /// <returns></returns>
        public DataTable GetKategoriePripadu()
        {
            return mDBObject.GetKategoriePripadu();
        }
        /// <summary>
        /// Provede načtení tabulky s druhy účtovacích předpisů.
        /// </summary>
        /// <param name="ktg_upr">Kategorie účetního případu.</param>
        /// <param name="ico">IČO.</param>
        /// <param name="rok">Rok.</param>
        /// <param name="ucs">Účet schéma.</param>
        /// <returns></returns>
        public DataTable GetTypyUcetnichPripadu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs)
        {
            // Arguments are passed through unchecked; any filtering by category, ICO, year or
            // scheme happens in the service.
            return mDBObject.GetTypyUcetnichPripadu(ktg_upr, ico, rok, ucs);
        }
        /// <summary>
        /// Provede načtení tabulky s číselníkem účetních pohybů.
        /// </summary>
        /// <param name="ktg_upr">Kategorie účetního případu.</param>
        /// <param name="ico">IČO.</param>
        /// <param name="rok">Rok.</param>
        /// <param name="ucs">Účet schéma.</param>
        /// <returns></returns>
        public DataTable GetKategoriePohybu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs)
        {
            return mDBObject.GetKategoriePohybu(ktg_upr, ico, rok, ucs);
        }
        #endregion
    }
}
