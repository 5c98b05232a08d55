/*
 * Fetches CRLs and turns them into GCRL objects. DownloadFile picks an HTTP(S) or LDAP route by
 * URI prefix, and the DownloadCrl overloads pass the bytes to LoadCrl, which parses them through
 * the GCRL byte constructor with this instance's logger. The AIB route instead asks a sign web
 * service for the CRL, using network credentials built by GetCredential. The certificate-based
 * overloads walk the certificate's CRL addresses and stop at the first one that yields a CRL. A
 * file cache under the temp directory names each CRL by the hex of its location, and load, save
 * and delete all derive that path through CreateCRLFileCacheName.
 */
using System;
using System.Linq;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using System.IO;
using System.Net;
using System.ServiceModel;

using Telvovio.General;

using Telvovio.Security.Service.AIBSignWebService;
using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// CRL support
  /// </summary>
  public class GCRLSupport : GSBBObject
  {
    /// <summary>
    /// The cast makes the null logger pick the intended base constructor overload.
    /// </summary>
    public GCRLSupport() : base((IGSecServiceLog)null) { }
    public GCRLSupport(IGDocConvLog logger) : base(logger) { }

    /// <summary>
    /// stahnuti souboru/dat sez
    /// </summary>
    /// <param name="URI">uri a popis</param>
    /// <returns>bytove pole</returns>
    public byte[] DownloadFile(string URI, GHTTPProxy aWebProxy)
    {
      byte[] ret = null;

      try
      {
        // Scheme prefixes are matched case-insensitively. The LDAP route only logs and returns
        // null, and any other scheme returns null. A null URI throws on ToUpper, and the catch
        // turns that into a logged null like every other download failure.
        if (URI.ToUpper().StartsWith("LDAP:"))
        {
          ret = DownloadFileFromLdap(URI);
        }
        else if (URI.ToUpper().StartsWith("HTTP:"))
        {
          ret = DownloadFileFromHttp(URI, aWebProxy);
        }
        else if (URI.ToUpper().StartsWith("HTTPS:"))
        {
          ret = DownloadFileFromHttp(URI, aWebProxy);
        }
        else
        {
          return null;
        }
      }
      catch (Exception ex)
      {
        WriteLn("Failed to download file: {0}", ex.Message + ex.StackTrace);
        return null;
      }

      return ret;
    }
    internal byte[] DownloadFileFromHttp(string URI, GHTTPProxy aWebProxy)
    {
      WriteLn("Preparing to download file from {0}", URI);
      byte[] data = null;
      byte[] buffer = new byte[5000];
      Uri url = new Uri(URI);
      WriteLn("Creating web request.");

      // The request comes from the registered HTTP client factory and is cast to HttpWebRequest,
      // so a factory returning another type throws here.
      HttpWebRequest request = (HttpWebRequest)(WebRequest)GComponentCatalog.Mediate<IGHttpClientFactory>(false).CreateWebRequest(URI);
      // A CRL is public and its host comes from the certificate, so no Windows credentials are offered to it.
      request.Credentials = null;
      request.UserAgent = "GHTTPSupport";
      request.KeepAlive = true;
      request.Headers.Set("Pragma", "no-cache");
      // Timeout is in milliseconds, so 15000 means 15 seconds.
      request.Timeout = 15000;
      request.Method = "GET";

      // A proxy is applied only when one is configured; otherwise the request keeps whatever proxy
      // the factory set.
      if (!aWebProxy.IsNullOrEmpty())
      {
        WriteLn("Proxy is set: " + aWebProxy.GetDbgStr("", true));
        request.Proxy = aWebProxy.GetWebProxy();
      }

      WriteLn("Getting response for request.");
      // GetResponse throws for error status codes, and that exception reaches DownloadFile's
      // catch. The else branch below therefore sees only non-error statuses other than OK.
      HttpWebResponse response = (HttpWebResponse)request.GetResponse();

      if (response.StatusCode == HttpStatusCode.OK)
      {
        WriteLn("Response is OK, downloading response stream.");
        using (Stream responseStream = response.GetResponseStream())
        {
          // Reads in chunks of up to 5000 bytes and grows data by each read; for example, reads of
          // 5000, 5000 and 2000 bytes give lengths 5000, 10000 and 12000. A zero-byte read ends
          // the stream.
          while (true)
          {
            int bytesRead = responseStream.Read(buffer, 0, 5000);

            if (bytesRead == 0)
            {
              break;
            }

            if (bytesRead > 0)
            {
              if (data == null)
              {
                data = new byte[bytesRead];
                Array.Copy(buffer, data, bytesRead);
              }
              else
              {
                Array.Resize(ref data, data.Length + bytesRead);
                Array.Copy(buffer, 0, data, data.Length - bytesRead, bytesRead);
              }
            }
          }
        }
      }
      else
      {
        WriteLn("Response returned status code {0}", response.StatusCode);
      }

      // An empty body is turned into null, so an empty download looks the same to callers as a
      // failed one.
      if (data == null || data.Length == 0)
      {
        data = null;
      }

      if (data != null)
      {
        WriteLn("File downloaded. Length {0}", data.Length);
      }

      return data;
    }
    private byte[] DownloadFileFromLdap(string URI)
    {
      WriteLn("Download file from LDAP");
      return null;
    }
    public string[] GetCrlAddress(GCertificate cert)
    {
      return cert.CRLAddress;
    }
    /// <summary>
    /// Stahuje CRL pro jeden cert z GCertificateInfoDTO - necha si dědit log
    /// </summary>
    /// <param name="cert">cert</param>
    /// <returns>CRL</returns>
    public GCRL DownloadCrl(GCertificateInfoDTO cert, GHTTPProxy aWebProxy)
    {
      GCRL crl = null;

      string[] crl_list = cert.CRLAddresses;

      WriteLn("Certificate CRL address set length: {0}", crl_list != null ? crl_list.Length.ToString() : "null");

      if (crl_list != null && crl_list.Length > 0)
      {
        for (int i = 0; i < crl_list.Length; i++)
        {
          // Addresses that are null, empty or start with "-" are skipped.
          if (crl_list[i] != null && crl_list[i].Length > 0 && !crl_list[i].StartsWith("-"))
          {
            byte[] data = DownloadFile(crl_list[i], aWebProxy);

            if (data != null && data.Length > 0)
            {
              try
              {
                WriteLn("Loading CRL from downloaded data.");
                crl = LoadCrl(data);
                WriteLn("CRL loaded - number {0}", crl.Number);
              }
              catch (Exception ex)
              {
                WriteLn(ex, "ERROR - CRL not loaded.");
                crl = null;
                continue;
              }

              // The loop stops at the first address whose download also parses. A parse failure is
              // logged and the next address is tried, so a null result means no address succeeded.
              break;
            }
          }
        }
      }
      return crl;
    }

    /// <summary>
    /// Stahuje CRL pro jeden cert z GCertificateInfoDTO - necha si dědit log
    /// </summary>
    /// <param name="cert">cert</param>
    /// <returns>CRL</returns>
    public GCRL DownloadCrlAIB(GCertificateInfoDTO cert, string AIBUrl, string AIBUser, IPasswordSecret AIBPass, GHTTPProxy aWebProxy)
    {
      GCRL crl = null;

      string[] crl_list = cert.CRLAddresses;

      if (crl_list != null && crl_list.Length > 0)
      {
        for (int i = 0; i < crl_list.Length; i++)
        {
          if (crl_list[i] != null && crl_list[i].Length > 0 && !crl_list[i].StartsWith("-"))
          {
            // The loop stops at the first non-null CRL. DownloadCrlFromAIB catches service errors
            // but not parse errors from LoadCrl, so a bad CRL at one address ends the loop with an
            // exception instead of trying the next.
            crl = DownloadCrlFromAIB(AIBUrl, AIBUser, AIBPass, crl_list[i], aWebProxy);

            if (crl != null)
            {
              break;
            }
          }
        }
      }
      return crl;
    }
    public GCRL DownloadCrl(string URI)
    {
      // No proxy is used. An empty or failed download returns null, while a parse failure in
      // LoadCrl throws.
      byte[] crl_content = DownloadFile(URI, null);

      if (crl_content == null || crl_content.Length == 0)
      {
        return null;
      }

      return LoadCrl(crl_content);
    }
    public GCRL DownloadCrl(string URI, GHTTPProxy aWebProxy)
    {
      byte[] crl_content = DownloadFile(URI, aWebProxy);

      if (crl_content == null || crl_content.Length == 0)
      {
        return null;
      }

      return LoadCrl(crl_content);
    }
    public void DownloadCrl(string URI, ref GCRL crl, GHTTPProxy aWebProxy)
    {
      byte[] crl_content = DownloadFile(URI, aWebProxy);
      // Only crl.Content is replaced and nothing is reparsed, so crl's parsed fields and cached
      // SBB object still describe the old data. crl must be non-null.
      crl.Content = crl_content;
    }

    [Obsolete("pouzijte pretizeni s IPasswordSecret")]
    public GCRL DownloadCrlFromAIB(string argAIBUrl, string AIBUser, string AIBPass, string CRLUrl, GHTTPProxy aWebProxy)
    {
      // Wraps the plain password in a secret and forwards to the overload below.
      return DownloadCrlFromAIB(argAIBUrl, AIBUser, new GStringBasedPasswordSecret(AIBPass), CRLUrl, aWebProxy);
    }
    /// <summary>
    /// stahnuti crl pres aib
    /// </summary>
    public GCRL DownloadCrlFromAIB(string argAIBUrl, string AIBUser, IPasswordSecret AIBPass, string CRLUrl, GHTTPProxy aWebProxy)
    {
      WriteLn("Download CRL via AIB, CRL server url: {0}", CRLUrl);

      // Appends the service path unless the trimmed URL already ends with it in any letter case;
      // for example, a base ending in /app becomes /app/sign/sign.asmx. The append uses the
      // untrimmed argument.
      string AIBUrl = argAIBUrl.Trim().ToUpper().EndsWith("/SIGN/SIGN.ASMX") ? argAIBUrl : argAIBUrl + @"/sign/sign.asmx";

      byte[] download_response;

      try
      {
        AIBSignWebService.Sign service = new AIBSignWebService.Sign();
        service.Url = AIBUrl;
        service.Credentials = GetCredential(AIBUser, AIBPass);

        if (aWebProxy != null)
        {
          // The proxy is set whenever an object is given, with no check for an empty one.
          service.Proxy = aWebProxy.GetWebProxy();
        }

        // The first argument is passed as an empty string, and the CRL's own URL is the second.
        download_response = service.GetCrl("", CRLUrl);
      }
      catch (Exception ex)
      {
        WriteLn(ex, "CRL download failed.");
        download_response = null;
      }

      WriteLn("Downloaded data is {0} !", download_response != null ? download_response.Length.ToString() : "NULL");

      if (download_response != null && download_response.Length > 0)
      {
        WriteLn("Loading CRL.");
        return LoadCrl(download_response);
      }

      return null;
    }

    ICredentials GetCredential(string user, IPasswordSecret pass)
    {
      // An empty or whitespace user falls back to the process's default credentials. A user of the
      // form DOMAIN\name is split into name and domain, and with more than one backslash the whole
      // string is used as the user name. A missing or non-existing secret gives an empty password.
      if (user == null || user.Trim().Length == 0)
      {
        return CredentialCache.DefaultCredentials;
      }

      string password = (pass != null && pass.Exists) ? pass.Secret : "";

      if (user.Contains(@"\"))
      {
        string[] a = user.Split('\\');

        if (a.Length == 2)
        {
          return new NetworkCredential(a[1], password, a[0]);
        }
        else
        {
          return new NetworkCredential(user, password);
        }
      }
      else
      {
        return new NetworkCredential(user, password);
      }
    }
    /// <summary>
    /// zavadeje crl ze stejne lokace jako vstupni reqest
    /// </summary>
    /// <param name="sourcefile">nazev souboru</param>
    /// <returns>CRL</returns>
    public GCRL LoadCrl(string sourcefile)
    {
      GCRL crl = null;

      // A missing file returns null. An existing file that does not parse throws from the GCRL
      // constructor.
      if (File.Exists(sourcefile))
      {
        byte[] sourcedata = File.ReadAllBytes(sourcefile);
        crl = LoadCrl(sourcedata);
      }

      return crl;
    }
    /// <summary>
    /// zavadeje crl ze stejne lokace jako vstupni reqest
    /// </summary>
    /// <param name="sourcefile">nazev souboru</param>
    /// <returns>CRL</returns>
    public void LoadCrl(string sourcefile, ref GCRL crl)
    {
      byte[] sourcedata = File.ReadAllBytes(sourcefile);
      // Only Content changes, as with the ref DownloadCrl overload. A missing file throws from
      // ReadAllBytes.
      crl.Content = sourcedata;
    }

    /// <summary>
    /// vraci CRL z cache podle uri
    /// </summary>
    public GCRL LoadCrlFromCache(string CRLNameType, string CRLLocation)
    {
      // The cache file name depends only on CRLLocation.
      string cache_name = CreateCRLFileCacheName(CRLLocation);
      return LoadCrl(cache_name);
    }

    public void SaveCrlToCache(GCRL crl, string CRLNameType, string CRLLocation)
    {
      WriteLn("Saving CRL to cache");
      string cache_name = CreateCRLFileCacheName(CRLLocation);
      // Writes the CRL's current Content; for a GCRL built from bytes, that is a copy of the bytes
      // it was built from.
      GIOSupport.BytesToFile(crl.Content, cache_name);
    }

    public void DeleteCrlInCache(string CRLNameType, string CRLLocation)
    {
      string cache_name = CreateCRLFileCacheName(CRLLocation);

      if (File.Exists(cache_name))
      {
        File.Delete(cache_name);
      }
    }

    public GCRL DoDownloadCrl(bool UseAIB, string loacation, string AIBUrl, string AIBUser, IPasswordSecret AIBPass, GHTTPProxy aWebProxy)
    {
      GCRL crl = null;

      // The AIB route goes through the sign service, and the other route fetches the location
      // directly with the given proxy.
      if (UseAIB)
      {
        crl = DownloadCrlFromAIB(AIBUrl, AIBUser, AIBPass, loacation, aWebProxy);
      }
      else
      {
        crl = DownloadCrl(loacation, aWebProxy);
      }
      return crl;
    }

    public byte[] GetCrl(string CRLNameType, string CRLLocation, GHTTPProxy aWebProxy)
    {
      byte[] ret = null;
      // A separate instance without a logger does the download, so nothing is logged through this
      // instance's logger.
      GCRLSupport srl = new GCRLSupport();
      GCRL crl = srl.DownloadCrl(CRLLocation, aWebProxy);

      if (crl != null)
      {
        // The array reference is taken before crl.Dispose, which only nulls the field, so the
        // returned bytes survive disposal. A failed download returns an empty array instead of
        // null.
        ret = crl.Content;
      }
      else
      {
        ret = new byte[0];
      }

      srl.Dispose();

      if (crl != null)
      {
        crl.Dispose();
      }

      return ret;
    }

    public string CreateCRLFileCacheName(string CRLLocation)
    {
      // The location is trimmed and upper-cased and its ASCII bytes are hex-encoded. Locations
      // that differ only in case or surrounding spaces therefore share one file, and ASCII
      // encoding turns any non-ASCII character into '?' first.
      string cachename = GSecServiceCommon.BytesToHexaString(System.Text.Encoding.ASCII.GetBytes(CRLLocation.Trim().ToUpper()));
      return GetCRLCacheDirectory() + @"\" + cachename.ToUpper();
    }
    public string DecodeCacheFileName(string fullfilename)
    {
      string ret = "";

      try
      {
        // Reverses CreateCRLFileCacheName using only the file name part, returning the upper-cased
        // location. Any decoding error or empty result gives an empty string.
        byte[] nbytes = GSecServiceCommon.HexaStringToBytes(new FileInfo(fullfilename).Name);

        if (nbytes == null || nbytes.Length == 0)
        {
          ret = "";
        }
        else
        {
          ret = System.Text.Encoding.ASCII.GetString(nbytes);
        }
      }
      catch
      {
        ret = "";
      }

      return ret;
    }
    public static string GetSbbCrlCacheDirectory()
    {
      // A throwaway instance gives this static helper access to the instance method.
      GCRLSupport srl = new GCRLSupport();
      string retdir = srl.GetCRLCacheDirectory();
      srl.Dispose();
      return retdir;
    }
    public string GetCRLCacheDirectory()
    {
      string retdir = GTempFiles.GetTempDirectory();
      retdir = Path.Combine(retdir, "G_CRL_CACHE");

      // The directory is created on first use, so every method that builds a cache path may create
      // it as a side effect.
      if (!Directory.Exists(retdir))
      {
        Directory.CreateDirectory(retdir);
      }
      return retdir;
    }

    /// <summary>
    /// zavadeje crl ze vstupniho pole bytu
    /// </summary>
    /// <param name="sourcedata">pole bytu</param>
    /// <returns>CRL</returns>
    public GCRL LoadCrl(byte[] sourcedata)
    {
      // This instance's logger is passed on, so the GCRL's load and parse messages go to the same
      // log. Load and parse errors propagate to the caller.
      return new GCRL(sourcedata, Logger);
    }
    /// <summary>
    /// zavadeje crl ze vstupniho pole bytu
    /// </summary>
    /// <param name="sourcedata">pole bytu</param>
    /// <returns>CRL</returns>
    public void LoadCrl(byte[] sourcedata, ref GCRL crl)
    {
      // Only Content changes. crl keeps its parsed fields and must be non-null.
      crl.Content = sourcedata;
    }
  }
}
