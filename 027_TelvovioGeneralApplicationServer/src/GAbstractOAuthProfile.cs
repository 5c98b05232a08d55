/*
 * Implements the OAuth profile interface on top of a profile record and a secret vault, keyed by
 * the profile identifier given at construction. Plain settings such as name, flow, provider,
 * tenant, client id and redirect address come from the ProfilDto record that a subclass supplies.
 * The client secret and the API key are read from the vault under names built from the identifier.
 * The interface members are implemented explicitly, so callers reach them only through
 * IGOAuthProfile.
 */
using System.Collections.Immutable;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.Auth;
//using Telvovio.General.Auth.OAuth;
//using Telvovio.General.Security.Service;
using Telvovio.Security.Service;
//using Telvovio.Support.Auth.Basic.Vault;
using Telvovio.App.Server;

namespace Telvovio.General.ApplicationServer
{
    public abstract class GAbstractOAuthProfile : GAppLogicServer, IGOAuthProfile
    {
        protected readonly string IxsOap;

        /// <summary>
        /// The vault is resolved from the service catalog on every access rather than cached.
        /// </summary>
        protected IGSecuredVault Vault
        {
            get
            {
                return GServiceCatalog.Mediate<IGSecuredVault>();
            }
        }

        /// <summary>
        /// No attributes are exposed: the array is always empty.
        /// </summary>
        ImmutableArray<OAuthAttribute> IGOAuthProfile.Attributes
        {
            get
            {
                return ImmutableArray<OAuthAttribute>.Empty;
            }
        }

        protected GAbstractOAuthProfile(string ixs_oap)
        {
            IxsOap = ixs_oap;
        }

        string IGOAuthProfile.Id
        {
            get
            {
                return IxsOap;
            }
        }

        string IGOAuthProfile.Name
        {
            get
            {
                // Each read converts the record's field explicitly to a string.
                return (string)ProfilDto.nazev;
            }
        }

        OAuthFlow IGOAuthProfile.Flow
        {
            get
            {
                return ProfilDto.typ_aut_oauth;
            }
        }

        OAuthServiceProvider IGOAuthProfile.ServiceProvider
        {
            get
            {
                return ProfilDto.typ_cloudu;
            }
        }

        string IGOAuthProfile.MS_TenantId
        {
            get
            {
                return (string)ProfilDto.tenant_id;
            }
        }

        IPasswordSecret IGOAuthProfile.CSAS_ApiKey
        {
            get
            {
                // The secret is fetched on each access under a name built from the profile
                // identifier.
                return Vault.GetPasswordSecret(GSecretNameBuilder.CSAS.ApiKey(IxsOap));
            }
        }

        CSAS_Types IGOAuthProfile.CSAS_Type
        {
            get
            {
                return ProfilDto.csas_type;
            }
        }

        OAuthPrompt IGOAuthProfile.Prompt
        {
            get
            {
                return ProfilDto.prompt;
            }
        }

        string IGOAuthProfile.ClientId
        {
            get
            {
                return (string)ProfilDto.clie_id;
            }
        }

        IPasswordSecret IGOAuthProfile.ClientSecret
        {
            get
            {
                return Vault.GetPasswordSecret(GSecretNameBuilder.OAuth.ClientSecret(IxsOap));
            }
        }

        string IGOAuthProfile.RedirectUrl
        {
            get
            {
                return (string)ProfilDto.o365_url;
            }
        }

        /// <summary>
        /// Subclasses override this to supply the record; the base auto-property has no
        /// initializer, so it returns null.
        /// </summary>
        protected virtual Telvovio.General.ApplicationInterface.GOAuthProfilDto ProfilDto { get; }
    }
}
