using System;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Esu.Interface;
using Telvovio.Spi.Interface;
using System.CodeDom.Compiler;

namespace Telvovio.Spi.Server {
	/// <summary><para>Služba pro obsluhu seznamů v aplikaci.</para></summary>
	public class GDigitalSpiListsServis : GAppLogicService<GSpiUniversalListDto, FilSpivzup>, IGDigitalSpiLists, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 {

        private readonly string TABLE_NAME = "spivzup";

        private GSpiServerBase m_GSpiServerBase = null;
        /// <summary>
        /// Awaked server GSpiServerBase
        /// </summary>
        protected GSpiServerBase SpiServerBaseInst {
			get {
				if (m_GSpiServerBase == null) {
					m_GSpiServerBase = CreateServer<GSpiServerBase>();
				}
				return m_GSpiServerBase;
			}
		}

        private Wfl.Server.GWflsinbService m_WflsinbServiceInst = null;
        /// <summary>
        /// Awaked server GWflsinbService
        /// </summary>
        protected Wfl.Server.GWflsinbService WflsinbServiceInst {
			get {
				if (m_WflsinbServiceInst == null) {
					m_WflsinbServiceInst = CreateServer<Wfl.Server.GWflsinbService>();
				}
				return m_WflsinbServiceInst;
			}
		}
        /// <summary>Služba pro obsluhu seznamů v aplikaci.
        /// </summary>
        /// <param name="rq">Informace o vstupních hodnotách</param>
        /// <returns>Informace o výstupních hodnotách</returns>
        [GTransactionException(23900574, 23920064, typeof(GException))]
		private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_List(GServiceListRequestWithData<FilSpivzup, GDokSpisProDigitSpiDto> rq) {
			#region List cast pripravy
			if (rq.FilterDto == null) { throw new GArgumentNullException(23900575, nameof(rq.FilterDto)); }
			var filter = rq.FilterDto as GDokSpisProDigitSpiDto;
			if (filter == null) { throw new GArgumentNullException(23900576); }
			var filtersForSearch = new List<GFilter<FilSpivzup>>();
			var serverInstDokSpisListsService = CreateServer<GDokSpisListsService>();
			#endregion
			#region Logika slozky
			#region Predpripravene filtry
			if (rq.Filters != null) {
				foreach (var tmpFilterDto in rq.Filters) { filtersForSearch.Add(tmpFilterDto); }
			}
			if (!filter.ixs_zup.IsNullOrEmpty) {
				filtersForSearch.Add(FilSpivzup.ixs_zup, OperatorEnum.Equals, filter.ixs_zup);
			}
			if (!filter.spis_pl.IsNullOrEmpty) {
				filtersForSearch.Add(FilSpivzup.spis_pl, OperatorEnum.Equals, filter.spis_pl);
			}
			if (!filter.spis_znak.IsNullOrEmpty) {
				filtersForSearch.Add(FilSpivzup.spis_znak, OperatorEnum.Equals, filter.spis_znak);
			}
			if (filter.dat_prij_spi != null) {
				if (filter.dat_prij_spi.Start != null && !filter.dat_prij_spi.Start.IsNull) {
					filtersForSearch.Add(FilSpivzup.dat_prij_spi, OperatorEnum.GreaterThanOrEquals, filter.dat_prij_spi.Start);
				}
				if (filter.dat_prij_spi.End != null && !filter.dat_prij_spi.End.IsNull) {
					filtersForSearch.Add(FilSpivzup.dat_prij_spi, OperatorEnum.EqualsOrLessThan, filter.dat_prij_spi.End);
				}
			}
			if (filter.dat_vyriz != null) {
				if (filter.dat_vyriz.Start != null && !filter.dat_vyriz.Start.IsNull) {
					filtersForSearch.Add(FilSpivzup.dat_vyriz, OperatorEnum.GreaterThanOrEquals, filter.dat_vyriz.Start);
				}
				if (filter.dat_vyriz.End != null && !filter.dat_vyriz.End.IsNull) {
					filtersForSearch.Add(FilSpivzup.dat_vyriz, OperatorEnum.EqualsOrLessThan, filter.dat_vyriz.End);
				}
			}
			if (!filter.ixs_su_od.IsNullOrEmpty) {
				filtersForSearch.Add(FilSpivzup.ixs_su_od, OperatorEnum.Equals, filter.ixs_su_od);
			}
			if (!filter.ixs_zmp_od.IsNullOrEmpty) {
				filtersForSearch.Add(FilSpivzup.ixs_zmp_od, OperatorEnum.Equals, filter.ixs_zmp_od);
			}
			#endregion
			var where = CreateServer<GDokSpisListsService>().VytvorWhereSpivzup(filtersForSearch.ToArray());
			#region pridava WHERE dle typu seznamu
			switch (filter.typ) {
				case TypSeznamuProDigitalniSpisovnu.ForSigning:
					where.Add(TABLE_NAME + ".stav_sul IN (40, 50, 54, 55)");
					break;
				case TypSeznamuProDigitalniSpisovnu.ForSigningDocument:
					where.Add(TABLE_NAME + ".stav_sul IN (40, 54)");
					break;
				case TypSeznamuProDigitalniSpisovnu.ForSigningWithRecord:
					where.Add(TABLE_NAME + ".stav_sul IN (50, 55)");
					break;
				default: where.Add(TABLE_NAME + ".stav_sul IN (0, 10, 60, 65)"); break;
			}
			where.Add(TABLE_NAME + ".priz_spis IN (0, 1)");
			int spisExtStav = 0;
			string spisekSIP = "(";
			foreach (GString sip in IGSpiCommon.GetNulakySIP()) {
				spisekSIP += "'" + sip.ToString() + "',";
			}
			spisekSIP = spisekSIP.TrimEnd(',') + ")";
			switch (filter.typ) {
				case TypSeznamuProDigitalniSpisovnu.ToCloseWithRecord:
				case TypSeznamuProDigitalniSpisovnu.ToClose:
					spisExtStav = 0;
					break;
				case TypSeznamuProDigitalniSpisovnu.ToReplaceToNationalArchive:
					spisExtStav = 20;
					break;
				case TypSeznamuProDigitalniSpisovnu.ToValidateForRegionalArchive:
					spisExtStav = 30;
					break;
				case TypSeznamuProDigitalniSpisovnu.ToValidateRecordForRegionalArchive:
					spisExtStav = 40;
					break;
				case TypSeznamuProDigitalniSpisovnu.ForSigningDocument:
					spisExtStav = 45;
					break;
				case TypSeznamuProDigitalniSpisovnu.ForSigningWithRecord:
					spisExtStav = 50;
					break;
			}
			if (filter.typ == TypSeznamuProDigitalniSpisovnu.ToCloseWithRecord) {
				where.Add(TABLE_NAME + ".ixb_sip IN " + spisekSIP);
			}
			else {
				where.Add(TABLE_NAME + ".ixb_sip NOT IN " + spisekSIP);
			}
			if (filter.typ == TypSeznamuProDigitalniSpisovnu.ForSigning) {
				where.Add(TABLE_NAME + ".stav_ext_spi IN (" + 50 + ", " + 45 + ")");
			}
			else {
				where.Add(TABLE_NAME + ".stav_ext_spi", Telvovio.General.OperatorEnum.Equals, new Telvovio.General.GInt16(spisExtStav));
			}
			#endregion
			var select = serverInstDokSpisListsService.GetSelectBulder(TypSeznamuSpisovny.DigitalniSpisovna, where, true);
			return serverInstDokSpisListsService.GetData(rq, select);
			#endregion
		}
        /// <summary>Služba pro obsluhu seznamů v aplikaci.
        /// </summary>
        /// <param name="rq">Informace o vstupních hodnotách</param>
        /// <returns>Informace o výstupních hodnotách a stav prováděn transakce</returns>
        [DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900574, 23920064, typeof(GException))]
		GServiceListResponse<GSpiUniversalListDto> IGDigitalSpiLists.List(GServiceListRequestWithData<FilSpivzup, GDokSpisProDigitSpiDto> rq) => List(rq, true);
		/// <summary>Služba pro obsluhu seznamů v aplikaci.
		/// </summary>
		/// <param name="rq">Informace o vstupních hodnotách</param>
		/// <param name="newTransaction">Určuje zda se má jednat o samostatnou transakci
		/// true - Ukončí se a založí nová transakční smyčka v serveru
		/// false - Jedná se o navazující proceduru na transakci</param>
		/// <returns>Informace o výstupních hodnotách a stav prováděn transakce</returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900574, 23920064, typeof(GException))]
		public GServiceListResponse<GSpiUniversalListDto> List(GServiceListRequestWithData<FilSpivzup, GDokSpisProDigitSpiDto> rq, bool newTransaction = false) {
			try {
				if (newTransaction) ReinitServerContext();
				var result = Trans_Commit_List(rq); 
				if (newTransaction) Commit();
				return result;
			} catch (GException) {
				if (newTransaction) Rollback();
				throw;
			} catch (Exception ex) {
				if (newTransaction) Rollback();
				throw new GException(23900574, 23920064, ex);
			} finally {
				if (newTransaction) CondDbDisconnect();
			}
		}
	}
}
