using System;
using System.Data;
using System.Xml.Serialization;
using System.Linq;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mail;

using Telvovio.General.ApplicationInterface;
using Telvovio.General;
//using Telvovio.General.PrintReportInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DSBrowserInterface;
using Telvovio.Support.DataMessage;
using Telvovio.Wfl.Interface;
using Telvovio.Esu.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Ids2.Interface;
using Telvovio.Report.Interface;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.Psr.Interface;
using Telvovio.ToPDF.Support;

#pragma warning disable 1591

namespace Telvovio.Wfl.Server {
    public partial class GWflLists : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWflLists {

		private GZasilkaService m_ZasilkaService;
		private GSsltpro m_Ssltpro;
		private GSsltprv m_Ssltprv;

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900309, 23920005, typeof(Telvovio.General.GException))]
		void IGWflLists.RedistribuceZasilkyKPrevzetiPocty(global::Telvovio.General.GString ixs, Telvovio.Wfl.Interface.IxsType type, out int _vsechny, out int _kPrevzeti, out int _kZastavene, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColRedistribuceZasilky>[] filters) { RedistribuceZasilkyKPrevzetiPocty(ixs, type, out _vsechny, out _kPrevzeti, out _kZastavene, filters, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900309, 23920005, typeof(Telvovio.General.GException))]
		public void RedistribuceZasilkyKPrevzetiPocty(global::Telvovio.General.GString ixs, Telvovio.Wfl.Interface.IxsType type, out int _vsechny, out int _kPrevzeti, out int _kZastavene, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColRedistribuceZasilky>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				Trans_RedistribuceZasilkyKPrevzetiPocty(ixs, type, out _vsechny, out _kPrevzeti, out _kZastavene, filters);
				return;
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900309, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900542, 23920005, typeof(Telvovio.General.GException))]
		int IGWflLists.GetPocetZasilek(global::Telvovio.General.GString ixs, Telvovio.Wfl.Interface.IxsType type) { return GetPocetZasilek(ixs, type, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900542, 23920005, typeof(Telvovio.General.GException))]
		public int GetPocetZasilek(global::Telvovio.General.GString ixs, Telvovio.Wfl.Interface.IxsType type, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetPocetZasilek(ixs, type);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900542, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900744, 23920005, typeof(Telvovio.General.GException))]
		int IGWflLists.GetPocetZasilekEntity(global::Telvovio.General.GString _ixp, Telvovio.Wfl.Interface.StavZasilkyEnum _stav) { return GetPocetZasilekEntity(_ixp, _stav, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900744, 23920005, typeof(Telvovio.General.GException))]
		public int GetPocetZasilekEntity(global::Telvovio.General.GString _ixp, Telvovio.Wfl.Interface.StavZasilkyEnum _stav, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetPocetZasilekEntity(_ixp, _stav);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900744, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900748, 23920005, typeof(Telvovio.General.GException))]
		Telvovio.Wfl.Interface.GPoctyZasilekEntity IGWflLists.GetPoctyZasilekEntity(global::Telvovio.General.GString _ixp) { return GetPoctyZasilekEntity(_ixp, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900748, 23920005, typeof(Telvovio.General.GException))]
		public Telvovio.Wfl.Interface.GPoctyZasilekEntity GetPoctyZasilekEntity(global::Telvovio.General.GString _ixp, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetPoctyZasilekEntity(_ixp);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900748, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900402, 23920005, typeof(Telvovio.General.GException))]
		Telvovio.Wfl.Interface.DokSpisListDataSet.SeznamDataTable IGWflLists.SeznamKPrevzetiZJineAgendy(Telvovio.General.GFilter<Telvovio.Wfl.Interface.FilWflspid>[] filters) { return SeznamKPrevzetiZJineAgendy(filters, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900402, 23920005, typeof(Telvovio.General.GException))]
		public Telvovio.Wfl.Interface.DokSpisListDataSet.SeznamDataTable SeznamKPrevzetiZJineAgendy(Telvovio.General.GFilter<Telvovio.Wfl.Interface.FilWflspid>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_SeznamKPrevzetiZJineAgendy(filters);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900402, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900228, 23920005, typeof(Telvovio.General.GException))]
		Telvovio.Wfl.Interface.GSeznamSUProRedistribuciDataSet.SeznamDataTable IGWflLists.SeznamSUProPredani(Telvovio.Wfl.Interface.IxsType _typIxs, global::Telvovio.General.GString _ixsSuFun, Telvovio.General.GFilter<Telvovio.Gin.Interface.FilGinspod>[] filters) { return SeznamSUProPredani(_typIxs, _ixsSuFun, filters, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900228, 23920005, typeof(Telvovio.General.GException))]
		public Telvovio.Wfl.Interface.GSeznamSUProRedistribuciDataSet.SeznamDataTable SeznamSUProPredani(Telvovio.Wfl.Interface.IxsType _typIxs, global::Telvovio.General.GString _ixsSuFun, Telvovio.General.GFilter<Telvovio.Gin.Interface.FilGinspod>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_SeznamSUProPredani(_typIxs, _ixsSuFun, filters);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900228, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900297, 23920005, typeof(Telvovio.General.GException))]
		System.Data.DataRow IGWflLists.GetDataRowSeznamuDokSpis(global::Telvovio.General.GString _ixp, DataRow _oldRow) { return GetDataRowSeznamuDokSpis(_ixp, _oldRow, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900297, 23920005, typeof(Telvovio.General.GException))]
		public System.Data.DataRow GetDataRowSeznamuDokSpis(global::Telvovio.General.GString _ixp, DataRow _oldRow, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetDataRowSeznamuDokSpis(_ixp, _oldRow);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900297, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900299, 23920005, typeof(Telvovio.General.GException))]
		System.Data.DataRow IGWflLists.GetDataRowSeznamuZasilek(DataRow _oldRow) { return GetDataRowSeznamuZasilek(_oldRow, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900299, 23920005, typeof(Telvovio.General.GException))]
		public System.Data.DataRow GetDataRowSeznamuZasilek(DataRow _oldRow, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_GetDataRowSeznamuZasilek(_oldRow);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900299, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900658, 21900065, typeof(Telvovio.General.GException))]
		public void SeznamDokIrpFun(bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				Trans_Commit_SeznamDokIrpFun();
				if (newTransaction) { Commit(); }
				return;
			}
			catch(Telvovio.General.GException) { if (newTransaction) { Rollback(); } throw; }
			catch(Exception e) { if (newTransaction) { Rollback(); } throw new Telvovio.General.GException(21900658, 21900065, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900786, 21900065, typeof(Telvovio.General.GException))]
		public void SeznamDokIrpSuSpg(bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				Trans_Commit_SeznamDokIrpSuSpg();
				if (newTransaction) { Commit(); }
				return;
			}
			catch(Telvovio.General.GException) { if (newTransaction) { Rollback(); } throw; }
			catch(Exception e) { if (newTransaction) { Rollback(); } throw new Telvovio.General.GException(21900786, 21900065, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900790, 21900065, typeof(Telvovio.General.GException))]
		public void SeznamDokIrpPracSkupSpg(bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				Trans_Commit_SeznamDokIrpPracSkupSpg();
				if (newTransaction) { Commit(); }
				return;
			}
			catch(Telvovio.General.GException) { if (newTransaction) { Rollback(); } throw; }
			catch(Exception e) { if (newTransaction) { Rollback(); } throw new Telvovio.General.GException(21900790, 21900065, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900666, 21900065, typeof(Telvovio.General.GException))]
		public void SeznamDokIrpFunN(bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				Trans_Commit_SeznamDokIrpFunN();
				if (newTransaction) { Commit(); }
				return;
			}
			catch(Telvovio.General.GException) { if (newTransaction) { Rollback(); } throw; }
			catch(Exception e) { if (newTransaction) { Rollback(); } throw new Telvovio.General.GException(21900666, 21900065, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23401115, 23421045, typeof(Telvovio.General.GException))]
		Telvovio.Wfl.Interface.GSeznamZasilekDataSet.SeznamDataTable IGWflLists.ZasilkyKOdeslani(global::Telvovio.General.GString _ixsSu, global::Telvovio.General.GString _IxsFun, bool plnSsltpro, bool vlastni, Telvovio.Wfl.Interface.ZasilkyFilterSdr filterSdr, Telvovio.Wfl.Interface.ZasilkyFilterRed filterRed, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColSsltpro>[] filters) { return ZasilkyKOdeslani(_ixsSu, _IxsFun, plnSsltpro, vlastni, filterSdr, filterRed, filters, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23401115, 23421045, typeof(Telvovio.General.GException))]
		public Telvovio.Wfl.Interface.GSeznamZasilekDataSet.SeznamDataTable ZasilkyKOdeslani(global::Telvovio.General.GString _ixsSu, global::Telvovio.General.GString _IxsFun, bool plnSsltpro, bool vlastni, Telvovio.Wfl.Interface.ZasilkyFilterSdr filterSdr, Telvovio.Wfl.Interface.ZasilkyFilterRed filterRed, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColSsltpro>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				var ret = Trans_Commit_ZasilkyKOdeslani(_ixsSu, _IxsFun, plnSsltpro, vlastni, filterSdr, filterRed, filters);
				if (newTransaction) { Commit(); }
				return ret;
			}
			catch(Telvovio.General.GException) { if (newTransaction) { Rollback(); } throw; }
			catch(Exception e) { if (newTransaction) { Rollback(); } throw new Telvovio.General.GException(23401115, 23421045, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900310, 23920005, typeof(Telvovio.General.GException))]
		void IGWflLists.ZasilkyKOdeslaniPocty(bool _vlastni, out int _vsechny, out int _kPredani, out int _zastavene, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColSsltpro>[] filters) { ZasilkyKOdeslaniPocty(_vlastni, out _vsechny, out _kPredani, out _zastavene, filters, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900310, 23920005, typeof(Telvovio.General.GException))]
		public void ZasilkyKOdeslaniPocty(bool _vlastni, out int _vsechny, out int _kPredani, out int _zastavene, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColSsltpro>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				Trans_ZasilkyKOdeslaniPocty(_vlastni, out _vsechny, out _kPredani, out _zastavene, filters);
				return;
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900310, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23401117, 23421045, typeof(Telvovio.General.GException))]
		Telvovio.Wfl.Interface.SeznamZasilekKOdeslaniPrevzetiDataSet IGWflLists.ZasilkyKPrevzeti(bool plnSsltpro, global::Telvovio.General.GString ixsSu, Telvovio.Wfl.Interface.ZasilkyFilterSdr filterSdr, Telvovio.Wfl.Interface.ZasilkyFilterRedKPrevzeti filterRed, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColSsltpro>[] filters) { return ZasilkyKPrevzeti(plnSsltpro, ixsSu, filterSdr, filterRed, filters, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23401117, 23421045, typeof(Telvovio.General.GException))]
		public Telvovio.Wfl.Interface.SeznamZasilekKOdeslaniPrevzetiDataSet ZasilkyKPrevzeti(bool plnSsltpro, global::Telvovio.General.GString ixsSu, Telvovio.Wfl.Interface.ZasilkyFilterSdr filterSdr, Telvovio.Wfl.Interface.ZasilkyFilterRedKPrevzeti filterRed, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColSsltpro>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				var ret = Trans_Commit_ZasilkyKPrevzeti(plnSsltpro, ixsSu, filterSdr, filterRed, filters);
				if (newTransaction) { Commit(); }
				return ret;
			}
			catch(Telvovio.General.GException) { if (newTransaction) { Rollback(); } throw; }
			catch(Exception e) { if (newTransaction) { Rollback(); } throw new Telvovio.General.GException(23401117, 23421045, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900565, 23421038, typeof(Telvovio.General.GException))]
		Telvovio.Wfl.Interface.SeznamProvedenychVypraveniZasilekDataSet IGWflLists.ProvedenaVypraveniZasilekVDobe(global::Telvovio.General.GString ixsSu, global::Telvovio.General.GDate datumOd, global::Telvovio.General.GDate datumDo, bool vlastni, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColWfldprj>[] filters) { return ProvedenaVypraveniZasilekVDobe(ixsSu, datumOd, datumDo, vlastni, filters, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900565, 23421038, typeof(Telvovio.General.GException))]
		public Telvovio.Wfl.Interface.SeznamProvedenychVypraveniZasilekDataSet ProvedenaVypraveniZasilekVDobe(global::Telvovio.General.GString ixsSu, global::Telvovio.General.GDate datumOd, global::Telvovio.General.GDate datumDo, bool vlastni, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColWfldprj>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_ProvedenaVypraveniZasilekVDobe(ixsSu, datumOd, datumDo, vlastni, filters);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900565, 23421038, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900478, 23920005, typeof(Telvovio.General.GException))]
		Telvovio.Wfl.Interface.GElPodaniDataSet.SeznamDataTable IGWflLists.ElPodaniNezpracovana(Telvovio.Wfl.Interface.FiltrDleVlastnictviEnum vlastnictvi, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColElPodani>[] filters) { return ElPodaniNezpracovana(vlastnictvi, filters, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900478, 23920005, typeof(Telvovio.General.GException))]
		public Telvovio.Wfl.Interface.GElPodaniDataSet.SeznamDataTable ElPodaniNezpracovana(Telvovio.Wfl.Interface.FiltrDleVlastnictviEnum vlastnictvi, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColElPodani>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_ElPodaniNezpracovana(vlastnictvi, filters);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900478, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900538, 23920005, typeof(Telvovio.General.GException))]
		Telvovio.Wfl.Interface.DokSpisListDataSet.SeznamDataTable IGWflLists.SeznamVsechDokumentuASpisu(global::Telvovio.General.GString ixsOd, Telvovio.Wfl.Interface.IxsType odType, global::Telvovio.General.GDate from, global::Telvovio.General.GDate to, bool zmenaNotPodani, Telvovio.General.GFilter<Telvovio.Wfl.Interface.FilPracovniStul>[] filters) { return SeznamVsechDokumentuASpisu(ixsOd, odType, from, to, zmenaNotPodani, filters, true); } 

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900538, 23920005, typeof(Telvovio.General.GException))]
		public Telvovio.Wfl.Interface.DokSpisListDataSet.SeznamDataTable SeznamVsechDokumentuASpisu(global::Telvovio.General.GString ixsOd, Telvovio.Wfl.Interface.IxsType odType, global::Telvovio.General.GDate from, global::Telvovio.General.GDate to, bool zmenaNotPodani, Telvovio.General.GFilter<Telvovio.Wfl.Interface.FilPracovniStul>[] filters, bool newTransaction = false) {
			try {
				if (newTransaction) { ReinitServerContext(); }
				return Trans_SeznamVsechDokumentuASpisu(ixsOd, odType, from, to, zmenaNotPodani, filters);
			}
			catch(Telvovio.General.GException) { throw; }
			catch(Exception e) { throw new Telvovio.General.GException(23900538, 23920005, e); }
			finally {
				if (newTransaction) { CondDbDisconnect(); }
			} 
		} 

		protected GZasilkaService ZasilkaServiceInst { 
			get {
				if(m_ZasilkaService is null) {
					m_ZasilkaService = CreateServer<GZasilkaService>(null);
				}
				return m_ZasilkaService;
			} 
		} 

		protected GSsltpro SsltproInst { 
			get {
				if(m_Ssltpro is null) {
					m_Ssltpro = CreateServer<GSsltpro>(null);
				}
				return m_Ssltpro;
			} 
		} 

		protected GSsltprv Ssltprv { 
			get {
				if(m_Ssltprv is null) {
					m_Ssltprv = CreateServer<GSsltprv>(null);
				}
				return m_Ssltprv;
			} 
		} 
	}

} // namespace Telvovio.Wfl.Server

#pragma warning restore 1591
