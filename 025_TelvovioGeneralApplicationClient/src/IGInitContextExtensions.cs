/*
 * Extension methods that write login values and other keys into a string dictionary. A key is
 * written only when it is missing, unless overwrite is set. The IGInitContext instance is not
 * read.
 */
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	//------------------------------------------------------------------------------
	public static class IGInitContextExtensions
	{
		//------------------------------------------------------------------------------
		public static void AutoLogin( this IGInitContext instance, Dictionary<string, string> context,
			string dbProfile,
			string user, string password, int rezimVyberuIxsFun = 4, bool overwrite = false )
		{
			// Without overwrite, a value already in the dictionary wins; for example, an existing
			// profile means dbProfile is ignored. A null context throws when ContainsKey is
			// called.
			if ( overwrite || !context.ContainsKey( "profile" ) )
			{
				context[ "profile" ] = dbProfile;
			}

			if ( overwrite || !context.ContainsKey( "user" ) )
			{
				context[ "user" ] = user;
			}

			if ( overwrite || !context.ContainsKey( "password" ) )
			{
				context[ "password" ] = password;
			}

			if ( overwrite || !context.ContainsKey( "rezim" ) )
			{
				// The number is stored as text, so the default 4 becomes "4".
				context[ "rezim" ] = rezimVyberuIxsFun.ToString();
			}
		}

		//------------------------------------------------------------------------------
		public static void AutoLogin( this IGInitContext instance, Dictionary<string, string> context, string dbProfile, string user, bool overwrite = false )
		{
			// Passes the user name again as the password, with mode 4.
			IGInitContextExtensions.AutoLogin( instance, context, dbProfile, user, user, 4, overwrite );
		}

		//------------------------------------------------------------------------------
		public static void AutoEkoInit( this IGInitContext instance, Dictionary<string, string> context,
			string ico = null, string rok = null, string ucs = null, string kniha = null, string nks = null, string mesic = null, bool overwrite = false )
		{
			// Unlike AutoLogin, a null argument is skipped entirely, so this method never writes
			// null into a key.
			if ( ico != null )
				if ( overwrite || !context.ContainsKey( "ico" ) )
				{
					context[ "ico" ] = ico;
				}

			if ( rok != null )
				if ( overwrite || !context.ContainsKey( "rok" ) )
				{
					context[ "rok" ] = rok;
				}

			if ( ucs != null )
				if ( overwrite || !context.ContainsKey( "ucs" ) )
				{
					context[ "ucs" ] = ucs;
				}

			if ( kniha != null )
				if ( overwrite || !context.ContainsKey( "ixp_den" ) )
				{
					// The kniha value is stored under the key ixp_den, not under kniha.
					context[ "ixp_den" ] = kniha;
				}

			if ( nks != null )
				if ( overwrite || !context.ContainsKey( "nks" ) )
				{
					context[ "nks" ] = nks;
				}

			if ( mesic != null )
				if ( overwrite || !context.ContainsKey( "mesic" ) )
				{
					context[ "mesic" ] = mesic;
				}

		}
	}
}
