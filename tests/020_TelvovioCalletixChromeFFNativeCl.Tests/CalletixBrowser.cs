using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;

namespace Telvovio.Calletix.Tests
{
    /// <summary>
    /// Plays the browser extension: messages as the extension sends them (content AES-encrypted with the
    /// message's send key, the send key encrypted with the msgID, zero IV) and the reading of the answers.
    /// </summary>
    internal static class CalletixBrowser
    {
        public const string SendKey = "calletix-sendkey";

        public static string Encrypt(string key, string text)
        {
            using (ICryptoTransform enc = Aes.Create().CreateEncryptor(Encoding.UTF8.GetBytes(key), new byte[16]))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string Decrypt(string key, string base64)
        {
            using (ICryptoTransform dec = Aes.Create().CreateDecryptor(Encoding.UTF8.GetBytes(key), new byte[16]))
            {
                byte[] cipher = Convert.FromBase64String(base64);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        /// <summary>The encrypted chunks of the content (as the extension splits a long content).</summary>
        public static string[] Chunks(params string[] contentPieces)
        {
            return Array.ConvertAll(contentPieces, piece => Encrypt(SendKey, piece));
        }

        public static JObject Request(string mID, string msgID, string[] chunks)
        {
            return new JObject
            {
                ["mID"] = mID,
                ["msgID"] = msgID,
                ["sendID"] = Encrypt(msgID, SendKey),
                ["logRequired"] = false,
                ["msgContent"] = JsonConvert.SerializeObject(chunks)
            };
        }

        public static JObject Service(string cmd, string mID, string msgID, int part = 0)
        {
            return new JObject { ["cmd"] = cmd, ["part"] = part, ["type"] = "service", ["mID"] = mID, ["msgID"] = msgID, ["versionState"] = "actualVersion", ["versionCheck"] = false };
        }

        /// <summary>A certificate with its private key in the user's personal store (Mono's store under XDG_CONFIG_HOME).</summary>
        public static X509Certificate2 AddPersonalCertificate(string subject)
        {
            // Mono's store does not load some keys (parameters it pads with a zero byte): a new key until it does
            for (;;)
            {
                X509Certificate2 result = TryAddPersonalCertificate(subject);
                if (result != null)
                    return result;
            }
        }

        private static X509Certificate2 TryAddPersonalCertificate(string subject)
        {
            RSAParameters rsaKey;
            using (RSACryptoServiceProvider gen = new RSACryptoServiceProvider(2048))
                rsaKey = gen.ExportParameters(true);
            AsymmetricCipherKeyPair key = DotNetUtilities.GetRsaKeyPair(rsaKey);
            Org.BouncyCastle.X509.X509V3CertificateGenerator cg = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            cg.SetSerialNumber(BigInteger.ProbablePrime(64, new Random()));
            cg.SetIssuerDN(new X509Name(subject));
            cg.SetSubjectDN(new X509Name(subject));
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddYears(1));
            cg.SetPublicKey(key.Public);
            X509Certificate2 result = new X509Certificate2(cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", key.Private)).GetEncoded());
            return AddPersonalCertificate(result, rsaKey) ? result : null;
        }

        /// <summary>The certificate (without its key) as a root of the user's store: trusted by X509Chain here and in the
        /// stand-ins started from here (the same XDG_CONFIG_HOME), as the verification stand-ins want a signer.</summary>
        public static void AddRootCertificate(X509Certificate2 cert)
        {
            X509Store root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            root.Open(OpenFlags.ReadWrite);
            root.Add(new X509Certificate2(cert.RawData));
            root.Close();
        }

        /// <summary>The certificate with its private key in the user's personal store; false when Mono's store does not load the key.</summary>
        public static bool AddPersonalCertificate(X509Certificate2 result, RSAParameters rsaKey)
        {
            // Mono's store keeps the private key of a certificate in the key container named by the hex of its
            // (Mono.Security) hash
            Type monoCert = Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);
            byte[] hash = (byte[])monoCert.GetProperty("Hash").GetValue(Activator.CreateInstance(monoCert, result.RawData));
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = BitConverter.ToString(hash).Replace("-", "") }))
            {
                rsa.ImportParameters(rsaKey);
                rsa.PersistKeyInCsp = true;
            }
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(result);
            X509Store reread = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            reread.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection found = reread.Certificates.Find(X509FindType.FindByThumbprint, result.Thumbprint, false);
            reread.Close();
            bool keyLoads = found.Count == 1 && found[0].HasPrivateKey && found[0].GetRSAPrivateKey() != null;
            if (!keyLoads)
                store.Remove(result);
            store.Close();
            return keyLoads;
        }
    }

    /// <summary>
    /// One user store for a test class (IClassFixture): Mono's stores under a new XDG_CONFIG_HOME in the folder Dir, which
    /// goes at the end (Mono keeps the key store's path it found first). 022, 050, 060 and 069 link this file for it.
    /// </summary>
    public sealed class UserStore : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "userstore-" + Guid.NewGuid().ToString("N"));

        public UserStore()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// 020 started as the browser starts a native-messaging host: frames of a 4-byte little-endian length and
    /// UTF-8 JSON on stdin and stdout. Keep-alive pings of the host are answered and not handed on.
    /// </summary>
    internal sealed class NativeHost : IDisposable
    {
        private readonly Process m_Process;
        private readonly BlockingCollection<string> m_Frames = new BlockingCollection<string>();

        public NativeHost(string tempDir)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Telvovio.Calletix.ChromeFFNativeClient.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            psi.EnvironmentVariables["TMPDIR"] = tempDir;
            m_Process = Process.Start(psi);
            Stream stdout = m_Process.StandardOutput.BaseStream;
            new System.Threading.Thread(() =>
            {
                try
                {
                    byte[] length = new byte[4];
                    while (ReadAll(stdout, length))
                    {
                        byte[] body = new byte[BitConverter.ToInt32(length, 0)];
                        if (!ReadAll(stdout, body))
                            break;
                        string frame = Encoding.UTF8.GetString(body);
                        if (frame.Contains("\"cmd\":\"keepAlive\""))
                            Send(new JObject { ["response"] = "keepAlive", ["msgID"] = JObject.Parse(frame)["msgID"] });
                        else
                            m_Frames.Add(frame);
                    }
                }
                finally
                {
                    m_Frames.CompleteAdding();
                }
            }) { IsBackground = true }.Start();
        }

        private static bool ReadAll(Stream s, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = s.Read(buffer, read, buffer.Length - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }

        public void Send(JObject message)
        {
            byte[] body = Encoding.UTF8.GetBytes(message.ToString(Formatting.None));
            lock (m_Process)
            {
                Stream stdin = m_Process.StandardInput.BaseStream;
                stdin.Write(BitConverter.GetBytes(body.Length), 0, 4);
                stdin.Write(body, 0, body.Length);
                stdin.Flush();
            }
        }

        public JObject Read()
        {
            string frame;
            if (!m_Frames.TryTake(out frame, 30000))
                throw new TimeoutException("The host sent no answer");
            return JObject.Parse(frame);
        }

        /// <summary>Sends a request and fetches its answer part by part (getPart, then isCompleted); the decrypted answer.</summary>
        public JObject Ask(JObject request)
        {
            Send(request);
            JObject first = Read();
            if ((string)first["Status"] == "NOK")
                return first;
            string mID = (string)request["mID"], msgID = (string)request["msgID"];
            StringBuilder answer = new StringBuilder();
            for (int part = 1; part <= (int)first["totalParts"]; part++)
            {
                Send(CalletixBrowser.Service("getPart", mID, msgID, part));
                answer.Append(CalletixBrowser.Decrypt(CalletixBrowser.SendKey, (string)Read()["data"]));
            }
            Send(CalletixBrowser.Service("isCompleted", mID, msgID));
            if ((string)Read()["res4cmd"] != "isCompleted")
                throw new InvalidOperationException("The answer was not completed");
            return JObject.Parse(answer.ToString());
        }

        /// <summary>Asks the host to exit (tryToExit); true when it says so and ends.</summary>
        public bool Exit()
        {
            Send(new JObject { ["cmd"] = "tryToExit" });
            return (string)Read()["exitState"] == "exiting" && m_Process.WaitForExit(10000);
        }

        public void Dispose()
        {
            if (!m_Process.HasExited)
                m_Process.Kill();
            m_Process.Dispose();
        }
    }
}
