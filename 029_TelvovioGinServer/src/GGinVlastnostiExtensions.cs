#if WEBAPIASPNET
//using Telvovio.WebApi.DataMessage8; // namespace declared by no part
#elif WEBAPINET7
//using Telvovio.WebApi.DataMessage7; // namespace declared by no part
#else
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
#endif
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	public static class GGinVlastnostiExtensions
	{
		public static GSelectBuilder AddVlastnostiFiltr(this GSelectBuilder sb,
			string ixxTableCol = "wflspid.ixp", GGinVlastnostiFilterDto[] dtos = null)
		{
			GGinVlastnosti.AddVlastnostiFiltr(sb, ixxTableCol, dtos);
			return sb;
		}

		public static GGinVlastnostDataDto ToNewDataDto(this GGinVlastnostMetaDto meta,
			GGinVlastnostiDocKeysDto keys,
			GString newHovla,
			GString newHovla_txt = null)
		{
			GGinVlastnostDataDto r = new GGinVlastnostDataDto(keys)
			{
				ixs_pro = meta.ixs_pro,
				ixs_stv = meta.ixs_stv,
				ixs_vla = meta.ixs_vla,
				por_cislo = meta.por_cislo,
				k_v_vla = meta.k_v,
				hovla = newHovla,
				hovla_txt = newHovla_txt ?? GGinVlastnostiUtils.HovlaToHovlaTxt(meta.dat_typ, newHovla, meta.maska),
				druh_vla = meta.druh_vla
			};
			return r;
		}
	}
}
