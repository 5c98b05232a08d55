/*
 * Returns a paged list of wflsinb rows, ordered by dat_prij newest first. Only rows with
 * typ_duv_del equal to 0 are returned, and they are further narrowed by the caller's filters and
 * by a filter on ixs_su supplied by GSpiServerBase. Both helper services are created lazily and
 * cached on the instance. GetFilters separately turns a GSeznamNeaktivniFilterDto into filters on
 * dates, owner and typ_duv_del. Calls through the interface run in a fresh server context that is
 * disconnected afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;


namespace Telvovio.Spi.Server
{
	public class GElPodaniKeSmazaniService : GAppLogicService<GWflsinbDto, GWflsinbFilter>, IGElPodaniKeSmazani, ELDENIAServerGenerator482
	{
		#region Deklarace a inicializace

		/// <summary>
		/// Created through CreateServer on first read and reused by every later call on this
		/// instance.
		/// </summary>
		protected GSpiServerBase SpiServerBaseInst
		{
			get
			{
				if (m_GSpiServerBase == null)
				{
					m_GSpiServerBase = base.CreateServer<GSpiServerBase>();
				}

				return m_GSpiServerBase;
			}
		}

		private GSpiServerBase m_GSpiServerBase = null;

		/// <summary>
		/// Lazily created and cached in the same way as SpiServerBaseInst.
		/// </summary>
		protected GWflsinbService WflsinbServiceInst
		{
			get
			{
				if (m_WflsinbServiceInst == null)
				{
					m_WflsinbServiceInst = base.CreateServer<GWflsinbService>();
				}

				return m_WflsinbServiceInst;
			}
		}
		private GWflsinbService m_WflsinbServiceInst = null;

		private readonly string TABLE_NAME = "wflsinb";

		#endregion

		#region Transakce a konvertory

		/// <summary>
		/// Throws GArgumentNullException when Filters is null. The where clause is passed by ref so
		/// PridejFiltrNaStredidkoSpisovychUzlu can extend or replace it after the typ_duv_del
		/// condition is added.
		/// </summary>
		[GTransactionException(23900532, 23920064)]
		private GServiceListResponse<GWflsinbDto> Trans_List(GServiceListRequest<GWflsinbFilter> rq)
		{
			if (rq.Filters is null)
			{
				throw new GArgumentNullException(23900531, "Filters");
			}

			var where = VytvorWhere(TABLE_NAME, rq.Filters);
			where.Add(TABLE_NAME + ".typ_duv_del", OperatorEnum.Equals, new GInt16(0));
			SpiServerBaseInst.PridejFiltrNaStredidkoSpisovychUzlu(TABLE_NAME + ".ixs_su", ref where);
			return WflsinbServiceInst
				.Select(TypWflsinbSelect.TypicalEx)
				.Where(where)
				.OrderBy(TABLE_NAME + ".dat_prij DESC ")
				.ExecuteRequest<GWflsinbDto>(this, rq);
		}

		#endregion

		#region Podpůrné metody
		/// <summary>
		/// Model.Datum and model.Vlastnik are dereferenced without a null check, so both must be
		/// set; DatumPodani may be null. Date bounds apply only when FiltrovatDleDatumu is true.
		/// Each null bound is skipped, and each upper bound is passed through ResolveDateTimeDo.
		/// </summary>
		public List<GFilter<GWflsinbFilter>> GetFilters(GSeznamNeaktivniFilterDto model)
		{
			var filters = new List<GFilter<GWflsinbFilter>>();
			if (model.FiltrovatDleDatumu)
			{
				//Od
				if (!model.Datum.start.IsNull)
				{
					filters.Add(GWflsinbFilterFactory.WflsInb.dat_prij.GGreaterOrEqualThan(model.Datum.start));
				}
				//Do + "23:59:59"
				if (!model.Datum.end.IsNull)
				{
					filters.Add(GWflsinbFilterFactory.WflsInb.dat_prij.GLessOrEqualThan(model.Datum.end.ResolveDateTimeDo()));
				}
				//Od
				if (model.DatumPodani != null)
				{
					if (model.DatumPodani.start != null && !model.DatumPodani.start.IsNull)
					{
						filters.Add(GWflsinbFilterFactory.WflsInb.dal_vzn_vyp.GGreaterOrEqualThan(model.DatumPodani.start));
					}
					//Do + "23:59:59"
					if (model.DatumPodani.end != null && !model.DatumPodani.end.IsNull)
					{
						filters.Add(GWflsinbFilterFactory.WflsInb.dal_vzn_vyp.GLessOrEqualThan(model.DatumPodani.end.ResolveDateTimeDo()));
					}
				}
			}
			if (!model.Vlastnik.ixs_su.IsNullOrEmpty)
			{
				filters.Add(GWflsinbFilterFactory.WflsInb.ixs_su.GEquality(model.Vlastnik.ixs_su));
			}

			if (!model.Vlastnik.ixs_fun.IsNullOrEmpty)
			{
				filters.Add(GWflsinbFilterFactory.WflsInb.ixs_fun.GEquality(model.Vlastnik.ixs_fun));
			}

			// PripraveneKeSmazani matches either of two reason codes through GIn. Smazane matches
			// a single code. Any other list type adds no typ_duv_del filter.
			switch (model.TypSeznamu)
			{
				case TypSeznamuNeaktivni.PripraveneKeSmazani:
					var filter = new ArrayList()
							{
								new GOperatorValue(OperatorEnum.Equals, new GInt16((int) GWflsin.TypDuvodu.ZDodac)),
								new GOperatorValue(OperatorEnum.Equals, new GInt16((int) GWflsin.TypDuvodu.Smazat)),
							};
					filters.Add(GWflsinbFilterFactory.WflsInb.typ_duv_del.GIn(filter.ToArray(typeof(GOperatorValue)) as GOperatorValue[]));
					break;
				case TypSeznamuNeaktivni.Smazane:
					filters.Add(GWflsinbFilterFactory.WflsInb.typ_duv_del.GEquality(new GInt16((int)GWflsin.TypDuvodu.Smazano)));
					break;
			}
			return filters;
		}
		#endregion

		#region Endpointy

		[GTransactionException(23900532, 23920064)]
		GServiceListResponse<GWflsinbDto> IGElPodaniKeSmazani.List(GServiceListRequest<GWflsinbFilter> rq)
		{
			// Always passes true, so each interface call reinitializes the server context and
			// disconnects it afterwards.
			return List(rq, true);
		}

		/// <summary>
		/// The finally block calls CondDbDisconnect whether Trans_List returns or throws. A
		/// GException is rethrown unchanged; any other exception is wrapped in a GException with
		/// the attribute's two codes.
		/// </summary>
		[GTransactionException(23900532, 23920064)]
		public GServiceListResponse<GWflsinbDto> List(GServiceListRequest<GWflsinbFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900532, 23920064, ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		#endregion
	}
}
