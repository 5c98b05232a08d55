using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Caching;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
//using Telvovio.Support.Database.DbTrans.SqlCommand;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// <inheritdoc cref="IGBlogKonfigSkupiny"/>
    /// </summary>
    public class GBlogKonfigSkupinyService : GAppLogicService<GBlogKonfigSkupinyDto, GBlogKonfigSkupinyFilter>, IGBlogKonfigSkupiny, ELDENIAServerGenerator482
    {
		private const string TABLE_NAME_KONFIG_SKUP = "ginvblu";

		/// <summary>
		/// <inheritdoc cref="IGLinkableService.LinkTo(GSelectBuilder.ServiceLinkArgs, string)"/>
		/// </summary>
		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol)
		{
            if (link == null || string.IsNullOrWhiteSpace(ixpCol))
			{
				throw new GArgumentNullException(33500009, 33500002);
			}
		
			link.SimpleLink(Select(), $"{TABLE_NAME_KONFIG_SKUP}.{nameof(GBlogKonfigSkupinyDto.ixs_usr)}" + "=" + ixpCol);
		}
		
		/// <summary>
		/// <inheritdoc cref="IGBlogKonfigSkupiny.Read(GServiceReadRequest{GBlogKonfigSkupinyDto})"/>
		/// </summary>
		private GServiceReadResponse<GBlogKonfigSkupinyDto> Trans_Read(GServiceReadRequest<GBlogKonfigSkupinyDto> rq)
		{
			if (rq?.Data == null)
			{
				throw new GArgumentNullException(33500026, 33500002);
			}

			GDtoValidator.Validate(rq.Data);

			return this.Select().
				Where(nameof(rq.Data.ixs_usr), OperatorEnum.Equals, rq.Data.ixs_usr).Where(nameof(rq.Data.ixs_blg), OperatorEnum.Equals, rq.Data.ixs_blg).
				ExecuteRequest<GBlogKonfigSkupinyDto>(this, rq);
		}

		/// <summary>
		/// <inheritdoc cref="IGBlogKonfigSkupiny.List(GServiceListRequest{GBlogKonfigSkupinyFilter})"/>
		/// </summary>
		private GServiceListResponse<GBlogKonfigSkupinyDto> Trans_List(GServiceListRequest<GBlogKonfigSkupinyFilter> rq)
		{
			return this.Select().Where(this.VytvorWhere(rq.Filters)).ExecuteRequest<GBlogKonfigSkupinyDto>(this, rq);
		}

		public GSelectBuilder Select()
		{
			return new GSelectBuilder<GBlogKonfigSkupinyDto>()
				.Add($"{TABLE_NAME_KONFIG_SKUP}.{nameof(GBlogKonfigSkupinyDto.ixs_usr)}", required: true)
				.Add($"{TABLE_NAME_KONFIG_SKUP}.{nameof(GBlogKonfigSkupinyDto.ixs_blg)}")
				.Add($"{TABLE_NAME_KONFIG_SKUP}.{nameof(GBlogKonfigSkupinyDto.aktivita)}")
				.Add($"{TABLE_NAME_KONFIG_SKUP}.{nameof(GBlogKonfigSkupinyDto.dat_zmena)}")
				.Add($"{TABLE_NAME_KONFIG_SKUP}.{nameof(GBlogKonfigSkupinyDto.zmenu_prov)}")
				.From($"vas.{TABLE_NAME_KONFIG_SKUP} {TABLE_NAME_KONFIG_SKUP}")
				.AddSubselect("ginsusr.nazev", "vas.ginsusr ginsusr", $"{TABLE_NAME_KONFIG_SKUP}.ixs_usr = ginsusr.ixs_usr", "ixs_usr_txt");
			}

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceReadResponse<GBlogKonfigSkupinyDto> IGBlogKonfigSkupiny.Read(GServiceReadRequest<GBlogKonfigSkupinyDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceReadResponse<GBlogKonfigSkupinyDto> Read(GServiceReadRequest<GBlogKonfigSkupinyDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GBlogKonfigSkupinyDto> IGBlogKonfigSkupiny.List(GServiceListRequest<GBlogKonfigSkupinyFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GBlogKonfigSkupinyDto> List(GServiceListRequest<GBlogKonfigSkupinyFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
	}
}
