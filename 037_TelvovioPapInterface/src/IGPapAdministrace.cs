/*
 * Declares the server contract for maintaining code-list tables (číselníky). Each table gets its
 * own group of methods: read one record by key, list all records, set the activity flag, and
 * create or update through a save request. Results come back wrapped in read, list or save
 * response types rather than bare DTOs. Not every table has every operation. Key types also differ
 * between tables: some records are keyed by GInt16 and others by GString.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// The implementing server type is named only as a string, so the compiler will not catch a
	/// rename of that class.
	/// </summary>
	[ActivatedObjectAttribute("Telvovio.Pap.Server.GPapAdministraceService")]
	[GInternalService()]

	/// <summary>
	/// GInterface udržuje komunikaci mezi rozhraním serveru a používací aplikací,
	/// obsahuje rozhraní klientů(aplikací paps32.exe (AV),Wflow (WFL)...)s servery 
	/// (sdílejícími služby papsgw80.exe (AVC))
	/// **Všechna volání do serveru budou prováděna následujícím způsobem:NTIER:
	/// Client –obslužné moduly serveru –Business Logic –DAL –data              
	/// </summary>
	public interface IGPapAdministrace : IGAppLogic
	{
		//METODY READ
		GServiceReadResponse<GEvzskpuDto> ReadEvzskpu(GInt16 kat_pru);
		GServiceReadResponse<GEvzsazaDto> ReadEvzsaza(GString ixs_aza);
		/// <summary>
		/// Region records are keyed by a string code, unlike the GInt16 keys of the Rzas and Rzac
		/// tables.
		/// </summary>
		GServiceReadResponse<RegionDto> ReadVfpsobl(GString oblast_dt);
		GServiceReadResponse<DegreeTypeDto> ReadVfpctdg(GString typ_dgr);
		GServiceReadResponse<GEvzsokoDto> ReadEvzsoko(GString ixs_oko);
		GServiceReadResponse<GEvzskdnDto> ReadEvzskdn(GString ixs_kdn);
		GServiceReadResponse<GRzaskpuDto> ReadRzaskpu(GInt16 kpr_urc);
		GServiceReadResponse<GRzaslegDto> ReadRzasleg(GInt16 leg_usm_par);
		/// <summary>
		/// Mzacsou and Mzactyd can only be read and listed here; this contract has no create,
		/// update or activation methods for them.
		/// </summary>
		GServiceReadResponse<TenderKindDto> ReadMzacsou(GInt16 druh_zad_riz);
		GServiceReadResponse<GMzactydDto> ReadMzactyd(GInt16 typ_doza);
		/// <summary>
		/// Rzacrez, Rzacpru, Rzacvri and Rzaczpr can be read, listed and activated here, but this
		/// contract cannot create or update them.
		/// </summary>
		GServiceReadResponse<GRzacrezDto> ReadRzacrez(GInt16 rez_pri);
		GServiceReadResponse<ContractKindDto> ReadRzacpru(GInt16 pre_urc);
		GServiceReadResponse<GRzacvriDto> ReadRzacvri(GInt16 vri_pri);
		GServiceReadResponse<GRzaczprDto> ReadRzaczpr(GInt16 zpu_rea);
		/// <summary>
		/// Rzascfp has create and update methods but no activation method.
		/// </summary>
		GServiceReadResponse<GRzascfpDto> ReadRzascfp(GInt16 por_cis);
		//METODY LIST
		GServiceListResponse<GEvzskpuDto> ListEvzskpu();
		GServiceListResponse<RegionDto> ListVfpsobl();
		GServiceListResponse<GEvzsazaDto> ListEvzsaza();
		GServiceListResponse<DegreeTypeDto> ListVfpctdg();
		GServiceListResponse<GEvzsokoDto> ListEvzsoko();
		GServiceListResponse<GEvzskdnDto> ListEvzskdn();
		GServiceListResponse<GRzaskpuDto> ListRzaskpu();
		GServiceListResponse<GMzactydDto> ListMzactyd();
		GServiceListResponse<TenderKindDto> ListMzacsou();
		GServiceListResponse<GRzaslegDto> ListRzasleg();
		/// <summary>
		/// This is the only list method that takes an argument: it returns the Rzavlek rows under
		/// one leg_usm_par. This contract has no single-record read for Rzavlek.
		/// </summary>
		GServiceListResponse<GRzavlekDto> ListRzavlek(GInt16 leg_usm_par);

		GServiceListResponse<GRzacrezDto> ListRzacrez();
		GServiceListResponse<ContractKindDto> ListRzacpru();
		GServiceListResponse<GRzacvriDto> ListRzacvri();
		GServiceListResponse<GRzaczprDto> ListRzaczpr();
		GServiceListResponse<GRzascfpDto> ListRzascfp();

		// Aktivace
		GServiceSaveResponse<GEvzskpuDto> UpdateAktEvzskpu(GInt16 kat_pru, GInt16 aktivita);
		/// <summary>
		/// Activation methods take the record key and the new aktivita value, not a full DTO.
		/// </summary>
		GServiceSaveResponse<RegionDto> UpdateAktVfpsobl(GString oblast_dt, GInt16 aktivita);
		GServiceSaveResponse<GEvzsazaDto> UpdateAktEvzsaza(GString ixs_aza, GInt16 aktivita);
		GServiceSaveResponse<GEvzsokoDto> UpdateAktEvzsoko(GString ixs_oko, GInt16 aktivita);
		GServiceSaveResponse<GEvzskdnDto> UpdateAktEvzskdn(GString ixs_kdn, GInt16 aktivita);
		GServiceSaveResponse<GRzaskpuDto> UpdateAktRzaskpu(GInt16 kpr_urc, GInt16 aktivita);
		GServiceSaveResponse<GRzaslegDto> UpdateAktRzasleg(GInt16 leg_usm_par, GInt16 aktivita);
		/// <summary>
		/// A Rzavlek row is identified by the pair leg_usm_par and ixp_den, so both must be passed.
		/// </summary>
		GServiceSaveResponse<GRzavlekDto> UpdateAktRzavlek(GInt16 leg_usm_par, GString ixp_den, GInt16 aktivita);
		/// <summary>
		/// These four take a whole save request instead of a key and a flag, although each
		/// parameter is named after the table key.
		/// </summary>
		GServiceSaveResponse<GRzacrezDto> UpdateAktRzacrez(GServiceSaveRequest<GRzacrezDto> rez_pri);
		GServiceSaveResponse<ContractKindDto> UpdateAktRzacpru(GServiceSaveRequest<ContractKindDto> pre_urc);
		GServiceSaveResponse<GRzacvriDto> UpdateAktRzacvri(GServiceSaveRequest<GRzacvriDto> vri_pri);
		GServiceSaveResponse<GRzaczprDto> UpdateAktRzaczpr(GServiceSaveRequest<GRzaczprDto> zpu_rea);

		// METODY CREATE
		GServiceSaveResponse<GEvzskpuDto> CreateEvzskpu(GServiceSaveRequest<GEvzskpuDto> rq);
		GServiceSaveResponse<RegionDto> CreateVfpsobl(GServiceSaveRequest<RegionDto> rq);
		GServiceSaveResponse<GEvzsazaDto> CreateEvzsaza(GServiceSaveRequest<GEvzsazaDto> rq);
		/// <summary>
		/// Vfpctdg can be created and updated but has no activation method.
		/// </summary>
		GServiceSaveResponse<DegreeTypeDto> CreateVfpctdg(GServiceSaveRequest<DegreeTypeDto> rq);
		GServiceSaveResponse<GEvzsokoDto> CreateEvzsoko(GServiceSaveRequest<GEvzsokoDto> rq);
		GServiceSaveResponse<GEvzskdnDto> CreateEvzskdn(GServiceSaveRequest<GEvzskdnDto> rq);
		GServiceSaveResponse<GRzaskpuDto> CreateRzaskpu(GServiceSaveRequest<GRzaskpuDto> rq);
		GServiceSaveResponse<GRzaslegDto> CreateRzasleg(GServiceSaveRequest<GRzaslegDto> rq);
		GServiceSaveResponse<GRzavlekDto> CreateRzavlek(GServiceSaveRequest<GRzavlekDto> rq);
		GServiceSaveResponse<GRzascfpDto> CreateRzascfp(GServiceSaveRequest<GRzascfpDto> rq);

		// METODY UPDATE
		GServiceSaveResponse<GEvzskpuDto> UpdateEvzskpu(GServiceSaveRequest<GEvzskpuDto> rq);
		GServiceSaveResponse<RegionDto> UpdateVfpsobl(GServiceSaveRequest<RegionDto> rq);
		GServiceSaveResponse<GEvzsazaDto> UpdateEvzsaza(GServiceSaveRequest<GEvzsazaDto> rq);
		GServiceSaveResponse<DegreeTypeDto> UpdateVfpctdg(GServiceSaveRequest<DegreeTypeDto> rq);
		GServiceSaveResponse<GEvzsokoDto> UpdateEvzsoko(GServiceSaveRequest<GEvzsokoDto> rq);
		GServiceSaveResponse<GEvzskdnDto> UpdateEvzskdn(GServiceSaveRequest<GEvzskdnDto> rq);
		GServiceSaveResponse<GRzaslegDto> UpdateRzasleg(GServiceSaveRequest<GRzaslegDto> rq);
		GServiceSaveResponse<GRzaskpuDto> UpdateRzaskpu(GServiceSaveRequest<GRzaskpuDto> rq);
		/// <summary>
		/// Rzavlek has no per-record update here. Changes to it go through UpdateRzavlekHrom, which
		/// takes a whole array of ixp_den for one leg_usm_par and reports only a bool.
		/// </summary>
		GServiceSaveResponse<GRzascfpDto> UpdateRzascfp(GServiceSaveRequest<GRzascfpDto> rq);

		// nestandardní metody
		bool UpdateRzavlekHrom(GInt16 leg_usm_par, GString[] ixp_den);

		/// <summary>
		/// Metoda načte všechny záznamy z číselníku, který udržuje vlastnosti knih.
		/// </summary>
		/// <returns>vrací seznam načtených záznamů formou DTO</returns>
		GServiceListResponse<GRzavlekDto> VyberKnihy();
	}
}
