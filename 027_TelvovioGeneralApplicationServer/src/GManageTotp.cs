/*
 * Serves a single user's TOTP key: reading its state, showing the key, and enabling, disabling,
 * creating or deleting it. Each public method follows the same path. When Configuration.PrizTotp
 * is set, Initialize validates the requested ixs_ref and loads the key into Totp, the optional key
 * action runs, and GetTotpProperties builds the response. Otherwise an empty DTO is returned. Any
 * exception is rewrapped as a GException with a code specific to that method. The finally block
 * calls Release, which sets the shared Totp field to null, so the helper lives for exactly one
 * call.
 */
using System;
using System.Reflection;
using System.Security;
using Telvovio.General.ApplicationInterface;
//using static Telvovio.General.ApplicationServer.GSecuritySupport;

// ReSharper disable InconsistentNaming
namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// GManageTotp Implements IGManageTotp
    /// </summary>
    public class GManageTotp : GAppLogicService<GTotpPropertiesDto, GTotpFilterDto>, IGManageTotp
    {
        /// <summary>
        /// Created together with the instance and read by Initialize, the key actions and
        /// GetTotpProperties; each public method's finally block sets it to null through Release.
        /// </summary>
        private GTotpSupport Totp { get; set; } = new GTotpSupport();
        /// <summary>
        /// Passed to every GException and access-denied exception raised here, identifying this
        /// assembly as the source.
        /// </summary>
        private static Assembly ThisAssembly => typeof(GManageTotp).Assembly;

        [SecuritySafeCritical]
        public GServiceReadResponse<GTotpPropertiesDto> Read(GServiceReadRequest<GTotpPropertiesDto> request)
        {
            try
            {
                // When this is false, nothing is validated and no key is read, so even a request
                // with a missing or foreign ixs_ref gets a successful empty DTO.
                if (Configuration.PrizTotp)
                {
                    // A null request, a null Data or a null ixs_ref all come through as null, and
                    // Trim reduces a whitespace-only value to an empty string; Initialize rejects
                    // both cases.
                    Initialize(request?.Data?.ixs_ref?.Trim());
                    return GetTotpProperties();
                }
                return new GTotpPropertiesDto();
            }
            catch (Exception ex)
            {
                // Catching Exception also wraps the argument and access-denied exceptions from
                // Initialize, so the caller sees code 23200691 with the original exception inside.
                throw new GException(23200691, ThisAssembly, ex);
            }
            finally
            {
                // Runs on success, on the disabled path and after an exception alike.
                Release();
            }
        }

        [SecuritySafeCritical]
        public GServiceActionResponse<GTotpPropertiesDto> ViewKey(GServiceActionRequest<GTotpPropertiesDto> request)
        {
            try
            {
                if (Configuration.PrizTotp)
                {
                    Initialize(request?.Data?.ixs_ref?.Trim());
                    // Passing true fills key_string and key_image, which Read leaves null.
                    return GOperationResult.Success(GetTotpProperties(true));
                }

                return GOperationResult.Success(new GTotpPropertiesDto());
            }
            catch (Exception ex)
            {
                throw new GException(23200702, ThisAssembly, ex);
            }
            finally
            {
                Release();
            }
        }

        [SecuritySafeCritical]
        public GServiceActionResponse<GTotpPropertiesDto> EnableKey(GServiceActionRequest<GTotpPropertiesDto> request)
        {
            try
            {
                if (Configuration.PrizTotp)
                {
                    Initialize(request?.Data?.ixs_ref?.Trim());
                    // Acts on the key that Initialize just read, and the properties returned
                    // afterwards show the state after the change.
                    Totp.EnableKey();
                    return GOperationResult.Success(GetTotpProperties(true));
                }

                return GOperationResult.Success(new GTotpPropertiesDto());
            }
            catch (Exception ex)
            {
                throw new GException(23200703, ThisAssembly, ex);
            }
            finally
            {
                Release();
            }
        }

        [SecuritySafeCritical]
        public GServiceActionResponse<GTotpPropertiesDto> DisableKey(GServiceActionRequest<GTotpPropertiesDto> request)
        {
            try
            {
                if (Configuration.PrizTotp)
                {
                    Initialize(request?.Data?.ixs_ref?.Trim());
                    Totp.DisableKey();
                    return GOperationResult.Success(GetTotpProperties(true));
                }

                return GOperationResult.Success(new GTotpPropertiesDto());
            }
            catch (Exception ex)
            {
                throw new GException(23200704, ThisAssembly, ex);
            }
            finally
            {
                Release();
            }
        }

        [SecuritySafeCritical]
        public GServiceActionResponse<GTotpPropertiesDto> CreateKey(GServiceActionRequest<GTotpPropertiesDto> request)
        {
            try
            {
                if (Configuration.PrizTotp)
                {
                    Initialize(request?.Data?.ixs_ref?.Trim());
                    // UpdateKey runs straight after CreateKey, before the properties are read.
                    Totp.CreateKey();
                    Totp.UpdateKey();
                    return GOperationResult.Success(GetTotpProperties(true));
                }

                return GOperationResult.Success(new GTotpPropertiesDto());
            }
            catch (Exception ex)
            {
                throw new GException(23200705, ThisAssembly, ex);
            }
            finally
            {
                Release();
            }
        }

        [SecuritySafeCritical]
        public GServiceActionResponse<GTotpPropertiesDto> DeleteKey(GServiceActionRequest<GTotpPropertiesDto> request)
        {
            try
            {
                if (Configuration.PrizTotp)
                {
                    Initialize(request?.Data?.ixs_ref?.Trim());
                    Totp.DeleteKey();
                    return GOperationResult.Success(GetTotpProperties(true));
                }

                return GOperationResult.Success(new GTotpPropertiesDto());
            }
            catch (Exception ex)
            {
                throw new GException(23200706, ThisAssembly, ex);
            }
            finally
            {
                Release();
            }
        }

        /// <summary>
        /// The checks run in this order: empty reference, then DBA login, then a mismatch with the
        /// session; the key is read only if all three pass. For example, " A1 " arrives trimmed as
        /// "A1"; if the session value is "A1", ReadKey runs, and if it is "A2", code 23200693 is
        /// thrown.
        /// </summary>
        private void Initialize(string ixsRef)
        {
            if (string.IsNullOrEmpty(ixsRef))
            {
                throw new GArgumentNullException(23200692, "ixs_ref");
            }

            if (LoginInfo.LoginAsDBA)
            {
                throw new GOperationAccessDeniedException(23200709, 23200709, ThisAssembly);
            }

            if (ixsRef != SessionInfo.IxsRef.BaseValueTrimmed)
            {
                throw new GOperationAccessDeniedException(23200693, 23200693, ThisAssembly);
            }
            else
            {
                Totp.ReadKey();
            }
        }

        private void Release()
        {
            Totp = null;
        }

        /// <summary>
        /// ixs_ref comes from the session, not the request; after Initialize the two are equal.
        /// totp_enabled copies PrizTotp, which is true on every path that calls this method.
        /// </summary>
        GTotpPropertiesDto GetTotpProperties(bool includeKey = false)
        {
            var properties = new GTotpPropertiesDto
            {
                ixs_ref = SessionInfo.IxsRef.BaseValueTrimmed,
                has_key = Totp.HasKey,
                key_enabled = Totp.KeyEnabled,
                totp_enabled = Configuration.PrizTotp,
                key_string = includeKey ? Totp.KeyString : null,
                key_image = includeKey ? Totp.KeyImageBase64 : null
            };
            return properties;
        }
    }
}
