using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Tajemství (hesla, tokeny), která volání konektoru AIB předá s požadavkem. Výchozí hodnota
	/// (default) nenese žádné.
	/// </summary>
	public struct GAibRequestSecrets
	{
		private readonly IPasswordSecret[] m_aSecrets;

		private GAibRequestSecrets(IPasswordSecret[] secrets)
		{
			m_aSecrets = secrets;
		}

		public static GAibRequestSecrets BuildSecrets(params IPasswordSecret[] secrets)
		{
			return new GAibRequestSecrets(secrets == null ? null : secrets.Where(secret => secret != null).ToArray());
		}

		public IEnumerable<IPasswordSecret> GetSecrets()
		{
			return m_aSecrets ?? Enumerable.Empty<IPasswordSecret>();
		}
	}
}
