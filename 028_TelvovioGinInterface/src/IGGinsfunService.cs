/*
 * Provides read, list and write for function places, listed through List or ListZmp with the same
 * filter. Lookups by ixsFun cover the referent, names, superior and subordinate functions, and
 * existence. The server type named is GGinsfunService while the interface is IGFunkcniMisto.
 * Lookups return GString values or arrays directly rather than envelopes, and two return their
 * results through out parameters.
 */
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Values run from 0 in declaration order, so the numbers in the trailing comments are not the
	/// enum values. For example, ReferentNema is 0, not 200.
	/// </summary>
	public enum GFunkcniMistoExceptionCodes
	{
		ReferentNema, //200 Uzel ORJ
		ReferentNeexistujeToDoIdk, //299 Uzel FUN s referentem bez odpovidajicich udaju k datu IDK
		ReferentMaPodrizenouFunkci, //323 Uzel FUN s referentem
		ReferentNemaZadneNazevFunkce, // ReferentNemaZadneNazevFunkce Uzel FUN (IXS_FUN) SKK_DSP_FUN/TGinsfun
	}

	[ActivatedObject("Telvovio.Gin.Server.GGinsfunService")]
	[GInternalService]
	public interface IGFunkcniMisto : IGAppLogic
	{
		GServiceReadResponse<GFunkcniMistoDto> Read(GServiceReadRequest<GFunkcniMistoDto> rq);

		GServiceListResponse<GFunkcniMistoDto> List(GServiceListRequest<GFunkcniMistoFilter> rq);		

		GServiceListResponse<GFunkcniMistoDto> ListZmp(GServiceListRequest<GFunkcniMistoFilter> rq);		

		GServiceSaveResponse<GFunkcniMistoDto> Create(GServiceSaveRequest<GFunkcniMistoDto> rq);

		GServiceSaveResponse<GFunkcniMistoDto> Update(GServiceSaveRequest<GFunkcniMistoDto> rq);

		GServiceSaveResponse<GFunkcniMistoDto> Upsert(GServiceSaveRequest<GFunkcniMistoDto> rq);

		GServiceSaveResponse<GFunkcniMistoDto> Delete(GServiceSaveRequest<GFunkcniMistoDto> rq);

		GString LoginReferentaVeFunkci(GString ixsFun);

		/// <summary>
		/// The result comes only through the out bool, which implementations must assign before
		/// returning.
		/// </summary>
		void TestPlatnyZastupFunkce(GString ixsFun, GString ixsRef, out bool zastupFunkce);

		GString VratFunDleIdo(GString Idk, GString ixsFun, bool zastup);

		GString TestPlatnyLoginZastupuProFunkci(GString ixsFun, GString loginName, GString passwd);

		GString JmenoReferentaVeFunkciANazevFunkce(GString ixsFun);

		GString IxsRefReferentaNaFunkci(GString ixsFun);

		GString NazevFunkce(GString ixsFun);

		/// <summary>
		/// Returns four names through out parameters, each of which the implementation must assign
		/// before it returns.
		/// </summary>
		void NazvyReferentaFunkceUzluOrj(GString ixsFun, out GString nazevRef, out GString nazevFun, out GString nazevOrj, out GString nazevSu);

		GString IxsNadrizeneFunkce(GString ixsFun);

		/// <summary>
		/// Returns an array of ixp values, unlike IxsNadrizeneFunkce, which returns a single ixs.
		/// </summary>
		GString[] IxpNadrizenychFunkci(GString ixsFun);

		GString[] IxpPodrizenychFunkci(GString ixsFun);

		bool ExistujeFunkce(GString ixsFun);
	}
}
