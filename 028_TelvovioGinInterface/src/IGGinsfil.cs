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
using System.IO;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsfil")]
  public interface IGGinsfil : IGAppLogic
  {
    /// <summary>
    /// faze and cesta are optional and default to null. C# copies default values into each caller
    /// when it compiles, so changing them has no effect on callers until those callers are
    /// recompiled.
    /// </summary>
    byte[] LoadBlobFromGinsfil(string fileName, string faze = null, string cesta = null);

    /// <summary>
    /// Returns one entry per phase known for the file name. The phase values from here are the ones
    /// to pass back as faze.
    /// </summary>
    GStringUni[] SeznamFaziKSouboru(string fileName);

    /// <summary>
    /// aktualizovat is the only flag here, and it says whether an existing stored file may be
    /// updated.
    /// </summary>
    void UlozSoubor(GStringUni faze, string fileName, bool aktualizovat, Stream file);
    /// <summary>
    /// Extends UlozSoubor with a path, a note and a file type. Both overloads take the stream, not
    /// a copy of the file's bytes.
    /// </summary>
    void UlozSoubor2(GStringUni faze, string fileName, bool aktualizovat, Stream file, GStringUni pth, GStringUni poznamka, GInt16Uni typSouboru);
    /// <summary>
    /// Takes the same phase and file-name pair as UlozSoubor, so the last path can be looked up for
    /// the key a file was stored under.
    /// </summary>
    GStringUni PosledniPouzitaCesta(GStringUni faze, string fileName);
  }
}
