using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;
using Microsoft.Win32;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// Holds one file of a remote signing batch together with the caller's async state used to match
  /// provider callbacks back to it.
  /// </summary>
  [Serializable]
  public class GSigningTransactionFile:GCachedFile
  {
    /// <summary> 
    /// ID specific remote signing transaction. If not set does not belong to remote signing.
    /// </summary>
    protected internal string TransactionId;
    /// <summary>
    /// Whether or not the file has been already processed by service. Null means not processed yet.
    /// </summary>
    public Boolean? Processed = null;
    /// <summary> 
    /// Additional Info which will be stored along with the remote signing file
    /// </summary>
    public string AdditionalInfo=null;
    /// <summary>
    /// Id of file in remote signing batch
    /// </summary>
    [Newtonsoft.Json.JsonProperty]
    internal string IdInBatch;
    /// <summary>
    /// Data for asynchronous operation, in secusign WillCancel
    /// </summary>
    public Byte[] AsyncState;
    /// <summary>
    /// Hash algorithm requested by caller
    /// </summary>
    public GHashAlgEnum HashAlgorithm;

    public GSigningTransactionFile(string fileId, string fileName, byte[] file, Byte[] asyncState, GHashAlgEnum hashAlg, String transactionId)
    {
      FileId = fileId;
      TransactionId = transactionId;
      FileName =fileName;
      AsyncState = asyncState;
      HashAlgorithm = hashAlg;
      // The extension is taken from the file name, so a name without an extension passes an empty
      // extension to Set.
      Set(file, Path.GetExtension(fileName));
    }

    public override String ToString()
    {
      // Null Processed prints as "?", so a pending file reads e.g. "a.pdf [0A1B] - ?".
      return String.Format("{0} [{1}] - {2}", FileName, GSecServiceCommon.BytesToHexaString(AsyncState), !Processed.HasValue? "?": Processed.Value.ToString());
    }

    /// <summary>
    /// Only drops the async state reference; this class does not implement IDisposable, so nothing
    /// calls this automatically.
    /// </summary>
    public void Dispose()
    {
      AsyncState = null;
    }
  }


  /// <summary>
  /// Exception for handling unauthorized access from secusign vendor
  /// </summary>
  public class GSecuSignUnauthorizedException : GException
  {
    public GSecuSignUnauthorizedException(int exceptionCode, int exceptionResourceCode, Exception innerException)
      :base(exceptionCode, exceptionResourceCode, innerException)
    {
    }
  }

  /// <summary>
  /// A batch of files for one provider; disposing it persists the batch rather than freeing
  /// resources.
  /// </summary>
  [Serializable]
  public class GSigningTransactionBase:IDisposable
  {
    /// <summary>
    /// Creates a transaction with at most @capacity files, but no files have been added yet
    /// </summary>
    public GSigningTransactionBase(RemoteSigningTransactionType type, String id, int capacity)
    {
      Type = type;
      ID = id;
      Capacity = capacity;
    }

    /// <summary>
    /// ID of remote signing transaction. Assigned by telvovio service
    /// </summary>
    public String ID;

    /// <summary>
    /// Specified type of remote signing service provider. Some functionality perforemd by Telvovio SecurityService are specific and to diferentiagte is suitable to add this property
    /// </summary>
    public RemoteSigningTransactionType Type { get; private set; }

    /// <summary>
    /// ID of remote signing signing transaction in DetectIVO CMS (SecuSign uses this identifier in most cases instaed of OUR ID).
    /// </summary>
    public String ExternalSigningToken;

    /// <summary>
    /// Number of files, that are accepted: See also <see cref="Files"/> property.
    /// </summary>
    public int Capacity { get; private set; }

    /// <summary>
    /// Currently smart phone is:
    /// 0 - not initiated nota asked for the signing process
    /// 1 - asked, that process can be started with remote signing procvider
    /// 2 - process has finished
    /// </summary>
    [Newtonsoft.Json.JsonProperty]
    public RemoteSigningTransactionState State { get; internal set; } = RemoteSigningTransactionState.NotStarted;
    
    /// <summary>
    /// When in UTC time has this transaction been started (null = not started yet)
    /// </summary>
    public DateTime? StartTimeUtc;

    /// <summary>
    /// Files to sign.
    /// </summary>
    public List<GSigningTransactionFile> Files = new List<GSigningTransactionFile>();

    /// <summary>
    /// Get file sign context for specified process AsyncResult
    /// </summary>
    public GSigningTransactionFile GetFile(Byte[] asyncState)
    {
      // SequenceEqual throws if a stored file has null AsyncState or the argument is null; only
      // the first match is returned.
      return Files.Find(item => item.AsyncState.SequenceEqual(asyncState));
    }

    /// <summary>
    /// Get file sign context for specified file id
    /// </summary>
    public GSigningTransactionFile GetFile(String fileId)
    {
      // Returns null when no file has the id; duplicate ids return the first added.
      return Files.Find(item => item.FileId==fileId);
    }

    /// <summary>
    /// Capacity is not checked here, so Files can grow past it.
    /// </summary>
    public void AddFile(IGSignCreateConfig cfg, Byte[] asyncState, byte[] fileToSign, IGDocConvLog logger)
    {
      try
      {
        // The generated id is written back into cfg so the caller sees the same id the file is
        // stored under.
        cfg.FileId = cfg.FileId.IsNullOrEmpty() ? Guid.NewGuid().ToString() : cfg.FileId;
        // Stamping the transaction id on cfg ties later operations on that config to this batch.
        cfg.TransactionId = ID;
        Files.Add(new GSigningTransactionFile(cfg.FileId, cfg.GetFileToSign().FileName, fileToSign, asyncState, cfg.SgnHash, ID));
      }
      catch (Exception ex)
      {
        logger.WriteLn(ex);
        // Any failure, including a null cfg or file name, is logged and rethrown as a GException
        // with the original as inner exception.
        throw new GException(29500098, 29550149, ex);
      }
    }

    public enum RemoteSigningTransactionState
    {
      NotStarted,
      Processing,
      //finished
      Finished
    }

    public enum RemoteSigningTransactionType
    {
      SecuSign,
      RemSig,
      Gts,
      Dks
    }

    internal void Save()
    {
      // Saving goes through the manager, so the stored copy is replaced or added by transaction
      // ID.
      GSigningTransactionManager.AddOrUpdateTransaction(this);
    }

    /// <summary>
    /// Despite the name, each entry is the file's ToString text (name, async state, processed
    /// flag), not a hash.
    /// </summary>
    public List<String> GetFileHashes()
    {
      List<String> fileHashes = new List<String>();

      foreach (var signFile in Files)
      {
        fileHashes.Add(signFile.ToString());
      }

      return fileHashes;
    }

    /// <summary>
    /// Dispose saves the batch, so a using block persists its final state on exit, even after an
    /// exception.
    /// </summary>
    public void Dispose()
    {
      Save();
    }
  }
}
