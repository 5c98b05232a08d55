using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server
{
	public class GCertificateAuthorityService:
		GAppLogicService<GCertificateAuthorityDto, GCertificateAuthorityFilterEnum>, IGCertificateAuthorityService, ELDENIAServerGenerator482
	{
		public GServiceReadResponse<GCertificateAuthorityDto> Trans_Read(GServiceReadRequest<GCertificateAuthorityDto> rq)
		{
			if (rq.Data == null)
				throw new GInternalDataException(29500091, 29550063, "Trans_Read");

			GCertificateAuthorityDto data = rq.Data;

			// DbSelect default implementation
			Sql.DbSelect(data);

			// Cleanup whitespace in DTO fields
			data.TrimValues(GTrimTypeEnum.WhiteSpacePreserveSenseOfLine);

			return data;
		}

		public GServiceListResponse<GCertificateAuthorityDto> Trans_List(GServiceListRequest<GCertificateAuthorityFilterEnum> rq)
		{
			var filters = new List<GFilter<GCertificateAuthorityFilterEnum>>();

			foreach (var flt in rq.Filters)
			{
				if (flt != null)
					filters.Add(flt);
			}

			var sel = new GSelectBuilder();
			var processed = new List<string>();

			foreach (GDtoAccessor.Field field in GDtoAccessor.Get<GWflscauDto>())
			{
				if (!processed.Contains(field.Name))
				{
					sel.Add("wflscau." + field.Name, field.Name, new string[] { "seznam", "" }, false, null);
				}
			}

			sel.AddSubselect("aktivita_txt", "vas.gincakt gincakt", "gincakt.aktivita = wflscau.aktivita", "aktivita_txt", new string[] { "seznam" }, false);
			sel.From("vas.wflscau wflscau");

			GWhereBuilder where = VytvorWhere("wflscau", filters.ToArray());
			sel.Where(where);

			return sel.ExecuteRequest<GCertificateAuthorityDto>(this, rq);
		}
		// Automat. generovane rozhrani  IGCertificateAuthorityService
		
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		GServiceReadResponse<GCertificateAuthorityDto> IGCertificateAuthorityService.Read(GServiceReadRequest<GCertificateAuthorityDto> rq)
		{
		    return Read(rq, true);
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		public GServiceReadResponse<GCertificateAuthorityDto> Read(GServiceReadRequest<GCertificateAuthorityDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				    ReinitServerContext();
				return Trans_Read(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				    CondDbDisconnect();
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		GServiceListResponse<GCertificateAuthorityDto> IGCertificateAuthorityService.List(GServiceListRequest<GCertificateAuthorityFilterEnum> rq)
		{
		    return List(rq, true);
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
		public GServiceListResponse<GCertificateAuthorityDto> List(GServiceListRequest<GCertificateAuthorityFilterEnum> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				    ReinitServerContext();
				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				    CondDbDisconnect();
			}
		}
	}
}
