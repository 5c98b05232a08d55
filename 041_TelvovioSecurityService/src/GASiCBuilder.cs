/*
 * Builds and signs ASiC containers with the SecureBlackbox library, either from scratch
 * (CreateASiCContainer) or from an opened stream (OpenContainer). Either of those must run first,
 * because every other public method works on moContainer. Files are tracked in three maps:
 * m_ExistingEntries for entries found on open, m_NewEntries for entries from AddDocument, and
 * m_AddedFiles keyed by file name. CreateXAdES, AddXades/AddFileTosignature or AddCMS then attach
 * a signature and fill the shared m_Manifest. While the library signs, the two event handlers read
 * m_AddedFiles to give each reference the ID its data object format points at. CommitASiCContainer
 * writes the result and needs the DocAdded status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Telvovio.General.ApplicationInterface;
using nsoftware.SecureBlackbox;
using Telvovio.General;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;
using Telvovio.Support.Tools;
using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// Holds one container at a time. Dispose closes the container and resets the status to IsNull.
  /// </summary>
  public class GASiCBuilder : GSBBObject
  {

    /// <summary>
    /// The live container. It is null until CreateASiCContainer or OpenContainer runs, and again
    /// after Dispose.
    /// </summary>
    private SBASiCContainer.TElASiCContainer moContainer;


    /// <summary>
    /// Descriptions of the files found by OpenContainer, keyed by their zip entry. The same
    /// description objects are also stored in m_AddedFiles, so a RefId set through either map is
    /// seen by the other.
    /// </summary>
    private Dictionary<SBArcZip.TElZipArchiveDirectoryEntry, GAsicSignedFileDescription> m_ExistingEntries = new Dictionary<SBArcZip.TElZipArchiveDirectoryEntry, GAsicSignedFileDescription>();
    /// <summary>
    /// Files added through AddDocument. CreateXAdES, AddFileTosignature and AddEntryToSignature add
    /// these to the signature and the manifest after the existing entries.
    /// </summary>
    private Dictionary<SBArcZip.TElZipArchiveDirectoryEntry, GAsicSignedFileDescription> m_NewEntries = new Dictionary<SBArcZip.TElZipArchiveDirectoryEntry, GAsicSignedFileDescription>();
    /// <summary>
    /// Keyed by file name. MoContainer_OnBeforeXAdESSign matches reference URIs against these keys
    /// to set the reference IDs that the data object formats point to.
    /// </summary>
    private Dictionary<string, GAsicSignedFileDescription> m_AddedFiles = new Dictionary<string, GAsicSignedFileDescription>();

    /// <summary>
    /// Moves from IsNull to Created (CreateASiCContainer) or to DocAdded (OpenContainer,
    /// AddDocument). AddTimestamp and CommitASiCContainer require DocAdded.
    /// </summary>
    private ContainerStatusEnum moContainerStatus = ContainerStatusEnum.IsNull;

    /// <summary>
    /// Set by CreateXAdES and AddFileTosignature to the chain of the latest signer.
    /// </summary>
    private GCertificateChain m_Chain = null;
    
    /// <summary>
    /// The single manifest that every signing method adds references to. OpenContainer creates it,
    /// and the signing methods create it on demand when it is still null.
    /// </summary>
    private SBASiCContainer.TElASiCManifest m_Manifest;

    public GASiCBuilder(IGDocConvLog logger = null) : base(logger)
    {

    }


    /// <summary>
    /// Each document's root element is copied into a SignatureProperty by
    /// MoContainer_OnBeforeXAdESSign. An empty or null list adds no ds:Object.
    /// </summary>
    public List<System.Xml.XmlDocument> SignatureProperties { get; set; } = new List<System.Xml.XmlDocument>();

    public List<SignaturePropertyNamespace> SignaturePropertiesNamespaces { get; set; } = new List<SignaturePropertyNamespace>();

    /// <summary>
    /// Only m_ExistingEntries is reset here. m_NewEntries and m_AddedFiles keep whatever earlier
    /// calls put into them.
    /// </summary>
    public void CreateASiCContainer()
    {
      m_ExistingEntries = new Dictionary<SBArcZip.TElZipArchiveDirectoryEntry, GAsicSignedFileDescription>();

      moContainer = new SBASiCContainer.TElASiCContainer();
      GSecServiceCommon.SetSBBLicenseKey(moContainer);

      moContainer.CreateContainer();
      // Handlers are attached after CreateContainer, so they only fire for signatures made later.
      moContainer.OnBeforeXAdESSign += MoContainer_OnBeforeXAdESSign;
      moContainer.OnPrepareXAdESSignature += MoContainer_OnPrepareXAdESSignature;
      moContainer.SignatureForm = SBASiCContainer.TSBASiCSignatureForm.sfXAdES;

      // The status is Created, not DocAdded, so committing fails until AddDocument has run.
      moContainerStatus = ContainerStatusEnum.Created;
    }


    /// <summary>
    /// Loads an existing container and registers every file except directories and "mimetype". Old
    /// manifests are then replaced by one new XAdES manifest. The filename parameter is not read
    /// here.
    /// </summary>
    public void OpenContainer(Stream stream, string filename)
    {
      moContainer = new SBASiCContainer.TElASiCContainer();
      GSecServiceCommon.SetSBBLicenseKey(moContainer);
      moContainer.Open(stream);
      moContainer.OnBeforeXAdESSign += MoContainer_OnBeforeXAdESSign;
      moContainer.OnPrepareXAdESSignature += MoContainer_OnPrepareXAdESSignature;

      for (int i = 0; i < moContainer.Directory.EntriesCount; i++)
      {
        var entry = moContainer.Directory.Entries[i];
        if (!entry.IsDirectory && entry.FileName != "mimetype")
        {
          GAsicSignedFileDescription data = new GAsicSignedFileDescription();
          // Dictionary.Add throws ArgumentException if two entries share a file name. The same
          // data instance is filled below and later stored in m_ExistingEntries.
          m_AddedFiles.Add(entry.FileName, data);

          bool isXadesEntry = false;
          if (moContainer.XAdESSignatureCount > 0)
          {
            // Only the first signature entry of the last XAdES signature is checked for existing
            // data object formats.
            var sigEntry = moContainer.XAdESSignatures[moContainer.XAdESSignatureCount - 1].SignatureEntries[0];

            var verifier = sigEntry.XAdESProcessor as SBXMLAdESIntf.TElXAdESVerifier;
            if (verifier != null && verifier.QualifyingProperties != null && verifier.QualifyingProperties.SignedProperties != null &&
                verifier.QualifyingProperties.SignedProperties.SignedDataObjectProperties != null &&
                verifier.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats != null)
            {
              for (int j = 0; j < verifier.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats.Count; j++)
              {
                var dataObjFormat = verifier.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats[j];
                for (int f = 0; f < sigEntry.Verifier.References.Count; f++)
                {
                  var reference = sigEntry.Verifier.References[f];
                  string filenameFromURI = Uri.UnescapeDataString(reference.URI);


                  // A match needs both conditions: the format's ObjectReference without its
                  // leading '#' equals the reference ID, and the unescaped reference URI equals
                  // the entry name. For example, "#S_1" matches a reference with ID "S_1" and URI
                  // "a%20b.pdf" for entry "a b.pdf".
                  if (reference.ID == dataObjFormat.ObjectReference.TrimStart(new char[] { '#' }) && filenameFromURI == entry.FileName)
                  {
                    data.Filename = entry.FileName;
                    data.DataObjectDescription = dataObjFormat.Description;
                    data.DataObjectIdentifier = dataObjFormat.ObjectIdentifier.Identifier;
                    data.Mimetype = dataObjFormat.MimeType;
                    data.RefId = reference.ID;

                    // Several formats can match the same entry, so this guard prevents a
                    // duplicate-key exception.
                    if (!m_ExistingEntries.ContainsKey(entry))
                      m_ExistingEntries.Add(entry, data);

                    isXadesEntry = true;
                    break;
                  }

                  // This is reached only when the current reference did not match. It ends the
                  // reference scan for later formats once an earlier format has matched.
                  if (isXadesEntry)
                    break;
                }
              }
            }
          }

          if (!isXadesEntry)
          {
            // Files that no signature describes get a fresh "S_" + GUID ID, so the next signature
            // can still link a data object format to them.
            data.RefId = "S_" + Guid.NewGuid().ToString();
            m_ExistingEntries.Add(entry, data);
          }
        }
      }

      Logger.WriteLn("Container manifest count: {0}", moContainer.ManifestCount);
      if (moContainer.ManifestCount > 0)
      {
        // Deletion runs from the last index down so that removing an item does not shift the
        // indices still to be visited. For three manifests, i runs 2, 1, 0.
        for (int i = moContainer.ManifestCount - 1; i >= 0; i--)
        {
          SBASiCContainer.TElASiCManifest manifest = moContainer.Manifests[i];
          moContainer.DeleteManifest(manifest, false);
        }
      }

      // One fresh XAdES manifest replaces all old ones, and the signing methods add their
      // references to it.
      m_Manifest = moContainer.AddManifest(SBASiCContainer.TSBASiCSignatureType.stXAdES);
      moContainerStatus = ContainerStatusEnum.DocAdded;
    }

    /// <summary>
    /// Runs when the library prepares each XAdES signature. It sets the X.509 key data's
    /// IncludeDataParams to the fixed value 12.
    /// </summary>
    private void MoContainer_OnPrepareXAdESSignature(object Sender, SBXMLSig.TElXMLSigner Signer, SBXMLAdESIntf.TElXAdESSigner XAdESSigner)
    {
      ((Signer.KeyData as SBXMLSec.TElXMLKeyInfoX509Data)).IncludeDataParams = 12;
    }

    /// <summary>
    /// Runs just before signing. It first gives every reference whose URI equals a key of
    /// m_AddedFiles that file's RefId, so the ObjectReference "#" + RefId in the data object
    /// formats resolves.
    /// </summary>
    private void MoContainer_OnBeforeXAdESSign(object Sender, SBXMLSig.TElXMLSigner Signer, SBXMLAdESIntf.TElXAdESSigner XAdESSigner)
    {

      for (int i = 0; i < m_AddedFiles.Count; i++)
      {
        for (int index = 0; index < Signer.References.Count; index++)
        {
          if (Signer.References.ReferenceDefault[index].URI == m_AddedFiles.Keys.ElementAt(i))
          {
            string signedFileRefId = m_AddedFiles.Values.ElementAt(i).RefId;
            // A missing RefId is generated and written back into the stored description, so later
            // lookups see the same ID.
            if (String.IsNullOrEmpty(signedFileRefId))
              m_AddedFiles.Values.ElementAt(i).RefId = signedFileRefId = "S_" + Guid.NewGuid().ToString();

            // The ID is set before the URI is escaped, because the match above compares unescaped
            // names. For example, "my file.pdf" becomes "my%20file.pdf".
            Signer.References.ReferenceDefault[index].ID = signedFileRefId;
            Signer.References.ReferenceDefault[index].URI = Uri.EscapeUriString(Signer.References.ReferenceDefault[index].URI);
          }
        }
      }


      // Adds a reference to the signature's own KeyInfo with a fresh ID and a SHA-256 digest, so
      // the key info is covered by the signature.
      string keyInfoRefId = "KeyInfo_" + Guid.NewGuid().ToString();
      Signer.Signature.KeyInfo.ID = keyInfoRefId;
      int refIdx = Signer.References.Add();
      Signer.References.ReferenceDefault[refIdx].ID = "Ref_" + Guid.NewGuid().ToString();
      Signer.References.ReferenceDefault[refIdx].URI = "#" + keyInfoRefId ;
      Signer.References.ReferenceDefault[refIdx].DigestMethod = (short)GetDigestMethod(GHashAlgEnum.SHA256);

      // Declares the KeyInfo reference as application/xml data through its reference ID.
      SBXMLAdES.TElXMLDataObjectFormat signedFileDataObj = new SBXMLAdES.TElXMLDataObjectFormat(XAdESSigner.XAdESVersion);
      signedFileDataObj.MimeType = "application/xml";
      signedFileDataObj.ObjectReference = "#" + Signer.References.ReferenceDefault[refIdx].ID;

      XAdESSigner.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats.Add(signedFileDataObj);

      // All documents go into one SignatureProperties block with the fixed ID
      // "SignatureProperties0", inside a single new ds:Object.
      if (SignatureProperties != null && SignatureProperties.Count > 0)
      {
        SBXMLSig.TElXMLObject obj = new SBXMLSig.TElXMLObject();
        SBXMLSig.TElXMLSignatureProperties props = new SBXMLSig.TElXMLSignatureProperties();
        props.ID = "SignatureProperties0";
        foreach (System.Xml.XmlDocument xml in SignatureProperties)
        {
          var doc = LoadTelXmlDoc(xml);
          SBXMLSec.TElXMLProperty prop = new SBXMLSec.TElXMLProperty();
          // The document element is moved under a wrapper element named "dummy" in the converted
          // document. Each property targets the signature's ID.
          prop.PropertyNode = doc.CreateElement("dummy");
          prop.PropertyNode.AppendChild(doc.DocumentElement);
          prop.Target = Signer.Signature.ID;
          props.Add(prop);
        }
        obj.DataList.Add(props);
        Signer.Signature.Objects.Add(obj);
      }
    }

    /// <summary>
    /// Converts a .NET XmlDocument into the library's DOM by serializing it into memory. The
    /// position is reset to 0 so loading reads from the start.
    /// </summary>
    private SBXMLCore.TElXMLDOMDocument LoadTelXmlDoc(System.Xml.XmlDocument doc)
    {
      System.IO.MemoryStream ms = new System.IO.MemoryStream();
      doc.Save(ms);
      ms.Flush();
      ms.Position = 0;

      var document = new SBXMLCore.TElXMLDOMDocument();
      document.LoadFromStream(ms);
      return document;
    }

    /// <summary>
    /// Adds the stream as a new container entry and records its description in both m_NewEntries
    /// and m_AddedFiles.
    /// </summary>
    public void AddDocument(Stream stream, string filename, string mimetype,
                            string dataObjectDescription, string dataObjectIdentifier)
    {
      GAsicSignedFileDescription fileDescription = new GAsicSignedFileDescription()
      {
        Filename = filename,
        Mimetype = mimetype,
        DataObjectDescription = dataObjectDescription,
        DataObjectIdentifier = dataObjectIdentifier,
        RefId = "SignedFile_" + Guid.NewGuid().ToString()
      };

      // The entry is added to the container before the dictionary insert. A file name already in
      // m_AddedFiles then makes the next line throw ArgumentException.
      m_NewEntries.Add(moContainer.Add(stream, filename), fileDescription);

      m_AddedFiles.Add(filename, fileDescription);
      // Adding any document makes the container committable, even one made by CreateASiCContainer.
      moContainerStatus = ContainerStatusEnum.DocAdded;
    }


    /// <summary>
    /// Adds a container-level timestamp from a TSP client built from tsinf and HashAlgorithm. It
    /// throws unless a document has been added or a container opened.
    /// </summary>
    public void AddTimestamp(GTimeStampInfo tsinf, string referencedFileName, GHashAlgEnum HashAlgorithm)
    {
      if (moContainerStatus != ContainerStatusEnum.DocAdded)
        throw new System.Exception(GResources.GetResourceText((int)Enums.gng_ResourceEnumNamesTable.ggn_SignedFileNotDefined));

      SBHTTPTSPClient.TElHTTPTSPClient oTSClient = null;

      try
      {
        GTStamp oTSAdder = new GTStamp();
        oTSClient = oTSAdder.CreateHttpTSClient(tsinf, HashAlgorithm);

        moContainer.AddTimestamp(oTSClient);
      }
      catch (System.Exception)
      {
        throw;
      }
    }


    /// <summary>
    /// Creates a new XAdES signature for the signing certificate and fills it through
    /// AddFileTosignature.
    /// </summary>
    public void AddXades(string signedFileName, string dataObjectDescription, string dataObjectIdentifier, string mimetype, GHashAlgEnum hashAlg,
                         GSignaturePolicy policy, GCertificateChain signingCertChain, GTimeStampInfo ts)
    {

      // XML signature
      moContainer.AddXAdESSignature(signingCertChain.SigningCert.SBBCert, null);
      // The new signature is the last one, so its index is count - 1. For example, one earlier
      // signature gives index 1.
      AddFileTosignature(moContainer.XAdESSignatureCount - 1, signedFileName, dataObjectDescription, dataObjectIdentifier, mimetype, hashAlg,
                         policy, signingCertChain, ts);
    }

    /// <summary>
    /// Adds one zip entry to a signature as a SHA-256 reference. When the processor is a signer, it
    /// also adds a data object format whose ObjectReference is "#" + fileDesc.RefId.
    /// MoContainer_OnBeforeXAdESSign later puts that ID on the matching reference.
    /// </summary>
    private void AddEntryToSignature(SBASiCContainer.TElASiCXAdESSignatureEntry sigEntry, SBArcZip.TElZipArchiveDirectoryEntry entry, GAsicSignedFileDescription fileDesc,
                                     bool addToManifest)
    {
      int refIdx = sigEntry.AddReference(entry);
      sigEntry.References[refIdx].HashAlgorithm = (int)GHashAlgEnum.SHA256;

      SBXMLAdESIntf.TElXAdESSigner XAdESSigner = sigEntry.XAdESProcessor as SBXMLAdESIntf.TElXAdESSigner;
      if (XAdESSigner != null)
      {
        SBXMLAdES.TElXMLDataObjectFormat dataObjectFormat = new SBXMLAdES.TElXMLDataObjectFormat(XAdESSigner.XAdESVersion);
        dataObjectFormat.Description = fileDesc.DataObjectDescription;
        dataObjectFormat.ObjectIdentifier = new SBXMLAdES.TElXMLObjectIdentifier((short)4);
        dataObjectFormat.ObjectIdentifier.Identifier = fileDesc.DataObjectIdentifier;

        // The MIME type comes from the explicit value first, then from the registry lookup on the
        // file name. If both are empty, it is left unset.
        if (!String.IsNullOrEmpty(fileDesc.Mimetype))
          dataObjectFormat.MimeType = fileDesc.Mimetype;
        else if (!String.IsNullOrEmpty(fileDesc.Filename))
          dataObjectFormat.MimeType = GetMimeType(fileDesc.Filename);

        dataObjectFormat.ObjectReference = "#" + fileDesc.RefId;

        XAdESSigner.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats.Add(dataObjectFormat);
      }

      if (addToManifest)
        AddEntryToManifest(entry, fileDesc);
    }

    /// <summary>
    /// Maps the project's hash enum to the library's XML digest method. Any value not listed throws
    /// GArgumentException.
    /// </summary>
    private TElXMLDigestMethod GetDigestMethod(GHashAlgEnum hashAlg)
    {
      switch (hashAlg)
      {

        case GHashAlgEnum.GOST_R3411_1994:
          return TElXMLDigestMethod.xdmGOST;
        case GHashAlgEnum.MD5:
          return TElXMLDigestMethod.xdmMD5;
        case GHashAlgEnum.RIPEMD160:
          return TElXMLDigestMethod.xdmRIPEMD160;
        case GHashAlgEnum.SHA1:
          return TElXMLDigestMethod.xdmSHA1;
        case GHashAlgEnum.SHA224:
          return TElXMLDigestMethod.xdmSHA224;
        case GHashAlgEnum.SHA256:
          return TElXMLDigestMethod.xdmSHA256;
        case GHashAlgEnum.SHA384:
          return TElXMLDigestMethod.xdmSHA384;
        case GHashAlgEnum.SHA3_224:
          return TElXMLDigestMethod.xdmSHA3_224;
        case GHashAlgEnum.SHA3_256:
          return TElXMLDigestMethod.xdmSHA3_256;
        case GHashAlgEnum.SHA3_512:
          return TElXMLDigestMethod.xdmSHA3_512;
        case GHashAlgEnum.SHA512:
          return TElXMLDigestMethod.xdmSHA512;
        case GHashAlgEnum.WHIRLPOOL:
          return TElXMLDigestMethod.xdmWhirlpool;
        default:
          throw new GArgumentException((int)Enums.gng_ResourceEnumNamesTable.ggn_Unknown_hash_enum_value, (int)Enums.gng_ResourceEnumNamesTable.ggn_CannotUseHashALG);
      }

    }
    /// <summary>
    /// Signs every existing and newly added file with one new XAdES signature. It links that
    /// signature to the manifest and can add a signature timestamp.
    /// </summary>
    public void CreateXAdES(string dataObjectDescription, string dataObjectIdentifier, string mimetype, GHashAlgEnum hashAlg,
                            GSignaturePolicy policy, GCertificateChain signingCertChain, GTimeStampInfo ts)
    {
      // XML signature
      SBASiCContainer.TElASiCXAdESSignature sig = moContainer.AddXAdESSignature(signingCertChain.SigningCert.SBBCert, null);
      m_Chain = signingCertChain;

      // The last signature entry of the new signature is the one that gets configured.
      SBASiCContainer.TElASiCXAdESSignatureEntry sigEntry = sig.SignatureEntries[sig.SignatureEntryCount - 1];
      sigEntry.SignatureMethod = (short)GXmlSupport.GetHashAlg(hashAlg);

      // ETSI: Folder META-INF must contain a file with name that matches
      // the pattern *manifest*.xml
      if (m_Manifest == null)
        m_Manifest = moContainer.AddManifest(SBASiCContainer.TSBASiCSignatureType.stXAdES);
      // The manifest is linked to this signature. After OpenContainer, m_Manifest already exists,
      // so the null check only matters for new containers.
      m_Manifest.Signature = sig;

      var sigProc = sigEntry.XAdESProcessor as SBXMLAdESIntf.TElXAdESSigner;

      if (sigProc != null)
      {
        // Both digest methods follow hashAlg through GetDigestMethod, so an unsupported value
        // throws here before anything is generated.
        sigProc.SigningCertificatesDigestMethod = (short)GetDigestMethod(hashAlg);
        sigProc.SignedPropertiesReferenceDigestMethod = (short)GetDigestMethod(hashAlg);
        SetSignaturePolicy(sigProc, policy);

        sigProc.Generate(3);
      }

      // Existing entries come first and new ones second. Each becomes a reference, a data object
      // format and a manifest reference.
      foreach (var existEntry in m_ExistingEntries)
        AddEntryToSignature(sigEntry, existEntry.Key, existEntry.Value, true);

      foreach (var newEntry in m_NewEntries)
        AddEntryToSignature(sigEntry, newEntry.Key, newEntry.Value, true);
      
      if (ts != null)
      {
        // The timestamp client uses ts.HashAlg, not the hashAlg argument.
        SBHTTPTSPClient.TElHTTPTSPClient oTSClient = (new GTStamp()).CreateHttpTSClient(ts, ts.HashAlg);
        sigEntry.XAdESProcessor.AddSignatureTimestamp(oTSClient);
      }
    }

    /// <summary>
    /// Adds either the named file or, when signedFileName is empty, every existing entry as SHA-256
    /// references to the signature at xadesSigIndex. It then fills the manifest with all existing
    /// and new entries.
    /// </summary>
    public void AddFileTosignature(int xadesSigIndex, string signedFileName, string dataObjectDescription, string dataObjectIdentifier, string mimetype, GHashAlgEnum hashAlg,
                                   GSignaturePolicy policy, GCertificateChain signingCertChain, GTimeStampInfo ts)
    {
      m_Chain = signingCertChain;
      SBASiCContainer.TElASiCXAdESSignature sig = moContainer.XAdESSignatures[xadesSigIndex];

      SBASiCContainer.TElASiCXAdESSignatureEntry sigEntry = sig.SignatureEntries[sig.SignatureEntryCount - 1];
      sigEntry.SignatureMethod = (short)GXmlSupport.GetHashAlg(hashAlg);

      // Add the singed file
      // Our standard signing implementation implicitly adds manifest entries. 
      // It is done this way for a reason: implicit entries can reference filenames 
      // that are not UTF-8 encoded.
      if (!String.IsNullOrEmpty(signedFileName))
      {
        // EntryWithName looks up the entry by its exact name in the container directory.
        int refIdx = sigEntry.AddReference(moContainer.Directory.EntryWithName(signedFileName));
        sigEntry.References[refIdx].HashAlgorithm = (int)GHashAlgEnum.SHA256;
      }
      else
      {
        foreach (var existEntry in m_ExistingEntries)
        {
          int refIdx = sigEntry.AddReference(existEntry.Key);
          sigEntry.References[refIdx].HashAlgorithm = (int)GHashAlgEnum.SHA256;
        }
      }

      // Without a MIME type, the registry's "Content Type" for the extension is used, falling back
      // to application/octet-stream.
      string signedFileMimetype = mimetype;
      if (string.IsNullOrEmpty(signedFileMimetype))
      {
        // Detect the mime type on the fly.
        // IMPORTANT: The mime type should really be derived from the
        // actual file's content. It is better to reference the file
        // by an identifier within the Ds:Reference element.
        signedFileMimetype = "application/octet-stream";
        RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(Path.GetExtension(signedFileName));
        if (registryKey != null && registryKey.GetValue("Content Type") != null)
          signedFileMimetype = registryKey.GetValue("Content Type").ToString();
      }

      var sigProc = sigEntry.XAdESProcessor as SBXMLAdESIntf.TElXAdESSigner;
      if (sigProc != null)
      {
        // Both digest methods are set to the fixed code 3 here, whatever hashAlg is.
        sigProc.SigningCertificatesDigestMethod = 3;
        sigProc.SignedPropertiesReferenceDigestMethod = 3;

        SetSignaturePolicy(sigProc, policy);

        sigProc.Generate(3);

        if (!String.IsNullOrEmpty(signedFileName))
        {
          GAsicSignedFileDescription data = new GAsicSignedFileDescription();
          data.Filename = signedFileName;

          var dataObjFormat = new SBXMLAdES.TElXMLDataObjectFormat(sigProc.XAdESVersion);
          data.DataObjectDescription = dataObjFormat.Description = dataObjectDescription;
          dataObjFormat.ObjectIdentifier = new SBXMLAdES.TElXMLObjectIdentifier((short)4);
          data.DataObjectIdentifier = dataObjFormat.ObjectIdentifier.Identifier = dataObjectIdentifier;
          if (String.IsNullOrEmpty(signedFileMimetype))
            signedFileMimetype = GetMimeType(signedFileName);
          data.Mimetype = dataObjFormat.MimeType = signedFileMimetype;
          // The RefId counts the already known files. With two entries in m_AddedFiles the ID is
          // "SignedFile3". Storing it below lets the before-sign handler put the same ID on the
          // file's reference.
          data.RefId = String.Format("SignedFile{0}", m_AddedFiles.Count + 1);
          dataObjFormat.ObjectReference = "#" + data.RefId;

          sigProc.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats.Add(dataObjFormat);

          // A signed file name already present is replaced by this description.
          m_AddedFiles[signedFileName] = data;
        }
      }

      if (ts != null)
      {
        // The optional signature timestamp is requested with ts.HashAlg.
        SBHTTPTSPClient.TElHTTPTSPClient oTSClient = (new GTStamp()).CreateHttpTSClient(ts, ts.HashAlg);
        sigEntry.XAdESProcessor.AddSignatureTimestamp(oTSClient);
      }

      if (m_Manifest == null)
        m_Manifest = moContainer.AddManifest(SBASiCContainer.TSBASiCSignatureType.stXAdES);
      // Whichever signature was filled last becomes the manifest's signature.
      m_Manifest.Signature = sig;

      foreach (var existEntry in m_ExistingEntries)
        AddEntryToManifest(existEntry.Key, existEntry.Value);

      foreach (var newEntry in m_NewEntries)
        AddEntryToManifest(newEntry.Key, newEntry.Value);
    }

    /// <summary>
    /// Adds one entry to m_Manifest, which the callers have already created. The MIME type falls
    /// back to the registry lookup on the entry's file name.
    /// </summary>
    private void AddEntryToManifest(SBArcZip.TElZipArchiveDirectoryEntry entry, GAsicSignedFileDescription fileDesc)
    {
      string asigMimetype = fileDesc.Mimetype;
      if (String.IsNullOrEmpty(asigMimetype))
        asigMimetype = GetMimeType(entry.FileName);

      m_Manifest.AddReference(entry, asigMimetype);
    }


    /// <summary>
    /// Copies the signature policy into the signer. A null policy leaves the signer unchanged.
    /// </summary>
    private void SetSignaturePolicy(SBXMLAdESIntf.TElXAdESSigner XAdESSigner, GSignaturePolicy policy)
    {
      if (policy != null)
      {
        XAdESSigner.PolicyId.SigPolicyId.Identifier = policy.Identifier;
        // The qualifier is 2 when the policy has an OID and 3 otherwise. The description falls
        // back to the policy URL.
        XAdESSigner.PolicyId.SigPolicyId.IdentifierQualifier = (short)(!String.IsNullOrEmpty(policy.OID) ? 2 : 3);
        XAdESSigner.PolicyId.SigPolicyId.Description = !String.IsNullOrEmpty(policy.Description) ? policy.Description : policy.Url;

        foreach (var r in policy.DocumentationReferences)
          XAdESSigner.PolicyId.SigPolicyId.DocumentationReferences.Add(r);

        // Missing policy data is downloaded from policy.Url and stored on the caller's policy
        // object, so later calls reuse it.
        if ((policy.Data == null || policy.Data.Length == 0) && !String.IsNullOrEmpty(policy.Url))
          policy.Data = (new GCRLSupport()).DownloadFileFromHttp(policy.Url, null);

        if (policy.Data != null && policy.Data.Length > 0)
        {
          Asn1Node node = new Asn1Node();
          node.LoadData(policy.Data);

          // Scans the top-level ASN.1 children for a SEQUENCE with exactly one child and takes
          // that child's OID as the hash algorithm. If several children qualify, the last one sets
          // the values.
          for (int i = 0; i < node.ChildNodeCount; i++)
          {
            Asn1Node childNode = node.GetChildNode(i);
            if (childNode.TagName == "SEQUENCE" && childNode.ChildNodeCount == 1)
            {
              string digestMethodOid = childNode.GetChildNode(0).GetOid();
              var digestMethod = GetDigestMethodType(digestMethodOid);


              XAdESSigner.PolicyId.SigPolicyHash.DigestMethod = GetDigestMethodUri(digestMethodOid);
              // The digest covers the whole policy document. An OID unknown to GetDigestMethodType
              // makes digestMethod null, and .Value then throws InvalidOperationException.
              XAdESSigner.PolicyId.SigPolicyHash.DigestValue = SBXMLSec.__Global.CalculateDigest(policy.Data, digestMethod.Value);
            }
          }
        }
      }
    }

    /// <summary>
    /// Maps an OID string, by exact match, to a library digest method code, returning null for
    /// anything else. Both hash and signature-algorithm OIDs are accepted: "2.16.840.1.101.3.4.2.1"
    /// and "1.2.840.113549.1.1.11" both give 3.
    /// </summary>
    internal static short? GetDigestMethodType(string digestMethodOid)
    {
      switch (digestMethodOid)
      {
        case "2.16.840.1.101.3.4.2.1":
          return (short)3;
        case "2.16.840.1.101.3.4.2.2":
          return (short)4;
        case "2.16.840.1.101.3.4.2.3":
          return (short)5;
        case "2.16.840.1.101.3.4.3.2":
          return (short)12;
        case "1.2.840.10045.4.3.2":
          return (short)14;
        case "1.2.840.10045.4.3.3":
          return (short)15;
        case "1.2.840.10045.4.3.4":
          return (short)16;
        case "1.2.840.113549.1.1.11":
          return (short)3;
        case "1.2.840.113549.1.1.12":
          return (short)4;
        case "1.2.840.113549.1.1.13":
          return (short)5;
        case "1.2.840.113549.1.1.10": //RSASSA_PSS
          return (short)19;
        case "1.2.840.113549.1.1.1":
          return (short)0;
        default:
          return null;
      }
    }

    /// <summary>
    /// Returns the library's digest URI for the OID, or an empty string when GetDigestMethodType
    /// does not know it.
    /// </summary>
    internal static string GetDigestMethodUri(string digestMethodOid)
    {
      var dm = GetDigestMethodType(digestMethodOid);
      if (dm == null)
        return "";
      else
        return SBXMLSec.__Global.DigestMethodToURI(dm.Value);
    }

    /// <summary>
    /// Adds a CAdES signature over all existing entries and the named file, then makes it the
    /// manifest's signature. If m_Manifest already exists, its type is kept.
    /// </summary>
    public void AddCMS(Stream CAdESStream, string signedFileName, GCertificateChain signingCertChain)
    {
      if (m_Manifest == null)
        m_Manifest = moContainer.AddManifest(SBASiCContainer.TSBASiCSignatureType.stCAdES);

      // Existing entries are added with their stored MIME type as is. The registry fallback is not
      // applied here.
      foreach (var entry in m_ExistingEntries)
        m_Manifest.AddReference(entry.Key, entry.Value.Mimetype);

      SBASiCContainer.TElASiCCAdESSignature sig = moContainer.AddCAdESSignature();
      sig.AddSignatureEntry(signingCertChain.SigningCert.SBBCert, signingCertChain.GetSbbCertStorage());

      // The named file is added to the manifest through AddToManifest, with only its name in the
      // description, so its MIME type comes from the registry.
      AddToManifest(signedFileName, SBASiCContainer.TSBASiCSignatureType.stCAdES, new GAsicSignedFileDescription() { Filename = signedFileName });

      m_Manifest.Signature = sig;
    }

    /// <summary>
    /// Looks up HKEY_CLASSES_ROOT\&lt;extension&gt; and returns its "Content Type" value. For
    /// example, "report.pdf" looks under ".pdf". Without that key or value the result is
    /// application/octet-stream.
    /// </summary>
    private string GetMimeType(string filename)
    {
      string asigContentType = "application/octet-stream";
      RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(Path.GetExtension(filename));
      if (registryKey != null && registryKey.GetValue("Content Type") != null)
        asigContentType = registryKey.GetValue("Content Type").ToString();
      return asigContentType;
    }

    /// <summary>
    /// Creates the manifest with sgnType only if none exists yet, then adds the entry found by
    /// exact name.
    /// </summary>
    private void AddToManifest(string signedFileName, SBASiCContainer.TSBASiCSignatureType sgnType, GAsicSignedFileDescription fileDesc)
    {
      if (m_Manifest == null)
        m_Manifest = moContainer.AddManifest(sgnType);

      AddEntryToManifest(moContainer.Directory.EntryWithName(signedFileName), fileDesc);
    }

    /// <summary>
    /// Writes the compressed container to deststream. It throws while the status is IsNull or
    /// Created.
    /// </summary>
    public void CommitASiCContainer(Stream deststream)
    {
      if (moContainerStatus != ContainerStatusEnum.DocAdded)
      {
        throw new System.Exception(GResources.GetResourceText((int)Enums.gng_ResourceEnumNamesTable.ggn_CannotSignASiCWithNoDocumentAdded));
      }

      this.moContainer.Compress(deststream);
    }

    /// <summary>
    /// Closes and disposes the container and clears it, so a second call does nothing but reset the
    /// status.
    /// </summary>
    private void FreeAllObjects()
    {
      if (moContainer != null)
      {
        moContainer.Close();
        moContainer.Dispose();
        moContainer = null;
      }
      moContainerStatus = ContainerStatusEnum.IsNull;

    }
    /// <summary>
    /// The base class is disposed before the container is released.
    /// </summary>
    public override void Dispose()
    {
      base.Dispose();
      FreeAllObjects();
    }
    /// <summary>
    /// Builds a container in one go from a certificate and file paths: it creates or opens the
    /// container, collects every file entry, references them in a CAdES manifest, signs it and
    /// writes it to outputFilename.
    /// </summary>
    private void CreateASiCCAdES(SBX509.TElX509Certificate cert, string inputFilename, string outputFilename, List<string> NewFiles)
    {
      using (SBASiCContainer.TElASiCContainer container = new SBASiCContainer.TElASiCContainer(null))
      {
        List<SBArcZip.TElZipArchiveDirectoryEntry> entries = new List<SBArcZip.TElZipArchiveDirectoryEntry>();

        // An empty input file name means a new container holding only NewFiles.
        if (String.IsNullOrEmpty(inputFilename))
        {
          container.CreateContainer();
          container.SignatureForm = SBASiCContainer.TSBASiCSignatureForm.sfXAdES;
          container.UseUTF8Filenames = true;

          for (int i = 0; i < NewFiles.Count; i++)
          {
            SBArcZip.TElZipArchiveDirectoryEntry entry = container.Add(NewFiles[i]);
            entries.Add(entry);
          }

        }
        else
        {
          container.Open(inputFilename, true);

          // An opened container with a CAdES signature form cannot take new files. Any entry in
          // NewFiles then throws before anything is added.
          if (container.SignatureForm == SBASiCContainer.TSBASiCSignatureForm.sfCAdES)
            if (NewFiles.Count > 0)
              throw new System.Exception();

          for (int i = 0; i < container.Directory.EntriesCount; i++)
          {
            SBArcZip.TElZipArchiveDirectoryEntry entry = container.Directory.Entries[i];
            if (!entry.IsDirectory && entry.FileName != "mimetype")
            { entries.Add(entry); }
          }

          for (int i = 0; i < NewFiles.Count; i++)
          {
            SBArcZip.TElZipArchiveDirectoryEntry entry = container.Add(NewFiles[i]);
            entries.Add(entry);
          }


        }

        SBASiCContainer.TElASiCManifest manifest = container.AddManifest(SBASiCContainer.TSBASiCSignatureType.stCAdES);
        for (int i = 0; i < entries.Count; i++)
        {
          // Each entry is referenced with an empty MIME type.
          manifest.AddReference(entries[i], "");
        }

        // The signature is linked to the manifest before its signature entry is added.
        SBASiCContainer.TElASiCCAdESSignature sig = container.AddCAdESSignature();
        manifest.Signature = sig;
        sig.AddSignatureEntry(cert, null);

        container.Compress(outputFilename);
      }
    }


    /// <summary>
    /// Follows the same steps as CreateASiCCAdES, but signs the manifest with a XAdES signature for
    /// the certificate.
    /// </summary>
    private void CreateASiCXAdES(SBX509.TElX509Certificate cert, string inputFilename,
                                        string outputFilename, List<string> NewFiles)
    {
      using (SBASiCContainer.TElASiCContainer container = new SBASiCContainer.TElASiCContainer(null))
      {
        List<SBArcZip.TElZipArchiveDirectoryEntry> entries = new List<SBArcZip.TElZipArchiveDirectoryEntry>();

        if (String.IsNullOrEmpty(inputFilename))
        {
          container.CreateContainer();
          container.SignatureForm = SBASiCContainer.TSBASiCSignatureForm.sfXAdES;
          container.UseUTF8Filenames = true;

          for (int i = 0; i < NewFiles.Count; i++)
          {
            SBArcZip.TElZipArchiveDirectoryEntry entry = container.Add(NewFiles[i]);
            entries.Add(entry);
          }

        }
        else
        {
          container.Open(inputFilename, true);

          if (container.SignatureForm == SBASiCContainer.TSBASiCSignatureForm.sfCAdES)
            if (NewFiles.Count > 0)
              throw new System.Exception();

          for (int i = 0; i < container.Directory.EntriesCount; i++)
          {
            SBArcZip.TElZipArchiveDirectoryEntry entry = container.Directory.Entries[i];
            if (!entry.IsDirectory && entry.FileName != "mimetype")
            { entries.Add(entry); }
          }

          for (int i = 0; i < NewFiles.Count; i++)
          {
            SBArcZip.TElZipArchiveDirectoryEntry entry = container.Add(NewFiles[i]);
            entries.Add(entry);
          }


        }

        SBASiCContainer.TElASiCManifest manifest = container.AddManifest(SBASiCContainer.TSBASiCSignatureType.stCAdES);
        for (int i = 0; i < entries.Count; i++)
        {
          manifest.AddReference(entries[i], "");
        }

        // The certificate is passed both when the signature is created and to AddSignatureEntry.
        SBASiCContainer.TElASiCXAdESSignature sig = container.AddXAdESSignature(cert, null);
        manifest.Signature = sig;
        sig.AddSignatureEntry(cert, null);

        container.Compress(outputFilename);
      }
    }

    /// <summary>
    /// Lifecycle of the held container. Only DocAdded allows AddTimestamp and CommitASiCContainer.
    /// </summary>
    private enum ContainerStatusEnum
    {
      IsNull = 0,
      Created,
      DocAdded
    }
  }
}
