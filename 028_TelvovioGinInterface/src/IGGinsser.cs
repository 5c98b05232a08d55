using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsser")]
  public interface IGGinsser : IGAppLogic
  {
    /// <summary>
    /// Slouží k vygenerování nového Ixs_ser v tabulce GINSSER
    /// </summary>
    GString GenerujNoveIxs(GString autor, GString popis, GString fileName, GInt16 verze, GInt16 subVerze);


    /// <summary>
    /// Filters go through a params array, so calling with none is allowed.
    /// </summary>
    SeznamVydanychIxsSerDataSet SeznamVydanychIxsSer(params GFilter<FilGinsserEnum>[] filters);

    /// <summary>
    /// Slouží na vložení nového záznamu
    /// </summary>
    /// <param name="ixsSer">IXS dodané serverem</param>
    /// <param name="autor">Autor (login sw, ze kterého byl požadavek poslán)</param>
    /// <param name="popis">Popis (název PC a název uživatele)</param>
    /// <param name="fileName">Název spustitelného souboru požadavku</param>
    /// <param name="verze">Verze sw, ze kterého byl požadavek poslán</param>
    /// <param name="subVerze">Sub verze sw, ze kterého je požadavek poslán</param>
    void VlozZaznam(GString ixsSer, GString autor, GString popis, GString fileName, GInt16 verze, GInt16 subVerze);

    /// <summary>
    /// Vrací detail jednoho záznamu
    /// </summary>
    DetailIxsSerDataSet.DetailIxsSerRow NactiDetailIxsSer(GString ixsSer);

    /// <summary>
    /// Slouží na opravu již vytvořeného záznamu
    /// </summary>
    /// <param name="ixsSer">IXS dodané serverem</param>
    /// <param name="autor">Autor (login sw, ze kterého byl požadavek poslán)</param>
    /// <param name="popis">Popis (název PC a název uživatele)</param>
    /// <param name="fileName">Název spustitelného souboru požadavku</param>
    /// <param name="verze">Verze sw, ze kterého byl požadavek poslán</param>
    /// <param name="subVerze">Sub verze sw, ze kterého je požadavek poslán</param>
    void OpravZaznam(GString ixsSer, GString autor, GString popis, GString fileName, GInt16 verze, GInt16 subVerze);
  }
}
