/*
 * Picks the OAuth protocol for a ČSAS profile. First the service must be ČSAS or
 * ČSAS_SandboxTesting, or error 24700015 is thrown. Then the profile's CSAS_Type picks the
 * production or the sandbox authorization-code class, and any other type raises 24700016.
 */
namespace Telvovio.Support.Auth.CSAS
{
	using global::Telvovio.General;

	internal class CSASProtocolFactory : ProtocolFactory
	{
		/// <summary>
		/// <para>24700015: Argument exception in CSAS shared-> 'CSASProtocolFactory::CreateProtocol()'</para>
		/// <para>24700016: Not implemented</para>
		/// </summary>
		internal override OAuthAbstractProtocol CreateProtocol(IGOAuthProfile profile, OAuthService service)
		{
			switch (service)
			{
				case OAuthService.ČSAS:
				case OAuthService.ČSAS_SandboxTesting:
					break;
				default: throw new GArgumentException(24700015, 24700015, service, profile.Id, profile.Name);
			}

			switch (profile.CSAS_Type)
			{
				case CSAS_Types.CSAS: return new AuthorizationCode(profile, service);
				case CSAS_Types.CSAS_Sandbox: return new AuthorizationCode_Sandbox(profile, service);
				default: throw new GNotImplementedException(24700016, 24700016, profile.CSAS_Type, profile.Id, profile.Name);
			}
		}
	}
}
