using System;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;  
 

namespace Telvovio.Pap.Server 
{
	/// <summary>
	/// Generováno při deployi
	/// </summary>
	public partial class GPapDashBoardService :GPapServer, ELDENIAServerGenerator482, IGPapDashBoard
	{		  	
        [System.Diagnostics.DebuggerNonUserCode] 
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GPapDashboardDto> IGPapDashBoard.Read(GServiceReadRequest<GDashBoardParamsDto> rq) { return Read(rq, true); }
        [System.Diagnostics.DebuggerNonUserCode] 
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GPapDashboardDto> Read(GServiceReadRequest<GDashBoardParamsDto> rq, bool newTransaction = false)
        {
			try
			{
				if(newTransaction) ReinitServerContext();
                return Trans_Read(rq);
			}
			catch(GException) { throw; }
			catch(Exception exc) { throw GetUnexpectedException(exc); }
			finally { if(newTransaction) CondDbDisconnect(); }
		}

        [System.Diagnostics.DebuggerNonUserCode] 
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GPapDashboardPanel1Dto> IGPapDashBoard.ReadPanel1(GServiceReadRequest<GDashBoardParamsDto> rq) { return ReadPanel1(rq, true); }
        [System.Diagnostics.DebuggerNonUserCode] 
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GPapDashboardPanel1Dto> ReadPanel1(GServiceReadRequest<GDashBoardParamsDto> rq, bool newTransaction = false)
        {
			try
			{
				if(newTransaction) ReinitServerContext();
                return Trans_ReadPanel1(rq);
			}
			catch(GException) { throw; }
			catch(Exception exc) { throw GetUnexpectedException(exc); }
			finally { if(newTransaction) CondDbDisconnect(); }
		}

        [System.Diagnostics.DebuggerNonUserCode] 
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GPapDashboardPanel2Dto> IGPapDashBoard.ReadPanel2(GServiceReadRequest<GDashBoardParamsDto> rq) { return ReadPanel2(rq, true); }
        [System.Diagnostics.DebuggerNonUserCode] 
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GPapDashboardPanel2Dto> ReadPanel2(GServiceReadRequest<GDashBoardParamsDto> rq, bool newTransaction = false)
        {
			try
			{
				if(newTransaction) ReinitServerContext();
                return Trans_ReadPanel2(rq);
			}
			catch(GException) { throw; }
			catch(Exception exc) { throw GetUnexpectedException(exc); }
			finally { if(newTransaction) CondDbDisconnect(); }
		}

        [System.Diagnostics.DebuggerNonUserCode] 
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GPapHistDto> IGPapDashBoard.ReadPanel3(GServiceReadRequest<GDashBoardParamsDto> rq) { return ReadPanel3(rq, true); }
        [System.Diagnostics.DebuggerNonUserCode] 
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceListResponse<GPapHistDto> ReadPanel3(GServiceReadRequest<GDashBoardParamsDto> rq, bool newTransaction = false)
        {
			try
			{
				if(newTransaction) ReinitServerContext();
                return Trans_ReadPanel3(rq);
			}
			catch(GException) { throw; }
			catch(Exception exc) { throw GetUnexpectedException(exc); }
			finally { if(newTransaction) CondDbDisconnect(); }
		}
    }
}
