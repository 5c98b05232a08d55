using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Configs;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer.GinsparCache;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Třída pro obsluhu Cachování parametů GINSPARu při běhu serveru GW.
	/// </summary>
	internal static class GDbGinsparCache
	{
		/// <summary>
		/// Lokální cache parametrů z GINSPAR.
		/// </summary>
		private static readonly Dictionary<string /*identifikce profil*/, GGinsparDataSet /*Data*/> _Ginspar
			= new Dictionary<string, GGinsparDataSet>();

		private static readonly object _lockGinspar = new object();


		/// <summary>
		/// Načti datasetu ginspar z diciionary pod klíčem db_profilu, pokud dataset neexistuje, vrací null.
		/// </summary>
		public static GGinsparDataSet GetGinspar(string db_profil)
		{
			// Plain Dictionary, so every access is under this lock.
			lock (_lockGinspar)
			{
				if (_Ginspar.ContainsKey(db_profil))
					return _Ginspar[db_profil];
				return null;
			}
		}


		/// <summary>
		/// Ulož datasetu ginspar do sdileného úložiště.
		/// </summary>
		public static void SetGinspar(string db_profil, GGinsparDataSet ginsparDataSet)
		{
			lock (_lockGinspar)
			{
				// A null value is stored, not removed; GetGinspar then returns null as if no
				// dataset existed.
				if (_Ginspar.ContainsKey(db_profil))
					_Ginspar[db_profil] = ginsparDataSet;
				else
					_Ginspar.Add(db_profil, ginsparDataSet);
			}
		}
	}
}
