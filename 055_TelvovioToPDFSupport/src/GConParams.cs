/*
 * Holds the conversion settings as strings in one dictionary keyed by ParametersEnum, and every
 * getter reads through GetParam, where an absent key yields an empty string. The typed getters add
 * defaults and parsing on top of that. A blank or whitespace-only value falls back to the caller's
 * default, except in GetParamX, which throws instead. ToString writes the whole set as key*value
 * pairs joined by |, with user and password cut to two characters and a length.
 */
using System;
using System.Collections.Generic;
//using Telvovio.UCL;
//using Telvovio.UCL.Security;
//using Ini = Telvovio.UCL.IniFile;
//using Telvovio.UCL.Version;
using System.Web;
//using Telvovio.UCL.OS;
using System.IO;

using IOPath = System.IO.Path;
using NetUri = System.Uri;
//using Telvovio.UCL.System;

namespace Telvovio.ToPDF.Support
{
  public class GConParams
  {
    /// <summary>The conversion plugins by their number in the convPlugin setting (as GConvertor's ConverEngineTypeEnum).</summary>
    public enum ConvPlugins { Telvovio2PdfServer = 3 }

    /// <summary>
    /// Names of the settings, used as the dictionary keys. ToString writes these names rather than
    /// their numbers, so renaming a member changes the text it produces.
    /// </summary>
    public enum ParametersEnum { convPlugin = 0,
      server, server2PDFA,
      user, password, useNtlm,
      template, filetype, pdftype,
      proxiurl, proxiport, proxiname, proxipass, proxiusentlm,
      gin_pdf_alctime, gin_ele_pvnpdfa, gin_pdf_timeout,
      gin_dks_timeout, gin_dks_ginsurl, gin_dks_ginsusr, gin_dks_gwsidex, gin_dks_ginshes,
      gin_pdf_popokov, uri, desired_format, gin_pdf_tsnnpk, ix, ixb, ixs_ulo,
      ixs_fun, ixs_zmp, typ_elp, gin_pdf_vpkdks, gin_pdf_alciur, do_ocr, gin_pdf_verpdf,
      gin_conv_aemgen,
      addEmlMetadata,
      outputPuid,
      inputPuid,
      emlThroughAlc,
      applicantName,
      applicationName,
      applicantMachineName,
      insertAttachments,
      convertAttachments,
      dksSingleRequest,
      forceDynaConvertible,
      gin_pdf_alcamos,
      P_KONVERZE_EP, P_LIC_ADR_FLAG, P_NALEZITOSTI_POUZITI_PDFA3, gconSouZdroj,
    };

    /// <summary>
    /// Used only by ToString: server=x and pdftype=y come out as server*x|pdftype*y. Neither
    /// separator is escaped, so a value that contains | or * cannot be told apart from the
    /// separators in that text.
    /// </summary>
    public const string PrmSeparator = "|";
    public const string ValSeparator = "*";

    /// <summary>
    /// A missing key is not an error anywhere in the class; GetParam reports it as an empty string.
    /// </summary>
    private Dictionary<ParametersEnum, string> moParameters = new Dictionary<ParametersEnum, string>();

    public GConParams()
    {


    }

    /// <summary>
    /// Copies the entries into a new dictionary, so later SetParam or Clear calls on this object
    /// leave the caller's dictionary untouched.
    /// </summary>
    public GConParams(Dictionary<ParametersEnum, string> conParams)
    {
      moParameters = new Dictionary<ParametersEnum, string>();
      foreach (KeyValuePair<ParametersEnum, string> pair in conParams)
      {
        moParameters.Add(pair.Key, pair.Value);
      }
    }

    /// <summary>
    /// Works like the dictionary constructor: after this the two objects share no dictionary, only
    /// the immutable string values.
    /// </summary>
    public GConParams(GConParams conParams)
    {
      moParameters = new Dictionary<ParametersEnum, string>();
      foreach (KeyValuePair<ParametersEnum, string> pair in conParams.moParameters)
      {
        moParameters.Add(pair.Key, pair.Value);
      }
    }


    /// <summary>
    /// Stores value.ToString(), so numbers and booleans are kept as text and read back through the
    /// parsing getters. An existing entry is overwritten.
    /// </summary>
    public void SetParam(ParametersEnum param, object value)
    {
      if (moParameters.ContainsKey(param))
      {
        moParameters[param] = value.ToString();
      }
      else
      {
        moParameters.Add(param, value.ToString());
      }
    }

    public void Clear()
    {
      moParameters.Clear();
    }

    public string GetParam(ParametersEnum param)
    {
      string result = string.Empty;
      if (moParameters.ContainsKey(param))
        result = moParameters[param];

      return result;
    }

    /// <summary>
    /// Compares both sides trimmed and ignoring case. When either side is blank the answer is
    /// false, so ParamIs(p, "") never matches an unset parameter.
    /// </summary>
    public bool ParamIs(ParametersEnum param, string strvalue)
    {
      string svalue = GetParam(param);

      if (strvalue == null || strvalue.Trim().Length == 0)
      {
        return false;
      }

      if (svalue == null || svalue.Trim().Length == 0)
      {
        return false;
      }

      return (strvalue.Trim().ToUpper() == (svalue.Trim().ToUpper()));
    }

    /// <summary>
    /// Read for a required parameter: a missing, empty or whitespace-only value throws an Exception
    /// carrying errortext. Otherwise the value is returned untrimmed.
    /// </summary>
    public string GetParamX(ParametersEnum param, string errortext)
    {
      string result = GetParam(param);
      if (result == null || result.Trim().Length == 0)
      {
        throw new Exception(errortext);
      }
      return result;
    }

    /// <summary>
    /// Whitespace counts as unset here: "  " returns defVal, while " a " is returned with its
    /// spaces.
    /// </summary>
    public string GetParamDef(ParametersEnum param, string defVal)
    {
      string result = GetParam(param);
      if (result == null || result.Trim().Length == 0)
      {
        return defVal;
      }
      return result;
    }

    public int GetParamDef(ParametersEnum param, int defVal)
    {
      string strResult = GetParam(param);
      if ((strResult == null) || string.IsNullOrEmpty(strResult.Trim()))
      {
        return defVal;
      }
      else
      {
        int nResult = defVal;
        int.TryParse(strResult, out nResult);
        return nResult;
      }
    }

    /// <summary>
    /// Convert.ToBoolean accepts only true or false, in any letter case. For example "TRUE" gives
    /// true, while "1" or "yes" throws, is caught and returns defVal.
    /// </summary>
    public bool GetParam(ParametersEnum param, bool defVal)
    {
      string sResult = GetParamDef(param, string.Empty);
      if (sResult == string.Empty)
      {
        return defVal;
      }

      try
      {
        return Convert.ToBoolean(sResult);
      }
      catch
      {
        return defVal;
      }
    }


    /// <summary>
    /// Convert.ToInt32 throws on a bad format or on overflow, and both are caught here. For example
    /// "30" gives 30, while "abc" or "99999999999" gives defval.
    /// </summary>
    public int GetParamNum(ParametersEnum param, int defval)
    {
      string sResult = GetParamDef(param, string.Empty);
      if (sResult == string.Empty)
      {
        return defval;
      }

      try
      {
        return Convert.ToInt32(sResult);
      }
      catch
      {
        return defval;
      }
    }

    public override string ToString()
    {
      string prmList = string.Empty;

      string val = string.Empty;

      foreach (ParametersEnum key in moParameters.Keys)
      {
        // User and password are masked: user "admin" is written as ad... (length: 5), and a
        // one-character "x" gives x... (length: 1).
        if (key == ParametersEnum.password || key == ParametersEnum.user)
        {
          string uplval = moParameters[key];

          if (!string.IsNullOrEmpty(uplval) && uplval.Length > 0)
            val = $"{uplval.Substring(0, Math.Min(2, uplval.Length))}... (length: {uplval.Length})";
          else
            val = uplval;
        }
        else
        {
          val = moParameters[key];
        }

        // The separator goes before every pair except the first, so an empty set yields an empty
        // string.
        if (prmList.Length > 0)
          prmList += PrmSeparator;

        prmList += $"{key}{ValSeparator}{val}";
      }

      return prmList;
    }
  }
}
