/*
 * Declares the internal service CiselnikIissp, bound to
 * Telvovio.Iissp.Server.GCiselnikIisspServis. List and UlozMaily both work with GSspsdacDto, so
 * items that List returns have the type that UlozMaily accepts. Each of the twelve RISRE…Data
 * methods takes the same GCiselnikDetailFilterEnum request, with GCiselnikDetailFilterDto as its
 * filter DTO. They differ only in the DTO type of their result list.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GCiselnikIisspServis" )]
	[GInternalService( Name = "CiselnikIissp" )]
	public interface IGISlCiselnikIissp : IGAppLogic, IGObject
	{
		/// <summary>
		/// The GFilterDto attribute pairs the request's enum filter keys with
		/// GCiselnikIisspFilterDto, whose type it names.
		/// </summary>
		GServiceListResponse<GSspsdacDto> List( [GFilterDto( typeof( GCiselnikIisspFilterDto ) )] GServiceListRequest<GCiselnikIisspFilterEnum> rq );

		GServiceSaveResponse<GSspsdacDto> UlozMaily( GServiceSaveRequest<GSspsdacDto> rq );

		/// <summary>
		/// The RISRE methods below repeat this signature exactly. Adding another one means copying
		/// the attribute and request type and changing only the result DTO.
		/// </summary>
		GServiceListResponse<GSspsdcfmDto> RISRE0001Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdcpoDto> RISRE0002Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdczdDto> RISRE0003Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdcpaDto> RISRE0004Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdcrpDto> RISRE0005Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdcprDto> RISRE0006Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdczjDto> RISRE0012Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdcuzDto> RISRE0013Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdcujDto> RISRE0016Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdcstDto> RISRE0017Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		GServiceListResponse<GSspsdcucDto> RISRE0028Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );

		/// <summary>
		/// This is the last of the twelve; like the others, it accepts the detail filter keys
		/// kapitola through typZmen.
		/// </summary>
		GServiceListResponse<GSspsdczuDto> RISRE0038Data( [GFilterDto( typeof( GCiselnikDetailFilterDto ) )] GServiceListRequest<GCiselnikDetailFilterEnum> rq );
	}

}
