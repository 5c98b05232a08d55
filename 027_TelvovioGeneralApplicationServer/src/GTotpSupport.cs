/*
 * Gives each user a time-based one-time password: a 32-byte secret is generated or loaded, stored
 * in covered form in vas.ginsref, switched on or off, shown as a QR code and used to check
 * six-digit codes. Every check builds an OtpNet Totp (30-second steps, HMAC-SHA1) from the current
 * Key. A code already accepted in the same or the previous step is refused, using a process-wide
 * MemoryCache under one static lock. A second key, taken from a vault or a built-in default, backs
 * application trust codes and, mixed with a SHA-1 hash of licence, phase and level, expert mode
 * entry codes whose open state is kept in ServerContext. Methods taking newTransaction = true
 * reinitialise the server context, commit or roll back and disconnect on their own; with false
 * they join the caller's transaction, and each change is recorded through
 * WriteToTransactionProtocol.
 */
using Telvovio.Diagnostics;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using NLog;
using OtpNet;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Caching;
using System.Security.Cryptography;
using System.Text;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Objekt DLL s podporou dvoufaktorové autentifikace - TOTP (Time-based One-time Password).
    /// Plná implementace algoritmu podle standardu <see href="https://www.ietf.org/rfc/rfc6238.html">RFC 6238</see> s některými omezeními: pro generování kódů a jejich ověřování je podporován pouze algoritmus HMAC-SHA1, doba trvání kódu je 30 sekund a délka kódu je 6 číslic.
    /// </summary>
    public class GTotpSupport : GAppLogic, IGTotpSupport
    {
        /// <summary>
        /// Skecification of the event for writing into the transactions protocol
        /// </summary>
        private enum TotpEvent
        {
            /// <summary>
            /// None makes WriteToTransactionProtocol return before writing anything. The three
            /// expert mode members get a differently formed action name there and are written only
            /// when the database passes a minimum version test.
            /// </summary>
            None = 0,
            CreateKey,
            DeleteKey,
            ViewKey,
            Enable,
            Disable,
            Verified,
            NotVerified,
            LimitExceeded,
            ExpertModeGetEntryCode,
            ExpertModeOpen,
            ExpertModeClose
        }

        #region Constants

        /// <summary>
        /// Konstantní délka klíče v bytech podle algoritmu SHA256.
        /// </summary>
        private const int m_cnKeyLength = 32;

        /// <summary>
        /// Velikost kódu.
        /// </summary>
        private const int m_cnCodeLength = 6;

        /// <summary>
        /// Typ algoritmu pro hašování.
        /// </summary>
        private const OtpHashMode m_ceHashMode = OtpHashMode.Sha256;

        /// <summary>
        /// Prefix klíče.
        /// </summary>
        private const string m_csEncodedKeyPrefix = "~1~";

        /// <summary>
        /// Maximální počet pokusů o ověření.
        /// </summary>
        private const int m_cnMaxVerifyAttempts = 5;

        /// <summary>
        /// File format for the image of key
        /// </summary>
        private const string m_csKeyImageFormat = "png";

        /// <summary>
        /// GINIS key vector.
        /// </summary>
        private const string m_csKeyVector = "<KEY_VECTOR_PLACEHOLDER>";

        /// <summary>
        /// Name of the server context object
        /// </summary>
        private const string m_csExpertModeKeyEntropySerializationName = "ExpertModeKeyEntropy";

        /// <summary>
        /// Name of the server context object
        /// </summary>
        private const string m_csExpertModeLevelSerializationName = "ExpertModeLevel";

        #endregion Constants

        #region Static Variables

        /// <summary>
        /// Instance lock object.
        /// </summary>
        private static readonly object m_coStaticLock = new object();

        /// <summary>
        /// Static logger shared by all instances; each method writes a trace line at start, finish
        /// and failure, and an Info line when state changes.
        /// </summary>
        private static readonly IGLogger NLog = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Logika pro ověřování kódu užitím algoritmu TOTP
        /// </summary>
        private static volatile Totp m_oApplicationTrustLogic = null;
        #endregion

        /// <summary>
        /// logika
        /// </summary>
        private Totp TotpLogic
        {
            get
            {
                try
                {
                    // A new Totp is built on every read from the current Key, so a later SetKey,
                    // ReadKey or CreateKey takes effect at once. It uses 30-second steps,
                    // HMAC-SHA1 and CodeLength digits; the 32-byte key is sized by CreateKey's
                    // hash mode, not by the hash used here.
                    return new Totp(Key, 30, OtpHashMode.Sha1, CodeLength);
                }
                catch (Exception e)
                {
                    // A failure while building the Totp is rethrown as a GException with the
                    // original exception kept inside.
                    throw new GException(23200672, ThisAssembly, e);
                }
            }
        }

        /// <summary>
        /// Logika pro ověřování kódu užitím algoritmu TOTP
        /// </summary>
        private Totp ApplicationTrustLogic
        {
            get
            {
                // Built on the first read and then held in the static field for every instance in
                // the process, so the vault or default key is read only once; the field is
                // volatile so other threads see the stored instance.
                if (m_oApplicationTrustLogic == null)
                {
                    m_oApplicationTrustLogic = CreateApplicationTrustLogic();
                }

                return m_oApplicationTrustLogic;
            }
        }

        /// <summary>
        /// Session exists.
        /// </summary>
        private bool SessionExists => (SessionInfo is object
            && SessionInfo.LogPorCislo.BaseValue > 0
            && !SessionInfo.IxsRef.IsNullOrWhiteSpace
            && SessionInfo.IxsRef.BaseValueTrimmed != "0000SR000016");    // WinNt

        /// <summary>
        /// GinisServer assembly object.
        /// </summary>
        private static Assembly ThisAssembly => typeof(GTotpSupport).Assembly;

        #region IGTotpSupport implementation.

        /// <summary>
        /// Binární hodnota tajného klíče.
        /// </summary>
        public byte[] Key { get; private set; }

        /// <summary>
        /// Tajný klíč kodovaný dle RFC 4648.
        /// </summary>
        public string KeyString
        {
            // Base32 as in RFC 4648 with the trailing '=' padding removed. A 32-byte key encodes
            // to 56 characters, four of them '=', so 52 characters remain; this is the form put
            // into the QR code and stored by UpdateKey.
            get => Key is object ? Base32Encoding.ToString(Key).TrimEnd('=') : null;
        }

        /// <summary>
        /// Bitmapa znázorňující tajný klíč.
        /// </summary>
        public System.Drawing.Image KeyImage
        {
            // Each read renders a fresh QR code through GetKeyImage(), which runs
            // GetKeyImage(path, true). That path checks the session and configuration and writes a
            // ViewKey entry to the transaction protocol, so reading this property has side
            // effects.
            get => Key is object ? GetKeyImage() : null;
        }

        /// <summary>
        /// Bitmapa znázorňující tajný klíč.
        /// </summary>
        public string KeyImageBase64
        {
            // Same path as KeyImage, returning the PNG bytes as base64 text; every read also
            // writes a ViewKey protocol entry.
            get => Key is object ? GetKeyImageBase64() : null;
        }

        /// <summary>
        /// Zda je nastaven klíč.
        /// </summary>
        public bool HasKey
        {
            // True only for exactly 32 bytes. Verify, UpdateKey, DeleteKey and GetKeyImage refuse
            // to run when this is false.
            get => Key is object && Key.Length == m_cnKeyLength;
        }

        /// <summary>
        /// Délka klíče.
        /// </summary>
        public int KeyLength
        {
            get => m_cnKeyLength;
        }

        /// <summary>
        /// Velikost kódu.
        /// </summary>
        public int CodeLength
        {
            get => m_cnCodeLength;
        }

        /// <summary>
        /// Maximální počet pokusů o ověření.
        /// </summary>
        public int MaxVerifyAttempts
        {
            get => m_cnMaxVerifyAttempts;
        }

        /// <summary>
        /// Zda je klíč zapnuto.
        /// </summary>
        public bool KeyEnabled
        {
            // Always false while no Key is loaded. Otherwise it reflects the last priz_totp value
            // seen by ReadKey, UpdateKey, DeleteKey or SetPrizTotp, and is false before any of
            // them ran.
            get => Key is null ? false : m_bKeyEnabled ?? false;
        }

        /// <summary>
        /// Per-instance copy of the referent's priz_totp flag; null until one of the key methods
        /// has read or written it.
        /// </summary>
        private bool? m_bKeyEnabled = null;

        /// <summary>
        /// Vytvoření nového náhodného klíče.
        /// </summary>
        public void CreateKey()
        {
            // OtpNet sizes a random key by hash mode, and SHA-256 gives 32 bytes, so a new key
            // passes HasKey. The key exists only in memory until UpdateKey stores it, and
            // m_bKeyEnabled is left unchanged.
            Key = KeyGeneration.GenerateRandomKey(m_ceHashMode);
        }

        /// <summary>
        /// Nastavení binárního klíče.
        /// </summary>
        public void SetKey(byte[] key)
        {
            // A null array is accepted and clears the key; any non-null array must be exactly 32
            // bytes.
            if (key is object && key.Length != m_cnKeyLength)
            {
                throw new GArgumentException(23200673, nameof(key));
            }

            Key = key;
        }

        /// <summary>
        /// Nastavení textového klíče.
        /// </summary>
        public void SetKey(String key)
        {
            try
            {
                // Null or whitespace clears Key instead of throwing. The assignment inside the
                // condition also trims key for the steps below.
                if (key is null || (key = key.Trim()) == string.Empty)
                {
                    Key = null;
                }
                else
                {
                    // Keys saved by UpdateKey are "~1~" followed by GCover output. The prefix is
                    // cut off and the rest uncovered back to Base32; text without the prefix is
                    // read directly as Base32.
                    if (key.StartsWith(m_csEncodedKeyPrefix))
                    {
                        key = GCover.Uncover(key.Substring(m_csEncodedKeyPrefix.Length));
                    }

                    // The unpadded 52-character form produced by KeyString decodes back to 32
                    // bytes.
                    var key2 = Base32Encoding.ToBytes(key.Trim());

                    // Kontrola tajného klíče.
                    if (key2.Length != m_cnKeyLength)
                    {
                        // A wrong length is rejected and Key keeps its previous value.
                        throw new GArgumentException(23200675, nameof(key));
                    }

                    Key = key2;
                }
            }
            catch (Exception e)
            {
                // Every failure, including the length check above and a decoding error, leaves Key
                // unchanged and is rethrown wrapped in one GException.
                throw new GException(23200674, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Check the security code
        /// </summary>
        /// <param name="code">válidní kód - je číslo zadané uživatelem</param>
        /// <returns><i>true</i> if the code is valid otherwise <i>false</i>.</returns>
        public bool Verify(string code)
        {
            try
            {
                // Without a valid key this throws instead of returning false, so callers must run
                // ReadKey or SetKey first.
                if (!HasKey)
                {
                    throw new GInternalActionException(23200676, 23200676, ThisAssembly);
                }

                long mtd = 0;
                // Short-circuits to false for a null code or a trimmed code that is not exactly
                // six characters. VerifyTotp with the RFC network delay window accepts the current
                // step and one step on either side, and puts the matched step in mtd.
                var isValid =
                    code is object
                    && (code = code.Trim()).Length == CodeLength
                    && TotpLogic.VerifyTotp(code, out mtd, VerificationWindow.RfcSpecifiedNetworkDelay);

                if (isValid)
                {
                    // Accepted codes are remembered by code and matched time step. The previous
                    // step is checked as well: a code accepted at step 1000 stores
                    // "TotpCode#123456#1000", and the same code matching at step 1001 finds that
                    // entry as keyPrev and is refused.
                    var key = $"TotpCode#{code}#{mtd}";
                    var keyPrev = $"TotpCode#{code}#{mtd - 1}";

                    // The static lock makes the check and the insert one step across threads and
                    // instances, so two simultaneous submissions of the same code cannot both
                    // pass.
                    lock (m_coStaticLock)
                    {
                        if (MemoryCache.Default.Contains(key) || MemoryCache.Default.Contains(keyPrev))
                        {
                            NLog.Trace($"TOTP - reused code not allowed");
                            isValid = false;
                        }
                        else
                        {
                            // 90 seconds covers three 30-second steps, the whole window in which
                            // one code can still verify; after that the entry expires.
                            MemoryCache.Default.Set(key, 0, DateTimeOffset.Now + TimeSpan.FromSeconds(90));
                        }
                    }
                }

                return isValid;
            }
            catch (Exception e)
            {
                // The failure is logged. GExceptions are rethrown as they are and any other
                // exception is wrapped first.
                NLog.Trace($"TOTP - Verify failed message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (!(e is GException))
                {
                    e = new GException(23200700, ThisAssembly, e);
                }

                throw e;
            }
        }

        /// <summary>
        /// Check the security code
        /// </summary>
        /// <param name="code">válidní kód - je číslo zadané uživatelem</param>
        /// <param name="lastAttempt">last attempt of verification</param>
        /// <param name="sessionInfo">session info</param>
        /// <returns><i>true</i> if the code is valid otherwise <i>false</i>.</returns>
        public bool Verify(string code, bool lastAttempt, IGSessionInfo sessionInfo)
        {
            // Holds a private connection that is opened only when a protocol entry is due, so
            // catch and finally know whether there is anything to roll back or disconnect.
            GDatabase database = null;
            try
            {
                NLog.Trace($"TOTP - Verify started ixs_ref:{sessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty}");

                // The code is checked, replay guard included, before any database access.
                var verified = Verify(code);

                // Only a failed last attempt yields an event (LimitExceeded); successes and
                // earlier failures write nothing.
                var totpEvent = GetVerifyTotpEvent(verified, lastAttempt);
                if (totpEvent != TotpEvent.None)
                {
                    // A separate connection built from the session's own credentials, not this
                    // object's Database. It stays null when any info object is null, and then the
                    // entry is skipped.
                    database = GetPrivateDatabase(ApplicationInfo, LoginInfo, sessionInfo);
                    if (database is object)
                    {
                        database.Connect();
                        // The entry is written and committed on its own connection, so it stays
                        // whatever happens to a transaction the caller has open.
                        WriteToTransactionProtocol(database, totpEvent, ApplicationInfo.Faze.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, sessionInfo.LogPorCislo.BaseValue, sessionInfo.IxsRef.BaseValueTrimmed, sessionInfo.NazevRef.BaseValueTrimmed);
                        database.Commit();
                    }
                }

                NLog.Info($"TOTP - Verify finished ixs_ref:{sessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} verified:{verified}");

                return verified;
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - Verify failed ixs_ref:{sessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (database is object)
                {
                    database.Rollback();
                }

                // Any failure, including one thrown by Verify(string), is wrapped after the
                // private transaction has been rolled back.
                throw new GException(23200696, ThisAssembly, e);
            }
            finally
            {
                if (database is object)
                {
                    // The private connection is always closed here, whether the commit succeeded
                    // or not.
                    database.Disconnect(false);
                }
            }
        }

        /// <summary>
        /// Check the security code
        /// </summary>
        /// <param name="key">klíč</param>
        /// <param name="code">kód</param>
        /// <param name="lastAttempt">last attempt of verification</param>
        /// <param name="sessionInfo">session info</param>
        /// <returns><i>true</i> if the code is valid otherwise <i>false</i>.</returns>
        public bool Verify(string key, string code, bool lastAttempt, IGSessionInfo sessionInfo)
        {
            // Replaces this instance's Key before verifying. A null or blank key clears it, so the
            // following Verify throws because HasKey is false.
            SetKey(key);
            return Verify(code, lastAttempt, sessionInfo);
        }

        /// <summary>
        /// Check the security code
        /// </summary>
        /// <param name="code">code</param>
        /// <param name="lastAttempt">last attempt of verification</param>
        /// <param name="faze">application phase</param>
        /// <param name="user">user</param>
        /// <param name="licence">licence</param>
        /// <param name="logPorCislo">session number</param>
        /// <param name="datumPrihlaseni">session date</param>
        /// <param name="profile">profile</param>
        /// <param name="loginDb">database login</param>
        /// <param name="passwordDb">database password</param>
        /// <returns><i>true</i> if the code is valid otherwise <i>false</i>.</returns>
        public bool Verify(string code, bool lastAttempt, string faze, string user, string licence, int logPorCislo, string datumPrihlaseni, string profile, string loginDb, string passwordDb)
        {
            GDatabase database = null;
            try
            {
                NLog.Trace($"TOTP - Verify started user:{user?.Trim() ?? string.Empty}");

                // Same check and replay guard as the session overload; only the source of the
                // connection and the referent data differ.
                var verified = Verify(code);

                var totpEvent = GetVerifyTotpEvent(verified, lastAttempt);
                if (totpEvent != TotpEvent.None)
                {
                    // Returns null, and nothing is logged, unless faze, user, profile, loginDb and
                    // passwordDb are all non-blank.
                    database = GetPrivateDatabase(faze, user, licence, logPorCislo, datumPrihlaseni, profile, loginDb, passwordDb);
                    if (database is object)
                    {
                        database.Connect();
                        // With no session object at hand, the referent's id and name are looked up
                        // by login name on the same connection before writing.
                        GetReferentProperties(database, user, out var ixsRef, out var nazevRef);
                        WriteToTransactionProtocol(database, totpEvent, faze, user, logPorCislo, ixsRef, nazevRef);
                        database.Commit();
                    }
                }

                NLog.Info($"TOTP - Verify finished user:{user?.Trim() ?? string.Empty} verified:{verified}");

                return verified;
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - Verify failed user:{user?.Trim() ?? string.Empty} message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (database is object)
                {
                    database.Rollback();
                }

                // The failure is wrapped after the private transaction has been rolled back; the
                // finally block still disconnects.
                throw new GException(23200697, 23200696, ThisAssembly, e);
            }
            finally
            {
                if (database is object)
                {
                    database.Disconnect(false);
                }
            }
        }

        /// <summary>
        /// Načtení klíče.
        /// </summary>
        public void ReadKey()
        {
            // Runs in its own transaction: ReadKey(true) reinitialises the server context and
            // disconnects afterwards.
            ReadKey(true);
        }

        /// <summary>
        /// Uložení klíče.
        /// </summary>
        public void UpdateKey()
        {
            // UpdateKey(true) commits, or rolls back, its own transaction.
            UpdateKey(true);
        }

        /// <summary>
        /// Smazání klíče.
        /// </summary>
        public void DeleteKey()
        {
            DeleteKey(true);
        }

        /// <summary>
        /// Zapnutí klíče.
        /// </summary>
        public void EnableKey()
        {
            EnableKey(true);
        }

        /// <summary>
        /// Vypnutí klíče.
        /// </summary>
        public void DisableKey()
        {
            DisableKey(true);
        }

        /// <summary>
        /// Get the image containing the bar code of the key.
        /// </summary>
        /// <param name="filePath">file path</param>
        public void GetKeyImage(string filePath)
        {
            // Writes the QR code to filePath and logs a ViewKey entry in its own transaction.
            GetKeyImage(filePath, true);
        }

        #endregion IGTotpSupport implementation.

        #region Application trust

        /// <summary>
        /// Získá kód ověřený algoritmem TOTP
        /// </summary>
        /// <remarks>Volá se na straně serveru, kód (token) se posílá na klienta</remarks>
        public string GetApplicationTrust()
        {
            try
            {
                NLog.Trace($"TOTP - GetApplicationTrust started");

                // The current code from the shared application trust key; NotNullTrimmed keeps the
                // result non-null.
                var result = ApplicationTrustLogic.ComputeTotp().NotNullTrimmed();

                NLog.Trace($"TOTP - GetApplicationTrust finished");

                return result;
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - GetApplicationTrust failed message:{(e as GException)?.ShortMessage ?? e.Message}");
                throw new GException(23200793, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Ověření vstupů
        /// </summary>
        /// <remarks>Volá se na straně serveru, kód (token) se přijímá z klienta</remarks>
        public bool VerifyApplicationTrust(string code, string nonce)
        {
            try
            {
                NLog.Trace($"TOTP - VerifyApplicationTrust started");

                // A blank code or a code of the wrong length throws here instead of returning
                // false, unlike Verify(string).
                if ((code = code.NotNullTrimmed()) == string.Empty)
                {
                    throw new GArgumentNullException(23200794, nameof(code));
                }

                if (code.Length != CodeLength)
                {
                    throw new GArgumentOutOfRangeException(23200795, nameof(code));
                }

                // The nonce is required because it, not the code, is the replay key below.
                if ((nonce = nonce.NotNullTrimmed()) == string.Empty)
                {
                    throw new GArgumentNullException(23200801, nameof(nonce));
                }

                long mtd = 0;
                // Same window as the user codes: the current step and one step on either side.
                var isValid = ApplicationTrustLogic.VerifyTotp(code, out mtd, VerificationWindow.RfcSpecifiedNetworkDelay);

                if (isValid)
                {
                    // Reuse is tracked per nonce, not per code. A nonce is refused for 90 seconds
                    // after a success even with a new valid code, while one valid code can pass
                    // twice with two different nonces.
                    var key = "ApplicationTrust#" + nonce;

                    lock (m_coStaticLock)
                    {
                        if (MemoryCache.Default.Contains(key))
                        {
                            NLog.Trace($"TOTP - reused nonce not allowed");
                            isValid = false;
                        }
                        else
                        {
                            MemoryCache.Default.Set(key, 0, DateTimeOffset.Now + TimeSpan.FromSeconds(90));
                        }
                    }
                }

                // Logs the result in lower case, "true" or "false".
                NLog.Trace($"TOTP - VerifyApplicationTrust finished result:{isValid.ToString().ToLower()}");

                return isValid;
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - VerifyApplicationTrust failed message:{(e as GException)?.ShortMessage ?? e.Message}");
                // Argument exceptions from the checks above are wrapped too, so callers always
                // receive a GException.
                throw new GException(23200796, ThisAssembly, e);
            }
        }
        #endregion

        #region Expert mode support

        /// <summary>
        /// Opens expert mode
        /// </summary>
        /// <param name="entryCode">entry code (TOTP)</param>
        /// <param name="level">expert mode level</param>
        public void OpenExpertMode(string entryCode, ushort level = 0)
        {
            // Runs OpenExpertMode with its own transaction.
            OpenExpertMode(true, entryCode, level);
        }

        /// <summary>
        /// Opens expert mode
        /// </summary>
        /// <param name="entryCode">entry code (TOTP)</param>
        /// <param name="level">expert mode level</param>
        public bool TryOpenExpertMode(string entryCode, ushort level = 0)
        {
            try
            {
                // Any failure, such as a bad or short code, no session or expert mode being
                // disabled, gives false; the reason is only in the trace log.
                OpenExpertMode(entryCode, level);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Closes expert mode
        /// </summary>
        public void CloseExpertMode()
        {
            // Runs CloseExpertMode with its own transaction.
            CloseExpertMode(true);
        }

        /// <summary>
        /// Gets expert mode entry code for specified licence at specified level
        /// </summary>
        /// <param name="licAdr">licence address</param>
        /// <param name="faze">of a licence</param>
        /// <param name="level">expert mode level (0 is default)</param>
        public string GetExpertModeEntryCode(string licAdr, string faze, ushort level = 0)
        {
            return GetExpertModeEntryCode(true, licAdr, faze, level);
        }

        /// <summary>
        /// Returns the availability of expert mode configured for the current licence
        /// </summary>
        public bool ExpertModeEnabled()
        {
            // Runs ExpertModeEnabled with its own transaction.
            return ExpertModeEnabled(true);
        }

        /// <summary>
        /// Check expert mode opened for the current licence and level
        /// </summary>
        /// <param name="level">expert mode level (0 is default)</param>
        public bool ExpertModeOpened(ushort level = 0)
        {
            try
            {
                NLog.Trace($"TOTP - ExpertModeOpened started level:{level}");

                byte[] entropy = null;
                ushort? contextLevel = null;
                // All conditions must hold: application and session info exist; the stored entropy
                // is a 20-byte array (the SHA-1 size from GetExpertModeKeyEntropy); a level is
                // stored; entropy recomputed from the current licence address, phase and stored
                // level matches the stored bytes; and the requested level equals the stored one.
                // Opening at level 2 and asking for level 0 gives false, and a session now under
                // another licence or phase no longer matches.
                var opened = ApplicationInfo is object
                    && SessionInfo is object
                    && (entropy = ServerContext.GetObject(m_csExpertModeKeyEntropySerializationName) as byte[]) is object
                    && entropy.Length == 20
                    && ((contextLevel = ServerContext.GetObject(m_csExpertModeLevelSerializationName) as ushort?).HasValue
                    && entropy.SequenceEqual(GetExpertModeKeyEntropy(SessionInfo.LicAdr.BaseValueTrimmed, ApplicationInfo.Faze.BaseValueTrimmed, contextLevel.Value))
                    && level == contextLevel)
                    ;

                NLog.Trace($"TOTP - ExpertModeOpened finished");

                return opened;
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - GetExpertModeEntryCode failed message:{(e as GException)?.ShortMessage ?? e.Message}");

                // Any exception while reading the context is wrapped in a GException.
                throw new GException(23200839, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Opens expert mode
        /// </summary>
        /// <param name="newTransaction">start new transaction</param>
        /// <param name="entryCode">entry code (TOTP)</param>
        /// <param name="level">expert mode level</param>
        public void OpenExpertMode(bool newTransaction, string entryCode, ushort level = 0)
        {
            try
            {
                NLog.Trace($"TOTP - OpenExpertMode started level:{level}");

                // A blank entry code or one that is not exactly six characters is rejected before
                // any session or database work.
                if ((entryCode = entryCode.NotNullTrimmed()) == string.Empty)
                {
                    throw new GArgumentNullException(23200835, nameof(entryCode));
                }

                if (entryCode.Length != CodeLength)
                {
                    throw new GArgumentOutOfRangeException(23200836, nameof(entryCode));
                }

                // The session must exist, because the protocol entry below needs its referent
                // data.
                CheckSession();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Passes false so the check joins the current transaction instead of
                // reinitialising and disconnecting in the middle of this one.
                if (!ExpertModeEnabled(false))
                {
                    throw new GException(23200840, ThisAssembly);
                }

                // The key is tied to the current session's licence and phase and the requested
                // level. A code issued by GetExpertModeEntryCode for a different licence, phase or
                // level fails here.
                var key = GetExpertModeKey(SessionInfo.LicAdr.BaseValueTrimmed, ApplicationInfo.Faze.BaseValueTrimmed, level, out var entropy);
                // Built with the same parameters GetExpertModeEntryCode uses to compute codes:
                // 30-second steps, SHA-1 and six digits.
                var totp = new Totp(key, 30, OtpHashMode.Sha1, CodeLength);

                // Unlike Verify(string) there is no replay cache here, so the same code may open
                // expert mode again while it is still inside the window.
                if (!totp.VerifyTotp(entryCode, out long mtd, VerificationWindow.RfcSpecifiedNetworkDelay))
                {
                    throw new GAccessDeniedException(23200837);
                }

                // The stored entropy and level are what ExpertModeOpened re-checks and
                // CloseExpertMode releases; the key itself is never stored.
                ServerContext.SetObject(m_csExpertModeKeyEntropySerializationName, entropy);
                ServerContext.SetObject(m_csExpertModeLevelSerializationName, level);

                // Logged on this object's Database. WriteToTransactionProtocol skips the entry
                // silently when the database version test fails.
                WriteToTransactionProtocol(Database, TotpEvent.ExpertModeOpen, ApplicationInfo.Faze.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, SessionInfo.LogPorCislo.BaseValue, SessionInfo.IxsRef.BaseValueTrimmed, SessionInfo.NazevRef.BaseValueTrimmed, level: level);

                if (newTransaction)
                {
                    // Commits only when this call owns the transaction; with false the caller
                    // commits or rolls back.
                    this.Commit();
                }

                NLog.Info($"Application expert mode opened at level {level}.");
                NLog.Trace($"TOTP - OpenExpertMode finished");
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - OpenExpertMode failed message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (newTransaction)
                {
                    this.Rollback();
                }

                throw new GException(23200838, ThisAssembly, e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Closes expert mode
        /// </summary>
        /// <param name="newTransaction">start new transaction</param>
        public void CloseExpertMode(bool newTransaction)
        {
            try
            {
                NLog.Trace($"TOTP - CloseExpertMode started");

                // Uses the stored level, or 0 when none is stored, so the open-state check
                // compares with whatever level was opened. When expert mode is not open, nothing
                // is released or logged.
                if (ExpertModeOpened((ServerContext.GetObject(m_csExpertModeLevelSerializationName) as ushort?) ?? 0))
                {
                    // The context objects are released before the protocol write, so the mode ends
                    // even if no session exists to log it.
                    ServerContext.ReleaseObject(m_csExpertModeKeyEntropySerializationName);
                    ServerContext.ReleaseObject(m_csExpertModeLevelSerializationName);

                    // The protocol entry is written only when a session exists; without one the
                    // mode is still closed.
                    if (SessionExists)
                    {
                        if (newTransaction)
                        {
                            ReinitServerContext();
                        }

                        WriteToTransactionProtocol(Database, TotpEvent.ExpertModeClose, ApplicationInfo.Faze.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, SessionInfo.LogPorCislo.BaseValue, SessionInfo.IxsRef.BaseValueTrimmed, SessionInfo.NazevRef.BaseValueTrimmed);

                        if (newTransaction)
                        {
                            this.Commit();
                        }
                    }

                    NLog.Info($"Application expert mode closed.");
                }

                NLog.Trace($"TOTP - CloseExpertMode finished");
            }
            catch (Exception e)
            {
                // The failure is logged and rolled back but not rethrown, so a caller never
                // receives an exception from this method.
                NLog.Trace($"TOTP - CloseExpertMode failed message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (newTransaction)
                {
                    this.Rollback();
                }
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Gets expert mode entry code for specified licence at specified level
        /// </summary>
        /// <param name="newTransaction">start new transaction</param>
        /// <param name="licAdr">licence address</param>
        /// <param name="faze">of a licence</param>
        /// <param name="level">expert mode level</param>
        public string GetExpertModeEntryCode(bool newTransaction, string licAdr, string faze, ushort level = 0)
        {
            try
            {
                NLog.Trace($"TOTP - GetExpertModeEntryCode started licAdr:{licAdr.NotNullTrimmed()} faze:{faze.NotNullTrimmed()} level:{level}");

                // The issuing user needs a session, both for the phase check and for the protocol
                // entry.
                CheckSession();

                // Entry codes may only be issued from a session running under the one phase named
                // by this literal; any other phase is denied.
                if (ApplicationInfo.Faze.BaseValueTrimmed != "GWAADT07")
                {
                    throw new GAccessDeniedException(23200833);
                }

                // The key is built from the arguments, not from the caller's session, so codes can
                // be issued for another licence, phase and level.
                var key = GetExpertModeKey(licAdr, faze, level, out var entropy);
                var totp = new Totp(key, 30, OtpHashMode.Sha1, CodeLength);
                // The code for the current step; OpenExpertMode also accepts it one step later or
                // earlier through the network delay window.
                var entryCode = totp.ComputeTotp().NotNullTrimmed();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Records the issuing user's session data together with the target licence, phase
                // and level.
                WriteToTransactionProtocol(Database, TotpEvent.ExpertModeGetEntryCode, ApplicationInfo.Faze.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, SessionInfo.LogPorCislo.BaseValue, SessionInfo.IxsRef.BaseValueTrimmed, SessionInfo.NazevRef.BaseValueTrimmed, licAdr, faze, level);

                if (newTransaction)
                {
                    this.Commit();
                }

                NLog.Info($"Application expert mode entry code created licAdr:{licAdr.NotNullTrimmed()} faze:{faze.NotNullTrimmed()} level:{level}");
                NLog.Trace($"TOTP - GetExpertModeEntryCode finished");

                return entryCode;
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - GetExpertModeEntryCode failed message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (newTransaction)
                {
                    this.Rollback();
                }

                throw new GException(23200834, ThisAssembly, e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Returns the availability of expert mode configured for the current licence
        /// </summary>
        /// <param name="newTransaction">start new transaction</param>
        public bool ExpertModeEnabled(bool newTransaction)
        {
            // Starts false, which is also the result when there is no session or when anything
            // fails.
            var expertModeEnabled = false;

            try
            {
                NLog.Trace($"TOTP - ExpertModeEnabled started");

                // Without a session nothing is read and the result stays false.
                if (SessionExists)
                {
                    if (newTransaction)
                    {
                        ReinitServerContext();
                    }

                    // A database parameter read with default false; a null Configuration also
                    // gives false.
                    expertModeEnabled = Configuration?.GetDatabaseParameter("gin_rad_expmode", false) ?? false;
                }

                NLog.Trace($"TOTP - ExpertModeEnabled finished");
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so this method never throws.
                NLog.Trace($"TOTP - ExpertModeEnabled failed message:{(e as GException)?.ShortMessage ?? e.Message}");
            }
            finally
            {
                if (newTransaction)
                {
                    // Disconnects only when this call reinitialised the context itself.
                    this.CondDbDisconnect();
                }
            }

            return expertModeEnabled;
        }

        /// <summary>
        /// Creates expert mode TOTP key
        /// </summary>
        /// <param name="licAdr">address of licence</param>
        /// <param name="faze">of licence</param>
        /// <param name="level">expert mode level</param>
        /// <param name="entropy">entropy</param>
        private byte[] GetExpertModeKey(string licAdr, string faze, ushort level, out byte[] entropy)
        {
            try
            {
                // The entropy is computed first, so a bad licence (not four characters) or phase
                // (not eight) fails before the base key is read.
                entropy = GetExpertModeKeyEntropy(licAdr, faze, level);

                // Expert mode keys always start from the default base key, never from the vault
                // key.
                var key = GetApplicationTrustDefaultKey();

                if (key == null || key.Length != m_cnKeyLength)
                    throw new GArgumentOutOfRangeException(0);

                // The 20 entropy bytes overwrite the middle of the 32-byte base key at offset (32
                // - 20) / 2 = 6. Bytes 6 to 25 change while 0 to 5 and 26 to 31 stay from the
                // base, giving a different key for each licence, phase and level.
                Array.Copy(entropy, 0, key, (key.Length - entropy.Length) / 2, entropy.Length);

                return key;
            }
            catch (Exception e)
            {
                throw new GException(23200829, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Gets expert mode entropy
        /// </summary>
        /// <param name="licAdr">address of licence</param>
        /// <param name="faze">of a licence</param>
        /// <param name="level">expert mode level</param>
        private byte[] GetExpertModeKeyEntropy(string licAdr, string faze, ushort level)
        {
            try
            {
                // The licence address must be exactly four characters after trimming; null counts
                // as empty and fails too.
                if ((licAdr = licAdr.NotNullTrimmed()).Length != 4)
                {
                    throw new GArgumentException(23200830, nameof(licAdr));
                }

                // The phase must be exactly eight characters after trimming.
                if ((faze = faze.NotNullTrimmed()).Length != 8)
                {
                    throw new GArgumentException(23200831, nameof(faze));
                }

                // The level is written as four uppercase hex digits, so the string is always 16
                // characters: licence "ABCD", phase "PHASE001" and level 10 give
                // "ABCDPHASE001000A".
                var entropy = licAdr + faze + level.ToString("X4");
                var sha1 = new SHA1Managed();

                // The UTF-8 bytes of that string are hashed with SHA-1 into 20 bytes, the length
                // ExpertModeOpened checks for.
                return sha1.ComputeHash(Encoding.UTF8.GetBytes(entropy));
            }
            catch (Exception e)
            {
                // Argument GExceptions pass through unchanged; anything else is wrapped.
                if (!(e is GException))
                {
                    e = new GException(23200832, ThisAssembly, e);
                }

                throw e;
            }
        }

        #endregion

        #region Private methods.

        /// <summary>
        /// Načtení klíče.
        /// </summary>
        /// <param name="newTransaction">start new transaction</param>
        public void ReadKey(bool newTransaction)
        {
            try
            {
                NLog.Trace($"TOTP - ReadKey started ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty}");

                // The session supplies the IxsRef whose row is read.
                CheckSession();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Throws access denied when TOTP is switched off in configuration, whatever the
                // user's own flag says.
                CheckTotpEnabled();

                var prizTotp = new GInt16();
                var totpKey = new GString(254);

                // Reads the flag and the stored key from the current session's referent row,
                // active rows only (aktivita = 100).
                Database.SQL.SelectImmediate("SELECT priz_totp,totp_key FROM vas.ginsref WHERE ixs_ref = ? AND aktivita=100", new IGDbType[] { SessionInfo.IxsRef }, new IGDbType[] { prizTotp, totpKey });

                // Any non-zero priz_totp counts as enabled.
                m_bKeyEnabled = prizTotp.BaseValue != 0;

                // A blank column clears the in-memory key, so HasKey becomes false.
                if (totpKey.IsNullOrWhiteSpace)
                {
                    Key = null;
                }
                else
                {
                    // SetKey accepts both the prefixed covered form and plain Base32, and throws
                    // on a wrong length, which is wrapped below.
                    SetKey(totpKey.BaseValueTrimmed);
                }

                NLog.Info($"TOTP - ReadKey finished ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} keyFound:{!totpKey.IsNullOrWhiteSpace}  prizTotp:{prizTotp?.BaseValue ?? -1}");
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - ReadKey failed ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} message:{(e as GException)?.ShortMessage ?? e.Message}");

                // Nothing is written, so there is no rollback; the finally block only disconnects.
                throw new GException(23200679, ThisAssembly, e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Uložení klíče.
        /// </summary>
        /// <param name="newTransaction">start new transaction</param>
        public void UpdateKey(bool newTransaction)
        {
            try
            {
                NLog.Trace($"TOTP - UpdateKey started ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty}");

                // The key check runs first, so a missing key fails before any database work.
                CheckKey();
                CheckSession();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                CheckTotpEnabled();

                var totpKey = new GString(254);

                // Stored as "~1~" plus the covered Base32 text, the form SetKey(string) recognises
                // when ReadKey loads it again; the column buffer allows 254 characters.
                totpKey.Value = m_csEncodedKeyPrefix + GCover.Cover(KeyString);

                // Saving also enables TOTP for the referent (priz_totp = 1) and records the change
                // time and the changing user (IxsZmp).
                Database.SQL.Execute("UPDATE vas.ginsref SET totp_key=?, priz_totp=1, dat_zmena=" + Database.DBConst.Sysdate + ", zmenu_prov=? WHERE ixs_ref = ? AND aktivita = 100", new IGDbType[] { totpKey, SessionInfo.IxsZmp, SessionInfo.IxsRef });

                // Logged as CreateKey whether the key is new or replaces an earlier one.
                WriteToTransactionProtocol(Database, TotpEvent.CreateKey, ApplicationInfo.Faze.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, SessionInfo.LogPorCislo.BaseValue, SessionInfo.IxsRef.BaseValueTrimmed, SessionInfo.NazevRef.BaseValueTrimmed);

                if (newTransaction)
                {
                    this.Commit();
                }

                // The local flag changes only after the update ran, so a failed save keeps the old
                // state; with newTransaction false it is set before the caller commits.
                m_bKeyEnabled = true;

                NLog.Info($"TOTP - UpdateKey finished ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty}");
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - UpdateKey failed ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (newTransaction)
                {
                    this.Rollback();
                }

                throw new GException(23200680, ThisAssembly, e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Smazání klíče.
        /// </summary>
        /// <param name="newTransaction">start new transaction</param>
        public void DeleteKey(bool newTransaction)
        {
            try
            {
                NLog.Trace($"TOTP - DeleteKey started ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty}");

                // Deleting requires a loaded key, so callers run ReadKey or SetKey first.
                CheckKey();
                CheckSession();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                CheckTotpEnabled();

                // Clears both the stored key and the flag on the active row.
                Database.SQL.Execute("UPDATE vas.ginsref SET totp_key=null, priz_totp=0, dat_zmena=" + Database.DBConst.Sysdate + ", zmenu_prov=? WHERE ixs_ref = ? AND aktivita = 100", new IGDbType[] { SessionInfo.IxsZmp, SessionInfo.IxsRef });

                WriteToTransactionProtocol(Database, TotpEvent.DeleteKey, ApplicationInfo.Faze.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, SessionInfo.LogPorCislo.BaseValue, SessionInfo.IxsRef.BaseValueTrimmed, SessionInfo.NazevRef.BaseValueTrimmed);

                if (newTransaction)
                {
                    this.Commit();
                }

                // The in-memory state is cleared only after the database step; on failure both
                // keep their values.
                Key = null;
                m_bKeyEnabled = false;

                NLog.Info($"TOTP - DeleteKey finished ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty}");
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - DeleteKey failed ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (newTransaction)
                {
                    this.Rollback();
                }

                throw new GException(23200681, ThisAssembly, e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Zapnutí klíče.
        /// </summary>
        /// <param name="newTransaction">start new transaction</param>
        public void EnableKey(bool newTransaction)
        {
            // Turns the stored flag on through SetPrizTotp; the stored key is untouched.
            SetPrizTotp(1, newTransaction);
        }

        /// <summary>
        /// Vypnutí klíče.
        /// </summary>
        /// <param name="newTransaction">start new transaction</param>
        public void DisableKey(bool newTransaction)
        {
            // Turns the stored flag off through SetPrizTotp; the stored key is kept.
            SetPrizTotp(0, newTransaction);
        }

        /// <summary>
        /// Gets the image containing the bar code of the key.
        /// </summary>
        /// <param name="filePath">file path</param>
        /// <param name="newTransaction">start new transaction</param>
        public void GetKeyImage(string filePath, bool newTransaction)
        {
            try
            {
                NLog.Trace($"TOTP - GetKeyImage started ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} filePath:{filePath?.Trim() ?? string.Empty}");

                // A blank path is rejected before the key, session and configuration checks.
                if (string.IsNullOrWhiteSpace(filePath))
                {
                    throw new GArgumentNullException(23200686, nameof(filePath));
                }

                CheckKey();
                CheckSession();
                CheckTotpEnabled();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // An otpauth URI in the form authenticator apps read from QR codes: the label, the
                // unpadded Base32 secret and the issuer.
                var totpString = $"otpauth://totp/GINIS?secret={KeyString}&issuer=Telvovio";

                // Writes the QR code image to the file at filePath.
                GBarCode.CreateQRCode(totpString, filePath);

                // Every rendering is logged as ViewKey, including those made through KeyImage and
                // KeyImageBase64.
                WriteToTransactionProtocol(Database, TotpEvent.ViewKey, ApplicationInfo.Faze.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, SessionInfo.LogPorCislo.BaseValue, SessionInfo.IxsRef.BaseValueTrimmed, SessionInfo.NazevRef.BaseValueTrimmed);

                if (newTransaction)
                {
                    this.Commit();
                }

                NLog.Info($"TOTP - GetKeyImage finished ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} filePath:{filePath?.Trim() ?? string.Empty}");
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - GetKeyImage failed ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (newTransaction)
                {
                    this.Rollback();
                }

                throw new GException(23200687, ThisAssembly, e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Gets new instance of database connection
        /// </summary>
        /// <param name="applicationInfo">application info</param>
        /// <param name="loginInfo">login info</param>
        /// <param name="sessionInfo">session info</param>
        GDatabase GetPrivateDatabase(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
        {
            GDatabase database = null;

            // All three info objects are required; if any is null the result is null and the
            // caller skips its write.
            if (applicationInfo is object && loginInfo is object && sessionInfo is object)
            {
                var authorizationProvider = new GAuthorizationProvider();

                // The database login and password are kept covered in the session and uncovered
                // here. Lock and command timeouts come from the provider when positive, otherwise
                // from the session; the connection timeout always comes from the provider.
                database = authorizationProvider.GetDatabase(loginInfo.DatabaseType, loginInfo.ProviderType, loginInfo.UseUnicode, loginInfo.IsAzure, GWin32.FromGinisCoverString((string)sessionInfo.Ldb), GSecureString.FromGinisCoverString((string)sessionInfo.Pdb)
                    , loginInfo.Database, loginInfo.DataSource, applicationInfo.Faze, sessionInfo.LogPorCislo, applicationInfo.UseConnectPool, loginInfo.ProviderName, loginInfo.Profile
                    , authorizationProvider.LockTimeout > 0 ? authorizationProvider.LockTimeout : sessionInfo.LockTimeout.BaseValue, authorizationProvider.ConnectionTimeout, authorizationProvider.CommandTimeout > 0 ? authorizationProvider.CommandTimeout : sessionInfo.CommandTimeout.BaseValue
                    , applicationInfo.Revize.BaseValueTrimmed, sessionInfo.IxsLpc);
            }

            return database;
        }

        /// <summary>
        /// Gets new instance of database connection
        /// </summary>
        /// <param name="faze">application phase</param>
        /// <param name="user">user</param>
        /// <param name="licence">licence</param>
        /// <param name="logPorCislo">session number</param>
        /// <param name="datumPrihlaseni">session date</param>
        /// <param name="profile">profile</param>
        /// <param name="loginDb">database login</param>
        /// <param name="passwordDb">database password</param>
        /// <param name="ixsLpc">user local PC id</param>
        GDatabase GetPrivateDatabase(string faze, string user, string licence, int logPorCislo, string datumPrihlaseni, string profile, string loginDb, string passwordDb, string ixsLpc = null)
        {
            GDatabase database = null;

            // Requires faze, user, profile, loginDb and passwordDb to be non-blank, otherwise
            // returns null.
            if (!string.IsNullOrWhiteSpace(faze) && !string.IsNullOrWhiteSpace(user) && !string.IsNullOrWhiteSpace(profile) && !string.IsNullOrWhiteSpace(loginDb) && !string.IsNullOrWhiteSpace(passwordDb))
            {
                var authorizationProvider = new GAuthorizationProvider();

                // Database type, server, database name, provider and flags come from the named
                // profile; two of its outputs are discarded.
                authorizationProvider.GetProfile(profile, out var databaseType, out var server, out var databaseName, out _, out _, out var providerType, out var useUnicode, out var isAzure, out var providerName);

                // Connection pooling follows ApplicationInfo, or defaults to true when it is
                // absent; all timeouts come from the provider.
                database = authorizationProvider.GetDatabase(databaseType, providerType, useUnicode, isAzure, loginDb, new GSecureString(passwordDb), server, databaseName, faze, logPorCislo, ApplicationInfo?.UseConnectPool?.BaseValue ?? true, providerName, profile
                    , authorizationProvider.LockTimeout, authorizationProvider.ConnectionTimeout, authorizationProvider.CommandTimeout, ApplicationInfo?.Revize, ixsLpc);
            }

            return database;
        }

        /// <summary>
        /// Shared by EnableKey and DisableKey; any non-zero value counts as enabled, both for the
        /// protocol event and for the local flag. For example, 1 writes an Enable entry and sets
        /// m_bKeyEnabled to true.
        /// </summary>
        private void SetPrizTotp(GInt16 prizTotp, bool newTransaction)
        {
            try
            {
                NLog.Trace($"TOTP - SetPrizTotp started ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} prizTotp:{prizTotp?.BaseValue ?? -1}");

                CheckSession();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                CheckTotpEnabled();

                // Only the flag changes and the key stays, so disabling and enabling again keeps
                // the same secret.
                Database.SQL.Execute("UPDATE vas.ginsref SET priz_totp=?, dat_zmena=" + Database.DBConst.Sysdate + ", zmenu_prov=? WHERE ixs_ref = ? AND aktivita = 100", new IGDbType[] { prizTotp, SessionInfo.IxsZmp, SessionInfo.IxsRef });

                WriteToTransactionProtocol(Database, (prizTotp.BaseValue != 0) ? TotpEvent.Enable : TotpEvent.Disable, ApplicationInfo.Faze.BaseValueTrimmed, LoginInfo.User.BaseValueTrimmed, SessionInfo.LogPorCislo.BaseValue, SessionInfo.IxsRef.BaseValueTrimmed, SessionInfo.NazevRef.BaseValueTrimmed);

                if (newTransaction)
                {
                    this.Commit();
                }

                // Set after the update and protocol write succeeded.
                m_bKeyEnabled = (prizTotp.BaseValue != 0);

                NLog.Info($"TOTP - SetPrizTotp finished ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} prizTotp:{prizTotp?.BaseValue ?? -1}");
            }
            catch (Exception e)
            {
                NLog.Trace($"TOTP - SetPrizTotp failed ixs_ref:{SessionInfo?.IxsRef?.BaseValueTrimmed ?? string.Empty} message:{(e as GException)?.ShortMessage ?? e.Message}");

                if (newTransaction)
                {
                    this.Rollback();
                }

                throw new GException(23200682, ThisAssembly, e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Kontrola session.
        /// </summary>
        private void CheckSession()
        {
            // Called first by every method that reads or writes the referent row or writes a
            // protocol entry.
            if (!SessionExists)
            {
                throw new GInternalActionException(23200677, 23200677, ThisAssembly);
            }
        }

        /// <summary>
        /// Kontrola klíče.
        /// </summary>
        private void CheckKey()
        {
            if (!HasKey)
            {
                throw new GInternalActionException(23200678, 23200678, ThisAssembly);
            }
        }

        /// <summary>
        /// Kontrola TOTP.
        /// </summary>
        private void CheckTotpEnabled()
        {
            // A configuration-level switch, separate from each user's priz_totp flag; a null
            // Configuration counts as switched off.
            if (Configuration is null || !Configuration.PrizTotp)
            {
                throw new GOperationAccessDeniedException(23200683, 23200683, ThisAssembly);
            }
        }

        /// <summary>
        /// Gets image of the key.
        /// </summary>
        private System.Drawing.Image GetKeyImage()
        {
            GTempFile tempFile = null;
            try
            {
                // Falls back to the system temporary directory when no temp path is configured.
                var tempPath = Configuration?.TempPath;
                if (string.IsNullOrWhiteSpace(tempPath))
                {
                    tempPath = GTempFiles.GetTempDirectory();
                }

                // A temporary .png file that is disposed in finally, whether the image was
                // produced or not.
                tempFile = new GTempFile(tempPath, m_csKeyImageFormat, true);

                // Runs the full GetKeyImage(path), with its own transaction, its checks and a
                // ViewKey entry.
                GetKeyImage(tempFile.Path);
                // The Bitmap is loaded from the file before the temporary file is disposed.
                return new Bitmap(tempFile.Path);
            }
            catch (Exception e)
            {
                if (!(e is GException))
                {
                    // Non-GException failures are wrapped; GExceptions from GetKeyImage(path) pass
                    // through unchanged.
                    e = new GException(23200688, 23200687, ThisAssembly, e);
                }

                throw e;
            }
            finally
            {
                tempFile?.Dispose();
            }
        }

        /// <summary>
        /// Gets image of the key.
        /// </summary>
        private string GetKeyImageBase64()
        {
            GTempFile tempFile = null;
            try
            {
                var tempPath = Configuration?.TempPath;
                if (string.IsNullOrWhiteSpace(tempPath))
                {
                    tempPath = GTempFiles.GetTempDirectory();
                }

                tempFile = new GTempFile(tempPath, m_csKeyImageFormat, true);

                GetKeyImage(tempFile.Path);
                // The PNG file's bytes are returned as base64 text.
                return Convert.ToBase64String(File.ReadAllBytes(tempFile.Path));
            }
            catch (Exception e)
            {
                if (!(e is GException))
                {
                    e = new GException(23200701, 23200687, ThisAssembly, e);
                }

                throw e;
            }
            finally
            {
                tempFile?.Dispose();
            }
        }

        /// <summary>
        /// Gets referent properties from it's user name
        /// </summary>
        /// <param name="database">GDatabase where to read</param>
        /// <param name="user">user name</param>
        /// <param name="ixsRef">cizi</param>
        /// <param name="nazevRef">cizi name</param>
        private void GetReferentProperties(GDatabase database, string user, out string ixsRef, out string nazevRef)
        {
            try
            {
                // The login is trimmed and lowercased, then matched against either login column on
                // active rows; a null user throws and ends up wrapped.
                var loginName = new GString(user.Trim().ToLower());

                // Buffers of 12 and 200 characters for the referent id and name read below.
                var ixsRefCur = new GString(12);
                var nazevRefCur = new GString(200);

                database.SQL.SelectImmediate("SELECT ixs_ref,nazev FROM vas.ginsref WHERE (login_name = ? OR login_name2 = ?) AND aktivita = 100", new IGDbType[] { loginName, loginName }, new IGDbType[] { ixsRefCur, nazevRefCur });

                ixsRef = ixsRefCur.BaseValueTrimmed;
                nazevRef = nazevRefCur.BaseValueTrimmed;
            }
            catch (Exception e)
            {
                throw new GException(23200698, ThisAssembly, e);
            }
        }

        private TotpEvent GetVerifyTotpEvent(bool verified, bool lastAttempt)
        {
            // The only case that produces an event: a failed check on the last attempt. Verified
            // and NotVerified are never chosen here.
            if (!verified && lastAttempt)
            {
                return TotpEvent.LimitExceeded;
            }

            return TotpEvent.None;
        }

        /// <summary>
        /// Writes item to transaction protocol
        /// </summary>
        /// <param name="database">GDatabase where to write</param>
        /// <param name="totpEvent">totp event</param>
        /// <param name="faze">application phase</param>
        /// <param name="user">user</param>
        /// <param name="logPorCislo">session number</param>
        /// <param name="ixsRef">cizi</param>
        /// <param name="nazevRef">cizi name</param>
        /// <param name="licAdr">licence address</param>
        /// <param name="fazeAdr">address of phase</param>
        /// <param name="level">expert mode level</param>
        private void WriteToTransactionProtocol(GDatabase database, TotpEvent totpEvent, string faze, string user, int logPorCislo, string ixsRef, string nazevRef, string licAdr = "", string fazeAdr = "", ushort level = 0)
        {
            try
            {
                string close;
                // Defaults for key management events: application code 23300 and result 1, meaning
                // success.
                var codeApp = 23300;        // general one
                var resultId = (short)1;

                var isExpertModeEvent = totpEvent.In(TotpEvent.ExpertModeGetEntryCode, TotpEvent.ExpertModeOpen, TotpEvent.ExpertModeClose);

                // Expert mode entries are dropped silently, without an error, when the database
                // version test fails; other events are unaffected.
                if (isExpertModeEvent && !ServerContext.TestMinDbVersion(524, 4, 20, 525, 1, 63))
                {
                    return;
                }

                switch (totpEvent)
                {
                    case TotpEvent.None:
                        return;

                    case TotpEvent.CreateKey:
                        close = GResources.GetResourceText(ThisAssembly, 23230061, user, nazevRef);    // "Uživatel %s vytvořil TOTP klíč pro %s"
                        break;

                    case TotpEvent.DeleteKey:
                        close = GResources.GetResourceText(ThisAssembly, 23230064, user, nazevRef);    // "Uživatel %s smazal TOTP klíč pro %s".
                        break;

                    case TotpEvent.ViewKey:
                        close = GResources.GetResourceText(ThisAssembly, 23230065, user, nazevRef);    // "Uživatel %s zobrazil TOTP klíč pro %s".
                        break;

                    case TotpEvent.Enable:
                        close = GResources.GetResourceText(ThisAssembly, 23230062, user, nazevRef);    // "Uživatel %s zapnul TOTP klíč pro %s"
                        break;

                    case TotpEvent.Disable:
                        close = GResources.GetResourceText(ThisAssembly, 23230063, user, nazevRef);    // "Uživatel %s vypnul TOTP klíč pro %s"
                        break;

                    // A successful login uses its own application code and keeps result 1.
                    case TotpEvent.Verified:
                        close = GResources.GetResourceText(ThisAssembly, 23230067, user, nazevRef);    // "Uživatel %s se úspěšně přihlásil."
                        codeApp = 23301;
                        break;

                    // Failed logins share one application code with result -1; result -1 also
                    // makes the written session number 0.
                    case TotpEvent.NotVerified:
                        close = GResources.GetResourceText(ThisAssembly, 23230068, user, nazevRef);    // "Uživatel %s se nepodařilo přihlásit."
                        codeApp = 23302;
                        resultId = -1;
                        break;

                    case TotpEvent.LimitExceeded:
                        close = GResources.GetResourceText(ThisAssembly, 23230069, user, nazevRef);    // "Užvatel %s byl odhlášen. Překročen limit pokusů."
                        codeApp = 23302;
                        resultId = -1;
                        break;

                    // Uses the target phase and licence from the arguments, not the issuing
                    // session's own phase.
                    case TotpEvent.ExpertModeGetEntryCode:
                        close = GResources.GetResourceText(ThisAssembly, 23230076, user, fazeAdr, level, licAdr);    // "Uživatel %s získal kód pro vstup do rozšířeného režimu aplikace %s na úrovni %d pro licenci %s."
                        codeApp = 23310;
                        break;

                    case TotpEvent.ExpertModeOpen:
                        close = GResources.GetResourceText(ThisAssembly, 23230077, user, faze, level);           // "Uživatel %s otevřel rozšířený režim aplikace %s na úrovni %d."
                        codeApp = 23311;
                        break;

                    case TotpEvent.ExpertModeClose:
                        close = GResources.GetResourceText(ThisAssembly, 23230078, user, faze);                  // "Uživatel %s uzavřel rozšířený režim aplikace %s."
                        codeApp = 23312;
                        break;

                    default:
                        throw new GNotImplementedException(23200694);
                }

                // Three protocol parameters: the login name, the referent id paired with its name,
                // and the phase, each labelled from resources.
                var params_ = new GTransactionProtocolItem[]
                {
                    new GTransactionProtocolItem("login_name", GResources.GetResourceText(ThisAssembly, 23230055, true), user, user),
                    new GTransactionProtocolItem("ixs_ref", GResources.GetResourceText(ThisAssembly, 23230060, true), ixsRef, nazevRef),
                    new GTransactionProtocolItem("faze", GResources.GetResourceText(ThisAssembly, 23230066, true), faze, faze)
                };

                var transactionProtocol = new GTransactionProtocol();

                // The session number is recorded only for successful results and 0 otherwise.
                // Expert events get action names such as "Gin.ExpertModeOpen", the others
                // lower-case names such as "Gin.totp.limitexceeded"; the entry is tied to the
                // referent's "ginsref" row.
                transactionProtocol.Write(database, false, resultId == 1 ? logPorCislo : 0, ServerContext.IxsAus, isExpertModeEvent ? $"Gin.{totpEvent}" : $"Gin.totp.{totpEvent.ToString().ToLower()}", close, codeApp
                    , null, resultId, null, 130, ixsRef, "ginsref", null, params_);
            }
            catch (Exception e)
            {
                if (!(e is GException))
                {
                    // Non-GException failures are wrapped; GExceptions pass through unchanged.
                    e = new GException(23200695, 23200522, ThisAssembly, e);
                }

                throw e;
            }
        }

        /// <summary>
        /// Creates TOTP V2 logic
        /// </summary>
        private Totp CreateApplicationTrustLogic()
        {
            try
            {
                // The vault key is preferred; the default key is used when the vault yields none.
                var key = GetApplicationTrustKeyFromVault();

                if (key == null)
                {
                    key = GetApplicationTrustDefaultKey();
                }

                // Whichever key was chosen must be exactly 32 bytes, otherwise creation fails and
                // ApplicationTrustLogic stays null for the next attempt.
                if (key == null || key.Length != m_cnKeyLength)
                    throw new GArgumentOutOfRangeException(23200797);

                // Same TOTP parameters as user codes: 30-second steps, SHA-1 and six digits.
                return new Totp(key, 30, OtpHashMode.Sha1, CodeLength);
            }
            catch (Exception e)
            {
                throw new GException(23200798, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Gets application trust key from vault
        /// </summary>
        private byte[] GetApplicationTrustKeyFromVault()
        {
            try
            {
                // The secret path comes from configuration; a blank path means no vault lookup at
                // all.
                var secretPath = Configuration?.GetParameter(GApplicationCommon.AuthServiceTrustPath) ?? string.Empty;

                if (!string.IsNullOrWhiteSpace(secretPath))
                {
                    byte[] key = null;

                    // With no Vault, no matching secret, or a secret that does not exist, the
                    // method returns null.
                    var passwordSecret = Vault?.GetPasswordSecret(secretPath);

                    if (passwordSecret is object && passwordSecret.Exists)
                    {
                        var secret = passwordSecret.Secret?.Trim() ?? string.Empty;

                        // An empty secret or a decoded key of the wrong length gives null and so
                        // the default-key fallback, but a Base32 decoding error throws instead.
                        if (secret != string.Empty)
                        {
                            key = Base32Encoding.ToBytes(secret.Trim());
                            if (key != null && key.Length != m_cnKeyLength)
                            {
                                key = null;
                            }
                        }

                        return key;
                    }
                }

                return null;
            }
            catch (Exception e)
            {
                throw new GException(23200799, ThisAssembly, e);
            }
        }

        /// <summary>
        /// Gets application trust default key
        /// </summary>
        private byte[] GetApplicationTrustDefaultKey()
        {
            try
            {
                // The default key is the middle of the vector: 32 characters are dropped from each
                // end and the rest is Base32-decoded; callers accept it only if it is 32 bytes.
                return Base32Encoding.ToBytes(m_csKeyVector.Substring(m_cnKeyLength, m_csKeyVector.Length - m_cnKeyLength * 2));
            }
            catch (Exception e)
            {
                throw new GException(23200800, ThisAssembly, e);
            }
        }

        #endregion Private methods.
    }
}
