/*
 * Declares operations that act on arrays of keys or a single ixsZup, plus a filtered SeznamBaliku
 * and a parameterless GetAktualSpitzupData.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
	[ActivatedObjectAttribute( "Telvovio.Spi.Server.GKUlozeniLists" )]
	public interface IGKUlozeniLists : IGAppLogic, IGObject
	{
		/// <summary>
		/// UlozitDokumentyASpisy and UlozitBaliky share this shape of key array plus GUlozeniDto.
		/// </summary>
		void UlozitDokumentyASpisy( GString[] pids, GUlozeniDto umisteni );

		void PredatDokumentyASpisyDoSpisovny( GString[] pids, GString ixsSu, GString ixsFun );
		
		void VlozitDoBaliku( GString[] pids, GString ixsBaliku );

		/// <summary>
		/// Array form with a pridelit flag; VyjmoutBalikZeSpisovny takes one ixsZup and a _predat
		/// flag instead.
		/// </summary>
		void VyjmoutZeSpisovny( GString[] pids, GString ixsSuDo, GString ixsFunDo, bool pridelit );

		void VyjmoutBalikZeSpisovny( GString ixsZup, GString ixsSuDo, GString ixsFunDo, bool _predat);

		void ZmenitSpisovyZnak( GString[] pids, ZmenaSpisZnakuStru _value );

		GSpitzupDataSet.SeznamDataTable SeznamBaliku(params GFilter<FilSpitzup>[] filters);

		GSpitzupDataSet.SeznamDataTable GetAktualSpitzupData();

		void UlozitBaliky( GString[] pids, GUlozeniDto umisteni );
	}
}
