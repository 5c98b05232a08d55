/*
 * Exposes CMS/PKCS#7 signing and signature checks as script functions of GEvaluationEngine, and
 * also as public static helpers. Register binds script names to private adapters, which unpack the
 * List<Expression> arguments and forward them to path-based helpers or byte-array helpers.
 * Path-based helpers read the files into byte arrays and delegate to their byte-array overloads.
 * Each of those decodes a fresh SignedCms: supplied content is treated as the detached payload,
 * and null content means the content is embedded in the .p7s. Plain checks turn any exception into
 * false, -1 or "ERROR", while the Ext variants let exceptions propagate. Signing writes a .p7s
 * beside the input file with a SHA-256 digest, either as a new signature or appended to an
 * existing one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{ 
   ///  <summary>
   ///  Contains certificate related functions for GEvaluationEngine
   ///  </summary>
   public static class GAdtCertFunction
   {
      /// <summary>
      /// Must run once per engine before scripts can call these names; it only adds entries and
      /// keeps no state of its own.
      /// </summary>
      public static void Register(GEvaluationEngine ce)
      {
         // The 3, 4 pair fits File_Make_Sign, which reads a fourth argument (the detached flag)
         // only when p.Count > 3.
         ce.RegisterFunction("File_Make_Sign",               3, 4, File_Make_Sign             , "Podepsání souboru");
         ce.RegisterFunction("File_Make_Sign_Next",            4,  File_Make_Sign_Next         , "Další podepsání souboru do již existujícího P7s souboru");
         ce.RegisterFunction("File_Verify_Sign",             2,  File_Verify_Sign             , "Kontrola podpisu");
         ce.RegisterFunction("File_Verify_Sign_Ext",         2,  File_Verify_Sign_Ext         , "Kontrola podpisu s vyvoláním exception");
         ce.RegisterFunction("File_Sign_Count",              2,  File_Sign_Count              , "Zjištění počtu podpisů");
         // The optional fourth argument of the Verify_* functions is a 1-based signer number,
         // which the adapters convert to a 0-based index.
         ce.RegisterFunction("Verify_File_Certificate"     , 3, 4, Verify_File_Certificate     , "Kontrola podpisu podle vzoru z PowerBuilderu - vrací požadovanou popisnou položku, např. Issuer_Thumbprint vrátí otisk certifikátu certifikační autority.");
         ce.RegisterFunction("Verify_File_Certificate_Ext" , 3, 4, Verify_File_Certificate_Ext , "Kontrola podpisu podle vzoru z PowerBuilderu - vrací požadovanou popisnou položku, např. Issuer_Thumbprint vrátí otisk certifikátu certifikační autority.");
         ce.RegisterFunction("Verify_Certificate"          , 3, 4, Verify_Certificate          , "");
         ce.RegisterFunction("Check_File_Certificate_Thumbprint", 3, Check_File_Certificate_Thumbprint         , "Kontrola na existenci konkrétního podpisu - zadá se otisk hledaného podpisu");
         ce.RegisterFunction("Check_Certificate_Thumbprint"     , 3, Check_Certificate_Thumbprint         , "Kontrola na existenci konkrétního podpisu - zadá se otisk hledaného podpisu");
         ce.RegisterFunction("Check_File_Certificate_IssuerThumbprint", 3, Check_File_Certificate_IssuerThumbprint, "Kontrola na existenci podpisu od určitého vystavitele - zadá se otisk hledaného vystavitele certifikátu podpisu");
         ce.RegisterFunction("Check_Certificate_IssuerThumbprint", 3, Check_Certificate_IssuerThumbprint    , "Kontrola na existenci podpisu od určitého vystavitele - zadá se otisk hledaného vystavitele certifikátu podpisu");
         // Takes one blob and returns the embedded content as a blob; a non-blob argument yields
         // null rather than an error.
         ce.RegisterFunction("Get_P7s_Content", 1, GetP7sContent, "Vytažení obsahu p7s z kontejneru - vstup blob, výstup také blob.");
      }

      /// <summary>
      /// Script adapter for GetP7sContent; the `as` cast maps any non-byte[] value, including null,
      /// to a null result instead of throwing.
      /// </summary>
      private static object GetP7sContent(GEvaluationEngine ce, List<Expression> p)
      {
         byte[] result = null;
         byte[] p7s = p[0].Evaluate() as byte[];
         if (p7s != null) result = GetP7sContent(p7s);
         return result;
      }

      /// <summary>
      /// Decodes an enveloping .p7s, verifies it in two stages and returns the signed payload
      /// bytes. Decode errors propagate unchanged; only verification failures are wrapped.
      /// </summary>
      public static byte[] GetP7sContent(byte[] buff)
      {
         var cms = new System.Security.Cryptography.Pkcs.SignedCms();
         cms.Decode(buff);

         try
         {
            bool v = true;
            // The first pass passes true, so it checks the signature values alone. A tampered
            // payload or signature is therefore reported with its own error code before any
            // certificate-chain problem is considered.
            cms.CheckSignature(v);
         }
         catch (System.Security.Cryptography.CryptographicException ex)
         {
            throw new Telvovio.General.GDataInvalidException(21360402, 21367204, new object[] { ex.Message });
         }
         try
         {
            bool v = false;
            // The second pass passes false, so it also validates the signer certificates and their
            // chains; it is reached only after the signatures themselves are valid.
            cms.CheckSignature(v);
         }
         catch (System.Security.Cryptography.CryptographicException ex)
         {
            throw new Telvovio.General.GDataInvalidException(21360401, 21367205, new object[] { ex.Message });
         }
         // Reached only when both checks passed, so the returned bytes are the content covered by
         // a valid, chain-validated signature.
         return cms.ContentInfo.Content;
      }
      /// <summary>
      /// Arguments: p[0] input file path, p[1] certificate as a PFX path (string) or PFX blob
      /// (byte[]), p[2] password, optional p[3] detached flag. Returns the path of the written
      /// .p7s.
      /// </summary>
      private static object File_Make_Sign(GEvaluationEngine ce, List<Expression> p)
      {
         string result = "";
         string a_crt_pwd_file = (string)p[2];
         string a_in_file = (string)p[0];
         object cert_folder_or_file_arg = p[1].Evaluate();
         bool a_detached = true;
         // The flag defaults to true (detached signature); a fourth argument that IsBool does not
         // accept leaves it true rather than raising an error.
         if (p.Count > 3)
         {
            string a_detached_as_string = (string)p[3];
            if (Telvovio.General.StringExtensions.IsBool(a_detached_as_string))
               a_detached = Telvovio.General.StringExtensions.ToBool(a_detached_as_string);
         }

         // Only p[1] is evaluated up front, because its runtime type selects the SignFile
         // overload; e.g. a blob read from a database goes to the byte[] overload.
         if (cert_folder_or_file_arg is string)
         {
            result = SignFile(a_in_file, (string)cert_folder_or_file_arg, a_crt_pwd_file, a_detached);
         }
         else if (cert_folder_or_file_arg is byte[])
         {
            result = SignFile(a_in_file, (byte[])cert_folder_or_file_arg, a_crt_pwd_file, a_detached);
         }
         else
         {
            // Any other value type is rejected, and its type name is carried in the exception
            // arguments.
            throw new GAdtInvalidArgumentException(21360255, 21367155, null, new string[] { cert_folder_or_file_arg.GetType().ToString() });
         }
         return result;
      }

      /// <summary>
      /// Argument order differs from File_Make_Sign: p[0] input file, p[1] existing .p7s, p[2]
      /// certificate path or blob, p[3] password. Always exactly four arguments and always
      /// detached.
      /// </summary>
      private static object File_Make_Sign_Next(GEvaluationEngine ce, List<Expression> p)
      {
         string result = "";
         string a_p7s_file = (string)p[1];
         string a_in_file = (string)p[0];
         object cert_folder_or_file_arg = p[2].Evaluate();
         string a_crt_pwd_file = (string)p[3];
         if (cert_folder_or_file_arg is String)
         {
            result = AddSignFile(a_in_file, a_p7s_file, (string)cert_folder_or_file_arg, a_crt_pwd_file);
         }
         else if (cert_folder_or_file_arg is byte[])
         {
            result = AddSignFile(a_in_file, a_p7s_file, (byte[])cert_folder_or_file_arg, a_crt_pwd_file);
         }
         else
         {
            throw new GAdtInvalidArgumentException(21360248, 21367155, null, new string[] { cert_folder_or_file_arg.GetType().ToString() });
         }
         return result;
      }

      /// <summary>
      /// Returns false for any decode or signature failure instead of throwing; the certificate
      /// chain is not validated.
      /// </summary>
      private static object File_Verify_Sign(GEvaluationEngine ce, List<Expression> p)
      {
         string tstFile = (string)p[0];
         string p7sFile = (string)p[1];
         bool result = VerifySignFile(tstFile, p7sFile);
         return result;

      }
      /// <summary>
      /// Returns true only on success; otherwise the CryptographicException (or file read error)
      /// from VerifySignFileExt reaches the script engine.
      /// </summary>
      private static object File_Verify_Sign_Ext(GEvaluationEngine ce, List<Expression> p)
      {
         string tstFile = (string)p[0];
         string p7sFile = (string)p[1];
         VerifySignFileExt(tstFile, p7sFile);
         return true;
      }
      /// <summary>
      /// Result codes: -2 when verification fails, -1 when decoding in GetSignCount fails,
      /// otherwise the number of signers (1 for a freshly signed file, 2 after one
      /// File_Make_Sign_Next).
      /// </summary>
      private static object File_Sign_Count(GEvaluationEngine ce, List<Expression> p)
      {
         string tstFile = (string)p[0];
         string p7sFile = (string)p[1];
         int result = 0;
         // Both files are read and decoded once here and again in GetSignCount; the count is taken
         // only from a structure whose signatures verified.
         if (!VerifySignFile(tstFile, p7sFile))
         {
            result = -2;
         }
         else
         {
            result = GetSignCount(tstFile, p7sFile);
         }
         return result;
      }
      /// <summary>
      /// Returns "ERROR" when verification fails, otherwise the named certificate property of the
      /// chosen signer.
      /// </summary>
      private static object Verify_File_Certificate(GEvaluationEngine ce, List<Expression> p)
      {
         string result = "";
         string tstFile = (string)p[0];
         string p7sFile = (string)p[1];
         string PropertyName = (string)p[2];
         int used_sign_index = 0;
         // The cast converts the script argument to an int. Scripts count signers from 1, so
         // passing 2 selects SignerInfos[1]. Passing 0 gives -1, which makes the indexer throw,
         // and GetSignProperty then returns "ERROR".
         if (p.Count > 3)
         {
            used_sign_index = (int)p[3];
            used_sign_index--;
         }
         if (!VerifySignFile(tstFile, p7sFile))
         {
            result = "ERROR";
         }
         else
         {
            result = GetSignProperty(tstFile, p7sFile, PropertyName, used_sign_index);
         }
         return result;
      }
      /// <summary>
      /// Throwing counterpart of Verify_File_Certificate: a failed verification or an out-of-range
      /// signer number raises an exception instead of returning "ERROR".
      /// </summary>
      private static object Verify_File_Certificate_Ext(GEvaluationEngine ce, List<Expression> p)
      {
         string tstFile = (string)p[0];
         string p7sFile = (string)p[1];
         string PropertyName = (string)p[2];
         int used_sign_index = 0;
         if (p.Count > 3)
         {
            used_sign_index = (int)p[3];
            used_sign_index--;
         }
         // Runs before the lookup so that properties are never read from an unverified signature;
         // both helpers read the files from disk separately.
         VerifySignFileExt(tstFile, p7sFile);
         return GetSignPropertyExt(tstFile, p7sFile, PropertyName, used_sign_index);
      }
      /// <summary>
      /// Same as Verify_File_Certificate but takes blobs; a value that is not byte[] fails the cast
      /// with an exception before any check. A null first blob means the content is embedded in the
      /// second.
      /// </summary>
      private static object Verify_Certificate(GEvaluationEngine ce, List<Expression> p)
      {
         string result = "";
         byte[] tstFile = (byte[])p[0].Evaluate();
         byte[] p7sFile = (byte[])p[1].Evaluate();
         string PropertyName = (string)p[2];
         int used_sign_index = 0;
         if (p.Count > 3)
         {
            used_sign_index = (int)p[3];
            used_sign_index--;
         }
         if (!VerifySignFile(tstFile, p7sFile))
         {
            result = "ERROR";
         }
         else
         {
            result = GetSignProperty(tstFile, p7sFile, PropertyName, used_sign_index);
         }
         return result;
      }
      /// <summary>
      /// Returns true when any signer certificate of a verified .p7s has the given thumbprint.
      /// </summary>
      private static object Check_File_Certificate_Thumbprint(GEvaluationEngine ce, List<Expression> p)
      {
         bool result = false;
         string tstFile = (string)p[0];
         string p7sFile = (string)p[1];
         string a_Thumbprint = (string)p[2];
         // Only the ends are trimmed, so a thumbprint pasted with inner spaces or colons never
         // matches the hex string compared in CheckSignThumbprint.
         a_Thumbprint = a_Thumbprint.Trim();

         if (!VerifySignFile(tstFile, p7sFile))
         {
            result = false;
         }
         else
         {
            result = CheckSignThumbprint(tstFile, p7sFile, a_Thumbprint);
         }

         return result;
      }
      /// <summary>
      /// Blob variant of Check_File_Certificate_Thumbprint with the same verify-then-search rule.
      /// </summary>
      private static object Check_Certificate_Thumbprint(GEvaluationEngine ce, List<Expression> p)
      {
         bool result = false;
         byte[] tstFile = (byte[])p[0].Evaluate();
         byte[] p7sFile = (byte[])p[1].Evaluate();
         string a_Thumbprint = (string)p[2];
         a_Thumbprint = a_Thumbprint.Trim();

         if (!VerifySignFile(tstFile, p7sFile))
         {
            result = false;
         }
         else
         {
            result = CheckSignThumbprint(tstFile, p7sFile, a_Thumbprint);
         }

         return result;
      }
      /// <summary>
      /// Returns true when a signer's direct issuer, found through chain building, has the given
      /// thumbprint.
      /// </summary>
      private static object Check_File_Certificate_IssuerThumbprint(GEvaluationEngine ce, List<Expression> p)
      {
         bool result = false;
         string tstFile = (string)p[0];
         string p7sFile = (string)p[1];
         string a_Thumbprint = (string)p[2];
         a_Thumbprint = a_Thumbprint.Trim();

         if (!VerifySignFile(tstFile, p7sFile))
         {
            result = false;
         }
         else
         {
            result = CheckSignIssuerThumbprint(tstFile, p7sFile, a_Thumbprint);
         }

         return result;
      }
      /// <summary>
      /// Blob variant of Check_File_Certificate_IssuerThumbprint; a non-byte[] argument makes the
      /// cast throw.
      /// </summary>
      private static object Check_Certificate_IssuerThumbprint(GEvaluationEngine ce, List<Expression> p)
      {
         bool result = false;
         byte[] tstFile = (byte[])p[0].Evaluate();
         byte[] p7sFile = (byte[])p[1].Evaluate();
         string a_Thumbprint = (string)p[2];
         a_Thumbprint = a_Thumbprint.Trim();

         if (!VerifySignFile(tstFile, p7sFile))
         {
            result = false;
         }
         else
         {
            result = CheckSignIssuerThumbprint(tstFile, p7sFile, a_Thumbprint);
         }

         return result;
      }

      /// <summary>
      /// Zjištění počtu podpisů v .p7s souboru
      /// </summary>
      /// <param name="a_in_file">Podepisovaný soubor, pokud je prázdný, tak se jedná o detached signature - soubor p7s slouží jako původní digitální obálka (nepoužito).</param>
      /// <param name="a_sign_file">Soubor s podpisy</param>
      /// <returns></returns>
      public static int GetSignCount(string a_in_file, string a_sign_file)
      {
         // A null, empty or whitespace path leaves in_file null, which the byte-array overload
         // treats as content embedded in the .p7s.
         byte[] in_file = null;
         if (!String.IsNullOrWhiteSpace(a_in_file))
         {
            in_file = General.GFileUtils.FileToByteArray(a_in_file);
         }

         byte[] sign_file = General.GFileUtils.FileToByteArray(a_sign_file);
         return GetSignCount(in_file, sign_file);
      }
      /// <summary>
      /// Zjištění počtu podpisů v .p7s souboru
      /// </summary>
      /// <param name="v_tst_content">Podepisovaný soubor jako byte[], pokud je prázdný, tak se jedná o detached signature - soubor p7s slouží jako původní digitální obálka (nepoužito).</param>
      /// <param name="v_p7s_content">Soubor jako byte[] s podpisy</param>
      /// <returns></returns>
      public static int GetSignCount(byte[] v_tst_content, byte[] v_p7s_content)
      {
         // Returns the number of SignerInfo entries, or -1 if constructing or decoding throws; the
         // signatures themselves are not checked here.
         int result = 0;
         System.Security.Cryptography.Pkcs.SignedCms TstCMS = null;

         try
         {
            // With content supplied, the SignedCms is created as detached so that Decode binds the
            // signatures to these bytes. Without content it takes the content embedded in the
            // .p7s.
            if (v_tst_content == null)
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms();
            else
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(v_tst_content), true);
            TstCMS.Decode(v_p7s_content);
            result = TstCMS.SignerInfos.Count;

         }
         catch
         {
            result = -1;
         }

         return result;
      }

      /// <summary>
      /// Vyhledání požadované vlastnosti v certifikátu
      /// </summary>
      /// <param name="a_in_file">Podepisovaný soubor</param>
      /// <param name="a_sign_file">Soubor s podpisy</param>
      /// <param name="a_property_name">Požadovaná vlastnost</param>
      /// <param name="a_sign_index">Index podpisu</param>
      /// <returns></returns>
      public static string GetSignProperty(string a_in_file, string a_sign_file, string a_property_name, int a_sign_index)
      {
         // File wrapper; like the others it treats an empty input path as an embedded-content
         // signature.
         byte[] in_file = null;
         if (!String.IsNullOrWhiteSpace(a_in_file))
         {
            in_file = General.GFileUtils.FileToByteArray(a_in_file);
         }
         byte[] sign_file = General.GFileUtils.FileToByteArray(a_sign_file);
         return GetSignProperty(in_file, sign_file, a_property_name, a_sign_index);
      }
      /// <summary>
      /// Throwing counterpart of the string GetSignProperty; file read, decode and index errors all
      /// propagate.
      /// </summary>
      public static string GetSignPropertyExt(string a_in_file, string a_sign_file, string a_property_name, int a_sign_index)
      {
         byte[] in_file = null;
         if (!String.IsNullOrWhiteSpace(a_in_file))
         {
            in_file = General.GFileUtils.FileToByteArray(a_in_file);
         }
         byte[] sign_file = General.GFileUtils.FileToByteArray(a_sign_file);
         return GetSignPropertyExt(in_file, sign_file, a_property_name, a_sign_index);
      }
      /// <summary>
      /// Vyhledání požadované vlastnosti v certifikátu
      /// </summary>
      /// <param name="v_tst_content">Soubor jako byte[] na který je podpis </param>
      /// <param name="v_p7s_content">Soubor jako byte[] s podpisy</param>
      /// <param name="a_property_name">Požadovaná vlastnost</param>
      /// <param name="a_sign_index">Index podpisu</param>
      /// <returns></returns>
      public static string GetSignProperty(byte[] v_tst_content, byte[] v_p7s_content, string a_property_name, int a_sign_index)
      {
         // Every failure (bad DER, index outside SignerInfos, or an error while building the
         // property dictionary) collapses into the string "ERROR", which callers cannot tell apart
         // from a property whose value is "ERROR".
         string result = "";
         System.Security.Cryptography.Pkcs.SignedCms TstCMS = null;

         try
         {
            if (v_tst_content == null)
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms();
            else
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(v_tst_content), true);
            TstCMS.Decode(v_p7s_content);
            // The index is 0-based here; the script adapters have already subtracted one.
            result = GetSignProperty(TstCMS.SignerInfos[a_sign_index].Certificate, a_property_name);

         }
         catch
         {
            result = "ERROR";
         }

         return result;
      }
      /// <summary>
      /// Same steps as GetSignProperty without the try/catch, so callers receive the original
      /// exception.
      /// </summary>
      public static string GetSignPropertyExt(byte[] v_tst_content, byte[] v_p7s_content, string a_property_name, int a_sign_index)
      {
         System.Security.Cryptography.Pkcs.SignedCms TstCMS = null;

         if (v_tst_content == null)
            TstCMS = new System.Security.Cryptography.Pkcs.SignedCms();
         else
            TstCMS = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(v_tst_content), true);
         TstCMS.Decode(v_p7s_content);
         return GetSignProperty(TstCMS.SignerInfos[a_sign_index].Certificate, a_property_name);
      }

      /// <summary>
      /// Kontrola na existenci konkrétního podpisu
      /// </summary>
      /// <param name="a_sign_file">Soubor s podpisy</param>
      /// <param name="a_Thumbprint">Otisk certifikátu</param>
      /// <returns></returns>
      [Obsolete("Časem přesměrovat na Telvovio.General.GSignUtils")]
      public static bool CheckSignThumbprint(string a_in_file, string a_sign_file, string a_Thumbprint)
      {
         // Reads both files and delegates; the Obsolete attribute makes compiler warnings appear
         // at every call site.
         byte[] in_file = null;
         if (!String.IsNullOrWhiteSpace(a_in_file))
         {
            in_file = General.GFileUtils.FileToByteArray(a_in_file);
         }
         byte[] sign_file = General.GFileUtils.FileToByteArray(a_sign_file);
         return CheckSignThumbprint(in_file, sign_file, a_Thumbprint);

      }
      /// <summary>
      /// Kontrola na existenci konkrétního podpisu
      /// </summary>
      /// <param name="v_p7s_content">Soubor s podpisy</param>
      /// <param name="a_Thumbprint">Otisk certifikátu</param>
      /// <returns></returns>
      [Obsolete("Časem přesměrovat na Telvovio.General.GSignUtils")]
      public static bool CheckSignThumbprint(byte[] v_tst_content, byte[] v_p7s_content, string a_Thumbprint)
      {
         // Scans all signers without stopping early, so the result is true if at least one
         // certificate thumbprint equals a_Thumbprint ignoring case. A decode failure gives false.
         bool result = false;
         System.Security.Cryptography.Pkcs.SignedCms TstCMS = null;

         try
         {
            if (v_tst_content == null)
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms();
            else
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(v_tst_content), true);
            TstCMS.Decode(v_p7s_content);

            System.Security.Cryptography.Pkcs.SignerInfoEnumerator signerEnumerator = TstCMS.SignerInfos.GetEnumerator();
            while (signerEnumerator.MoveNext())
            {
               // Thumbprint is the upper-case hex SHA-1 hash of the certificate, so the
               // ignore-case comparison lets lower-case input such as "ab12..." match.
               if (signerEnumerator.Current.Certificate.Thumbprint.Equals(a_Thumbprint, StringComparison.InvariantCultureIgnoreCase))
               {
                  result = true;
               }
            }
         }
         catch
         {
            result = false;
         }

         return result;
      }
      /// <summary>
      /// Kontrola na existenci konkrétního podpisu od konkétního vystavitele
      /// </summary>
      /// <param name="a_in_file">Testovaný soubor</param>
      /// <param name="a_sign_file">Soubor s podpisy</param>
      /// <param name="a_Thumbprint">Otisk certifikátu</param>
      /// <returns></returns>
      public static bool CheckSignIssuerThumbprint(string a_in_file, string a_sign_file, string a_Thumbprint)
      {
         // Reads both files and delegates to the byte-array overload; an empty input path means
         // embedded content.
         byte[] in_file = null;
         if (!String.IsNullOrWhiteSpace(a_in_file))
         {
            in_file = General.GFileUtils.FileToByteArray(a_in_file);
         }
         byte[] sign_file = General.GFileUtils.FileToByteArray(a_sign_file);
         return CheckSignIssuerThumbprint(in_file, sign_file, a_Thumbprint);

      }
      /// <summary>
      /// Kontrola na existenci konkrétního podpisu od konkétního vystavitele
      /// </summary>
      /// <param name="v_tst_content">Testovaný soubor</param>
      /// <param name="v_p7s_content">Soubor s podpisy</param>
      /// <param name="a_Thumbprint">Otisk certifikátu</param>
      /// <returns></returns>
      public static bool CheckSignIssuerThumbprint(byte[] v_tst_content, byte[] v_p7s_content, string a_Thumbprint)
      {
         // Any exception during decoding or chain building yields false, so an unreadable .p7s and
         // a missing issuer look the same to callers.
         bool result = false;
         System.Security.Cryptography.Pkcs.SignedCms TstCMS = null;
         try
         {
            if (v_tst_content == null)
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms();
            else
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(v_tst_content), true);
            TstCMS.Decode(v_p7s_content);
            System.Security.Cryptography.Pkcs.SignerInfoEnumerator signerEnumerator = TstCMS.SignerInfos.GetEnumerator();
            while (signerEnumerator.MoveNext())
            {
               System.Security.Cryptography.X509Certificates.X509Certificate2 subjCert = signerEnumerator.Current.Certificate;

               // Get the certificate chain.
               System.Security.Cryptography.X509Certificates.X509Chain chain = new System.Security.Cryptography.X509Certificates.X509Chain();
               // Building uses the machine and user certificate stores plus the certificates
               // carried in the .p7s. The returned bool is not consulted, so a partial chain is
               // still scanned.
               chain.Build(subjCert);

               chain.ChainPolicy.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;

               System.Security.Cryptography.X509Certificates.X509ChainElementEnumerator enumerator = chain.ChainElements.GetEnumerator();
               while (enumerator.MoveNext())
               {
                  System.Security.Cryptography.X509Certificates.X509ChainElement current = enumerator.Current;
                  // Picks the direct issuer: an element that is not the signer itself and whose
                  // subject equals the signer's issuer name. A self-signed signer therefore never
                  // matches, because its only element has the signer's own thumbprint.
                  if (subjCert.Thumbprint != current.Certificate.Thumbprint && subjCert.IssuerName.Name == current.Certificate.SubjectName.Name)
                  {
                     // Without a break the loop keeps scanning, but the flag only ever moves from
                     // false to true.
                     if (current.Certificate.Thumbprint.Equals(a_Thumbprint, StringComparison.InvariantCultureIgnoreCase))
                     {
                        result = true;
                     }
                  }
               }
            }
         }
         catch
         {
            result = false;
         }

         return result;
      }



      /// <summary>
      /// Vyhledání požadované vlastnosti v certifikátu
      /// </summary>
      /// <param name="MSCert">Certificate2 objekt</param>
      /// <param name="a_property_name">Požadovaná vlastnost</param>
      /// <returns></returns>
      public static string GetSignProperty(X509Certificate2 MSCert, string a_property_name)
      {
         // Resolves a property in two steps: first an exact key of the ExportCertInfoToFile
         // dictionary, such as "Issuer_Thumbprint", then a legacy alias such as "SGNFINGERPRINT".
         string result = "";

         Dictionary<String, String> certInfoDic = ExportCertInfoToFile(ref MSCert);

         // The direct lookup is case-sensitive and uses the trimmed name; a miss sets result to
         // null, which the alias branch then overwrites.
         if (!(certInfoDic.TryGetValue(a_property_name.Trim(), out result)))
         {
            // Aliases are matched after upper-casing, so "SgnFingerprint" resolves to
            // Subject_Thumbprint.
            a_property_name = a_property_name.Trim().ToUpper();
            switch (a_property_name)
            {
               case "SGNFINGERPRINT":
                  certInfoDic.TryGetValue("Subject_Thumbprint", out result);
                  break;
               case "SGNNAME":
                  certInfoDic.TryGetValue("Subject_Subject", out result);
                  break;
               case "SGNCREATED":
                  // SGNCREATED and SGNVALIDFROM both map to the certificate's NotBefore date.
                  certInfoDic.TryGetValue("Subject_NotBefore", out result);
                  break;
               case "SGNE_MAIL":
                  certInfoDic.TryGetValue("Subject_EmailName", out result);
                  break;
               case "SGNKEYID":
                  certInfoDic.TryGetValue("Subject_SerialNumber", out result);
                  break;
               case "SGNVALIDFROM":
                  certInfoDic.TryGetValue("Subject_NotBefore", out result);
                  break;
               case "SGNVALIDTO":
                  certInfoDic.TryGetValue("Subject_NotAfter", out result);
                  break;
               case "SGNCOUNTRY_CODE":
                  certInfoDic.TryGetValue("Subject_C", out result);
                  break;
               case "SGNSTREET":
                  certInfoDic.TryGetValue("Subject_STREET", out result);
                  break;
               case "SGNLOCALITY":
                  certInfoDic.TryGetValue("Subject_L", out result);
                  break;
               case "SGNORGANISATION":
                  certInfoDic.TryGetValue("Subject_O", out result);
                  break;
               case "SGNORGANISATION_UNIT":
                  certInfoDic.TryGetValue("Subject_OU", out result);
                  break;
               case "CAU_NAME":
                  certInfoDic.TryGetValue("Issuer_SimpleName", out result);
                  break;
               case "CAUE_MAIL":
                  certInfoDic.TryGetValue("Issuer_EmailName", out result);
                  break;
               case "CAUKEYID":
                  certInfoDic.TryGetValue("Issuer_SerialNumber", out result);
                  break;
               case "CAUFINGERPRINT":
                  // The Issuer_Thumbprint key exists only when the issuer was found in the built
                  // chain, so in the fallback case this returns null rather than "".
                  certInfoDic.TryGetValue("Issuer_Thumbprint", out result);
                  break;
               case "CAUVALID_FROM":
                  certInfoDic.TryGetValue("Issuer_NotBefore", out result);
                  break;
               case "CAUVALID_TO":
                  certInfoDic.TryGetValue("Issuer_NotAfter", out result);
                  break;
               case "CAUCOUNTRY_CODE":
                  certInfoDic.TryGetValue("Issuer_C", out result);
                  break;
               case "CAUSTREET":
                  certInfoDic.TryGetValue("Issuer_STREET", out result);
                  break;
               case "CAULOCALITY":
                  certInfoDic.TryGetValue("Issuer_L", out result);
                  break;
               case "CAUORGANISATION":
                  certInfoDic.TryGetValue("Issuer_O", out result);
                  break;
               case "CAUORGANISATION_UNIT":
                  certInfoDic.TryGetValue("Issuer_OU", out result);
                  break;
               // Unknown aliases return "", whereas a known alias whose key is absent returns null
               // from TryGetValue; callers may see either for "no value".
               default:
                  result = "";
                  break;
            }
         }

         return result;
      }
      /// <summary>
      /// Flattens a certificate and its issuer into string pairs keyed "Subject_*" and "Issuer_*",
      /// and returns the dictionary without writing anything. Any key added twice makes
      /// Dictionary.Add throw.
      /// </summary>
      public static Dictionary<String, String> ExportCertInfoToFile(ref X509Certificate2 a_cert)
      {
         Dictionary<String, String> result = new Dictionary<string, string>();

         X509Certificate2 Cert = null;
         // jeVeStoreAdrese becomes true when the issuer certificate is present in the built chain;
         // it selects between the two ways the Issuer_* keys are filled.
         bool jeVeStoreAdrese = false;

         char[] rdnSeparator = new char[] { ',', ';' };

         Cert = a_cert;

         //Parse the DNs into hashtables.
         System.Collections.Hashtable subjectDN = new System.Collections.Hashtable();
         // Both DNs are parsed up front; the issuer DN is used only in the fallback branch when
         // the issuer certificate is not in the chain.
         ParseDN(Cert.Subject, ref subjectDN);
         System.Collections.Hashtable issuerDN = new System.Collections.Hashtable();
         ParseDN(Cert.Issuer, ref issuerDN);

         //Print certificate information.
         result.Add("Subject_Subject", Cert.Subject);
         // NotBefore and NotAfter are local times, and this fixed day-first format is what the
         // SGNVALIDFROM and SGNVALIDTO aliases return.
         result.Add("Subject_NotAfter", Cert.NotAfter.ToString("dd-MM-yyyy HH:mm:ss.fffff"));
         result.Add("Subject_NotBefore", Cert.NotBefore.ToString("dd-MM-yyyy HH:mm:ss.fffff"));
         result.Add("Subject_FriendlyName", Cert.FriendlyName);
         result.Add("Subject_Thumbprint", Cert.Thumbprint);
         result.Add("Subject_SerialNumber", Cert.SerialNumber);
         result.Add("Subject_UrlName", Cert.GetNameInfo(X509NameType.UrlName, false));
         result.Add("Subject_UpnName", Cert.GetNameInfo(X509NameType.UpnName, false));
         result.Add("Subject_SimpleName", Cert.GetNameInfo(X509NameType.SimpleName, false));
         result.Add("Subject_EmailName", Cert.GetNameInfo(X509NameType.EmailName, false));
         result.Add("Subject_DnsName", Cert.GetNameInfo(X509NameType.DnsName, false));
         result.Add("Subject_DnsFromAlternativeName", Cert.GetNameInfo(X509NameType.DnsFromAlternativeName, false));
         result.Add("Subject_Version", Cert.Version.ToString());
         result.Add("Subject_KeyAlgorithm", Cert.GetKeyAlgorithm());
         result.Add("Subject_SignatureAlgorithm", Cert.SignatureAlgorithm.FriendlyName);
         result.Add("Subject_KeyAlgorithmParameters", Cert.GetKeyAlgorithmParametersString());
         // Only the subject key identifier extension is exported here; a certificate carrying two
         // of them would hit a duplicate key.
         X509ExtensionEnumerator enumerator = Cert.Extensions.GetEnumerator();
         while (enumerator.MoveNext())
         {
            X509Extension cur = enumerator.Current;
            if (cur is X509SubjectKeyIdentifierExtension)
            {
               X509SubjectKeyIdentifierExtension ext = (X509SubjectKeyIdentifierExtension)cur;
               result.Add("Subject_KeyIdentifier", ext.SubjectKeyIdentifier);
            }
         }

         // Adds one key per DN attribute, e.g. "CN=Example, O=Org" gives Subject_CN=Example and
         // Subject_O=Org, keeping the attribute names exactly as they appear in the DN.
         foreach (object key in subjectDN.Keys)
         {
            string nodeId = key.ToString();
            string nodeDesc = subjectDN[key].ToString();
            result.Add("Subject_" + String.Format("{0}", nodeId), nodeDesc);
         }


         // This chain is built only to locate the issuer certificate; as in
         // CheckSignIssuerThumbprint, the build result is not checked.
         X509Chain chain = new System.Security.Cryptography.X509Certificates.X509Chain();

         // Do the preliminary validation.
         chain.Build(Cert);

         chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;

         X509ChainElementEnumerator cenumerator = chain.ChainElements.GetEnumerator();
         while (cenumerator.MoveNext())
         {
            X509ChainElement current = cenumerator.Current;
            // Same direct-issuer test as CheckSignIssuerThumbprint: not the certificate itself,
            // and a subject equal to the certificate's issuer name.
            if (Cert.Thumbprint != current.Certificate.Thumbprint && Cert.IssuerName.Name == current.Certificate.SubjectName.Name)
            {
               jeVeStoreAdrese = true;
               result.Add("Issuer_Subject", current.Certificate.Subject);
               result.Add("Issuer_NotAfter", current.Certificate.NotAfter.ToString("dd-MM-yyyy HH:mm:ss.fffff"));
               result.Add("Issuer_NotBefore", current.Certificate.NotBefore.ToString("dd-MM-yyyy HH:mm:ss.fffff"));
               result.Add("Issuer_FriendlyName", current.Certificate.FriendlyName);
               result.Add("Issuer_Thumbprint", current.Certificate.Thumbprint);
               result.Add("Issuer_SerialNumber", current.Certificate.SerialNumber);
               result.Add("Issuer_UrlName", current.Certificate.GetNameInfo(X509NameType.UrlName, false));
               result.Add("Issuer_UpnName", current.Certificate.GetNameInfo(X509NameType.UpnName, false));
               result.Add("Issuer_SimpleName", current.Certificate.GetNameInfo(X509NameType.SimpleName, false));
               result.Add("Issuer_EmailName", current.Certificate.GetNameInfo(X509NameType.EmailName, false));
               result.Add("Issuer_DnsName", current.Certificate.GetNameInfo(X509NameType.DnsName, false));
               result.Add("Issuer_DnsFromAlternativeName", current.Certificate.GetNameInfo(X509NameType.DnsFromAlternativeName, false));
               result.Add("Issuer_Version", current.Certificate.Version.ToString());
               result.Add("Issuer_KeyAlgorithm", current.Certificate.GetKeyAlgorithm());
               result.Add("Issuer_SignatureAlgorithm", current.Certificate.SignatureAlgorithm.FriendlyName);
               result.Add("Issuer_KeyAlgorithmParameters", current.Certificate.GetKeyAlgorithmParametersString());
               enumerator = current.Certificate.Extensions.GetEnumerator();
               while (enumerator.MoveNext())
               {
                  X509Extension cur = enumerator.Current;
                  if (cur is X509SubjectKeyIdentifierExtension)
                  {
                     X509SubjectKeyIdentifierExtension ext = (X509SubjectKeyIdentifierExtension)cur;
                     result.Add("Issuer_KeyIdentifier", ext.SubjectKeyIdentifier);
                  }
               }
               System.Collections.Hashtable dn = new System.Collections.Hashtable();
               ParseDN(current.Certificate.Subject, ref dn);
               foreach (object key in dn.Keys)
               {
                  string nodeId = key.ToString();
                  string nodeDesc = dn[key].ToString();
                  result.Add("Issuer_" + String.Format("{0}", nodeId), nodeDesc);
               }

               // The break keeps the first matching element, so the Issuer_* keys are added only
               // once.
               result.Add("Issuer_InWindowsStore", "true");
               break;
            }
         }
         // Fallback when the issuer is not available: issuer names come from the subject
         // certificate's own issuer fields (GetNameInfo with true), and no issuer thumbprint or
         // validity dates are produced.
         if (!jeVeStoreAdrese)
         {
            result.Add("Issuer_UrlName", Cert.GetNameInfo(X509NameType.UrlName, true));
            result.Add("Issuer_UpnName", Cert.GetNameInfo(X509NameType.UpnName, true));
            result.Add("Issuer_SimpleName", Cert.GetNameInfo(X509NameType.SimpleName, true));
            result.Add("Issuer_EmailName", Cert.GetNameInfo(X509NameType.EmailName, true));
            result.Add("Issuer_DnsName", Cert.GetNameInfo(X509NameType.DnsName, true));
            result.Add("Issuer_DnsFromAlternativeName", Cert.GetNameInfo(X509NameType.DnsFromAlternativeName, true));

            foreach (object key in issuerDN.Keys)
            {
               string nodeId = key.ToString();
               string nodeDesc = issuerDN[key].ToString();
               result.Add("Issuer_" + String.Format("{0}", nodeId), nodeDesc);
            }

            // The shared enumerator variable is reused here; in this branch it was not touched by
            // the chain loop, so it restarts on the subject certificate's extensions.
            enumerator = Cert.Extensions.GetEnumerator();
            while (enumerator.MoveNext())
            {
               X509Extension cur = enumerator.Current;
               if (cur != null)
               {
                  AsnEncodedData asndata = new AsnEncodedData(cur.Oid, cur.RawData);
                  // For the authority key identifier extension, the issuer's key identifier and
                  // serial number are read straight from the encoded extension.
                  if (cur.Oid.Value == "2.5.29.35")   //autorita certifikatu
                  {
                     Telvovio.Support.Tools.Asn1Node asn1node = new Telvovio.Support.Tools.Asn1Node();
                     asn1node.LoadData(cur.RawData);

                     if (asn1node.ChildNodeCount > 0)
                     {
                        // The first child is taken as the key identifier and written as hex under
                        // Issuer_KeyIdentifier.
                        string value = Telvovio.Support.Tools.Asn1Util.ToHexString(asn1node.GetChildNode(0).Data);
                        result.Add("Issuer_KeyIdentifier", value);
                     }
                     if (asn1node.ChildNodeCount > 2)
                     {
                        // The third child, when at least three are present, is taken as the
                        // issuer's serial number and written as hex.
                        string value = Telvovio.Support.Tools.Asn1Util.ToHexString(asn1node.GetChildNode(2).Data);
                        result.Add("Issuer_SerialNumber", value);
                     }
                  }
               }
            }
            // Marks for callers that the Issuer_* values came from the fallback path rather than
            // from an issuer certificate.
            result.Add("Issuer_InWindowsStore", "false");
         }

         return result;
      }
      /// <summary>
      /// Z DN certifikátu vyparsuje všechny položky
      /// </summary>
      /// <param name="dnString"></param>
      /// <param name="a_dns_items"></param>
      private static void ParseDN(string dnString, ref System.Collections.Hashtable a_dns_items)
      {
         // Splits a DN into attribute name/value pairs. It honours quoted values and backslash
         // escapes, and both ',' and ';' count as RDN separators.
         string rdn = "";
         // The incoming table is replaced, not filled, so the caller always receives a fresh table
         // through the ref parameter.
         a_dns_items = new System.Collections.Hashtable();

         ParserState state = ParserState.LookingForSeparator;
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         // Two-state scanner: outside quotes a separator ends an RDN, and inside quotes separators
         // are kept as text.
         for (int i = 0; i < dnString.Length; i++)
         {
            switch (state)
            {
               case ParserState.LookingForSeparator:
                  // For example "O=\"A, B\", C=CZ" reaches this point only after the closing
                  // quote, so O gets the value A, B once the quotes are stripped below.
                  if (dnString[i] == ',' || dnString[i] == ';')
                  {
                     rdn = sb.ToString();
                     string nodeName = General.GStrFce.CutTo(rdn, "=", false).Trim(); //result - OID or name
                     string nodeValue = General.GStrFce.CutFrom(rdn, "=", false).Trim(); //result - value
                     // The first occurrence of an attribute wins; with "OU=X, OU=Y" only X is
                     // kept.
                     if (!(a_dns_items.ContainsKey(nodeName)))
                     {
                           if (nodeValue.StartsWith("\"") && nodeValue.EndsWith("\""))    //odstranit ", pokud jsou na okraji hodnoty
                           {
                              nodeValue = nodeValue.Substring(1, nodeValue.Length - 2);
                           }
                        a_dns_items.Add(nodeName, nodeValue);
                     }
                     // Clearing the builder starts the next RDN; the continue skips appending the
                     // separator itself.
                     sb.Length = 0;
                     continue;
                  }
                  sb.Append(dnString[i]);
                  // The backslash is kept, and the escaped character is appended without being
                  // examined, so "\," does not split the RDN.
                  if (dnString[i] == '\\')
                  {
                     //pokud je tam escape char, pak i nasleduji znak je soucasti retezce
                     try
                     {
                        sb.Append(dnString[++i]);
                     }
                     catch (IndexOutOfRangeException)
                     {
                        throw new System.ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
                     }
                     continue;
                  }
                  // An opening quote switches state; the quote character stays in the buffer and
                  // is removed later if it encloses the whole value.
                  if (dnString[i] == '"')
                     state = ParserState.InQuotedString;
                  continue;
               // Inside quotes every character is buffered until an unescaped quote returns the
               // scanner to separator search.
               case ParserState.InQuotedString:
                  sb.Append(dnString[i]);
                  if (dnString[i] == '\\')
                  {
                     try
                     {
                        sb.Append(dnString[++i]);
                     }
                     catch (IndexOutOfRangeException)
                     {
                        throw new System.ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
                     }
                  }
                  else if (dnString[i] == '"')
                     state = ParserState.LookingForSeparator;
                  break;
            }
         }
         // The final RDN has no trailing separator, so it is flushed here using the same
         // first-wins and quote-stripping rules.
         rdn = sb.ToString();
         if (rdn != "")
         {
            string nodeName = General.GStrFce.CutTo(rdn, "=", false).Trim(); //result - OID or name
            string nodeValue = General.GStrFce.CutFrom(rdn, "=", false).Trim(); //result - value
            if (!(a_dns_items.ContainsKey(nodeName)))
            {
               if (nodeValue.StartsWith("\"") && nodeValue.EndsWith("\""))    //odstranit ", pokud jsou na okraji hodnoty
               {
                  nodeValue = nodeValue.Substring(1, nodeValue.Length - 2);
               }
               a_dns_items.Add(nodeName, nodeValue);
            }

         }

         // Checked only after the last RDN has been stored, so a DN with an unclosed quote throws
         // even though the table was already filled.
         if (state == ParserState.InQuotedString)
            throw new System.ArgumentException("Invalid DN: Unterminated quoted string.", dnString);

      }
      // RDN lze oddelit znakem , nebo ;
      private static string ParseDN(string dnString, string a_item_id)
      {
         // Returns the value of the last RDN whose text starts with a_item_id followed by "=",
         // e.g. "CN" on "CN=Example, O=Org" gives Example; no match returns "".
         string find_item = a_item_id + "=";
         string result = "";
         string rdn = "";
         ParserState state = ParserState.LookingForSeparator;
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         // Uses the same quote- and escape-aware scan as the Hashtable overload, but keeps only
         // the matching RDN.
         for (int i = 0; i < dnString.Length; i++)
         {
            switch (state)
            {
               case ParserState.LookingForSeparator:
                  // Soubor se muze s certifikatem oddelovat nejen
                  // carkou, ale take strednikem, proto dame obe moznosti
                  if (dnString[i] == ',' || dnString[i] == ';')
                  {
                     rdn = sb.ToString();
                     // Trimming is needed because RDNs after the first begin with the space that
                     // follows ", ", which would otherwise stop StartsWith from matching.
                     rdn = rdn.Trim();
                     //vysledek jsou dve casti - prvni cast je OID nebo x500 nazev a druha je hodnota
                     if (rdn.StartsWith(find_item))
                     {
                        // Later matches overwrite earlier ones, the opposite of the first-wins
                        // rule in the Hashtable overload.
                        result = rdn;
                     }
                     sb.Length = 0;

                     continue;
                  }

                  sb.Append(dnString[i]);

                  if (dnString[i] == '\\')
                  {
                     //pokud je tam escape char, pak i nasleduji znak je soucasti retezce
                     try
                     {
                        sb.Append(dnString[++i]);
                     }
                     catch (IndexOutOfRangeException)
                     {
                        throw new System.ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
                     }

                     continue;

                  }

                  if (dnString[i] == '"')
                     state = ParserState.InQuotedString;

                  continue;
               case ParserState.InQuotedString:
                  sb.Append(dnString[i]);

                  if (dnString[i] == '\\')
                  {
                     try
                     {
                        sb.Append(dnString[++i]);
                     }
                     catch (IndexOutOfRangeException)
                     {
                        throw new System.ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
                     }
                  }
                  else if (dnString[i] == '"')
                     state = ParserState.LookingForSeparator;

                  break;
            }
         }
         rdn = sb.ToString();
         rdn = rdn.Trim();
         //vysledek tvori pouze ta cast retezce, ktery z nej vypadal jako
         //cast shody retezce s hledaneho 
         if (rdn != "" && rdn.StartsWith(find_item))
         {
            // The final RDN is not followed by a separator, so it is tested here with the same
            // prefix rule.
            result = rdn;
         }

         if (state == ParserState.InQuotedString)
            throw new System.ArgumentException("Invalid DN: Unterminated quoted string.", dnString);

         // The stored RDN still contains its name, so the value is the part after "="; an empty
         // result stays empty.
         result = General.GStrFce.CutFrom(result, "=", false).Trim(); //result - value

         // A value enclosed in quotes in the DN is returned without them, e.g. O="A, B" gives A,
         // B.
         if (result.StartsWith("\"") && result.EndsWith("\""))    //odstranit ", pokud jsou na okraji hodnoty
         {
            result = result.Substring(1, result.Length - 2);
         }

         return result;
      }

      /// <summary>
      /// Kontrola podpisu
      /// </summary>
      /// <param name="a_in_file">Podepisovaný soubor, pokud je prázdný, tak se jedná o detached signature - soubor p7s slouží jako původní digitální obálka.</param>
      /// <param name="a_sign_file">Soubor s podpisy</param>
      /// <returns></returns>
      public static bool VerifySignFile(string a_in_file, string a_sign_file)
      {
         // An empty or whitespace input path means the signed content is embedded in the .p7s.
         byte[] in_file = null;
         if (!String.IsNullOrWhiteSpace(a_in_file))
         {
            in_file = General.GFileUtils.FileToByteArray(a_in_file);
         }
         byte[] sign_file = General.GFileUtils.FileToByteArray(a_sign_file);
         return VerifySignFile(in_file, sign_file);
      }
      /// <summary>
      /// Throwing counterpart of VerifySignFile: file, decode and signature errors all reach the
      /// caller.
      /// </summary>
      public static void VerifySignFileExt(string a_in_file, string a_sign_file)
      {
         byte[] in_file = null;
         if (!String.IsNullOrWhiteSpace(a_in_file))
         {
            in_file = General.GFileUtils.FileToByteArray(a_in_file);
         }
         byte[] sign_file = General.GFileUtils.FileToByteArray(a_sign_file);
         VerifySignFileExt(in_file, sign_file);
      }
      /// <summary>
      /// Kontrola podpisu
      /// </summary>
      /// <param name="v_tst_content">Podepisovaný soubor jako byte[], pokud je prázdný, tak se jedná o detached signature - soubor p7s slouží jako původní digitální obálka.</param>
      /// <param name="v_p7s_content">Soubor jako byte[] s podpisy</param>
      /// <returns></returns>
      public static bool VerifySignFile(byte[] v_tst_content, byte[] v_p7s_content)
      {
         // Starts as true and is cleared by either stage; only signature values are checked, not
         // certificate chains or revocation.
         bool result = true;
         System.Security.Cryptography.Pkcs.SignedCms TstCMS = null;

         try
         {
            // Supplied content makes the check detached against these bytes, so any change to the
            // original file makes CheckSignature fail.
            if (v_tst_content == null)
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms();
            else
               TstCMS = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(v_tst_content), true);
            TstCMS.Decode(v_p7s_content);

         }
         catch
         {
            // If construction or Decode failed, TstCMS may be null or undecoded; the following
            // CheckSignature then throws, and that is caught as well.
            result = false;
         }

         try
         {
            // Passing true verifies every signer's signature without building certificate chains,
            // so an expired or untrusted certificate still passes.
            TstCMS.CheckSignature(true);
         }
         catch
         {
            result = false;
         }
         return result;
      }
      /// <summary>
      /// Same steps without catching; a CryptographicException from Decode or CheckSignature goes
      /// to the caller.
      /// </summary>
      public static void VerifySignFileExt(byte[] v_tst_content, byte[] v_p7s_content)
      {
         System.Security.Cryptography.Pkcs.SignedCms TstCMS = null;
         if (v_tst_content == null)
            TstCMS = new System.Security.Cryptography.Pkcs.SignedCms();
         else
            TstCMS = new System.Security.Cryptography.Pkcs.SignedCms(new System.Security.Cryptography.Pkcs.ContentInfo(v_tst_content), true);
         TstCMS.Decode(v_p7s_content);
         TstCMS.CheckSignature(true);
      }
      /// <summary>
      /// Podpis souboru
      /// </summary>
      /// <param name="a_in_file">Cesta k souboru, který má být podepsán</param>
      /// <param name="a_cert_file">Cesta k certifikátu s privátním klíčem</param>
      /// <param name="a_password">Heslo k privátnímu klíči</param>
      /// <returns></returns>
      public static string SignFile(string a_in_file, string a_cert_file, string a_password, bool a_detached = true)
      {
         // The output sits beside the input with its extension replaced, e.g. C:\data\report.pdf
         // gives C:\data\report.p7s; an existing file there is overwritten.
         String file = System.IO.Path.GetDirectoryName(a_in_file) + @"\" + System.IO.Path.GetFileNameWithoutExtension(a_in_file) + ".p7s";
         byte[] data = General.GFileUtils.FileToByteArray(a_in_file);
         // Loads a PFX file protected by a_password; the certificate must carry a private key or
         // ComputeSignature in SignMsg fails.
         System.Security.Cryptography.X509Certificates.X509Certificate2 certFrom = new System.Security.Cryptography.X509Certificates.X509Certificate2(a_cert_file, a_password);
         byte[] signedCMS = SignMsg(data, certFrom, a_detached);
         ByteArrayToFile(file, signedCMS);
         return file;
      }
      public static string SignFile(string a_in_file, byte[] a_cert_file, string a_password, bool a_detached = true)
      {
         String file = System.IO.Path.GetDirectoryName(a_in_file) + @"\" + System.IO.Path.GetFileNameWithoutExtension(a_in_file) + ".p7s";
         byte[] data = General.GFileUtils.FileToByteArray(a_in_file);
         System.Security.Cryptography.X509Certificates.X509Certificate2 certFrom = new System.Security.Cryptography.X509Certificates.X509Certificate2(a_cert_file, a_password);
         byte[] signedCMS = SignMsg(data, certFrom, a_detached);
         ByteArrayToFile(file, signedCMS);
         return file;
      }
      /// <summary>
      /// Přidání dalšího podpisu do existujícího p7s souboru
      /// </summary>
      /// <param name="a_in_file">Cesta k souboru, který má být podepsán</param>
      /// <param name="a_p7s_file">Cesta k souboru s předchozími podpisy (pak je soubor a_in_file digestem, nebo obálkou)</param>
      /// <param name="a_cert_file">Cesta k certifikátu s privátním klíčem</param>
      /// <param name="a_password">Heslo k privátnímu klíči</param>
      /// <returns></returns>
      public static string AddSignFile(string a_in_file, string a_p7s_file, string a_cert_file, string a_password)
      {
         // Same output naming as SignFile, so a_p7s_file may be the very file that gets replaced.
         string file = System.IO.Path.GetDirectoryName(a_in_file) + @"\" + System.IO.Path.GetFileNameWithoutExtension(a_in_file) + ".p7s";
         byte[] data = General.GFileUtils.FileToByteArray(a_in_file);
         // The old signatures are read into memory before anything is written, which is what lets
         // the output overwrite a_p7s_file safely.
         byte[] p7s_content = General.GFileUtils.FileToByteArray(a_p7s_file);
         System.Security.Cryptography.X509Certificates.X509Certificate2 certFrom = new System.Security.Cryptography.X509Certificates.X509Certificate2(a_cert_file, a_password);
         byte[] signedCMS = AddSignMsg(data, p7s_content, certFrom);
         // The written file holds the previous signers plus the new one, since AddSignMsg keeps
         // the decoded SignerInfos.
         ByteArrayToFile(file, signedCMS);
         return file;
      }
      public static string AddSignFile(string a_in_file, string a_p7s_file, byte[] a_cert_file, string a_password)
      {
         string file = System.IO.Path.GetDirectoryName(a_in_file) + @"\" + System.IO.Path.GetFileNameWithoutExtension(a_in_file) + ".p7s";
         byte[] data = General.GFileUtils.FileToByteArray(a_in_file);
         byte[] p7s_content = General.GFileUtils.FileToByteArray(a_p7s_file);
         System.Security.Cryptography.X509Certificates.X509Certificate2 certFrom = new System.Security.Cryptography.X509Certificates.X509Certificate2(a_cert_file, a_password);
         byte[] signedCMS = AddSignMsg(data, p7s_content, certFrom);
         ByteArrayToFile(file, signedCMS);
         return file;
      }

      /// <summary>
      /// Uloží byte array do souboru
      /// </summary>
      /// <param name="fileName"></param>
      /// <param name="a_array"></param>
      public static void ByteArrayToFile(String fileName, byte[] a_array)
      {
         // Creates or fully replaces the file with exactly these bytes.
         System.IO.File.WriteAllBytes(fileName, a_array);
      }


      /// <summary>
      /// Podpis souboru
      /// </summary>
      /// <param name="data"></param>
      /// <param name="certificate_from"></param>
      /// <returns></returns>
      public static byte[] SignMsg(byte[] data, System.Security.Cryptography.X509Certificates.X509Certificate2 certificate_from, bool a_detached = true)
      {
         // The data is wrapped as plain data content; the detached flag decides whether it is also
         // stored inside the encoded output.
         System.Security.Cryptography.Pkcs.ContentInfo content_info = new System.Security.Cryptography.Pkcs.ContentInfo(data);

         System.Security.Cryptography.Pkcs.SignedCms message = new System.Security.Cryptography.Pkcs.SignedCms(content_info, a_detached);
         // The signer is identified by issuer name and serial number, the form that VerifySignFile
         // and GetSignProperty later resolve through SignerInfos.
         System.Security.Cryptography.Pkcs.CmsSigner cms_signer = new System.Security.Cryptography.Pkcs.CmsSigner(System.Security.Cryptography.Pkcs.SubjectIdentifierType.IssuerAndSerialNumber, certificate_from);
         // SHA-256 is set explicitly so the digest algorithm does not depend on the platform
         // default.
         cms_signer.DigestAlgorithm = System.Security.Cryptography.Oid.FromFriendlyName("SHA256", System.Security.Cryptography.OidGroup.HashAlgorithm);
         // Signs with the certificate's private key; a certificate without one makes this throw.
         message.ComputeSignature(cms_signer);
         return message.Encode();
      }
      /// <summary>
      /// Přidání dalšího podpisu do existujícího p7s souboru
      /// </summary>
      /// <param name="data"></param>
      /// <param name="p7s_content"></param>
      /// <param name="certificate_from"></param>
      /// <returns></returns>
      public static byte[] AddSignMsg(byte[] data, byte[] p7s_content, System.Security.Cryptography.X509Certificates.X509Certificate2 certificate_from)
      {
         // The same data must be supplied again, because the existing signatures are detached and
         // Decode binds them to this content.
         System.Security.Cryptography.Pkcs.ContentInfo content_info = new System.Security.Cryptography.Pkcs.ContentInfo(data);
         // Always detached, so adding a signature to an enveloping .p7s goes through the detached
         // path even when the original was not detached.
         System.Security.Cryptography.Pkcs.SignedCms message = new System.Security.Cryptography.Pkcs.SignedCms(content_info, true);
         // Decode p7s
         message.Decode(p7s_content);

         // Set signer information
         System.Security.Cryptography.Pkcs.CmsSigner cms_signer = new System.Security.Cryptography.Pkcs.CmsSigner(System.Security.Cryptography.Pkcs.SubjectIdentifierType.IssuerAndSerialNumber, certificate_from);
         // The new signer uses SHA-256 whatever digest the earlier signers used; ComputeSignature
         // then appends its SignerInfo to those already decoded.
         cms_signer.DigestAlgorithm = System.Security.Cryptography.Oid.FromFriendlyName("SHA256", System.Security.Cryptography.OidGroup.HashAlgorithm);
         // Compute signature
         message.ComputeSignature(cms_signer);

         // Encode message
         return message.Encode();
      }



      /// <summary>
      /// States of the DN scanners: outside quotes separators split RDNs, and inside quotes they
      /// are literal text.
      /// </summary>
      private enum ParserState
      {
         LookingForSeparator,
         InQuotedString
      };
   }
}
