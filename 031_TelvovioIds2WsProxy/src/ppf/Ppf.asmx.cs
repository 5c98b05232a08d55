/*
 * Forwards calls to GPpfBankClient in two forms: a version plus a raw input string, or a
 * structured GPpfApiInput. Both paths extend the script timeout, apply configuration, prepare a
 * per-method log folder when enabled, and check IsAllowed. Both rethrow failures as GException
 * tagged with the method label.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Client;
using Telvovio.Iissp.Interface;
using System;
using System.Web;
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy.ppf
{
  [WebService(Namespace = "http://www.telvovio.cz/aib/ppf/ppfasmx")]
  [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
  [System.ComponentModel.ToolboxItem(false)]
  public class Ppf : BasePpfWebService
  {
    [WebMethod]
    public string CallUniversal(string version, string method, string input)
    {
      // The value is in seconds, so a call may take up to 30 minutes.
      HttpContext.Current.Server.ScriptTimeout = 1800;

      SetPpfWebConfigValue();

      if (AibConfigNET48.SaveAllIncomingRequests)
        Logger.PrepareLogFolder("Ppf - " + method);

      try
      {
        if (IsAllowed())
        {
          GPpfWsConfig config = getConfiguration(Logger);

          UserProcess.Initialize();
          GPpfBankClient client = new GPpfBankClient(UserProcess);
          // method is used only for the log folder and the error text. The client receives the
          // version, the configuration and the input.
          return client.CallPpfServiceUniversal(version, config, input);
        }
        else
        {
          CreateHttpExc(); // výjimka
        }
      }
      catch (Exception ex)
      {
        Logger.Error(ex);
        // konkrétní chyba - převod na SOAP exception
        throw new GException(24400002, 24450002, ex, "PPF Banka API", method);
      }

      return null;
    }

    [WebMethod]
    public GPpfApiOutput Call(GPpfApiInput input)
    {
      // Turns ApiPath into a method label that is safe as a file name. For example, a path ending
      // in accounts/list?from=1 after the fixed prefix becomes accounts/list, then accounts-list,
      // and any remaining invalid file-name characters become underscores. This runs before the
      // try, so a null input or ApiPath is not converted to GException.
      char[] invalidFileNameChars = System.IO.Path.GetInvalidFileNameChars();

      string method = input.ApiPath;
      method = method.Replace("/PPFminiAPI/my/clientAPI/", "");
      method = method.Split('?')[0];
      method = method.Replace('/', '-');
      foreach (char invalidChar in invalidFileNameChars)
      {
        method = method.Replace(invalidChar, '_');
      }

      HttpContext.Current.Server.ScriptTimeout = 1800;

      SetPpfWebConfigValue();

      if (AibConfigNET48.SaveAllIncomingRequests)
        Logger.PrepareLogFolder("Ppf - " + method);

      try
      {
        if (IsAllowed())
        {
          GPpfWsConfig config = getConfiguration(Logger);

          UserProcess.Initialize();
          GPpfBankClient client = new GPpfBankClient(UserProcess);
          Logger.Info("Zavolána výkonná část aplikační logiky.");
          return client.CallPpfService(config, input);
        }
        else
        {
          CreateHttpExc(); // výjimka
        }
      }
      catch (Exception ex)
      {
        Logger.Error(ex);
        // konkrétní chyba - převod na SOAP exception
        throw new GException(24400001, 24450001, ex, "PPF Banka API", method);
      }

      return null;
    }
  }
}
