using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface;

#pragma warning disable CS0108
namespace Telvovio.Pap.Server
{
	[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
	public partial class GPapCommon : GPapServer, ELDENIAServerGenerator482, IGPapCommon
	{
		#region = Class methods =

		/// <summary>
		/// Odpovídá: VratIxsPriEsuPidPri
		/// Vrací platebni protokol priznak v prikazu k uhrade
		/// </summary>
		/// <param name="a_pri"></param>
		/// <param name="a_por"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriEsuPidPri(GString a_pri, GInt16 a_por, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsPriEsuPidPri(
					a_pri,
					a_por);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Odpovídá: VratIxsPriIxpNab2
		/// Vrací priznak ze soubor na příkazy k ucetnictvi
		/// </summary>
		/// <param name="a_pri"></param>
		/// <param name="a_priznak"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriIxpNab2(GString a_pri, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsPriIxpNab2(
					a_pri,
					a_priznak);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: VratIxsPriPorcis
		/// Vrací pro knihu poslední záznam v porcis
		/// </summary>
		/// <param name="a_pid"></param>
		/// <param name="a_cis"></param>
		/// <param name="a_priznak"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.VratIxsPriPorcis(GString a_pid, GInt32 a_cis, GInt16 a_priznak)
		{
			return VratIxsPriPorcis(a_pid, a_cis, a_priznak, true);
		}

		/// <summary>
		/// Odpovídá: VratIxsPriPorcis
		/// Vrací pro knihu poslední záznam v porcis
		/// </summary>
		/// <param name="a_pid"></param>
		/// <param name="a_cis"></param>
		/// <param name="a_priznak"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratIxsPriPorcis(GString a_pid, GInt32 a_cis, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsPriPorcis(
					a_pid,
					a_cis,
					a_priznak);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: VratIxsPriPorcisCount
		/// Vrací pro knihu poslední záznam v porcis
		/// </summary>
		/// <param name="a_pid"></param>
		/// <param name="a_cis"></param>
		/// <param name="a_por"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt32 IGPapCommon.VratIxsPriPorcisCount(GString a_pid, GInt32 a_cis, GInt16 a_por)
		{
			return VratIxsPriPorcisCount(a_pid, a_cis, a_por, true);
		}

		/// <summary>
		/// Odpovídá: VratIxsPriPorcisCount
		/// Vrací pro knihu poslední záznam v porcis
		/// </summary>
		/// <param name="a_pid"></param>
		/// <param name="a_cis"></param>
		/// <param name="a_por"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt32 VratIxsPriPorcisCount(GString a_pid, GInt32 a_cis, GInt16 a_por, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsPriPorcisCount(
					a_pid,
					a_cis,
					a_por);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: UpdCReal
		/// Aktualizuje creal v ixs
		/// </summary>
		/// <param name="a_pid_pri"></param>
		/// <param name="a_cis_por"></param>
		/// <param name="a_por_cis_nab"></param>
		/// <param name="a_pid"></param>
		/// <param name="a_castka1"></param>
		/// <param name="a_castka2"></param>
		/// <param name="a_datum"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.UpdCReal(GString a_pid_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab, GString a_pid, GDecimal a_castka1, GDecimal a_castka2, GDate a_datum)
		{
			return UpdCReal(a_pid_pri, a_cis_por, a_por_cis_nab, a_pid, a_castka1, a_castka2, a_datum, true);
		}

		/// <summary>
		/// Odpovídá: UpdCReal
		/// Aktualizuje creal v ixs
		/// </summary>
		/// <param name="a_pid_pri"></param>
		/// <param name="a_cis_por"></param>
		/// <param name="a_por_cis_nab"></param>
		/// <param name="a_pid"></param>
		/// <param name="a_castka1"></param>
		/// <param name="a_castka2"></param>
		/// <param name="a_datum"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal UpdCReal(GString a_pid_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab, GString a_pid, GDecimal a_castka1, GDecimal a_castka2, GDate a_datum, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_UpdCReal(
					a_pid_pri,
					a_cis_por,
					a_por_cis_nab,
					a_pid,
					a_castka1,
					a_castka2,
					a_datum);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: StavakEsu
		/// Aktualizuje stavák u ESU
		/// </summary>
		/// <param name="a_pri"></param>
		/// <param name="a_por"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.StavakEsu(GString a_pri, GInt16 a_por)
		{
			return StavakEsu(a_pri, a_por, true);
		}

		/// <summary>
		/// Odpovídá: StavakEsu
		/// Aktualizuje stavák u ESU
		/// </summary>
		/// <param name="a_pri"></param>
		/// <param name="a_por"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 StavakEsu(GString a_pri, GInt16 a_por, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();


				GInt16 RetVal = Trans_Commit_StavakEsu(
					a_pri,
					a_por);

				if (newTransaction)
					Commit();

				return RetVal;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: UpdIxpNab
		/// Aktualizuje ixs/ixp o číslo náběru <br/> pokud a_por_cis_nab = 0, pak a_pid_pri je PID klíče pokud a_por_cis_nab = 1, pak a_pid_pri je číslo porcis
		/// </summary>
		/// <param name="a_pid_pri"></param>
		/// <param name="a_por_cis_nab"></param>
		/// <param name="a_pid"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.UpdIxpNab(GString a_pid_pri, GInt16 a_por_cis_nab, GString a_pid)
		{
			return UpdIxpNab(a_pid_pri, a_por_cis_nab, a_pid, true);
		}

		/// <summary>
		/// Odpovídá: UpdIxpNab
		/// Aktualizuje ixs/ixp o číslo náběru <br/> pokud a_por_cis_nab = 0, pak a_pid_pri je PID klíče pokud a_por_cis_nab = 1, pak a_pid_pri je číslo porcis
		/// </summary>
		/// <param name="a_pid_pri"></param>
		/// <param name="a_por_cis_nab"></param>
		/// <param name="a_pid"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 UpdIxpNab(GString a_pid_pri, GInt16 a_por_cis_nab, GString a_pid, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();


				GInt16 RetVal = Trans_Commit_UpdIxpNab(
					a_pid_pri,
					a_por_cis_nab,
					a_pid);

				if (newTransaction)
					Commit();

				return RetVal;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Odpovídá: InitDoAda
		/// Vygeneruje auto-spolecne a hlavni pro adesat
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public bool InitDoAda(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_InitDoAda();
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: VratInspidOtherIxsTyp
		/// Vrací inspid souboru ostatní ne ten na kterém  ukazuje  a_pri
		/// </summary>
		/// <param name="a_ixs_pri"></param>
		/// <param name="a_priznak"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratInspidOtherIxsTyp(GString a_ixs_pri, GInt16 a_priznak)
		{
			return VratInspidOtherIxsTyp(a_ixs_pri, a_priznak, true);
		}

		/// <summary>
		/// Odpovídá: VratInspidOtherIxsTyp
		/// Vrací inspid souboru ostatní ne ten na kterém  ukazuje  a_pri
		/// </summary>
		/// <param name="a_ixs_pri"></param>
		/// <param name="a_priznak"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratInspidOtherIxsTyp(GString a_ixs_pri, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratInspidOtherIxsTyp(
					a_ixs_pri,
					a_priznak);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: VratEsuCountAtrSel
		/// Spočítá počet esu pro article selection
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt32 IGPapCommon.VratEsuCountAtrSel(GString a_hodnota)
		{
			return VratEsuCountAtrSel(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: VratEsuCountAtrSel
		/// Spočítá počet esu pro article selection
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt32 VratEsuCountAtrSel(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratEsuCountAtrSel(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Odpovídá: VratEsuCountAtrSel2
		/// Spočítá počet esu pro article selection
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt32 VratEsuCountAtrSel2(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratEsuCountAtrSel2(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: VratEsuCountAtrUpd
		/// Aktualizace esu pro article selection, !! nevolat pro kompenzovane zasilky !!
		/// </summary>
		/// <param name="a_pid"></param>
		/// <param name="a_pocet"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.VratEsuCountAtrUpd(GString a_pid, GInt32 a_pocet)
		{
			return VratEsuCountAtrUpd(a_pid, a_pocet, true);
		}

		/// <summary>
		/// Odpovídá: VratEsuCountAtrUpd
		/// Aktualizace esu pro article selection, !! nevolat pro kompenzovane zasilky !!
		/// </summary>
		/// <param name="a_pid"></param>
		/// <param name="a_pocet"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 VratEsuCountAtrUpd(GString a_pid, GInt32 a_pocet, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();


				GInt16 RetVal = Trans_Commit_VratEsuCountAtrUpd(
					a_pid,
					a_pocet);

				if (newTransaction)
					Commit();

				return RetVal;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolA
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolA(GString a_hodnota)
		{
			return AlgKontrolA(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolA
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolA(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolA(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolB
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolB(GString a_hodnota)
		{
			return AlgKontrolB(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolB
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolB(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolB(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolXX
		/// Algoritmus kontroly daného pole
		/// </summary>
		/// <param name="a_hodnota"></param>
		/// <param name="l_pole"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolXX(GString a_hodnota, string l_pole)
		{
			return AlgKontrolXX(a_hodnota, l_pole, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolXX
		/// Algoritmus kontroly daného pole
		/// </summary>
		/// <param name="a_hodnota"></param>
		/// <param name="l_pole"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolXX(GString a_hodnota, string l_pole, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolXX(
					a_hodnota,
					l_pole);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolXSum
		/// Algoritmus kontroly daného pole s použitím SUM
		/// </summary>
		/// <param name="a_hodnota"></param>
		/// <param name="l_pole"></param>
		/// <param name="l_where"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolXSum(GString a_hodnota, string l_pole, string l_where)
		{
			return AlgKontrolXSum(a_hodnota, l_pole, l_where, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolXSum
		/// Algoritmus kontroly daného pole s použitím SUM
		/// </summary>
		/// <param name="a_hodnota"></param>
		/// <param name="l_pole"></param>
		/// <param name="l_where"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolXSum(GString a_hodnota, string l_pole, string l_where, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolXSum(
					a_hodnota,
					l_pole,
					l_where);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolEsum
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolEsum(GString a_hodnota)
		{
			return AlgKontrolEsum(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolEsum
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolEsum(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolEsum(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolFsum
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolFsum(GString a_hodnota)
		{
			return AlgKontrolFsum(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolFsum
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolFsum(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolFsum(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolEsumEsuXxx
		/// Algoritmus kontroly daného ESU díla (Esu.Xxx) PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		/// <param name="l_pole"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolEsumEsuXxx(GString a_hodnota, string l_pole)
		{
			return AlgKontrolEsumEsuXxx(a_hodnota, l_pole, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolEsumEsuXxx
		/// Algoritmus kontroly daného ESU díla (Esu.Xxx) PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		/// <param name="l_pole"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolEsumEsuXxx(GString a_hodnota, string l_pole, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolEsumEsuXxx(
					a_hodnota,
					l_pole);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolEsumEsuEko
		/// Algoritmus kontroly daného ESU díla (EsuEko.) PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolEsumEsuEko(GString a_hodnota)
		{
			return AlgKontrolEsumEsuEko(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolEsumEsuEko
		/// Algoritmus kontroly daného ESU díla (EsuEko.) PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolEsumEsuEko(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolEsumEsuEko(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolEsumEsuIc
		/// Algoritmus kontroly daného ESU díla (EsuIc.) PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolEsumEsuIc(GString a_hodnota)
		{
			return AlgKontrolEsumEsuIc(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolEsumEsuIc
		/// Algoritmus kontroly daného ESU díla (EsuIc.) PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolEsumEsuIc(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolEsumEsuIc(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolEsumEsuRc
		/// Algoritmus kontroly daného ESU díla (EsuRc.) PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolEsumEsuRc(GString a_hodnota)
		{
			return AlgKontrolEsumEsuRc(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolEsumEsuRc
		/// Algoritmus kontroly daného ESU díla (EsuRc.) PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolEsumEsuRc(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolEsumEsuRc(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: AlgKontrolEsumEsu
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.AlgKontrolEsumEsu(GString a_hodnota)
		{
			return AlgKontrolEsumEsu(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: AlgKontrolEsumEsu
		/// Algoritmus kontroly ESU PSC pro I B dekretaci.
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal AlgKontrolEsumEsu(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AlgKontrolEsumEsu(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: VratAdaSpolEsu
		/// Vrací kod ADA spol.
		/// </summary>
		/// <param name="a_hodnota1"></param>
		/// <param name="a_hodnota2"></param>
		/// <param name="a_priznak"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratAdaSpolEsu(GString a_hodnota1, GString a_hodnota2, GInt16 a_priznak)
		{
			return VratAdaSpolEsu(a_hodnota1, a_hodnota2, a_priznak, true);
		}

		/// <summary>
		/// Odpovídá: VratAdaSpolEsu
		/// Vrací kod ADA spol.
		/// </summary>
		/// <param name="a_hodnota1"></param>
		/// <param name="a_hodnota2"></param>
		/// <param name="a_priznak"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratAdaSpolEsu(GString a_hodnota1, GString a_hodnota2, GInt16 a_priznak, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratAdaSpolEsu(
					a_hodnota1,
					a_hodnota2,
					a_priznak);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: UpdFormulare
		/// Aktualizuje formulare.ncladdr
		/// </summary>
		/// <param name="a_pid"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.UpdFormulare(GString a_pid)
		{
			return UpdFormulare(a_pid, true);
		}

		/// <summary>
		/// Odpovídá: UpdFormulare
		/// Aktualizuje formulare.ncladdr
		/// </summary>
		/// <param name="a_pid"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 UpdFormulare(GString a_pid, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_UpdFormulare(
					a_pid);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: UpdPozadavky
		/// Aktualizuje žádanky.ncladdr
		/// </summary>
		/// <param name="a_pid"></param>
		/// <param name="a_radek"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GInt16 IGPapCommon.UpdPozadavky(GString a_pid, GInt32 a_radek)
		{
			return UpdPozadavky(a_pid, a_radek, true);
		}

		/// <summary>
		/// Odpovídá: UpdPozadavky
		/// Aktualizuje žádanky.ncladdr
		/// </summary>
		/// <param name="a_pid"></param>
		/// <param name="a_radek"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 UpdPozadavky(GString a_pid, GInt32 a_radek, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_UpdPozadavky(
					a_pid,
					a_radek);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: VratIxsPriKniha
		/// Vrací kod knihy
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGPapCommon.VratIxsPriKniha(GString a_hodnota)
		{
			return VratIxsPriKniha(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: VratIxsPriKniha
		/// Vrací kod knihy
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString VratIxsPriKniha(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratIxsPriKniha(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: VratEsuCReal
		/// Vrací CReal z hodnoty esu
		/// </summary>
		/// <param name="a_hodnota"></param>
		/// <param name="a_ixp_nab"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.VratEsuCReal(GString a_hodnota, GString a_ixp_nab)
		{
			return VratEsuCReal(a_hodnota, a_ixp_nab, true);
		}

		/// <summary>
		/// Odpovídá: VratEsuCReal
		/// Vrací CReal z hodnoty esu
		/// </summary>
		/// <param name="a_hodnota"></param>
		/// <param name="a_ixp_nab"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal VratEsuCReal(GString a_hodnota, GString a_ixp_nab, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratEsuCReal(
					a_hodnota,
					a_ixp_nab);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		/// <summary>
		/// Implements interface <see cref="IGPapCommon"/>. Package public.
		/// Odpovídá: VratEsuCRealSum
		/// Vrací SUM CReal z hodnoty esu
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GDecimal IGPapCommon.VratEsuCRealSum(GString a_hodnota)
		{
			return VratEsuCRealSum(a_hodnota, true);
		}

		/// <summary>
		/// Odpovídá: VratEsuCRealSum
		/// Vrací SUM CReal z hodnoty esu
		/// </summary>
		/// <param name="a_hodnota"></param>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GDecimal VratEsuCRealSum(GString a_hodnota, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratEsuCRealSum(
					a_hodnota);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction) CondDbDisconnect();
			}
		}

		#endregion
	}
}
#pragma warning restore CS0108
