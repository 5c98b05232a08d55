/*
 * Encrypts a chosen XML node with a randomly generated symmetric key that is wrapped for a
 * recipient certificate, and decrypts XML Encryption data whose session key was RSA-encrypted. The
 * public encryption overloads differ only in their input (a file path or an XmlDocument) and their
 * output (the encrypted XML as a string, or written into another node). All of them end in the
 * nine-argument TElXMLDOMNode overload, which configures a TElXMLEncryptor, encrypts and saves.
 * Decryption reads base64 cipher and key nodes, finds the algorithm from the enclosing
 * EncryptedData element, unwraps the key with GRSASupport and then decrypts with GTripleDes or
 * GAes256.
 */
using Telvovio.General;
using SBBaseClasses;
using SBConstants;
using SBCustomCrypto;
using SBPGPKeys;
using SBX509;
using SBXMLCore;
using SBXMLEnc;
using SBXMLSec;
using System;
using System.Xml;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Has no fields of its own, so each call builds its own encryptor and key objects; only the
    /// logger is kept by the GSBBObject base.
    /// </summary>
    public class GXmlCryptSupport : GSBBObject
    {
        #region Konstruktory

        /// <summary>
        /// logger is optional and is passed straight to GSBBObject.
        /// </summary>
        public GXmlCryptSupport(IGSecServiceLog logger = null) : base(logger)
        {
        }

        #endregion


        #region Publikované algoritmy

        /// <summary>
        /// Symmetric algorithms DecriptNode can handle, as reported by GetDecriptAlgorithm; Unknown
        /// is the starting value and also means the Algorithm URI was not recognised.
        /// </summary>
        public enum GSupportedDecriptAlgEnum
        {
            TripleDes,
            Aec256,
            Unknown,
        }

        #endregion


        #region Šifrování

        // sibrujemm oznaĉený uzel podle daného certifikátu
        public string EncryptNodeKeyTrans(string sourcefile, GCertificate EncCert,
            GXmlRef reference, string CertPassword)
        {
            // Defaults for this overload: RSA 1.5 key transport (true), triple-DES data
            // encryption, TDES key wrap and, through the seven-argument overload, encryptContent
            // false.
            TElXMLDOMDocument FXMLDocument = GXmlSupport.LoadSbbXmlDoc(sourcefile);
            TElXMLDOMNode TargetNode =
                    EncryptNodeKeyTrans(FXMLDocument, EncCert, reference, CertPassword, true,
                    GXmlSupport.EncryptionMethodEnum.TDES,
                    GXmlSupport.KeyWrapMethodEnum.TDES);

            // Returns the XML of the node produced by the encryptor; nothing here saves the
            // document back to sourcefile.
            return TargetNode.OuterXML;
        }

        // sibrujemm oznaĉený uzel podle daného certifikátu
        public string EncryptNodeKeyTrans(XmlDocument XMLDoc, GCertificate EncCert,
            GXmlRef reference, string CertPassword)
        {
            // Same as the five-argument overload with encryptContent false.
            return EncryptNodeKeyTrans(XMLDoc, EncCert, reference, CertPassword, false);
        }

        // sibrujemm oznaĉený uzel podle daného certifikátu
        public string EncryptNodeKeyTrans(XmlDocument XMLDoc, GCertificate EncCert,
            GXmlRef reference, string CertPassword, bool encryptContent)
        {
            // The .NET document is converted with LoadSbbXmlDocFromMs so that the library
            // encryptor can work on it.
            TElXMLDOMDocument FXMLDocument = GXmlSupport.LoadSbbXmlDocFromMs(XMLDoc);
            TElXMLDOMNode TargetNode =
                    EncryptNodeKeyTrans(FXMLDocument, EncCert, reference, CertPassword, true,
                    GXmlSupport.EncryptionMethodEnum.TDES,
                    GXmlSupport.KeyWrapMethodEnum.TDES, encryptContent);

            return TargetNode.OuterXML;
        }

        // sibrujemm oznaĉený uzel podle daného certifikátu
        public string EncryptNodeKeyTrans(XmlDocument XMLDoc, 
            GCertificate EncCert, GXmlRef reference, string CertPassword, 
            bool encryptContent, bool keyMethodRsa15, out byte[] hmacKey)
        {
            // Unlike the other string overloads, this one lets the caller choose the key transport
            // and hands back the generated symmetric key bytes through hmacKey.
            TElXMLDOMDocument FXMLDocument = GXmlSupport.LoadSbbXmlDocFromMs(XMLDoc);
            TElXMLDOMNode TargetNode =
                    EncryptNodeKeyTrans(FXMLDocument, EncCert, reference, CertPassword, keyMethodRsa15,
                    GXmlSupport.EncryptionMethodEnum.TDES,
                    GXmlSupport.KeyWrapMethodEnum.TDES, encryptContent, out hmacKey);

            return TargetNode.OuterXML;

        }



        // sibrujemm oznaĉený uzel podle daného certifikátu - neVraci nic, zmeni vstupn'i dokument
        public void EncryptNodeKeyTrans(ref XmlDocument XMLDoc, GCertificate EncCert,
            GXmlRef CriptedNode, GXmlRef DestNode, string CertPassword)
        {
            TElXMLDOMDocument FXMLDocument = GXmlSupport.LoadSbbXmlDocFromMs(XMLDoc);
            TElXMLDOMNode TargetNode =
                EncryptNodeKeyTrans(FXMLDocument, EncCert, CriptedNode, CertPassword,true,
                GXmlSupport.EncryptionMethodEnum.TDES,GXmlSupport.KeyWrapMethodEnum.TDES);
            // The encrypted XML replaces the whole inner content of the node at DestNode in
            // XMLDoc, so XMLDoc is the result; CriptedNode only chooses what gets encrypted.
            GXmlSupport.GetXmlNode(XMLDoc, DestNode).InnerXml = TargetNode.OuterXML;
        }

        public TElXMLDOMNode EncryptNodeKeyTrans(TElXMLDOMDocument FXMLDocument, GCertificate EncCert,
            GXmlRef reference, string CertPassword, bool KeyMethodRsa15, GXmlSupport.EncryptionMethodEnum EncMethod,
            GXmlSupport.KeyWrapMethodEnum KeyWrapMethod)
        {
            return EncryptNodeKeyTrans(FXMLDocument, EncCert, reference, CertPassword, KeyMethodRsa15, EncMethod, KeyWrapMethod, false);
        }


        public TElXMLDOMNode EncryptNodeKeyTrans(TElXMLDOMDocument FXMLDocument, GCertificate EncCert,
            GXmlRef reference, string CertPassword, bool KeyMethodRsa15, GXmlSupport.EncryptionMethodEnum EncMethod,
            GXmlSupport.KeyWrapMethodEnum KeyWrapMethod, bool encryptContent)
        {
            // The key bytes are discarded for callers of this overload.
            byte[] hmacKey = null;
            return EncryptNodeKeyTrans(FXMLDocument, EncCert, reference, CertPassword, KeyMethodRsa15, EncMethod,
                KeyWrapMethod, encryptContent, out hmacKey);
        }

        public TElXMLDOMNode EncryptNodeKeyTrans(TElXMLDOMDocument FXMLDocument, GCertificate EncCert,
            GXmlRef reference, string CertPassword, bool KeyMethodRsa15, GXmlSupport.EncryptionMethodEnum EncMethod,
            GXmlSupport.KeyWrapMethodEnum KeyWrapMethod, bool encryptContent, out byte[] hmacKey)
        {
            TElXMLEncryptor XMLEncryptor = new TElXMLEncryptor();
            GSecServiceCommon.SetSBBLicenseKey(XMLEncryptor);  // SYQ-3871

            XMLEncryptor.EncryptKey = true;
            // The enum values are cast straight to short, so EncryptionMethodEnum and
            // KeyWrapMethodEnum must keep numbering that matches what TElXMLEncryptor expects.
            XMLEncryptor.EncryptionMethod = (short)EncMethod;
            XMLEncryptor.KeyName = "";
            // 1 when encryptContent is set, otherwise 0.
            XMLEncryptor.EncryptedDataType = (short)((encryptContent) ? 1 : 0);
            XMLEncryptor.KeyEncryptionType = 0;
            // The flag is inverted: KeyMethodRsa15 true gives 0 and false gives 1.
            XMLEncryptor.KeyTransportMethod = (short)((!KeyMethodRsa15) ? 1 : 0);
            XMLEncryptor.KeyWrapMethod = (short)KeyWrapMethod;
            // A new key and IV are generated on every call, sized by EncMethod in
            // CreateSymKeyData.
            TElXMLKeyInfoSymmetricData KeyData = CreateSymKeyData(EncMethod);
            // hmacKey receives the raw symmetric key bytes that the encryptor uses for the data.
            hmacKey = KeyData.Key.Key;

            XMLEncryptor.KeyData = KeyData;

            TElXMLKeyInfoRSAData MyKeyEncryptionKeyData = new TElXMLKeyInfoRSAData(true);
            MyKeyEncryptionKeyData.RSAKeyMaterial.Passphrase = CertPassword;

            TElXMLKeyInfoX509Data X509Data = new TElXMLKeyInfoX509Data(true);
            TElXMLKeyInfoPGPData PGPData = new TElXMLKeyInfoPGPData(true);

            X509Data.Certificate = new TElX509Certificate();
            // The certificate is reloaded into the library X.509 class from EncCert.RawData, and
            // that X.509 data becomes the key-encryption key.
            X509Data.Certificate.LoadFromBuffer(EncCert.RawData);
            XMLEncryptor.KeyEncryptionKeyData = (TElXMLKeyInfoData)X509Data;

            // reference locates the node inside FXMLDocument that is to be encrypted.
            TElXMLDOMNode SourceNode = GXmlSupport.LoadDomXmlNode(FXMLDocument, reference);
            XMLEncryptor.Encrypt(SourceNode);

            // Save is given FXMLDocument and returns the node that the string overloads serialize
            // with OuterXML.
            var targetNode = XMLEncryptor.Save(FXMLDocument);
            return targetNode;
        }


        #endregion

        #region Deśifrování

        public string DecriptNode(XmlDocument document, GCertificate certificate,
            GXmlRef encDataNode, GXmlRef encKeyNode)
        {
            // Uses PKCS#1 RSA to unwrap the session key by default.
            return DecriptNode(document, certificate, encDataNode, encKeyNode, GRSASupport.RSASubalgEnum.RSAPKCS1);
        }

        /// <summary>
        /// Universal dekrypce prvku ve formátu UTF8
        /// </summary>
        public string DecriptNode(XmlDocument XmlDoc, GCertificate cert, GXmlRef EncDataNode, GXmlRef EncKeyNode, GRSASupport.RSASubalgEnum cryptoType)
        {
            GSupportedDecriptAlgEnum MDecriptAlg = GSupportedDecriptAlgEnum.Unknown;
            String StrResultText = "";

            // sifrovana data
            byte[] EncData = GXmlSupport.GetDataFromBase64XmlNode(XmlDoc, EncDataNode);

            // Missing or empty cipher text is rejected before the algorithm lookup or any RSA
            // work.
            if (EncData == null || EncData.Length == 0)
                throw new Exception(GResources.GetResourceText(23420377));

            // On failure StrResultText holds the upper-cased Algorithm URI, or stays empty when
            // the node layout did not match.
            if (!GetDecriptAlgorithm(XmlDoc, EncDataNode, out MDecriptAlg, out StrResultText))
                throw new Exception(GResources.GetResourceText(23420378) + " : " + StrResultText);

            // sifrovaci klic
            byte[] EncKeyData = GXmlSupport.GetDataFromBase64XmlNode(XmlDoc, EncKeyNode);

            if (EncKeyData == null || EncKeyData.Length == 0)
                throw new Exception(GResources.GetResourceText(23420379));

            GRSASupport rsa = new GRSASupport();

            // The session key is decrypted with the certificate's private key using the RSA
            // variant given in cryptoType.
            byte[] desKey = rsa.Decrypt(EncKeyData, cert.PrivateKey, cryptoType);

            if (desKey == null || desKey.Length == 0)
                throw new Exception(GResources.GetResourceText(23420380));

            byte[] DecData = null;

            // Unknown cannot reach this point, because a false result from GetDecriptAlgorithm has
            // already thrown.
            if (MDecriptAlg == GSupportedDecriptAlgEnum.TripleDes)
            {
                DecData = GTripleDes.Decrypt(EncData, desKey, null);
            }
            else if (MDecriptAlg == GSupportedDecriptAlgEnum.Aec256)
            {
                // The first 16 bytes of the cipher text serve as the AES IV, as in the XML
                // Encryption CBC layout where the IV comes before the cipher text; data shorter
                // than 16 bytes makes the copy loop throw.
                byte[] InitVector = new byte[16];

                for (int i = 0; i < 16; i++)
                    InitVector[i] = EncData[i];

                DecData = GAes256.CryptData(EncData, desKey, InitVector, false);
            }

            if (DecData == null)
                throw new Exception(GResources.GetResourceText(23420381));

            // The decrypted bytes are returned as UTF-8 text.
            return System.Text.Encoding.UTF8.GetString(DecData);
        }

        // zjistime algoritmus na zaklade hodnoty na node typu CipherData
        private bool GetDecriptAlgorithm(XmlDocument moXmlDoc, GXmlRef NodeRef, out GSupportedDecriptAlgEnum alg, out String ResultText)
        {
            // Returns true only when the referenced node's parent is CipherData, its parent is
            // EncryptedData, that element has an EncryptionMethod child with an Algorithm
            // attribute, and the value is one of the two supported identifiers.
            bool bResult = false;
            ResultText = "";
            alg = GSupportedDecriptAlgEnum.Unknown;

            // musi jit o uzel CipherData
            XmlNode parentNode = GXmlSupport.GetParentNode(moXmlDoc, NodeRef);

            // LocalName ignores any namespace prefix, and the name is upper-cased and trimmed, so
            // xenc:CipherData also matches.
            if (parentNode.LocalName.ToUpper().Trim() == "CIPHERDATA")
            {
                // ziskame jeho rodice, ktery musi byt EncryptedData
                parentNode = parentNode.ParentNode;

                if (parentNode.LocalName.ToUpper().Trim() != "ENCRYPTEDDATA")
                    parentNode = null;
            }
            else
                parentNode = null;

            if (parentNode != null)
            {
                XmlNode encAlg = GXmlSupport.GetChildXmlNodeByName(parentNode, "EncryptionMethod");

                if (encAlg != null)
                {
                    XmlAttribute alg_att = encAlg.Attributes["Algorithm"];

                    if (alg_att != null)
                    {
                        // Both sides are upper-cased, so the URI match ignores case; the W3C
                        // aes256-cbc identifier gives Aec256 and tripledes-cbc gives TripleDes,
                        // while any other value returns false with ResultText set.
                        String sVal = alg_att.Value.ToUpper().Trim();
                        ResultText = sVal;

                        if (sVal == "http://www.w3.org/2001/04/xmlenc#aes256-cbc".ToUpper())
                        {
                            alg = GSupportedDecriptAlgEnum.Aec256;
                            bResult = true;
                        }
                        else
                        {
                            if (sVal == "http://www.w3.org/2001/04/xmlenc#tripledes-cbc".ToUpper())
                            {
                                alg = GSupportedDecriptAlgEnum.TripleDes;
                                bResult = true;
                            }
                        }
                    }
                }
            }


            return bResult;
        }


        #endregion

        /// <summary>
        /// Generates a random session key and IV, with bit sizes chosen by EncMethod: for example
        /// TDES gives a 192-bit (24-byte) key and a 64-bit (8-byte) IV, and AES or Camellia give a
        /// 256-bit key with a 128-bit IV.
        /// </summary>
        private TElXMLKeyInfoSymmetricData CreateSymKeyData(GXmlSupport.EncryptionMethodEnum EncMethod)
        {
            TElXMLKeyInfoSymmetricData SymmetricData = new TElXMLKeyInfoSymmetricData(true);

            switch (EncMethod)
            {
                case GXmlSupport.EncryptionMethodEnum.TDES:
                    SymmetricData.Key.Generate(192);
                    SymmetricData.Key.GenerateIV(64);
                    break;
                case GXmlSupport.EncryptionMethodEnum.AES:
                    SymmetricData.Key.Generate(256);
                    SymmetricData.Key.GenerateIV(128);
                    break;
                case GXmlSupport.EncryptionMethodEnum.Camellia:
                    SymmetricData.Key.Generate(256);
                    SymmetricData.Key.GenerateIV(128);
                    break;
                // Single DES uses a 64-bit key and a 64-bit IV.
                case GXmlSupport.EncryptionMethodEnum.DES:
                    SymmetricData.Key.Generate(64);
                    SymmetricData.Key.GenerateIV(64);
                    break;
                // RC4 is a stream cipher, so only a 128-bit key is generated and there is no IV.
                case GXmlSupport.EncryptionMethodEnum.RC4:
                    SymmetricData.Key.Generate(128); //128 na rc4 najede i navic
                    break;
            }

            // Any other EncryptionMethodEnum value falls through the switch without a Generate
            // call.
            return SymmetricData;
        }
    }
}
