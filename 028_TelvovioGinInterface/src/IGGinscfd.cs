using System;
//using GStringBase = Telvovio.General.String; // no part declares Telvovio.General.String and nothing uses the alias
using GStringUni = Telvovio.General.GString;
//using GDateTimeBase = Telvovio.General.DateTime; // no part declares Telvovio.General.DateTime and nothing uses the alias
using GDateTimeUni = Telvovio.General.GDateTime;
//using GCurrencyBase = Telvovio.General.Currency; // no part declares Telvovio.General.Currency and nothing uses the alias
//using GCurrencyUni = Telvovio.General.GCurrency; // no part declares Telvovio.General.GCurrency and nothing uses the alias
//using GInt16Base = Telvovio.General.Int16; // no part declares Telvovio.General.Int16 and nothing uses the alias
using GInt16Uni = Telvovio.General.GInt16;
//using GInt32Base = Telvovio.General.Int32; // no part declares Telvovio.General.Int32 and nothing uses the alias
using GInt32Uni = Telvovio.General.GInt32;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinscfd")]
  public interface IGGinscfd : IGAppLogic
  {
    /// <summary>
    /// Every value comes back through a ref parameter, so callers must pass assignable variables.
    /// The parameters are matched by position, and many share a type. Inserting or reordering one
    /// still compiles at call sites that pass the same types, yet shifts the values into the wrong
    /// variables.
    /// </summary>
    void ReadGinscfd(ref GInt16Uni csDb,
      ref GInt16Uni typIns,
      ref GInt16Uni prizArchiv,
      ref GInt16Uni prizBlob,
      ref GInt16Uni stavDb,
      ref GStringUni vzkaz,
      ref GDateTimeUni datZmena,
      ref GStringUni zmenuProv,
      ref GInt16Uni prizAdm,
      ref GDateTimeUni datAvi,
      ref GDateTimeUni datDo,
      ref GStringUni tavi,
      ref GStringUni tstop,
      ref GInt16Uni sEko,
      ref GInt16Uni sSsl,
      ref GInt16Uni sReg,
      ref GInt16Uni verzeDb,
      ref GInt16Uni subVerzeDb,
      ref GStringUni pwstat,
      ref GStringUni tyi,
      ref GStringUni lic,
      ref GInt16Uni jeden,
      ref GStringUni xxdb,
      ref GStringUni poznamka,
      ref GStringUni blobsp,
      ref GStringUni vzkaz16,
      ref GStringUni vzkaz32,
      ref GStringUni vzkazww,
      ref GInt16Uni prizFtx,
      ref GInt16Uni prizEle,
      ref GInt16Uni prizEps,
      ref GInt16Uni typSrv,
      ref GStringUni projekt,
      ref GInt16Uni prizD,
      ref GInt16Uni prizF,
      ref GStringUni zmenaa,
      ref GStringUni typDb,
      ref GStringUni dbName,
      ref GStringUni serverName,
      ref GStringUni errMail,
      ref GInt16Uni kultura,
      ref GStringUni statSISAAA);

  }
}
