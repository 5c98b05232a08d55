/*
 * Each public method runs one step on a record keyed by ixp_orig and ixs_zpv, and all follow the
 * same sequence. The sequence is: check the license, reject a null Data, validate it, load the
 * plan row with CreateZadostLoadPlan, and require one of that row's permission flags. When the
 * shared gin_zve_easy field is 1 (and, for two methods, the plan row's ktg_zve is 0), the work
 * goes to a start method on a GZverejneniSmluv server, and only the returned ixp_zve comes back.
 * The matching _dokoncit method then finishes that work. Otherwise PodaniDokumentuZs creates a
 * record, its row gets an operace code and ixs_zpv, UlozZadost saves it, and the record is re-read
 * through SeznamZverejneniSmluv with the CurrentZZ and Permissions.Actions fragments.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.ExtIface; // namespace declared by no part
//using Telvovio.General.Collections; // namespace declared by no part
//using Telvovio.General.EtherPipe; // namespace declared by no part
//using Telvovio.General.Schema.ApplicationSchemaZacatek; // namespace declared by no part
//using Telvovio.General.Schema.ApplicationSchemaZacatek.ZAI; // namespace declared by no part
//using Telvovio.General.Schema.ApplicationSchemaZacatek.ZAI.Search; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public partial class GZverejneniSmluvService
	{
		/// <summary>
		/// Creates a new record for the ixp_orig and ixs_zpv pair. Before creating it, the method
		/// checks the plan permission, checks for an open plan slot and checks for conflicts with
		/// records that already exist.
		/// </summary>
		public GZverejneniSmluvSeznamDto Trans_Commit_Podat(GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
		{
			CheckLicense();

			// A null Data throws before validation, because Validate and every later step read its
			// fields.
			if (rq.Data == null) throw new GArgumentNullException(33605075, "Data");
			var data = rq.Data;
			GDtoValidator.Validate(data);
			List<GZverejneniSmluvPlanDto> zadostiPlan;
			GZverejneniSmluvPlanDto zadostiPlanRow;
			// Fills both the plan list and the single plan row that the rest of the method reads
			// for permissions, ktg_zve and ixp_zve.
			CreateZadostLoadPlan(data.ixp_orig, data.ixs_zpv, out zadostiPlan, out zadostiPlanRow);
			// Only an explicit true passes; any other value of the flag throws access denied.
			if (zadostiPlanRow.Permissions.LzePodat.Value != true) throw new GOperationAccessDeniedException(33605076,
					33600065);
			// At least one plan row must have ixs_zve equal to "-1", otherwise the call fails with
			// a non-fatal error.
			if (!zadostiPlan.Any(x => x.ixs_zve == new GString("-1"))) {
					throw new GNonFatalException(33605077, 33600066);
			}
			// Loads every existing record for the same ixp_orig and ixs_zpv, with the CurrentZZ
			// fragment that the conflict check below reads.
			var rqZadosti = new GServiceListRequest<FilterSeznamZs>()
			{
				Filters = new[]
				{
					GFilterExtensions.FilterEqual(FilterSeznamZs.ixp_orig,data.ixp_orig),
					GFilterExtensions.FilterEqual(FilterSeznamZs.ixs_zpv,data.ixs_zpv)
				},
				Fragments = new[]
				{ // udání nutných fragmentu
					@"Permissions.Actions",
					@"CurrentZZ"
				},
			};
			var zadostiList = SeznamZverejneniSmluv(rqZadosti).Data.ToList();

			// Refuses when any record has VMJ_VsMonitoring "1" and a CurrentZZ operace of 0 or 30.
			// These are the codes written by this method and by Trans_Commit_StornovatZverejneni.
			if (zadostiList.Any(x => x.CurrentZZ.VMJ_VsMonitoring == new GString("1") &&
					(x.CurrentZZ.operace == (short)0 || x.CurrentZZ.operace == (short)30)))
			{
				throw new GNonFatalException(33605098, 33600064);
			}
			var zadost = CreateServer<GZverejneniSmluv>();
			GInt16 ixs_zz;
			ZpusobZverejneniDataSet.SeznamRow zzData;
			// The third argument matches the operace value this method writes later (0). The
			// sibling methods pass 10, 20, 50 and 30 the same way.
			CreateZadostLoadZZ(data.ixp_orig,data.ixs_zpv, 0, zadost, out ixs_zz, out zzData );
			GString ixp_zve;
			GString ixs_zformaz;
			string retMessage;
			// The easy path needs gin_zve_easy 1 and a plan ktg_zve of 0. For example,
			// gin_zve_easy 1 with ktg_zve 1 falls through to the PodaniDokumentuZs path below.
			if (gin_zve_easy == 1 && zadostiPlanRow.ktg_zve == 0) {
				if (!zadost.Zahajit_start(data.ixp_orig,
						ixs_zz,
						data.ixs_zpv,
						out ixp_zve,
						out ixs_zformaz,
						out retMessage)) {
				// A false return becomes a non-fatal error that carries the server's message text.
				throw new GNonFatalException(retMessage);
				}
				// Only ixp_zve is filled here. It corresponds to the data.ixp_zve field that
				// Trans_Commit_Podat_dokoncit reads.
				return new GZverejneniSmluvSeznamDto {
					ixp_zve = ixp_zve, 
				};
			}
			// For a new record the last two arguments are GString.Null. The other operations pass
			// the plan row's ixp_zve and the current record's ixs_zve instead.
			var idZs = zadost.PodaniDokumentuZs(data.ixp_orig , new GString("000004000356"), GString.Null, GString.Null);

			var trData = new List<GFilter<FilterSeznamZs>>();
			trData.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixs_zve,
					idZs));
			// The new record is read back by its id; if the result has no rows, Rows[0] throws.
			var tr = zadost.SeznamZverejneniSmluv(trData.ToArray()).Rows[0];
			// operace and ixs_zpv are set on the loaded row before UlozZadost saves it together
			// with zzData.
			tr.operace =0;
			tr.ixs_zpv = data.ixs_zpv;
			zadost.UlozZadost(zzData, tr);
			// Re-reads the saved record through the list service, so the result carries CurrentZZ
			// and Permissions.Actions like any list row.
			var rq1 = new GServiceListRequest<FilterSeznamZs>()
			{
				Filters = new[]
				{
					GFilterExtensions.FilterEqual(FilterSeznamZs.ixs_zve,idZs),
				},
				Fragments = new[]
				{ // udání nutných fragmentu
					@"CurrentZZ",
					@"Permissions.Actions"
				},
			};
			// Data[0] throws if the filter on idZs returns nothing.
			return SeznamZverejneniSmluv(rq1).Data[0];
		}
		/// <summary>
		/// Finishes work started by the easy path of Trans_Commit_Podat. CheckEasy runs before the
		/// data check.
		/// </summary>
		public void Trans_Commit_Podat_dokoncit(GServiceSaveRequest<GZverejneniSmluvDokoncitSaveReqDto> rq)
		{
			CheckLicense();
			CheckEasy();
			if (rq.Data == null) throw new GArgumentNullException(33605078, "Data");
			var data = rq.Data;
			GDtoValidator.Validate(data);
			List<GZverejneniSmluvPlanDto> zadostiPlan;
			GZverejneniSmluvPlanDto zadostiPlanRow;
			CreateZadostLoadPlan(data.ixp_orig, data.ixs_zpv, out zadostiPlan, out zadostiPlanRow);
			GZverejneniSmluvSeznamDto currentZadost;
			// Loads the record named by data.ixp_zve from the request. The permission checked next
			// is that record's LzeZverejnit, not a plan flag.
			CreateZadostLoadZadostiDokoncit(data.ixp_orig, data.ixs_zpv, data.ixp_zve, out currentZadost);
			if (currentZadost.Permissions.Actions.LzeZverejnit.Value != true) throw new GOperationAccessDeniedException(33605079, 33600067);
			string retMessage;
			// The record's ixs_zve comes from the loaded DTO, not from the request; a false return
			// is raised as a non-fatal error with its message.
			if (!CreateServer<GZverejneniSmluv>().Zahajit_dokoncit(data.ixp_orig,
					data.ixs_zpv,
					data.ixp_zve,
					currentZadost.ixs_zve,
					out retMessage )) {
					throw new GNonFatalException(retMessage);
			}
		}
		/// <summary>
		/// Adds attachments to the current record.
		/// </summary>
		public GZverejneniSmluvSeznamDto Trans_Commit_PridatPrilohu(

				GServiceSaveRequest<GZverejneniSmluvPridatPrilohuSaveReqDto> rq)
		{
			CheckLicense();
			if (rq.Data == null) throw new GArgumentNullException(33605080, "Data");
			var data = rq.Data;
			GDtoValidator.Validate(data, "main");
			// In easy mode the data must also pass the "easy" validation group and carry at least
			// one entry in prilohy.
			if (gin_zve_easy == 1) {
				GDtoValidator.Validate(data, "easy");
				// An array of length zero is rejected with the argument-null error for prilohy.
				if (data.prilohy.Length < 1) {
					throw new GArgumentNullException(33605081, "prilohy");
				}
			}
			List<GZverejneniSmluvPlanDto> zadostiPlan;
			GZverejneniSmluvPlanDto zadostiPlanRow;
			CreateZadostLoadPlan(data.ixp_orig, data.ixs_zpv, out zadostiPlan, out zadostiPlanRow);
			if (zadostiPlanRow.Permissions.LzePridatPrilohu.Value != true) throw new GOperationAccessDeniedException(33605082,
					33600068);
			List<GZverejneniSmluvSeznamDto> zadosti;
			GZverejneniSmluvSeznamDto currentZadost;
			// Selects the current record for the plan row's ixp_zve. Its ixp_zve and ixs_zve feed
			// both branches below.
			CreateZadostLoadZadosti(data.ixp_orig, data.ixs_zpv, zadostiPlanRow.ixp_zve, out zadosti, out currentZadost);
			var zadost = CreateServer<GZverejneniSmluv>();
			GInt16 ixs_zz;
			ZpusobZverejneniDataSet.SeznamRow zzData;
			CreateZadostLoadZZ(data.ixp_orig,data.ixs_zpv, 10, zadost, out ixs_zz, out zzData );
			GString ixp_zve;
			GString ixs_zformaz;
			string retMessage;
			// Unlike Podat and StornovatZverejneni, this easy branch does not also require ktg_zve
			// to be 0.
			if (gin_zve_easy == 1) {
				if (!zadost.Pridat_prilohu(data.ixp_orig,
						ixs_zz,
						data.ixs_zpv,
						currentZadost.ixp_zve,
						currentZadost.ixs_zve,
						data.prilohy,
						out ixp_zve,
						out ixs_zformaz,
						out retMessage)) {
				throw new GNonFatalException(retMessage);
				}
				return new GZverejneniSmluvSeznamDto {
					ixp_zve = ixp_zve, 
				};
			}
			var idZs = zadost.PodaniDokumentuZs(data.ixp_orig , new GString("000004000356"), zadostiPlanRow.ixp_zve, currentZadost.ixs_zve);
			SeznamElPrilohDataSet.SeznamDataTable prilohy;
			SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable prilohyPisemnosti;
			// Links data.prilohy to the newly created record idZs and fills the two output tables.
			zadost.SeznamElPrilohy(zadostiPlanRow.ixp_orig, idZs, data.prilohy, out prilohy, out prilohyPisemnosti);
			var trData = new List<GFilter<FilterSeznamZs>>();
			trData.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixs_zve,
					idZs));
			var tr = zadost.SeznamZverejneniSmluv(trData.ToArray()).Rows[0];
			// Code 10 matches the value given to CreateZadostLoadZZ above.
			tr.operace =10;
			tr.ixs_zpv = data.ixs_zpv;
			zadost.UlozZadost(zzData, tr);
			var rq1 = new GServiceListRequest<FilterSeznamZs>()
			{
				Filters = new[]
				{
					GFilterExtensions.FilterEqual(FilterSeznamZs.ixs_zve,idZs),
				},
				Fragments = new[]
				{ // udání nutných fragmentu
					@"CurrentZZ",
					@"Permissions.Actions"
				},
			};
			return SeznamZverejneniSmluv(rq1).Data[0];
		}

		/// <summary>
		/// Has no easy branch: every call goes through PodaniDokumentuZs and saves operace 20,
		/// after the LzeOdebratPrilohu check.
		/// </summary>
		public GZverejneniSmluvSeznamDto Trans_Commit_OdebratPrilohu(

				GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
		{
			CheckLicense();
			if (rq.Data == null) throw new GArgumentNullException(33605083, "Data");
			var data = rq.Data;
			GDtoValidator.Validate(data);
			List<GZverejneniSmluvPlanDto> zadostiPlan;
			GZverejneniSmluvPlanDto zadostiPlanRow;
			CreateZadostLoadPlan(data.ixp_orig, data.ixs_zpv, out zadostiPlan, out zadostiPlanRow);
			if (zadostiPlanRow.Permissions.LzeOdebratPrilohu.Value != true) throw new GOperationAccessDeniedException(33605084,
					33600069);
			List<GZverejneniSmluvSeznamDto> zadosti;
			GZverejneniSmluvSeznamDto currentZadost;
			CreateZadostLoadZadosti(data.ixp_orig, data.ixs_zpv, zadostiPlanRow.ixp_zve, out zadosti, out currentZadost);
			var zadost = CreateServer<GZverejneniSmluv>();
			GInt16 ixs_zz;
			ZpusobZverejneniDataSet.SeznamRow zzData;
			CreateZadostLoadZZ(data.ixp_orig,data.ixs_zpv, 20, zadost, out ixs_zz, out zzData );
			// The new record is tied to the plan row's ixp_zve and the current record's ixs_zve.
			var idZs = zadost.PodaniDokumentuZs(data.ixp_orig , new GString("000004000356"), zadostiPlanRow.ixp_zve, currentZadost.ixs_zve);
			var trData = new List<GFilter<FilterSeznamZs>>();
			trData.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixs_zve,
					idZs));
			var tr = zadost.SeznamZverejneniSmluv(trData.ToArray()).Rows[0];
			tr.operace =20;
			tr.ixs_zpv = data.ixs_zpv;
			zadost.UlozZadost(zzData, tr);
			var rq1 = new GServiceListRequest<FilterSeznamZs>()
			{
				Filters = new[]
				{
					GFilterExtensions.FilterEqual(FilterSeznamZs.ixs_zve,idZs),
				},
				Fragments = new[]
				{ // udání nutných fragmentu
					@"CurrentZZ",
					@"Permissions.Actions"
				},
			};
			return SeznamZverejneniSmluv(rq1).Data[0];
		}

		/// <summary>
		/// Needs the LzeAktualizace permission. In easy mode it hands off to Opravit_start;
		/// otherwise it saves a new record with operace 50.
		/// </summary>
		public GZverejneniSmluvSeznamDto Trans_Commit_Opravit(

				GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
		{
			CheckLicense();
			if (rq.Data == null) throw new GArgumentNullException(33605085, "Data");
			var data = rq.Data;
			GDtoValidator.Validate(data);
			List<GZverejneniSmluvPlanDto> zadostiPlan;
			GZverejneniSmluvPlanDto zadostiPlanRow;
			CreateZadostLoadPlan(data.ixp_orig, data.ixs_zpv, out zadostiPlan, out zadostiPlanRow);
			if (zadostiPlanRow.Permissions.LzeAktualizace.Value != true) throw new GOperationAccessDeniedException(33605086,
					33600070);
			List<GZverejneniSmluvSeznamDto> zadosti;
			GZverejneniSmluvSeznamDto currentZadost;
			CreateZadostLoadZadosti(data.ixp_orig, data.ixs_zpv, zadostiPlanRow.ixp_zve, out zadosti, out currentZadost);
			var zadost = CreateServer<GZverejneniSmluv>();
			GInt16 ixs_zz;
			ZpusobZverejneniDataSet.SeznamRow zzData;
			CreateZadostLoadZZ(data.ixp_orig,data.ixs_zpv, 50, zadost, out ixs_zz, out zzData );
			GString ixp_zve;
			GString ixs_zformaz;
			string retMessage;
			// As in Trans_Commit_PridatPrilohu, only gin_zve_easy decides the branch, and ktg_zve
			// is not checked.
			if (gin_zve_easy == 1) {
				if (!zadost.Opravit_start(data.ixp_orig,
						ixs_zz,
						data.ixs_zpv,
						currentZadost.ixp_zve,
						currentZadost.ixs_zve,
						out ixp_zve,
						out ixs_zformaz,
						out retMessage)) {
				throw new GNonFatalException(retMessage);
				}
				return new GZverejneniSmluvSeznamDto {
					ixp_zve = ixp_zve, 
				};
			}
			var idZs = zadost.PodaniDokumentuZs(data.ixp_orig , new GString("000004000356"), zadostiPlanRow.ixp_zve, currentZadost.ixs_zve);
			var trData = new List<GFilter<FilterSeznamZs>>();
			trData.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixs_zve,
					idZs));
			var tr = zadost.SeznamZverejneniSmluv(trData.ToArray()).Rows[0];
			// Code 50 matches the value given to CreateZadostLoadZZ.
			tr.operace =50;
			tr.ixs_zpv = data.ixs_zpv;
			zadost.UlozZadost(zzData, tr);
			var rq1 = new GServiceListRequest<FilterSeznamZs>()
			{
				Filters = new[]
				{
					GFilterExtensions.FilterEqual(FilterSeznamZs.ixs_zve,idZs),
				},
				Fragments = new[]
				{ // udání nutných fragmentu
					@"CurrentZZ",
					@"Permissions.Actions"
				},
			};
			return SeznamZverejneniSmluv(rq1).Data[0];
		}
		/// <summary>
		/// Finishes the easy path of Trans_Commit_Opravit the same way Trans_Commit_Podat_dokoncit
		/// does. It uses the same LzeZverejnit check but its own error codes, and calls
		/// Opravit_dokoncit.
		/// </summary>
		public void Trans_Commit_Opravit_dokoncit(GServiceSaveRequest<GZverejneniSmluvDokoncitSaveReqDto> rq)
		{
			CheckLicense();
			CheckEasy();
			if (rq.Data == null) throw new GArgumentNullException(33605087, "Data");
			var data = rq.Data;
			GDtoValidator.Validate(data);
			List<GZverejneniSmluvPlanDto> zadostiPlan;
			GZverejneniSmluvPlanDto zadostiPlanRow;
			CreateZadostLoadPlan(data.ixp_orig, data.ixs_zpv, out zadostiPlan, out zadostiPlanRow);
			GZverejneniSmluvSeznamDto currentZadost;
			CreateZadostLoadZadostiDokoncit(data.ixp_orig, data.ixs_zpv, data.ixp_zve, out currentZadost);
			// The check is on the record loaded by data.ixp_zve, not on the plan row.
			if (currentZadost.Permissions.Actions.LzeZverejnit.Value != true) throw new GOperationAccessDeniedException(33605088, 33600071);
			string retMessage;
			if (!CreateServer<GZverejneniSmluv>().Opravit_dokoncit(data.ixp_orig,
					data.ixs_zpv,
					data.ixp_zve,
					currentZadost.ixs_zve,
					out retMessage )) {
					throw new GNonFatalException(retMessage);
			}
		}


		/// <summary>
		/// Needs LzeStornoZverejneni and writes operace 30. A record with this code and
		/// VMJ_VsMonitoring "1" makes Trans_Commit_Podat refuse a new record for the same pair.
		/// </summary>
		public GZverejneniSmluvSeznamDto Trans_Commit_StornovatZverejneni(

				GServiceSaveRequest<GZverejneniSmluvCreateReqDto> rq)
		{
			CheckLicense();
			if (rq.Data == null) throw new GArgumentNullException(33605089, "Data");
			var data = rq.Data;
			GDtoValidator.Validate(data);
			List<GZverejneniSmluvPlanDto> zadostiPlan;
			GZverejneniSmluvPlanDto zadostiPlanRow;
			CreateZadostLoadPlan(data.ixp_orig, data.ixs_zpv, out zadostiPlan, out zadostiPlanRow);
			if (zadostiPlanRow.Permissions.LzeStornoZverejneni.Value != true) throw new GOperationAccessDeniedException(33605090,
					33600072);
			List<GZverejneniSmluvSeznamDto> zadosti;
			GZverejneniSmluvSeznamDto currentZadost;
			CreateZadostLoadZadosti(data.ixp_orig, data.ixs_zpv, zadostiPlanRow.ixp_zve, out zadosti, out currentZadost);
			var zadost = CreateServer<GZverejneniSmluv>();
			GInt16 ixs_zz;
			ZpusobZverejneniDataSet.SeznamRow zzData;
			CreateZadostLoadZZ(data.ixp_orig,data.ixs_zpv, 30, zadost, out ixs_zz, out zzData );
			GString ixp_zve;
			GString ixs_zformaz;
			string retMessage;
			// As in Trans_Commit_Podat, the easy branch needs both gin_zve_easy 1 and a plan
			// ktg_zve of 0.
			if (gin_zve_easy == 1 && zadostiPlanRow.ktg_zve == 0) {
				if (!zadost.Zrusit_zverejneni(data.ixp_orig,
						ixs_zz,
						data.ixs_zpv,
						currentZadost.ixp_zve,
						currentZadost.ixs_zve,
						out ixp_zve,
						out ixs_zformaz,
						out retMessage)) {
				throw new GNonFatalException(retMessage);
				}
				return new GZverejneniSmluvSeznamDto {
					ixp_zve = ixp_zve, 
				};
			}
			var idZs = zadost.PodaniDokumentuZs(data.ixp_orig , new GString("000004000356"), zadostiPlanRow.ixp_zve, currentZadost.ixs_zve);
			var trData = new List<GFilter<FilterSeznamZs>>();
			trData.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixs_zve,
					idZs));
			var tr = zadost.SeznamZverejneniSmluv(trData.ToArray()).Rows[0];
			// Code 30 matches the value given to CreateZadostLoadZZ above.
			tr.operace =30;
			tr.ixs_zpv = data.ixs_zpv;
			zadost.UlozZadost(zzData, tr);
			var rq1 = new GServiceListRequest<FilterSeznamZs>()
			{
				Filters = new[]
				{
					GFilterExtensions.FilterEqual(FilterSeznamZs.ixs_zve,idZs),
				},
				Fragments = new[]
				{ // udání nutných fragmentu
					@"CurrentZZ",
					@"Permissions.Actions"
				},
			};
			// Returns the freshly saved record with its fragments; Data[0] throws if it is not
			// found.
			return SeznamZverejneniSmluv(rq1).Data[0];
		}

	}
}
