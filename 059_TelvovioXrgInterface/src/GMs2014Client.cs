/*
 * Runs one outbound service call from a saved SOAP envelope file. CallMs2014 checks its arguments
 * and files, loads the two certificates, and builds a client whose operation is chosen from the
 * envelope's topic header. Call then deserializes the same file into the matching request type and
 * sends it over the channel, discarding the reply. The client is closed after success and aborted
 * on any failure, and every error leaving CallMs2014 is a GException, with timeouts and
 * message-security faults given their own codes.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  public class GMs2014Client : ClientBase<IGMs2014>, IGMs2014, IGObject
  {
    #region Enums

    private readonly GMs2014Common.Operation m_eOperationType = GMs2014Common.Operation.Unsupported;

    #endregion

    #region Private members operation members

    private GMs2014Common.Operation OperationType { get { return m_eOperationType; } }

    /// <summary>
    /// Full path of the envelope file; Call reads it a second time to build the request, after
    /// GetOperationType has already read it for the topic.
    /// </summary>
    private readonly string m_sDataPath = null;

    private string DataPath { get { return m_sDataPath; } }

    #endregion

    #region Private members

    private static Assembly ThisAssembly { get { return typeof(GMs2014Client).Assembly; } }

    #endregion

    #region C-tor

    /// <summary>
    /// Instances are built by CallMs2014, which has already resolved and checked the paths and
    /// loaded both certificates before this runs.
    /// </summary>
    private GMs2014Client(string endpointConfigurationName, GMs2014Common.Operation operationType, string dataPath, X509Certificate2 signatureCertificate, X509Certificate2 encryptionCertificate, int timeout) : base(endpointConfigurationName)
    {
      m_eOperationType = operationType;
      m_sDataPath = dataPath;

      // The signature certificate is the client's own credential, and the encryption certificate
      // is used as the service's certificate when the binding's message security signs and
      // encrypts.
      ClientCredentials.ClientCertificate.Certificate = signatureCertificate;
      ClientCredentials.ServiceCertificate.DefaultCertificate = encryptionCertificate;

      // Zero keeps the channel's configured operation timeout, a positive value is seconds (30
      // gives 30 s), and any negative value removes the limit with TimeSpan.MaxValue.
      if (timeout != 0)
      {
        ((IClientChannel)Channel).OperationTimeout = timeout > 0 ? TimeSpan.FromSeconds(timeout) : TimeSpan.MaxValue;
      }
    }

    #endregion

    #region IService implementation

    /// <summary>
    /// Passes straight to the channel; Call ignores the returned response.
    /// </summary>
    public GMs2014SendDocumentResponse SendDocument(GMs2014SendDocumentRequest request)
    {
      return Channel.SendDocument(request);
    }

    public GMs2014SendCommitmentResponse SendCommitment(GMs2014SendCommitmentRequest request)
    {
      return Channel.SendCommitment(request);
    }
    #endregion

    #region API call method

    public static void CallMs2014(string endpointConfigurationName, string dataPath, string signatureCertificatePath, string signatureCertificatePassword, string encryptionCertificatePath, string encryptionCertificatePassword, int timeout)
    {
      try
      {
        // Blank or whitespace-only arguments are rejected with a separate code for each argument;
        // passwords are not checked because a blank password is allowed.
        if (String.IsNullOrWhiteSpace(endpointConfigurationName))
        {
          throw new GArgumentNullException(23200001, nameof(endpointConfigurationName));
        }

        if (String.IsNullOrWhiteSpace(dataPath))
        {
          throw new GArgumentNullException(23200002, nameof(dataPath));
        }

        if (String.IsNullOrWhiteSpace(signatureCertificatePath))
        {
          throw new GArgumentNullException(23200003, nameof(signatureCertificatePath));
        }

        if (String.IsNullOrWhiteSpace(encryptionCertificatePath))
        {
          throw new GArgumentNullException(23200004, nameof(encryptionCertificatePath));
        }

        // Each path is replaced by its full form, resolved against the current directory, before
        // the existence check, so the error and every later step use the absolute path.
        if (!File.Exists(dataPath = Path.GetFullPath(dataPath)))
        {
          throw new GException(23200005, ThisAssembly, dataPath);
        }

        if (!File.Exists(signatureCertificatePath = Path.GetFullPath(signatureCertificatePath)))
        {
          throw new GException(23200006, 23200005, ThisAssembly, signatureCertificatePath);
        }

        if (!File.Exists(encryptionCertificatePath = Path.GetFullPath(encryptionCertificatePath)))
        {
          throw new GException(23200007, 23200005, ThisAssembly, encryptionCertificatePath);
        }

        // A blank password becomes an empty string before the certificate is opened, so whitespace
        // is never passed as a password.
        if (String.IsNullOrWhiteSpace(signatureCertificatePassword))
        {
          signatureCertificatePassword = String.Empty;
        }

        if (String.IsNullOrWhiteSpace(encryptionCertificatePassword))
        {
          encryptionCertificatePassword = String.Empty;
        }

        // If TLS 1.3 is not yet in the process-wide protocol set, the listed versions are ORed in;
        // existing flags are kept and the setting applies to later connections in the whole
        // process.
        if (!ServicePointManager.SecurityProtocol.HasFlag(SecurityProtocolType.Tls13))
        {
          ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
        }

        // GetOperationType parses the file once here; an unrecognized topic still creates the
        // client, and the failure only surfaces in Call's default branch.
        GMs2014Client client = new GMs2014Client(endpointConfigurationName, GMs2014Common.GetOperationType(dataPath), dataPath, GetCertificate(signatureCertificatePath, signatureCertificatePassword), GetCertificate(encryptionCertificatePath, encryptionCertificatePassword), timeout);

        // Close only runs after a successful call; any failure aborts the channel without the
        // close handshake and the exception goes on to the outer handlers.
        try
        {
          client.Call();
          client.Close();
        }
        catch
        {
          client.Abort();
          throw;
        }
      }
      catch (TimeoutException)
      {
        // A timeout is reported under its own code, without the original exception inside.
        throw new GException(23200008, ThisAssembly);
      }
      catch (MessageSecurityException e)
      {
        throw new GException(23200009, ThisAssembly, e);
      }
      catch (Exception e)
      {
        // Exceptions already raised as GException, such as the argument, file, certificate and
        // data errors, pass through unchanged; anything else is wrapped under code 23200010.
        if (!(e is GException))
        {
          e = new GException(23200010, ThisAssembly, e);
        }

        throw e;
      }
    }
    #endregion

    #region Private helper method

    /// <summary>
    /// Dispatches on the operation fixed at construction; the request body is read from the file
    /// only at this point, after the certificates have been loaded.
    /// </summary>
    private void Call()
    {
      switch (OperationType)
      {
        case GMs2014Common.Operation.SendDocument:
          SendDocument(GMs2014Common.DeserializeSendDocumentRequest(DataPath));
          break;
        case GMs2014Common.Operation.SendCommitment:
          SendCommitment(GMs2014Common.DeserializeSendCommitmentRequest(DataPath));
          break;
        default:
          throw new GException(23200016, ThisAssembly);
      }
    }

    /// <summary>
    /// Opens a certificate file with its password; any loading failure is rethrown as a GException
    /// that carries the path.
    /// </summary>
    private static X509Certificate2 GetCertificate(string path, string password)
    {
      X509Certificate2 certificate = null;
      try
      {
        certificate = new X509Certificate2(path, password);
      }
      catch (Exception oException)
      {
        throw new GException(23200013, ThisAssembly, oException, path);
      }
      if (certificate == null)
      {
        throw new GException(23200014, 23200013, ThisAssembly, path);
      }
      return certificate;
    }
    #endregion
  }
}
