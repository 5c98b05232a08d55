/*
 * Holds three values: result, filename and resultTxt. Unlike the other classes here, it has no
 * GTable, key or field attributes, so it declares no table mapping.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GResultUploadSestavaDto <Trida>
  //
  // ************************************************************************

  public class GResultUploadSestavaDto: IGDto{
    public GBoolean result;
    public GString filename;
    public GString resultTxt;
  }

}
