/*
 * Wraps another WCF MessageEncoder to add two optional features: archiving raw request and
 * response bytes to files, and an MTOM form in which binary attachments travel as files on disk.
 * On reading, the raw bytes are archived first. The nested GMimeMultipartParser then tries to turn
 * a multipart/related body into a Message whose attachment parts were written to temporary files,
 * and the wrapped encoder takes over whenever that yields no message. On buffered writing with
 * MTOM on, elements carrying a soubor file path are turned back into xop:Include references, and
 * the files are streamed into a MIME body built in a buffer from the BufferManager. The soubor
 * attribute is the shared contract: the parser adds it for the service code, and the writer
 * consumes it.
 */
using Telvovio.General;
using HttpMultipartParser;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Telvovio.General.WcfInterface
{
  /// <summary>
  /// The configuration is fixed at construction. ContentType, MediaType, MessageVersion and
  /// IsContentTypeSupported all come from the wrapped encoder, so this encoder advertises the
  /// wrapped content type even when it writes MTOM.
  /// </summary>
  public class GMessageEncoder : MessageEncoder, IGObject
  {
    #region private class GMimeMultipartParser

    /// <summary>
    /// Handles one incoming message. Parse reads the MIME header, then streams the parts, buffering
    /// the root XML part and writing each attachment part to the file path that the root XML
    /// assigned to its content-id. Its fields fill up in that order, and a second Parse on the same
    /// instance would start from the state left by the first.
    /// </summary>
    private class GMimeMultipartParser
    {
      #region Constants

      /// <summary>
      /// Prefix and extension of the temporary files that receive attachment bytes; they are
      /// created in the encoder's MtomPath.
      /// </summary>
      private const string m_csMtomFilePrefix = "MtomFile_";
      private const string m_csMtomFileExtension = "dat";

      #endregion

      #region Private Members

      private static readonly IGLogger NLog = GLogManager.CurrentClassLogger();

      private readonly GMessageEncoder m_oEncoder;
      /// <summary>
      /// Both stay empty until ReadHeader accepts a multipart/related header with start-info
      /// text/xml, and ReadHeader reports success only when both were found.
      /// </summary>
      private string m_sBoundary = string.Empty;
      private string m_sStartId = string.Empty;
      /// <summary>
      /// m_oStartData collects the raw bytes of the part whose content-id equals StartId, and this
      /// document is parsed from them once by LoadStartXml. m_oFiles maps attachment content-ids to
      /// the file paths chosen in GetFiles.
      /// </summary>
      private XmlDocument m_oStartXml;
      private Dictionary<string, string> m_oFiles;
      /// <summary>
      /// Server-side temp file objects, handed to the message as its TempFiles property.
      /// </summary>
      private List<GTempFile> m_oTempFiles;

      /// <summary>
      /// Open output streams keyed by file path, kept open across the chunks of one part and closed
      /// when ReadContent finishes.
      /// </summary>
      private Dictionary<string, FileStream> m_oStreams;
      private MemoryStream m_oStartData;

      /// <summary>
      /// Created on first use and shared by all instances; it binds the xop prefix that the XPath
      /// in GetFiles needs.
      /// </summary>
      private static XmlNamespaceManager NamespaceManager
      {
        get
        {
          if (m_oNamespaceManager == null) m_oNamespaceManager = GetNamespaceManager();
          return m_oNamespaceManager;
        }
      }
      private static XmlNamespaceManager m_oNamespaceManager = null;

      private GMessageEncoder Encoder
      {
        get { return m_oEncoder; }
      }

      private string Boundary
      {
        get { return m_sBoundary; }
      }

      private string StartId
      {
        get { return m_sStartId; }
      }

      private XmlDocument StartXml
      {
        get { return m_oStartXml; }
      }

      private Dictionary<string, string> Files
      {
        get { return m_oFiles; }
      }

      private List<GTempFile> TempFiles
      {
        get { return m_oTempFiles; }
      }

      private Dictionary<string, FileStream> Streams
      {
        get { return m_oStreams; }
      }

      #endregion

      #region Construction

      public GMimeMultipartParser(GMessageEncoder encoder)
      {
        m_oEncoder = encoder;
      }

      #endregion

      #region Methods

      public bool Parse(ArraySegment<byte> buffer, out Message message)
      {
        try
        {
          // The stream is read-only but seekable, which ReadContent needs in order to rewind after
          // the header read.
          using (var stream = new MemoryStream(buffer.Array, buffer.Offset, buffer.Count, false, true))
          {
            return this.Parse(stream, out message);
          }
        }
        catch (Exception ex)
        {
          // Non-GException failures are wrapped, while GExceptions pass through unchanged.
          if (!(ex is GException))
            ex = new GException(23200096, 23200092, ThisAssembly, ex);
          throw ex;
        }
      }

      /// <summary>
      /// Returns true with a message only when the header is accepted and the content produces a
      /// root XML document. A rejected header returns false rather than throwing, so callers can
      /// fall back to the wrapped encoder.
      /// </summary>
      public bool Parse(Stream stream, out Message message)
      {
        try
        {
          message = null;
          // Content is read only after the header supplied a boundary and start id, because the
          // multipart parser needs the boundary.
          if (this.ReadHeader(stream) && this.ReadContent(stream))
            message = this.GetMessage();
          return message != null;
        }
        catch (Exception ex)
        {
          if (!(ex is GException))
            ex = new GException(23200097, 23200092, ThisAssembly, ex);
          throw ex;
        }
      }

      private bool ReadHeader(Stream stream)
      {
        try
        {
          // leaveOpen is true so the stream stays usable for ReadContent. The reader may buffer up
          // to 1024 bytes ahead, so the stream position after this block is not the end of the
          // header, which is why ReadContent rewinds to 0.
          using (var reader = new StreamReader(stream, Encoding.ASCII, false, 1024, true))
          {
            var line = this.ReadHeaderLine(reader);
            // The first non-blank line must be MIME-Version and the second non-blank line
            // Content-Type; any other layout leaves the boundary empty. If the stream ends first,
            // ReadHeaderLine returns null, StartsWith throws, and the catch below logs it, so the
            // result is still false.
            if (line.StartsWith("MIME-Version:", StringComparison.OrdinalIgnoreCase))
            {
              line = this.ReadHeaderLine(reader);
              if (line.StartsWith("Content-Type:", StringComparison.OrdinalIgnoreCase))
              {
                // Substring(13) drops the 13 characters of the Content-Type: label, so only the
                // parameter list is passed on.
                GMessageEncoder.GMimeMultipartParser.ParseContentType(line.Substring(13), out bool multipart, out string boundary, out string startId, out string startInfo);
                // The header counts only if it is multipart/related with start-info text/xml;
                // startInfo is already lower-cased and this comparison also ignores case.
                if (multipart && string.Compare(startInfo, "text/xml", true) == 0)
                {
                  m_sBoundary = boundary;
                  m_sStartId = startId;
                }
              }
            }
          }
        }
        catch (Exception ex)
        {
          // Header errors are logged, not thrown, so a malformed header means the body is treated
          // as not MTOM rather than as a failure.
          NLog.Error(new GException(23200090, ThisAssembly, ex).LongMessage);
        }
        return this.Boundary != string.Empty && this.StartId != string.Empty;
      }

      /// <summary>
      /// Skips blank lines and returns the first non-blank one trimmed, or null at end of stream.
      /// </summary>
      private string ReadHeaderLine(StreamReader reader)
      {
        string line = null;
        while ((line = reader.ReadLine()) != null)
        {
          line = line.Trim();
          if (line.Length > 0) break;
        }
        return line;
      }

      /// <summary>
      /// Splits on ';' and reads each piece as either a bare token or key=value; after a split,
      /// name carries the parameter value and val the key. Example:
      /// multipart/related;type="application/xop+xml";boundary="b1";start="&lt;root&gt;";start-info="text/xml"
      /// gives multipart true, boundary b1, startId root and startInfo text/xml, while type matches
      /// no case and is ignored. Keys match case-insensitively, and a repeated key overwrites the
      /// earlier value.
      /// </summary>
      private static void ParseContentType(string contentType, out bool multipart, out string boundary, out string startId, out string startInfo)
      {
        try
        {
          multipart = false;
          boundary = string.Empty;
          startId = string.Empty;
          startInfo = string.Empty;
          string[] data = contentType.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
          int eqindex = 0;
          string val, name;
          foreach (string part in data)
          {
            val = part.Trim();
            name = string.Empty;
            eqindex = val.IndexOf('=');
            // Only a '=' after the first character with at least one character following it counts
            // as a split, so "a=" or "=x" stays whole in val with name empty.
            if (eqindex > 0 && eqindex + 1 < val.Length)
            {
              name = val.Substring(eqindex + 1).Trim();
              // Surrounding quotes are removed only when something lies between them, so "" stays
              // as two quote characters.
              if (name.Length > 2 && name.StartsWith("\"") && name.EndsWith("\"")) name = name.Substring(1, name.Length - 2);
              val = val.Substring(0, eqindex).Trim();
            }
            switch (val.ToLower())
            {
              case "multipart/related":
                // multipart/related counts only as a bare token; multipart/related=x does not set
                // the flag.
                if (name == string.Empty) multipart = true;
                break;
              case "boundary":
                boundary = name;
                break;
              case "start":
                {
                  // Part content-ids are compared without their angle brackets, so the start id is
                  // stripped the same way.
                  if (name.Length > 2 && name.StartsWith("<") && name.EndsWith(">")) name = name.Substring(1, name.Length - 2);
                  startId = name;
                }
                break;
              case "start-info":
                startInfo = name.ToLower();
                break;
            }
          }
        }
        catch (Exception ex)
        {
          // ReadHeader's catch turns this into a logged false result.
          throw new GException(23200091, ThisAssembly, ex);
        }
      }

      /// <summary>
      /// Once the header was accepted, broken content is rethrown as a GException rather than
      /// leading to the fallback.
      /// </summary>
      private bool ReadContent(Stream stream)
      {
        try
        {
          // The header read moved the position, and the multipart parser must see the body from
          // its first byte.
          stream.Position = 0;
          StreamingMultipartFormDataParser parser = new StreamingMultipartFormDataParser(stream, this.Boundary, Encoding.UTF8, 4096);
          // The handler is written to accept a part spread over several chunks, appending each
          // one.
          parser.FileHandler += this.ReadContentPart;
          parser.Run();
          // Called again after the run because the root part may be the last part, in which case
          // no later part triggered LoadStartXml.
          this.LoadStartXml();
        }
        catch (Exception ex)
        {
          throw new GException(23200092, ThisAssembly, ex);
        }
        finally
        {
          // Attachment files opened by WriteFile are closed here whether parsing succeeded or not.
          // The dictionary is dropped, so a later WriteFile would reopen its file with
          // FileMode.Create.
          if (this.Streams != null)
          {
            foreach (FileStream fs in this.Streams?.Values)
              fs?.Close();
            m_oStreams = null;
          }
        }
        // Success needs a root document with an element, which GetMessage reads from.
        return this.StartXml?.DocumentElement != null;
      }

      /// <summary>
      /// Handler for each chunk of each part. A chunk is used only if it has a content type, data
      /// and a content-id header wrapped in angle brackets; other chunks are ignored.
      /// </summary>
      public void ReadContentPart(string name, string fileName, string contentType, string contentDisposition,
        byte[] buffer, int bytes, int partNumber, IDictionary<string, string> additionalProperties)
      {
        try
        {
          if (contentType != null && buffer != null && bytes > 0 && additionalProperties != null
            && additionalProperties.TryGetValue("content-id", out string id) && id.Length > 2 && id.StartsWith("<") && id.EndsWith(">"))
          {
            id = id.Substring(1, id.Length - 2);
            // The first chunk of a non-root part triggers parsing of the root bytes collected so
            // far, so Files knows where attachments go before their bytes arrive. An attachment
            // part seen before any root data finds Files null and is not written.
            if (id != this.StartId) this.LoadStartXml();
            // Root chunks are appended to m_oStartData, and octet-stream chunks go to the file
            // mapped to their content-id. A content-id not referenced by an xop:Include in the
            // root XML is dropped.
            if (string.Compare(contentType, "application/xop+xml", true) == 0 && id == this.StartId)
            {
              if (m_oStartData == null) m_oStartData = new MemoryStream();
              m_oStartData.Write(buffer, 0, bytes);
            }
            else if (string.Compare(contentType, "application/octet-stream", true) == 0 && this.Files != null && this.Files.TryGetValue(id, out string path))
              this.WriteFile(path, buffer, bytes);
          }
        }
        catch (Exception ex)
        {
          if (!(ex is GException))
            ex = new GException(23200093, ThisAssembly, ex);
          throw ex;
        }
      }

      private void LoadStartXml()
      {
        // Runs once: after the XML is parsed, later calls return immediately, and calls made
        // before any root data do nothing.
        if (m_oStartXml != null || m_oStartData == null) return;
        // GetBuffer returns the whole backing array, so the length is passed to limit parsing to
        // the bytes actually written.
        m_oStartXml = this.ReadStartXml(m_oStartData.GetBuffer(), (int)m_oStartData.Length);
        m_oFiles = this.GetFiles(m_oStartXml);
      }

      private XmlDocument ReadStartXml(byte[] buffer, int bytes)
      {
        try
        {
          using (var memory = new MemoryStream(buffer, 0, bytes))
          {
            var xml = new XmlDocument();
            // With no resolver, loading fetches no external DTDs or entities that the root part
            // references.
            xml.XmlResolver = null;
            xml.Load(memory);
            return xml;
          }
        }
        catch (Exception ex)
        {
          throw new GException(23200094, ThisAssembly, ex);
        }
      }

      /// <summary>
      /// Finds each xop:Include href of the form cid:&lt;id&gt;, assigns a fresh file path per id,
      /// and rewrites the XML: the Include's parent gets a soubor attribute with that path and the
      /// Include is removed. Example: &lt;Data&gt;&lt;xop:Include href="cid:a1"/&gt;&lt;/Data&gt;
      /// becomes &lt;Data soubor="path"/&gt;, and the result maps a1 to that path. Returns null
      /// when no usable Include is found.
      /// </summary>
      private Dictionary<string, string> GetFiles(XmlDocument document)
      {
        try
        {
          Dictionary<string, string> files = null;
          XmlNodeList list = document.SelectNodes("//xop:Include/@href", NamespaceManager);
          if (list != null && list.Count > 0)
          {
            XmlAttribute attribute = null;
            XmlElement parent = null;
            string path = string.Empty;
            string id = string.Empty;
            GTempFile tempfile = null;
            foreach (XmlNode node in list)
            {
              // The Include must have an element parent to carry the soubor attribute; Includes
              // without one are skipped.
              if ((attribute = node as XmlAttribute) != null && (parent = attribute.OwnerElement?.ParentNode as XmlElement) != null)
              {
                id = attribute.InnerText?.Trim();
                // A length above 4 ensures at least one character follows the cid: prefix.
                if (id != null && id.Length > 4 && id.StartsWith("cid:"))
                {
                  id = id.Substring(4);
                  // A client only gets a path from GTempFiles. A server creates a GTempFile object
                  // and keeps it in TempFiles, which GetMessage attaches to the message.
                  if (Encoder.IsClient)
                    path = GTempFiles.CreateTempFile(Encoder.MtomPath, m_csMtomFilePrefix, m_csMtomFileExtension);
                  else
                  {
                    tempfile = new GTempFile(Encoder.MtomPath, m_csMtomFilePrefix, m_csMtomFileExtension, true);
                    if (this.TempFiles == null) m_oTempFiles = new List<GTempFile>(list.Count);
                    this.TempFiles.Add(tempfile);
                    path = tempfile.Path;
                  }
                  if (files == null) files = new Dictionary<string, string>(list.Count);
                  // Dictionary.Add throws on a repeated content-id, which is rethrown below as a
                  // GException.
                  files.Add(id, path);
                  parent.SetAttribute("soubor", path);
                  parent.RemoveChild(attribute.OwnerElement);
                }
              }
            }
          }
          return files;
        }
        catch (Exception ex)
        {
          throw new GException(23200098, ThisAssembly, ex);
        }
      }

      /// <summary>
      /// Opens each target file once with FileMode.Create, overwriting an existing file, and
      /// appends each later chunk for the same path to the open stream.
      /// </summary>
      private void WriteFile(string path, byte[] buffer, int bytes)
      {
        try
        {
          // Files is non-null here because ReadContentPart checks it before calling.
          if (this.Streams == null) m_oStreams = new Dictionary<string, FileStream>(this.Files.Count);
          if (!this.Streams.TryGetValue(path, out FileStream filestream))
            this.Streams.Add(path, filestream = new FileStream(path, FileMode.Create));
          filestream.Write(buffer, 0, bytes);
        }
        catch (Exception ex)
        {
          throw new GException(23200095, ThisAssembly, ex);
        }
      }

      private static XmlNamespaceManager GetNamespaceManager()
      {
        var manager = new XmlNamespaceManager(new NameTable());
        manager.AddNamespace("xop", "http://www.w3.org/2004/08/xop/include");
        return manager;
      }

      /// <summary>
      /// Builds the Message from the rewritten root XML, so the service sees soubor paths instead
      /// of Include elements. int.MaxValue lifts the header size limit, and the version comes from
      /// the wrapped encoder.
      /// </summary>
      private Message GetMessage()
      {
        try
        {
          Message request = Message.CreateMessage(new XmlNodeReader(this.StartXml.DocumentElement), int.MaxValue, this.Encoder.MessageVersion);
          // The property is present only on the server side, and only when at least one attachment
          // was mapped.
          if (this.TempFiles != null) request.Properties.Add("TempFiles", this.TempFiles);
          return request;
        }
        catch (Exception ex)
        {
          throw new GException(23200099, ThisAssembly, ex);
        }
      }

      #endregion
    }
    
    #endregion

    #region Constants

    /// <summary>
    /// Property names under which raw file paths are exchanged with code outside this encoder.
    /// </summary>
    private const string m_csRawRequestFile = "RawRequestFile";
    private const string m_csRawResponseFile = "RawResponseFile";

    /// <summary>
    /// Content-id prefix for written MTOM parts: the root part gets suffix 0 and attachments 1, 2
    /// and so on.
    /// </summary>
    private const string m_csMtomIdPrefix = "http://www.vendor.example/xrg/mtom/content-id/";
    /// <summary>
    /// Fixed byte allowances that ComputeMtomMessageLength adds once per message and once per
    /// attachment when sizing the output buffer.
    /// </summary>
    private const int m_cnMtomMessageFooterLength = 44;
    private const int m_cnMtomAttachementHeaderLength = 135;

    #endregion

    #region Private Members

    private readonly MessageEncoder m_oBaseEncoder;
    private readonly bool m_bArchiveRawData;
    private readonly bool m_bUseMtom;
    private readonly bool m_bIsClient;
    /// <summary>
    /// Both stay empty unless the constructor finds the named directory. An empty MtomPath disables
    /// MTOM reading, and an empty ArchivePath comes with archiving off.
    /// </summary>
    private readonly string m_sArchivePath = string.Empty;
    private readonly string m_sMtomPath = string.Empty;

    public override string ContentType
    {
      get { return m_oBaseEncoder.ContentType; }
    }

    public override string MediaType
    {
      get { return m_oBaseEncoder.MediaType; }
    }

    public override MessageVersion MessageVersion
    {
      get { return m_oBaseEncoder.MessageVersion; }
    }

    private bool ArchiveRawData
    {
      get { return m_bArchiveRawData; }
    }

    private string ArchivePath
    {
      get { return m_sArchivePath; }
    }

    private bool UseMtom
    {
      get { return m_bUseMtom; }
    }

    private bool IsClient
    {
      get { return m_bIsClient; }
    }

    public static string RawRequestFile
    {
      get { return m_csRawRequestFile; }
    }

    public static string RawResponseFile
    {
      get { return m_csRawResponseFile; }
    }

    private string RawRequestFilePrefix
    {
      // Built from the local clock on each access, as RawRequest.<yyMMdd>.<HHmmss>., so requests
      // within the same second share a prefix.
      get { return @"RawRequest" + DateTime.Now.ToString(@".yyMMdd.HHmmss."); }
    }

    private string RawFileExtension
    {
      get
      {
        // MessageVersion.None is treated as JSON traffic. Otherwise MTOM bodies are archived as
        // dat and plain SOAP as xml.
        if (this.MessageVersion == MessageVersion.None) return @"json";
        return UseMtom ? @"dat" : @"xml";
      }
    }

    private bool UseMtomFiles
    {
      // Reading through the MIME parser needs both MTOM and a valid attachment directory, whereas
      // writing MTOM needs only UseMtom.
      get { return UseMtom && this.MtomPath != string.Empty; }
    }

    private string MtomPath
    {
      get { return m_sMtomPath; }
    }

    private static Assembly ThisAssembly
    {
      get { return typeof(GMessageEncoder).Assembly; }
    }

    #endregion

    #region Construction

    /// <summary>
    /// Throws for a null base encoder. Archiving and the MTOM directory are enabled only for
    /// existing directories, so a bad path disables them instead of failing, while UseMtom itself
    /// is kept as given.
    /// </summary>
    public GMessageEncoder(MessageEncoder baseEncoder, bool isClient, bool archiveRawData, string archivePath, bool useMtom, string mtomPath)
    {
      if (baseEncoder == null) throw new GArgumentNullException(23200058);
      m_oBaseEncoder = baseEncoder;
      m_bIsClient = isClient;
      if (archiveRawData && !string.IsNullOrWhiteSpace(archivePath) && Directory.Exists(archivePath))
      {
        m_bArchiveRawData = archiveRawData;
        m_sArchivePath = archivePath.Trim();
      }
      m_bUseMtom = useMtom;
      if (useMtom && !string.IsNullOrWhiteSpace(mtomPath) && Directory.Exists(mtomPath))
        m_sMtomPath = mtomPath.Trim();
    }

    #endregion

    #region Methods

    public override bool IsContentTypeSupported(string contentType)
    {
      return m_oBaseEncoder.IsContentTypeSupported(contentType);
    }

    /// <summary>
    /// Archives the raw bytes first, then tries MTOM parsing when configured and falls back to the
    /// wrapped encoder when the parser yields no message; a GException from the parser is not
    /// caught here. The archive path, if any, is added as the RawRequestFile property.
    /// </summary>
    public Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager)
    {
      Message message = null;
      string rawrequest = this.CreateRawRequestFile(buffer, bufferManager);
      if (this.UseMtomFiles)
      {
        var parser = new GMimeMultipartParser(this);
        parser.Parse(buffer, out message);
      }
      // The parser returns no message for bodies that are not multipart/related with a text/xml
      // start, so plain SOAP still works on an MTOM-enabled endpoint.
      if (message == null)
        message = m_oBaseEncoder.ReadMessage(buffer, bufferManager);
      if (!string.IsNullOrWhiteSpace(rawrequest))
        message.Properties.Add(RawRequestFile, rawrequest);
      return message;
    }

    /// <summary>
    /// Stream form of the same flow.
    /// </summary>
    public Message ReadMessage(Stream stream, int maxSizeOfHeaders)
    {
      Message message = null;
      string rawrequest = this.CreateRawRequestFile(stream);
      if (this.UseMtomFiles)
      {
        // The header read consumes bytes, so a non-seekable stream is copied to allow a rewind.
        if (!stream.CanSeek)
        {
          var copy = new MemoryStream();
          stream.CopyTo(copy);
          copy.Position = 0;
          stream = copy;
        }
        var parser = new GMimeMultipartParser(this);
        parser.Parse(stream, out message);
        // The parser moved the position during its header read and rewind, and resetting it lets
        // the wrapped encoder read from the start.
        if (message == null) stream.Position = 0;
      }
      if (message == null)
        message = m_oBaseEncoder.ReadMessage(stream, maxSizeOfHeaders);
      if (!string.IsNullOrWhiteSpace(rawrequest))
        message.Properties.Add(RawRequestFile, rawrequest);
      return message;
    }

    /// <summary>
    /// Same flow as the two-argument buffered overload, passing contentType to the wrapped encoder
    /// on fallback.
    /// </summary>
    public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
    {
      Message message = null;
      string rawrequest = this.CreateRawRequestFile(buffer, bufferManager);
      if (this.UseMtomFiles)
      {
        var parser = new GMimeMultipartParser(this);
        parser.Parse(buffer, out message);
      }
      if (message == null)
        message = m_oBaseEncoder.ReadMessage(buffer, bufferManager, contentType);
      if (!string.IsNullOrWhiteSpace(rawrequest))
        message.Properties.Add(RawRequestFile, rawrequest);
      return message;
    }

    /// <summary>
    /// Same flow as the two-argument stream overload, passing contentType to the wrapped encoder on
    /// fallback.
    /// </summary>
    public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
    {
      Message message = null;
      string rawrequest = this.CreateRawRequestFile(stream);
      if (this.UseMtomFiles)
      {
        // The header read consumes bytes, so a non-seekable stream is copied to allow a rewind.
        if (!stream.CanSeek)
        {
          var copy = new MemoryStream();
          stream.CopyTo(copy);
          copy.Position = 0;
          stream = copy;
        }
        var parser = new GMimeMultipartParser(this);
        parser.Parse(stream, out message);
        if (message == null) stream.Position = 0;
      }
      if (message == null)
        message = m_oBaseEncoder.ReadMessage(stream, maxSizeOfHeaders, contentType);
      if (!string.IsNullOrWhiteSpace(rawrequest))
        message.Properties.Add(RawRequestFile, rawrequest);
      return message;
    }

    /// <summary>
    /// MTOM output is built by WriteMtomMessage, and otherwise the wrapped encoder writes. Either
    /// way the result may be archived as the raw response.
    /// </summary>
    public ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager)
    {
      ArraySegment<byte> arraySegment;
      if (UseMtom)
        arraySegment = WriteMtomMessage(message, maxMessageSize, bufferManager, 0);
      else
        arraySegment = m_oBaseEncoder.WriteMessage(message, maxMessageSize, bufferManager);
      // Runs after encoding, so the archive holds exactly the bytes returned.
      ArchiveMtomMessage(message, arraySegment, bufferManager);
      return arraySegment;
    }

    /// <summary>
    /// Both branches leave messageOffset bytes at the start of the buffer free for the caller.
    /// </summary>
    public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
    {
      ArraySegment<byte> arraySegment;
      if (UseMtom)
        arraySegment = WriteMtomMessage(message, maxMessageSize, bufferManager, messageOffset);
      else
        arraySegment = m_oBaseEncoder.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
      ArchiveMtomMessage(message, arraySegment, bufferManager);
      return arraySegment;
    }

    /// <summary>
    /// Streamed writing always delegates, so it produces no MTOM body and no response archive.
    /// </summary>
    public override void WriteMessage(Message message, System.IO.Stream stream)
    {
      m_oBaseEncoder.WriteMessage(message, stream);
    }

    /// <summary>
    /// Any error, including one from GTempFiles, yields null, so archiving problems do not stop a
    /// request from being read.
    /// </summary>
    private string CreateRawRequestFile(ArraySegment<byte> buffer, BufferManager bufferManager)
    {
      try
      {
        if (ArchiveRawData)
        {
          var path = GTempFiles.CreateTempFile(ArchivePath, this.RawRequestFilePrefix, this.RawFileExtension);
          return WriteFile(path, buffer, bufferManager) ? path : null;
        }
        return null;
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// Writes exactly the segment's bytes and returns false on any exception instead of throwing.
    /// </summary>
    private bool WriteFile(string path, ArraySegment<byte> buffer, BufferManager bufferManager)
    {
      try
      {
        path = path.NotNullTrimmed();
        if (path != string.Empty)
        {
          using (BinaryWriter writer = new BinaryWriter(File.Open(path, FileMode.Create)))
          {
            writer.Write(buffer.Array, buffer.Offset, buffer.Count);
            writer.Flush();
          }
          return true;
        }
      }
      catch
      { }
      return false;
    }

    private string CreateRawRequestFile(Stream stream)
    {
      try
      {
        if (ArchiveRawData)
        {
          var path = GTempFiles.CreateTempFile(this.ArchivePath, this.RawRequestFilePrefix, this.RawFileExtension);
          GIOSupport.StreamToFile(stream, path);
          // Rewinding lets the parser or the wrapped encoder read the stream from the start; a
          // non-seekable stream cannot be rewound here.
          if (stream.CanSeek) stream.Position = 0;
          return path;
        }
        return null;
      }
      catch
      {
        return null;
      }
    }

    /// <summary>
    /// Only a server with MTOM and archiving on writes the response, and only if a string path was
    /// put into the message's RawResponseFile property. WriteFile failures are ignored.
    /// </summary>
    private void ArchiveMtomMessage(Message message, ArraySegment<byte> buffer, BufferManager bufferManager)
    {
      if (!this.IsClient && this.UseMtom && this.ArchiveRawData && message.Properties.TryGetValue(RawResponseFile, out object responseFile) && responseFile is string)
        this.WriteFile(responseFile as string, buffer, bufferManager);
    }

    /// <summary>
    /// Copies the message into an XmlDocument and swaps soubor paths for Include references. Then
    /// it writes the MIME header and root XML into a temporary stream, sizes the pooled buffer from
    /// that length plus the attachments, and copies into it before appending attachment parts and
    /// the closing boundary. Any failure becomes a GException, including writing past the
    /// fixed-size stream if the estimate is too small.
    /// </summary>
    private ArraySegment<byte> WriteMtomMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
    {
      MemoryStream data = null;
      try
      {
        var document = GetMtomMessageData(message);
        var attachements = GetMtomMessageAttachements(document);
        string mimeboundary;
        data = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(data);
        WriteMtomMessageHeader(writer, out mimeboundary);
        WriteMtomMessageData(writer, document);
        // messageOffset is counted in because the buffer also holds the caller's reserved prefix.
        // Example: a 1000-byte header plus XML, offset 0 and one 5000-byte file give 1000 + 44 +
        // 135 + 5000 = 6179 bytes, plus the byte length of the attachment's content-id.
        int size = ComputeMtomMessageLength(writer.BaseStream.Length + messageOffset, attachements);
        byte[] buffer = bufferManager.TakeBuffer(size);
        // TakeBuffer can return a larger buffer than asked for. The stream spans all of it from
        // messageOffset on; its length is cut to 0, so TryGetBuffer reports only the bytes written.
        size = buffer.Length;
        using (MemoryStream stream = new MemoryStream(buffer, messageOffset, buffer.Length - messageOffset, true, true))
        {
          stream.SetLength(0);
          data.Position = 0;
          GIOSupport.CopyStream(data, stream);
          // Closing this writer also closes data; the finally block closes it again for paths that
          // fail earlier.
          writer.Close();
          writer = new BinaryWriter(stream);
          WriteMtomMessageAttachements(writer, attachements, mimeboundary);
          WriteMtomMessageFooter(writer, mimeboundary);
          // The stream was created with publiclyVisible true, so TryGetBuffer succeeds and returns
          // the array with offset messageOffset and the written length.
          if (stream.TryGetBuffer(out ArraySegment<byte> result)) return result;
          throw new GException(23200089, ThisAssembly);
        }
      }
      catch (Exception ex)
      {
        throw new GException(23200079, ThisAssembly, ex);
      }
      finally
      {
        if (data != null) data.Close();
      }
    }

    private XmlDocument GetMtomMessageData(Message message)
    {
      try
      {
        // A buffered copy of the whole message, envelope included, is loaded into an editable
        // XmlDocument.
        XPathNavigator reader = message.CreateBufferedCopy(int.MaxValue).CreateNavigator();
        reader.MoveToRoot();
        XmlDocument document = new XmlDocument();
        using (var subreader = reader.ReadSubtree())
        {
          document.Load(subreader);
        }
        return document;
      }
      catch (Exception ex)
      {
        throw new GException(23200081, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Does the reverse of the parser's GetFiles. Each soubor attribute naming an existing file
    /// gets a numbered content-id, its element's content becomes one xop:Include pointing to that
    /// cid, and the attribute is removed. Attributes with a blank or missing path stay unchanged,
    /// and null is returned when nothing was replaced.
    /// </summary>
    private Dictionary<string, string> GetMtomMessageAttachements(XmlDocument document)
    {
      try
      {
        Dictionary<string, string> attachements = null;
        XmlNodeList list = document.SelectNodes("//@soubor");
        if (list != null && list.Count > 0)
        {
          XmlAttribute attribute = null;
          string path = string.Empty;
          string id = string.Empty;
          int count = 0;
          foreach (XmlNode node in list)
          {
            if ((attribute = node as XmlAttribute) != null)
            {
              path = attribute.InnerText;
              if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
              {
                // Numbering starts at 1 because suffix 0 is the root part's id from
                // WriteMtomMessageHeader.
                id = GMessageEncoder.m_csMtomIdPrefix + (++count).ToString();
                // Setting InnerXml replaces any existing children of the element with the Include.
                attribute.OwnerElement.InnerXml = @"<Include xmlns='http://www.w3.org/2004/08/xop/include' href='cid:" + id + @"'/>";
                attribute.OwnerElement.Attributes.Remove(attribute);
                if (attachements == null) attachements = new Dictionary<string, string>(list.Count);
                attachements.Add(id, path);
              }
            }
          }
        }
        return attachements;
      }
      catch (Exception ex)
      {
        throw new GException(23200080, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Sums the bytes already written and the footer allowance, plus, per attachment, the header
    /// allowance, the ASCII id bytes and the file's current length.
    /// </summary>
    private int ComputeMtomMessageLength(long messageLength, Dictionary<string, string> attachements)
    {
      long size = messageLength + GMessageEncoder.m_cnMtomMessageFooterLength;
      if (attachements != null && attachements.Count > 0)
      {
        foreach (KeyValuePair<string, string> attachement in attachements)
        {
          size += GMessageEncoder.m_cnMtomAttachementHeaderLength;
          size += Encoding.ASCII.GetBytes(attachement.Key).Length;
          size += new FileInfo(attachement.Value).Length;
        }
      }
      // Throws rather than truncate, since one byte array cannot exceed int.MaxValue elements.
      if (size > int.MaxValue) throw new GException(23200088, ThisAssembly, size.ToString());
      return (int)size;
    }

    private void WriteMtomMessageHeader(BinaryWriter writer, out string mimeBoundary)
    {
      try
      {
        // A fresh GUID per message serves as the boundary.
        mimeBoundary = Guid.NewGuid().ToString("D");
        string rootId = GMessageEncoder.m_csMtomIdPrefix + @"0";
        WriteMtomMessageLine(writer, "MIME-Version: 1.0");
        // The parameters are those ParseContentType looks for, in the order ReadHeader expects:
        // MIME-Version first, then Content-Type with the start id in angle brackets and start-info
        // text/xml. The same encoder's parser can therefore read this output back.
        WriteMtomMessageLine(writer, @"Content-Type: multipart/related;type=""application/xop+xml"";boundary=""" + mimeBoundary + @""";start=""<" + rootId + @">"";start-info=""text/xml""");
        WriteMtomMessageLine(writer, @"");
        WriteMtomMessageLine(writer, @"--" + mimeBoundary);
        WriteMtomMessageLine(writer, @"Content-ID: <" + rootId + ">");
        WriteMtomMessageLine(writer, @"Content-Transfer-Encoding: 8bit");
        WriteMtomMessageLine(writer, @"Content-Type: application/xop+xml;charset=utf-8;type=""text/xml""");
        WriteMtomMessageLine(writer, @"");
        writer.Flush();
      }
      catch (Exception ex)
      {
        throw new GException(23200082, ThisAssembly, ex);
      }
    }

    private void WriteMtomMessageData(BinaryWriter writer, XmlDocument document)
    {
      try
      {
        // Saves the XML straight onto the writer's stream without an XML declaration, right after
        // the root part's blank header line.
        XmlWriter xmldatawriter = XmlWriter.Create(writer.BaseStream, new XmlWriterSettings() { Encoding = Encoding.UTF8, OmitXmlDeclaration = true });
        document.Save(xmldatawriter);
        xmldatawriter.Flush();
      }
      catch (Exception ex)
      {
        throw new GException(23200085, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Each part starts with a newline that ends the previous part's body, followed by the boundary
    /// and part headers; the file bytes follow unencoded. The Content-ID is the key referenced by
    /// the matching Include in the root XML.
    /// </summary>
    private void WriteMtomMessageAttachements(BinaryWriter writer, Dictionary<string, string> attachements, string mimeBoundary)
    {
      try
      {
        if (attachements != null && attachements.Count > 0)
        {
          foreach (KeyValuePair<string, string> attachement in attachements)
          {
            WriteMtomMessageLine(writer, @"");
            WriteMtomMessageLine(writer, @"--" + mimeBoundary);
            WriteMtomMessageLine(writer, @"Content-ID: <" + attachement.Key + ">");
            WriteMtomMessageLine(writer, @"Content-Transfer-Encoding: binary");
            WriteMtomMessageLine(writer, @"Content-Type: application/octet-stream");
            WriteMtomMessageLine(writer, @"");
            // FileMode.Open throws if the file has gone since it was checked and sized, which
            // aborts the whole write.
            using (FileStream filestream = File.Open(attachement.Value, FileMode.Open))
            {
              GIOSupport.CopyStream(filestream, writer.BaseStream);
            }
          }
        }
        writer.Flush();
      }
      catch (Exception ex)
      {
        throw new GException(23200086, ThisAssembly, ex);
      }
    }

    private void WriteMtomMessageFooter(BinaryWriter writer, string mimeBoundary)
    {
      try
      {
        // Ends the last part's body, then writes the closing boundary with its trailing --.
        WriteMtomMessageLine(writer, "");
        WriteMtomMessageLine(writer, @"--" + mimeBoundary + @"--");
        writer.Flush();
      }
      catch (Exception ex)
      {
        throw new GException(23200087, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Lines are ASCII-encoded and end with Environment.NewLine, so the line terminator follows the
    /// platform.
    /// </summary>
    private static void WriteMtomMessageLine(BinaryWriter writer, string line = @"")
    {
      writer.Write(Encoding.ASCII.GetBytes(line + Environment.NewLine));
    }

    #endregion
  }
}
