using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Caching;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
//using Telvovio.Support.Database.DbTrans.SqlCommand;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// <inheritdoc cref="IGKonfiguracniSkupiny"/>
    /// </summary>
    public class GKonfiguracniSkupinyService : GAppLogicService<GGinsusrDto, GKonfiguracniSkupinyFilter>, IGKonfiguracniSkupiny, ELDENIAServerGenerator482
    {
        private const string TABLE_NAME_KONFSKUP = "ginsusr";

		/// <summary>
		/// <inheritdoc cref="IGLinkableService.LinkTo(GSelectBuilder.ServiceLinkArgs, string)"/>
		/// </summary>
		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol)
		{
            if (link == null || String.IsNullOrWhiteSpace(ixpCol))
			{
				throw new GArgumentNullException(33500041, 33500001);
			}

			link.SimpleLink(Select(), $"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.ixs_usr)}" + "=" + ixpCol);
		}

		private GSelectBuilder Select()
		{
			return new GSelectBuilder<GGinsusrDto>()
				.Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.ixs_usr)}")
				.Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.aktivita)}")
				.Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.arw)}")
				.Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.dat_do)}")
				.Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.dat_od)}")
                .Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.dat_mpd)}")
                .Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.dat_zmena)}")
                .Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.ixs_lpc)}")
                .Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.lic)}")
				.Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.ktg_usr)}")
				.Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.poznamka)}")
                .Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.typ_usr)}")
                .Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.zkratka)}")
                .Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.zmenu_prov)}")
                .Add($"{TABLE_NAME_KONFSKUP}.{nameof(GGinsusrDto.nazev)}")
                .From($"vas.{TABLE_NAME_KONFSKUP} {TABLE_NAME_KONFSKUP}");
		}

		/// <summary>
		/// <inheritdoc cref="IGKonfiguracniSkupiny.Read(GServiceReadRequest{GGinsusrDto})"/>
		/// </summary>
		private GServiceReadResponse<GGinsusrDto> Trans_Read(GServiceReadRequest<GGinsusrDto> rq)
		{
			if (rq?.Data == null)
			{
				throw new GArgumentNullException(33500042, 33500002);
			}

			return this.Select().Where(nameof(rq.Data.ixs_usr), OperatorEnum.Equals, rq.Data.ixs_usr).ExecuteRequest<GGinsusrDto>(this, rq);
		}

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        GServiceReadResponse<GGinsusrDto> IGKonfiguracniSkupiny.Read(GServiceReadRequest<GGinsusrDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        public GServiceReadResponse<GGinsusrDto> Read(GServiceReadRequest<GGinsusrDto> rq, bool newTransaction = false)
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
	}
}
