using System;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// RSA helpers over SecureBlackbox key material; keys move in and out as the library's serialized
  /// bytes.
  /// </summary>
  public class GRSASupport : GSBBObject
  {
    public GRSASupport(IGSecServiceLog logger = null) : base(logger) { }

    public void GenerateKeyPair(GHashAlgEnum HashAlg, int KeyLen, out byte[] PublicKey, out byte[] PrivateKey)
    {
      PublicKey = null;
      PrivateKey = null;

      SBPublicKeyCrypto.TElRSAKeyMaterial KeyMat = new SBPublicKeyCrypto.TElRSAKeyMaterial();
      // The hash algorithm is cast straight to the library's numeric id, so GHashAlgEnum values
      // must match it.
      KeyMat.HashAlgorithm = (Int16)HashAlg;
      KeyMat.Generate(KeyLen);

      System.IO.MemoryStream pubStream = new System.IO.MemoryStream();
      System.IO.MemoryStream secStream = new System.IO.MemoryStream();

      KeyMat.SavePublic(pubStream);
      KeyMat.SaveSecret(secStream);

      pubStream.Seek(0, System.IO.SeekOrigin.Begin);
      secStream.Seek(0, System.IO.SeekOrigin.Begin);
      // Buffers are sized from the stream lengths after saving, so they hold exactly the
      // serialized keys.
      PublicKey = new byte[pubStream.Length];
      PrivateKey = new byte[secStream.Length];

      pubStream.Read(PublicKey, 0, (int)pubStream.Length);
      secStream.Read(PrivateKey, 0, (int)secStream.Length);
    }

    /// <summary>
    /// Encrypt data with public key.
    /// Data have to be shorter than KeyLen/8-11.
    /// </summary>
    /// <param name="data"></param>
    /// <param name="PublicKey"></param>
    /// <returns></returns>
    public byte[] Encrypt(byte[] data, byte[] PublicKey)
    {
      // PKCS#1 v1.5 padding limits input, e.g. a 2048-bit key accepts under 256 - 11 = 245 bytes.
      return Encrypt(data, PublicKey, RSASubalgEnum.RSAPKCS1);
    }

    /// <summary>
    /// Encrypt data with public key.
    /// Data have to be shorter than KeyLen/8-11.
    /// </summary>
    /// <param name="data"></param>
    /// <param name="PublicKey"></param>
    /// <returns></returns>
    public byte[] Encrypt(byte[] data, byte[] PublicKey, RSASubalgEnum ArgCryptoType)
    {
      SBPublicKeyCrypto.TElRSAKeyMaterial KeyMat = new SBPublicKeyCrypto.TElRSAKeyMaterial();
      KeyMat.LoadPublic(PublicKey, 0, PublicKey.Length);

      System.IO.MemoryStream inStream = new System.IO.MemoryStream();
      // Initial capacity is only a hint; the stream grows as needed.
      System.IO.MemoryStream outStream = new System.IO.MemoryStream(data.Length * 3);
      inStream.Write(data, 0, data.Length);
      inStream.Seek(0, System.IO.SeekOrigin.Begin);

      var RSAEncr = new SBPublicKeyCrypto.TElRSAPublicKeyCrypto();
      RSAEncr.KeyMaterial = KeyMat;
      RSAEncr.CryptoType = (SBPublicKeyCrypto.TSBRSAPublicKeyCryptoType)ArgCryptoType;
      // Zero encodings keep input and output as raw binary.
      RSAEncr.InputEncoding = 0;
      RSAEncr.OutputEncoding = 0;

      RSAEncr.Encrypt(inStream, outStream, (int)inStream.Length);

      byte[] output = new byte[outStream.Length];
      outStream.Seek(0, System.IO.SeekOrigin.Begin);
      outStream.Read(output, 0, (int)outStream.Length);
      return output;
    }

    /// <summary>
    /// Decrypt data with secret key.
    /// </summary>
    /// <param name="data"></param>
    /// <param name="privateKey"></param>
    /// <returns></returns>
    public byte[] Decrypt(byte[] data, byte[] privateKey)
    {
      return Decrypt(data, privateKey, RSASubalgEnum.RSAPKCS1);
    }

    /// <summary>
    /// Decrypt data with secret key.
    /// </summary>
    /// <param name="data"></param>
    /// <param name="privateKey"></param>
    /// <returns></returns>
    public byte[] Decrypt(byte[] data, byte[] privateKey, RSASubalgEnum cryptoType)
    {
      SBPublicKeyCrypto.TElRSAKeyMaterial KeyMat = new SBPublicKeyCrypto.TElRSAKeyMaterial();
      KeyMat.LoadSecret(privateKey, 0, privateKey.Length);

      System.IO.MemoryStream inStream = new System.IO.MemoryStream();
      System.IO.MemoryStream outStream = new System.IO.MemoryStream();
      inStream.Write(data, 0, data.Length);
      inStream.Seek(0, System.IO.SeekOrigin.Begin);

      var RSAEncr = new SBPublicKeyCrypto.TElRSAPublicKeyCrypto();
      RSAEncr.KeyMaterial = KeyMat;
      RSAEncr.CryptoType = (SBPublicKeyCrypto.TSBRSAPublicKeyCryptoType)cryptoType;
      // A count of 0 is passed for the input length, leaving the library to determine how much to
      // read.
      RSAEncr.Decrypt(inStream, outStream, 0);
      byte[] output = new byte[outStream.Length];
      outStream.Seek(0, System.IO.SeekOrigin.Begin);
      outStream.Read(output, 0, (int)outStream.Length);
      return output;
    }

    /// <summary>
    /// Verifies if signature of data is the signature corresponding to data and key.
    /// </summary>
    /// <param name="data"></param>
    /// <param name="signature"></param>
    /// <param name="cert"></param>
    /// <returns></returns>
    public VerifyStatusEnum Verify(byte[] data, byte[] signature, GCertificate cert)
    {
      SBPublicKeyCrypto.TElRSAKeyMaterial KeyMat = new SBPublicKeyCrypto.TElRSAKeyMaterial();
      KeyMat.Assign(cert.SBBCert.KeyMaterial);

      var RSAEncr = new SBPublicKeyCrypto.TElRSAPublicKeyCrypto();
      RSAEncr.KeyMaterial = KeyMat;

      RSAEncr.InputEncoding = 0;
      RSAEncr.OutputEncoding = 0;

      Int32 res = 0;
      try
      {
        // The library's result code is cast directly onto VerifyStatusEnum, so its values must
        // line up.
        res = (Int32)RSAEncr.VerifyDetached(data, 0, data.Length, signature, 0, signature.Length);
      }
      catch
      {
        // Any exception from verification is reported as Failure instead of being thrown.
        return VerifyStatusEnum.Failure;
      }

      return (VerifyStatusEnum)res;
    }

    public static VerifyStatusEnum VerifySignedHashSHA256(byte[] hashToSign, byte[] signedHash, byte[] publicCertificateData)
    {
      var certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(publicCertificateData);
      using (var rsa = certificate.GetRSAPublicKey())
      {
        // Compute hash of the source data
        var sha256 = System.Security.Cryptography.SHA256.Create();
        // The input is hashed again with SHA-256 before verifying, so the signature must cover the
        // SHA-256 of hashToSign.
        var sourceDataHash = sha256.ComputeHash(hashToSign);

        bool isValid = rsa.VerifyHash(sourceDataHash, signedHash, System.Security.Cryptography.HashAlgorithmName.SHA256, 
          System.Security.Cryptography.RSASignaturePadding.Pkcs1);

        if (isValid)
        {
          return VerifyStatusEnum.Success;
        }
        else
        {
          return VerifyStatusEnum.Failure;
        }
      }
    }

    /// <summary>
    /// Sign data hash with secret key
    /// </summary>
    /// <param name="data"></param>
    /// <param name="cert"></param>
    /// <returns></returns>
    public byte[] Sign(byte[] data, GCertificate cert)
    {
      // A fixed 10000-byte buffer is passed; len2 returns the real signature length and the array
      // is trimmed to it.
      int BuffLen = 10000;
      byte[] Sig = new byte[BuffLen];
      SBPublicKeyCrypto.TElRSAKeyMaterial KeyMat = new SBPublicKeyCrypto.TElRSAKeyMaterial();
      KeyMat.Assign(cert.SBBCert.KeyMaterial);

      var RSAEncr = new SBPublicKeyCrypto.TElRSAPublicKeyCrypto();
      RSAEncr.KeyMaterial = KeyMat;

      RSAEncr.InputEncoding = 0;
      RSAEncr.OutputEncoding = 0;
      int len2 = BuffLen;
      try
      {
        RSAEncr.SignDetached(data, 0, data.Length, ref Sig, 0, ref len2);
      }
      catch (System.Exception e)
      {
        throw new System.Exception(GResources.GetResourceText(23420230), e);
      }
      // A zero length means no signature was produced and is treated as an error.
      if (len2 > 0)
      {
        System.Array.Resize(ref Sig, len2);
      }
      else
      {
        throw new System.Exception(GResources.GetResourceText(23420231));
      }

      return Sig;
    }

    /// <param name="DataHash"></param>
    /// <param name="cert"></param>
    /// <param name="RSAdSubalg"></param>
    /// <param name="HashAlgType"></param>
    /// <param name="InputIsHash"></param>
    /// <returns></returns>
    public byte[] SignDataOrHash(byte[] DataHash, GCertificate cert, GSecServiceCommon.RSAdSubalgorithmEnum RSAdSubalg,
      GHashAlgEnum HashAlgType, bool InputIsHash)
    {
      string PublicModulus = string.Empty;
      string PublicExponent = string.Empty;
      // Wrapper that discards the public key parts returned by the full overload.
      return SignDataOrHash(DataHash, cert, RSAdSubalg, HashAlgType, InputIsHash, out PublicModulus, out PublicExponent);
    }

    /// <summary>
    /// Sign data hash with secret key
    /// </summary>
    /// <param name="DataHash"></param>
    /// <param name="cert"></param>
    /// <param name="RSAdSubalg"></param>
    /// <param name="HashAlgType"></param>
    /// <param name="InputIsHash"></param>
    /// <returns></returns>
    public byte[] SignDataOrHash(byte[] DataHash, GCertificate cert, GSecServiceCommon.RSAdSubalgorithmEnum RSAdSubalg,
      GHashAlgEnum HashAlgType, bool InputIsHash, out string PublicModulus, out string PublicExponent)
    {
      try
      {
        int BuffLen = 10000;
        byte[] Sig = new byte[BuffLen];
        SBPublicKeyCrypto.TElRSAKeyMaterial KeyMat = new SBPublicKeyCrypto.TElRSAKeyMaterial();
        KeyMat.Assign(cert.SBBCert.KeyMaterial);
        // The hash id is set on both key and crypto object so signing and any hashing agree on it.
        KeyMat.HashAlgorithm = (Int16)HashAlgType;

        var RSAEncr = new SBPublicKeyCrypto.TElRSAPublicKeyCrypto();
        RSAEncr.KeyMaterial = KeyMat;

        RSAEncr.InputEncoding = 0;
        RSAEncr.OutputEncoding = 0;
        RSAEncr.CryptoType = GSecServiceCommon.GetRsaSubAlg(RSAdSubalg);

        // When true the input is taken as an already computed hash; when false the data is hashed
        // first.
        RSAEncr.InputIsHash = InputIsHash;
        RSAEncr.HashAlgorithm = (Int16)HashAlgType;

        int len2 = BuffLen;
        try
        {
          RSAEncr.SignDetached(DataHash, 0, DataHash.Length, ref Sig, 0, ref len2);
          // Key parts are read only after signing succeeded, so they are never set on failure.
          PublicExponent = Convert.ToBase64String(KeyMat.PublicExponent);
          PublicModulus = Convert.ToBase64String(KeyMat.PublicModulus);
        }
        catch (System.Exception e)
        {
          throw new System.Exception(GResources.GetResourceText(23420230), e);
        }
        if (len2 > 0)
        {
          System.Array.Resize(ref Sig, len2);
        }
        else
        {
          throw new System.Exception(GResources.GetResourceText(23420231));
        }

        return Sig;
      }
      catch (System.Exception e)
      {
        // All errors, including the inner wrapped ones, surface as a GException.
        throw new GException(29500067, 29550125, e);
      }
    }

    #region constants

    public enum RSASubalgEnum
    {
      /// <summary>
      /// Default, is the same as RSASHA256.
      /// </summary>
      RSAPKCS1 = 0,//PKCS1
      /// <summary>
      /// Uses OAEP encryption as specified by the relevant PKCS draft.
      /// </summary>
      RSAOAEP = 1,
      /// <summary>
      /// RSA-PSS. Note: this algorithm is incompatible with signature and encryption methods which do not support it.
      /// </summary>
      RSAPSS = 2,
      /// <summary>
      /// RSA SSL 3.0 algorithm. Only for asymmetric encryption and decryption. Requires random number generator id to be set.
      /// </summary>
      RSASSL3 = 3,
    }

    /// <summary>
    /// Values returned by verify method
    /// </summary>
    public enum VerifyStatusEnum
    {
      /// <summary>
      /// Numeric values mirror the library's verify results since results are cast directly.
      /// </summary>
      Success = 0,
      InvalidSignature = 1,
      KeyNotFound = 2,
      Failure = 3
    }

    #endregion
  }
}
