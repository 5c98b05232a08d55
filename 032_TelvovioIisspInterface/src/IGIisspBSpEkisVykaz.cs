/*
 * Declares a contract bound to Telvovio.Iissp.Server.GSpEkisVykaz. It has the Stro-style members
 * plus the IdInboxSsp and KeepRows getters.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GSpEkisVykaz" )]
	public interface IGIisspBSpEkisVykaz : IGIisspInterface, IGAppLogic, IGObject
	{
		VykazPozadavekType VykazPozadavek { get; }
		DavkaOdpovedType DavkaOdpoved { get; }
		string IdInboxExt { get; }
		GInt32 IdInboxSsp { get; }
		/// <summary>
		/// The getter exposes a mutable HashSet of ints, so callers holding it can change its
		/// contents.
		/// </summary>
		HashSet<int> KeepRows { get; }
		void Execute( VykazPozadavekType vykaz, GString ico, GString ucs );
	}
}
