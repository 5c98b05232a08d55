/*
 * Maps short status codes to shared instances that each carry a descriptor holding a second code
 * and a text fetched by resource id. The static constructor builds one GGinccsuDto per code, and
 * the implicit conversion from GGinccsuDto turns each one into an instance through the protected
 * constructor. That constructor stores the descriptor in Meta and passes stat_csu to the base as
 * the instance's value. Callers reach instances from Enum members, raw shorts or GInt16 through
 * implicit conversions that use FindByValue's result and otherwise wrap the number in a new
 * instance without Meta. The nested Enum, the static fields and the static constructor entries
 * list the same 195 codes in the same order, so adding a code means extending all three lists
 * together.
 */
using System;
using System.Xml.Serialization;
using Telvovio.General;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// The class passes itself, GInt16 and its nested Enum as the base's type arguments, so base
	/// members such as FindByValue work on this type. The attribute's arguments are not read
	/// anywhere in this class.
	/// </summary>
	[GTable("ginccsu", DbRefresh = false, DbFromVersion = "386.5.14")]
	public class GGinccsuEnum : GEnum<GGinccsuEnum, GInt16, GGinccsuEnum.Enum>
	{
		/// <summary>
		/// The enum is backed by short, and every value here is small enough to fit, the largest
		/// being 822. Its members are only an entry point: converting one goes through the short
		/// conversion below and never touches the static fields by name.
		/// </summary>
		public enum Enum : short
		{
			/// <summary>
			/// Because Status0 is 0, default(Enum) and an uninitialized Enum field both equal
			/// Status0, and they convert to whatever FindByValue returns for 0.
			/// </summary>
			Status0 = 0,
			Status1 = 1,
			/// <summary>
			/// The numbers are not contiguous (2 is skipped here, 12 to 16 further down). Casting a
			/// skipped number to Enum still compiles and gives an unnamed value, and converting
			/// that value takes the fallback path in the short conversion.
			/// </summary>
			Status3 = 3,
			Status4 = 4,
			Status5 = 5,
			Status6 = 6,
			Status7 = 7,
			Status8 = 8,
			Status9 = 9,
			Status10 = 10,
			Status11 = 11,
			/// <summary>
			/// After 11 the codes jump to 17. Code that loops over a numeric range instead of over
			/// the declared members will meet values that have no named member.
			/// </summary>
			Status17 = 17,
			Status18 = 18,
			Status24 = 24,
			Status28 = 28,
			Status30 = 30,
			Status32 = 32,
			Status37 = 37,
			Status38 = 38,
			Status39 = 39,
			Status43 = 43,
			Status44 = 44,
			Status45 = 45,
			Status46 = 46,
			Status47 = 47,
			Status52 = 52,
			Status53 = 53,
			Status54 = 54,
			Status55 = 55,
			Status60 = 60,
			Status61 = 61,
			Status63 = 63,
			Status64 = 64,
			Status66 = 66,
			Status68 = 68,
			Status70 = 70,
			Status72 = 72,
			Status73 = 73,
			Status74 = 74,
			Status75 = 75,
			Status76 = 76,
			Status77 = 77,
			Status78 = 78,
			Status79 = 79,
			Status80 = 80,
			Status81 = 81,
			Status82 = 82,
			Status83 = 83,
			/// <summary>
			/// 84 to 90 are skipped between Status83 and Status91, and Status95 is absent as well.
			/// </summary>
			Status91 = 91,
			Status92 = 92,
			Status93 = 93,
			Status94 = 94,
			Status96 = 96,
			/// <summary>
			/// The codes jump from 96 to 204, so the declared values form two separate ranges. Any
			/// code that assumes a maximum below 100 will miss the later group.
			/// </summary>
			Status204 = 204,
			Status208 = 208,
			Status212 = 212,
			Status216 = 216,
			Status220 = 220,
			Status224 = 224,
			Status228 = 228,
			Status232 = 232,
			Status236 = 236,
			Status240 = 240,
			Status244 = 244,
			Status247 = 247,
			Status248 = 248,
			Status252 = 252,
			/// <summary>
			/// The codes from here on mostly step by four (260, 264, 268…), with odd values such as
			/// 257 and 311 placed in between.
			/// </summary>
			Status257 = 257,
			Status260 = 260,
			Status264 = 264,
			Status268 = 268,
			Status272 = 272,
			Status276 = 276,
			Status280 = 280,
			Status284 = 284,
			Status288 = 288,
			Status302 = 302,
			Status306 = 306,
			Status310 = 310,
			Status311 = 311,
			Status314 = 314,
			Status318 = 318,
			Status322 = 322,
			Status324 = 324,
			Status328 = 328,
			Status330 = 330,
			Status334 = 334,
			Status336 = 336,
			Status338 = 338,
			Status342 = 342,
			Status346 = 346,
			Status350 = 350,
			Status352 = 352,
			Status355 = 355,
			Status366 = 366,
			Status370 = 370,
			Status373 = 373,
			Status375 = 375,
			Status378 = 378,
			Status382 = 382,
			Status386 = 386,
			Status388 = 388,
			Status389 = 389,
			Status391 = 391,
			Status393 = 393,
			Status395 = 395,
			Status400 = 400,
			Status404 = 404,
			Status406 = 406,
			Status412 = 412,
			Status413 = 413,
			Status416 = 416,
			Status421 = 421,
			Status424 = 424,
			Status428 = 428,
			Status432 = 432,
			Status436 = 436,
			Status442 = 442,
			Status446 = 446,
			Status448 = 448,
			Status449 = 449,
			Status452 = 452,
			Status453 = 453,
			Status456 = 456,
			Status459 = 459,
			Status460 = 460,
			Status464 = 464,
			Status465 = 465,
			Status467 = 467,
			Status469 = 469,
			Status472 = 472,
			Status473 = 473,
			Status474 = 474,
			Status480 = 480,
			Status484 = 484,
			Status488 = 488,
			Status492 = 492,
			Status500 = 500,
			Status504 = 504,
			Status508 = 508,
			Status512 = 512,
			Status520 = 520,
			Status524 = 524,
			Status528 = 528,
			/// <summary>
			/// The codes jump from 528 to 600. Like the other gaps, the values in between have no
			/// member here.
			/// </summary>
			Status600 = 600,
			Status604 = 604,
			Status608 = 608,
			Status612 = 612,
			Status616 = 616,
			Status624 = 624,
			Status628 = 628,
			Status632 = 632,
			Status636 = 636,
			Status640 = 640,
			Status644 = 644,
			Status647 = 647,
			Status649 = 649,
			Status653 = 653,
			Status660 = 660,
			Status662 = 662,
			Status664 = 664,
			Status666 = 666,
			Status667 = 667,
			Status669 = 669,
			Status672 = 672,
			Status675 = 675,
			Status676 = 676,
			Status680 = 680,
			Status684 = 684,
			Status690 = 690,
			Status696 = 696,
			Status700 = 700,
			Status701 = 701,
			Status703 = 703,
			Status706 = 706,
			Status708 = 708,
			Status716 = 716,
			Status720 = 720,
			Status724 = 724,
			Status728 = 728,
			Status732 = 732,
			Status736 = 736,
			Status740 = 740,
			Status743 = 743,
			/// <summary>
			/// The codes jump from 743 to 800, and the members end at 822.
			/// </summary>
			Status800 = 800,
			Status801 = 801,
			Status803 = 803,
			Status804 = 804,
			Status806 = 806,
			Status807 = 807,
			Status812 = 812,
			Status815 = 815,
			Status816 = 816,
			Status817 = 817,
			/// <summary>
			/// Status822 is the last member. Its static field and its static constructor entry are
			/// likewise the last in their lists.
			/// </summary>
			Status822 = 822,
		}
		/// <summary>
		/// Meta is assigned only by the protected constructor that takes a GGinccsuDto. Instances
		/// built through the public constructors leave it at its default, and ToString then falls
		/// back to the base text.
		/// </summary>
		public GGinccsuDto Meta;
		/// <summary>
		/// This constructor leaves Meta null and the value at whatever the base's parameterless
		/// constructor sets. ToString on such an instance therefore returns the base text.
		/// </summary>
		public GGinccsuEnum() { }
		/// <summary>
		/// This constructor stores the value in the base without any descriptor, so Meta stays null
		/// even when the value equals a code listed here. The short and GInt16 conversions use it
		/// only when FindByValue gives null.
		/// </summary>
		public GGinccsuEnum(GInt16 value) : base(value) { }
		/// <summary>
		/// The cast to short followed by the cast to GGinccsuEnum invokes the short conversion on
		/// the next line. For example, Enum.Status7 becomes the short 7 and then whatever
		/// FindByValue(7) returns, or a new Meta-less instance if that is null.
		/// </summary>
		public static implicit operator GGinccsuEnum(Enum e) => (GGinccsuEnum)(short)e;
		/// <summary>
		/// The ?? keeps FindByValue's result whenever it is non-null. Only a null result leads to a
		/// new instance wrapping the cast GInt16, and that instance has no Meta, so its ToString
		/// falls back to the base text.
		/// </summary>
		public static implicit operator GGinccsuEnum(short s) => FindByValue(s) ?? new GGinccsuEnum((GInt16)s);
		/// <summary>
		/// FindByValue is given s.DbValue, while the fallback wraps the original GInt16 s itself
		/// rather than a rebuilt one. As with the short conversion, a null lookup yields an
		/// instance without Meta.
		/// </summary>
		public static implicit operator GGinccsuEnum(GInt16 s) => FindByValue(s.DbValue) ?? new GGinccsuEnum(s);
		/// <summary>
		/// Each of these readonly fields is assigned exactly once, in the static constructor, and
		/// cannot be reassigned afterwards. The runtime runs the static constructor before the
		/// first access to any of them, so callers always see them filled in.
		/// </summary>
		public static readonly GGinccsuEnum Status0;
		public static readonly GGinccsuEnum Status1;
		public static readonly GGinccsuEnum Status3;
		public static readonly GGinccsuEnum Status4;
		public static readonly GGinccsuEnum Status5;
		public static readonly GGinccsuEnum Status6;
		public static readonly GGinccsuEnum Status7;
		public static readonly GGinccsuEnum Status8;
		public static readonly GGinccsuEnum Status9;
		public static readonly GGinccsuEnum Status10;
		public static readonly GGinccsuEnum Status11;
		public static readonly GGinccsuEnum Status17;
		public static readonly GGinccsuEnum Status18;
		public static readonly GGinccsuEnum Status24;
		public static readonly GGinccsuEnum Status28;
		public static readonly GGinccsuEnum Status30;
		public static readonly GGinccsuEnum Status32;
		public static readonly GGinccsuEnum Status37;
		public static readonly GGinccsuEnum Status38;
		public static readonly GGinccsuEnum Status39;
		public static readonly GGinccsuEnum Status43;
		public static readonly GGinccsuEnum Status44;
		public static readonly GGinccsuEnum Status45;
		public static readonly GGinccsuEnum Status46;
		public static readonly GGinccsuEnum Status47;
		public static readonly GGinccsuEnum Status52;
		public static readonly GGinccsuEnum Status53;
		public static readonly GGinccsuEnum Status54;
		public static readonly GGinccsuEnum Status55;
		public static readonly GGinccsuEnum Status60;
		public static readonly GGinccsuEnum Status61;
		public static readonly GGinccsuEnum Status63;
		public static readonly GGinccsuEnum Status64;
		public static readonly GGinccsuEnum Status66;
		public static readonly GGinccsuEnum Status68;
		public static readonly GGinccsuEnum Status70;
		public static readonly GGinccsuEnum Status72;
		public static readonly GGinccsuEnum Status73;
		public static readonly GGinccsuEnum Status74;
		public static readonly GGinccsuEnum Status75;
		public static readonly GGinccsuEnum Status76;
		public static readonly GGinccsuEnum Status77;
		public static readonly GGinccsuEnum Status78;
		public static readonly GGinccsuEnum Status79;
		public static readonly GGinccsuEnum Status80;
		public static readonly GGinccsuEnum Status81;
		public static readonly GGinccsuEnum Status82;
		public static readonly GGinccsuEnum Status83;
		public static readonly GGinccsuEnum Status91;
		public static readonly GGinccsuEnum Status92;
		public static readonly GGinccsuEnum Status93;
		public static readonly GGinccsuEnum Status94;
		public static readonly GGinccsuEnum Status96;
		/// <summary>
		/// This is the first field of the second group of codes, the ones from 204 upward. Field
		/// order matches both the Enum members and the static constructor entries.
		/// </summary>
		public static readonly GGinccsuEnum Status204;
		public static readonly GGinccsuEnum Status208;
		public static readonly GGinccsuEnum Status212;
		public static readonly GGinccsuEnum Status216;
		public static readonly GGinccsuEnum Status220;
		public static readonly GGinccsuEnum Status224;
		public static readonly GGinccsuEnum Status228;
		public static readonly GGinccsuEnum Status232;
		public static readonly GGinccsuEnum Status236;
		public static readonly GGinccsuEnum Status240;
		public static readonly GGinccsuEnum Status244;
		public static readonly GGinccsuEnum Status247;
		public static readonly GGinccsuEnum Status248;
		public static readonly GGinccsuEnum Status252;
		public static readonly GGinccsuEnum Status257;
		public static readonly GGinccsuEnum Status260;
		public static readonly GGinccsuEnum Status264;
		public static readonly GGinccsuEnum Status268;
		public static readonly GGinccsuEnum Status272;
		public static readonly GGinccsuEnum Status276;
		public static readonly GGinccsuEnum Status280;
		public static readonly GGinccsuEnum Status284;
		public static readonly GGinccsuEnum Status288;
		public static readonly GGinccsuEnum Status302;
		public static readonly GGinccsuEnum Status306;
		public static readonly GGinccsuEnum Status310;
		public static readonly GGinccsuEnum Status311;
		public static readonly GGinccsuEnum Status314;
		public static readonly GGinccsuEnum Status318;
		public static readonly GGinccsuEnum Status322;
		public static readonly GGinccsuEnum Status324;
		public static readonly GGinccsuEnum Status328;
		public static readonly GGinccsuEnum Status330;
		public static readonly GGinccsuEnum Status334;
		public static readonly GGinccsuEnum Status336;
		public static readonly GGinccsuEnum Status338;
		public static readonly GGinccsuEnum Status342;
		public static readonly GGinccsuEnum Status346;
		public static readonly GGinccsuEnum Status350;
		public static readonly GGinccsuEnum Status352;
		public static readonly GGinccsuEnum Status355;
		public static readonly GGinccsuEnum Status366;
		public static readonly GGinccsuEnum Status370;
		public static readonly GGinccsuEnum Status373;
		public static readonly GGinccsuEnum Status375;
		public static readonly GGinccsuEnum Status378;
		public static readonly GGinccsuEnum Status382;
		public static readonly GGinccsuEnum Status386;
		public static readonly GGinccsuEnum Status388;
		public static readonly GGinccsuEnum Status389;
		public static readonly GGinccsuEnum Status391;
		public static readonly GGinccsuEnum Status393;
		public static readonly GGinccsuEnum Status395;
		public static readonly GGinccsuEnum Status400;
		public static readonly GGinccsuEnum Status404;
		public static readonly GGinccsuEnum Status406;
		public static readonly GGinccsuEnum Status412;
		public static readonly GGinccsuEnum Status413;
		public static readonly GGinccsuEnum Status416;
		public static readonly GGinccsuEnum Status421;
		public static readonly GGinccsuEnum Status424;
		public static readonly GGinccsuEnum Status428;
		public static readonly GGinccsuEnum Status432;
		public static readonly GGinccsuEnum Status436;
		public static readonly GGinccsuEnum Status442;
		public static readonly GGinccsuEnum Status446;
		public static readonly GGinccsuEnum Status448;
		public static readonly GGinccsuEnum Status449;
		public static readonly GGinccsuEnum Status452;
		public static readonly GGinccsuEnum Status453;
		public static readonly GGinccsuEnum Status456;
		public static readonly GGinccsuEnum Status459;
		public static readonly GGinccsuEnum Status460;
		public static readonly GGinccsuEnum Status464;
		public static readonly GGinccsuEnum Status465;
		public static readonly GGinccsuEnum Status467;
		public static readonly GGinccsuEnum Status469;
		public static readonly GGinccsuEnum Status472;
		public static readonly GGinccsuEnum Status473;
		public static readonly GGinccsuEnum Status474;
		public static readonly GGinccsuEnum Status480;
		public static readonly GGinccsuEnum Status484;
		public static readonly GGinccsuEnum Status488;
		public static readonly GGinccsuEnum Status492;
		public static readonly GGinccsuEnum Status500;
		public static readonly GGinccsuEnum Status504;
		public static readonly GGinccsuEnum Status508;
		public static readonly GGinccsuEnum Status512;
		public static readonly GGinccsuEnum Status520;
		public static readonly GGinccsuEnum Status524;
		public static readonly GGinccsuEnum Status528;
		public static readonly GGinccsuEnum Status600;
		public static readonly GGinccsuEnum Status604;
		public static readonly GGinccsuEnum Status608;
		public static readonly GGinccsuEnum Status612;
		public static readonly GGinccsuEnum Status616;
		public static readonly GGinccsuEnum Status624;
		public static readonly GGinccsuEnum Status628;
		public static readonly GGinccsuEnum Status632;
		public static readonly GGinccsuEnum Status636;
		public static readonly GGinccsuEnum Status640;
		public static readonly GGinccsuEnum Status644;
		public static readonly GGinccsuEnum Status647;
		public static readonly GGinccsuEnum Status649;
		public static readonly GGinccsuEnum Status653;
		public static readonly GGinccsuEnum Status660;
		public static readonly GGinccsuEnum Status662;
		public static readonly GGinccsuEnum Status664;
		public static readonly GGinccsuEnum Status666;
		public static readonly GGinccsuEnum Status667;
		public static readonly GGinccsuEnum Status669;
		public static readonly GGinccsuEnum Status672;
		public static readonly GGinccsuEnum Status675;
		public static readonly GGinccsuEnum Status676;
		public static readonly GGinccsuEnum Status680;
		public static readonly GGinccsuEnum Status684;
		public static readonly GGinccsuEnum Status690;
		public static readonly GGinccsuEnum Status696;
		public static readonly GGinccsuEnum Status700;
		public static readonly GGinccsuEnum Status701;
		public static readonly GGinccsuEnum Status703;
		public static readonly GGinccsuEnum Status706;
		public static readonly GGinccsuEnum Status708;
		public static readonly GGinccsuEnum Status716;
		public static readonly GGinccsuEnum Status720;
		public static readonly GGinccsuEnum Status724;
		public static readonly GGinccsuEnum Status728;
		public static readonly GGinccsuEnum Status732;
		public static readonly GGinccsuEnum Status736;
		public static readonly GGinccsuEnum Status740;
		public static readonly GGinccsuEnum Status743;
		public static readonly GGinccsuEnum Status800;
		public static readonly GGinccsuEnum Status801;
		public static readonly GGinccsuEnum Status803;
		public static readonly GGinccsuEnum Status804;
		public static readonly GGinccsuEnum Status806;
		public static readonly GGinccsuEnum Status807;
		public static readonly GGinccsuEnum Status812;
		public static readonly GGinccsuEnum Status815;
		public static readonly GGinccsuEnum Status816;
		public static readonly GGinccsuEnum Status817;
		/// <summary>
		/// This is the last static field. Its value comes from the final entry in the static
		/// constructor.
		/// </summary>
		public static readonly GGinccsuEnum Status822;
		/// <summary>
		/// The static constructor depends on this conversion, because every assignment there has a
		/// GGinccsuDto on its right-hand side and a GGinccsuEnum field on its left. It always
		/// creates a new instance through the protected constructor. A null argument throws
		/// NullReferenceException when that constructor reads meta.stat_csu.
		/// </summary>
		public static implicit operator GGinccsuEnum(GGinccsuDto d) => new GGinccsuEnum(d);
		/// <summary>
		/// The runtime runs this once per type, before the first use of a static member or
		/// instance. Every line builds a descriptor with an object initializer and assigns it
		/// through the GGinccsuDto conversion, which sets both Meta and the base value. All
		/// GetResourceText calls happen here. If one of them throws, the runtime wraps the
		/// exception in a TypeInitializationException, and later uses of the type fail the same
		/// way.
		/// </summary>
		static GGinccsuEnum()
		{
			// Worked entry: stat_csu 0 becomes the base value through the protected constructor,
			// stat 0 is kept in Meta only, and the text for resource 21300008 is kept as
			// stat_csu_txt. From here on the resource ids rise by one per entry and end at
			// 21300202 for Status822.
			Status0 = new GGinccsuDto() { stat_csu = 0, stat = 0, stat_csu_txt = GResources.GetResourceText(21300008) };
			// Here stat differs from stat_csu: the instance's value is 1, taken from stat_csu,
			// while 69 sits in Meta.stat. Nothing in this class reads stat, so it only reaches
			// code that reads Meta directly.
			Status1 = new GGinccsuDto() { stat_csu = 1, stat = 69, stat_csu_txt = GResources.GetResourceText(21300009) };
			Status3 = new GGinccsuDto() { stat_csu = 3, stat = 192, stat_csu_txt = GResources.GetResourceText(21300010) };
			Status4 = new GGinccsuDto() { stat_csu = 4, stat = 183, stat_csu_txt = GResources.GetResourceText(21300011) };
			// Status5 takes resource 21300012, so Status5.ToString() returns the text fetched for
			// that id when this constructor ran.
			Status5 = new GGinccsuDto() { stat_csu = 5, stat = 99, stat_csu_txt = GResources.GetResourceText(21300012) };
			Status6 = new GGinccsuDto() { stat_csu = 6, stat = 279, stat_csu_txt = GResources.GetResourceText(21300013) };
			Status7 = new GGinccsuDto() { stat_csu = 7, stat = 97, stat_csu_txt = GResources.GetResourceText(21300014) };
			Status8 = new GGinccsuDto() { stat_csu = 8, stat = 50, stat_csu_txt = GResources.GetResourceText(21300015) };
			Status9 = new GGinccsuDto() { stat_csu = 9, stat = 222, stat_csu_txt = GResources.GetResourceText(21300016) };
			Status10 = new GGinccsuDto() { stat_csu = 10, stat = 213, stat_csu_txt = GResources.GetResourceText(21300017) };
			Status11 = new GGinccsuDto() { stat_csu = 11, stat = 249, stat_csu_txt = GResources.GetResourceText(21300018) };
			Status17 = new GGinccsuDto() { stat_csu = 17, stat = 22, stat_csu_txt = GResources.GetResourceText(21300019) };
			Status18 = new GGinccsuDto() { stat_csu = 18, stat = 148, stat_csu_txt = GResources.GetResourceText(21300020) };
			Status24 = new GGinccsuDto() { stat_csu = 24, stat = 98, stat_csu_txt = GResources.GetResourceText(21300021) };
			Status28 = new GGinccsuDto() { stat_csu = 28, stat = 193, stat_csu_txt = GResources.GetResourceText(21300022) };
			Status30 = new GGinccsuDto() { stat_csu = 30, stat = 251, stat_csu_txt = GResources.GetResourceText(21300023) };
			Status32 = new GGinccsuDto() { stat_csu = 32, stat = 67, stat_csu_txt = GResources.GetResourceText(21300024) };
			Status37 = new GGinccsuDto() { stat_csu = 37, stat = 144, stat_csu_txt = GResources.GetResourceText(21300025) };
			Status38 = new GGinccsuDto() { stat_csu = 38, stat = 216, stat_csu_txt = GResources.GetResourceText(21300026) };
			Status39 = new GGinccsuDto() { stat_csu = 39, stat = 252, stat_csu_txt = GResources.GetResourceText(21300027) };
			Status43 = new GGinccsuDto() { stat_csu = 43, stat = 6, stat_csu_txt = GResources.GetResourceText(21300028) };
			Status44 = new GGinccsuDto() { stat_csu = 44, stat = 305, stat_csu_txt = GResources.GetResourceText(21300029) };
			Status45 = new GGinccsuDto() { stat_csu = 45, stat = 278, stat_csu_txt = GResources.GetResourceText(21300030) };
			Status46 = new GGinccsuDto() { stat_csu = 46, stat = 160, stat_csu_txt = GResources.GetResourceText(21300031) };
			Status47 = new GGinccsuDto() { stat_csu = 47, stat = 226, stat_csu_txt = GResources.GetResourceText(21300032) };
			Status52 = new GGinccsuDto() { stat_csu = 52, stat = 266, stat_csu_txt = GResources.GetResourceText(21300033) };
			Status53 = new GGinccsuDto() { stat_csu = 53, stat = 61, stat_csu_txt = GResources.GetResourceText(21300034) };
			Status54 = new GGinccsuDto() { stat_csu = 54, stat = 146, stat_csu_txt = GResources.GetResourceText(21300035) };
			Status55 = new GGinccsuDto() { stat_csu = 55, stat = 145, stat_csu_txt = GResources.GetResourceText(21300036) };
			Status60 = new GGinccsuDto() { stat_csu = 60, stat = 212, stat_csu_txt = GResources.GetResourceText(21300037) };
			Status61 = new GGinccsuDto() { stat_csu = 61, stat = 42, stat_csu_txt = GResources.GetResourceText(21300038) };
			Status63 = new GGinccsuDto() { stat_csu = 63, stat = 235, stat_csu_txt = GResources.GetResourceText(21300039) };
			Status64 = new GGinccsuDto() { stat_csu = 64, stat = 153, stat_csu_txt = GResources.GetResourceText(21300040) };
			Status66 = new GGinccsuDto() { stat_csu = 66, stat = 219, stat_csu_txt = GResources.GetResourceText(21300041) };
			Status68 = new GGinccsuDto() { stat_csu = 68, stat = 31, stat_csu_txt = GResources.GetResourceText(21300042) };
			Status70 = new GGinccsuDto() { stat_csu = 70, stat = 3, stat_csu_txt = GResources.GetResourceText(21300043) };
			Status72 = new GGinccsuDto() { stat_csu = 72, stat = 274, stat_csu_txt = GResources.GetResourceText(21300044) };
			Status73 = new GGinccsuDto() { stat_csu = 73, stat = 24, stat_csu_txt = GResources.GetResourceText(21300045) };
			Status74 = new GGinccsuDto() { stat_csu = 74, stat = 171, stat_csu_txt = GResources.GetResourceText(21300046) };
			Status75 = new GGinccsuDto() { stat_csu = 75, stat = 220, stat_csu_txt = GResources.GetResourceText(21300047) };
			Status76 = new GGinccsuDto() { stat_csu = 76, stat = 78, stat_csu_txt = GResources.GetResourceText(21300048) };
			Status77 = new GGinccsuDto() { stat_csu = 77, stat = 11, stat_csu_txt = GResources.GetResourceText(21300049) };
			Status78 = new GGinccsuDto() { stat_csu = 78, stat = 13, stat_csu_txt = GResources.GetResourceText(21300050) };
			Status79 = new GGinccsuDto() { stat_csu = 79, stat = 123, stat_csu_txt = GResources.GetResourceText(21300051) };
			Status80 = new GGinccsuDto() { stat_csu = 80, stat = 267, stat_csu_txt = GResources.GetResourceText(21300052) };
			Status81 = new GGinccsuDto() { stat_csu = 81, stat = 276, stat_csu_txt = GResources.GetResourceText(21300053) };
			Status82 = new GGinccsuDto() { stat_csu = 82, stat = 255, stat_csu_txt = GResources.GetResourceText(21300054) };
			Status83 = new GGinccsuDto() { stat_csu = 83, stat = 134, stat_csu_txt = GResources.GetResourceText(21300055) };
			Status91 = new GGinccsuDto() { stat_csu = 91, stat = 236, stat_csu_txt = GResources.GetResourceText(21300056) };
			Status92 = new GGinccsuDto() { stat_csu = 92, stat = 46, stat_csu_txt = GResources.GetResourceText(21300057) };
			Status93 = new GGinccsuDto() { stat_csu = 93, stat = 28, stat_csu_txt = GResources.GetResourceText(21300058) };
			// This stat is 991, while the other stat values here stay far lower. The class never
			// reads stat, so the value passes through to Meta unchanged.
			Status94 = new GGinccsuDto() { stat_csu = 94, stat = 991, stat_csu_txt = GResources.GetResourceText(21300059) };
			Status96 = new GGinccsuDto() { stat_csu = 96, stat = 155, stat_csu_txt = GResources.GetResourceText(21300060) };
			// The resource ids are literals, not computed from position, so this entry takes
			// 21300061 even though its code jumps from 96 to 204. A new entry inserted anywhere
			// needs its own id, and the others stay as they are.
			Status204 = new GGinccsuDto() { stat_csu = 204, stat = 161, stat_csu_txt = GResources.GetResourceText(21300061) };
			Status208 = new GGinccsuDto() { stat_csu = 208, stat = 5, stat_csu_txt = GResources.GetResourceText(21300062) };
			Status212 = new GGinccsuDto() { stat_csu = 212, stat = 265, stat_csu_txt = GResources.GetResourceText(21300063) };
			Status216 = new GGinccsuDto() { stat_csu = 216, stat = 143, stat_csu_txt = GResources.GetResourceText(21300064) };
			Status220 = new GGinccsuDto() { stat_csu = 220, stat = 58, stat_csu_txt = GResources.GetResourceText(21300065) };
			Status224 = new GGinccsuDto() { stat_csu = 224, stat = 240, stat_csu_txt = GResources.GetResourceText(21300066) };
			Status228 = new GGinccsuDto() { stat_csu = 228, stat = 165, stat_csu_txt = GResources.GetResourceText(21300067) };
			Status232 = new GGinccsuDto() { stat_csu = 232, stat = 159, stat_csu_txt = GResources.GetResourceText(21300068) };
			Status236 = new GGinccsuDto() { stat_csu = 236, stat = 32, stat_csu_txt = GResources.GetResourceText(21300069) };
			Status240 = new GGinccsuDto() { stat_csu = 240, stat = 189, stat_csu_txt = GResources.GetResourceText(21300070) };
			Status244 = new GGinccsuDto() { stat_csu = 244, stat = 39, stat_csu_txt = GResources.GetResourceText(21300071) };
			Status247 = new GGinccsuDto() { stat_csu = 247, stat = 121, stat_csu_txt = GResources.GetResourceText(21300072) };
			Status248 = new GGinccsuDto() { stat_csu = 248, stat = 228, stat_csu_txt = GResources.GetResourceText(21300073) };
			Status252 = new GGinccsuDto() { stat_csu = 252, stat = 73, stat_csu_txt = GResources.GetResourceText(21300074) };
			Status257 = new GGinccsuDto() { stat_csu = 257, stat = 81, stat_csu_txt = GResources.GetResourceText(21300075) };
			Status260 = new GGinccsuDto() { stat_csu = 260, stat = 80, stat_csu_txt = GResources.GetResourceText(21300076) };
			Status264 = new GGinccsuDto() { stat_csu = 264, stat = 233, stat_csu_txt = GResources.GetResourceText(21300077) };
			Status268 = new GGinccsuDto() { stat_csu = 268, stat = 141, stat_csu_txt = GResources.GetResourceText(21300078) };
			Status272 = new GGinccsuDto() { stat_csu = 272, stat = 211, stat_csu_txt = GResources.GetResourceText(21300079) };
			Status276 = new GGinccsuDto() { stat_csu = 276, stat = 75, stat_csu_txt = GResources.GetResourceText(21300080) };
			Status280 = new GGinccsuDto() { stat_csu = 280, stat = 262, stat_csu_txt = GResources.GetResourceText(21300081) };
			Status284 = new GGinccsuDto() { stat_csu = 284, stat = 25, stat_csu_txt = GResources.GetResourceText(21300082) };
			Status288 = new GGinccsuDto() { stat_csu = 288, stat = 190, stat_csu_txt = GResources.GetResourceText(21300083) };
			Status302 = new GGinccsuDto() { stat_csu = 302, stat = 118, stat_csu_txt = GResources.GetResourceText(21300084) };
			Status306 = new GGinccsuDto() { stat_csu = 306, stat = 239, stat_csu_txt = GResources.GetResourceText(21300085) };
			Status310 = new GGinccsuDto() { stat_csu = 310, stat = 218, stat_csu_txt = GResources.GetResourceText(21300086) };
			Status311 = new GGinccsuDto() { stat_csu = 311, stat = 244, stat_csu_txt = GResources.GetResourceText(21300087) };
			Status314 = new GGinccsuDto() { stat_csu = 314, stat = 72, stat_csu_txt = GResources.GetResourceText(21300088) };
			Status318 = new GGinccsuDto() { stat_csu = 318, stat = 129, stat_csu_txt = GResources.GetResourceText(21300089) };
			// In this entry stat is 310, a value that also appears as a stat_csu code (Status310).
			// The two fields are separate values, and only stat_csu becomes the instance's value.
			Status322 = new GGinccsuDto() { stat_csu = 322, stat = 310, stat_csu_txt = GResources.GetResourceText(21300090) };
			Status324 = new GGinccsuDto() { stat_csu = 324, stat = 221, stat_csu_txt = GResources.GetResourceText(21300091) };
			Status328 = new GGinccsuDto() { stat_csu = 328, stat = 34, stat_csu_txt = GResources.GetResourceText(21300092) };
			Status330 = new GGinccsuDto() { stat_csu = 330, stat = 7, stat_csu_txt = GResources.GetResourceText(21300093) };
			Status334 = new GGinccsuDto() { stat_csu = 334, stat = 62, stat_csu_txt = GResources.GetResourceText(21300094) };
			Status336 = new GGinccsuDto() { stat_csu = 336, stat = 60, stat_csu_txt = GResources.GetResourceText(21300095) };
			Status338 = new GGinccsuDto() { stat_csu = 338, stat = 55, stat_csu_txt = GResources.GetResourceText(21300096) };
			Status342 = new GGinccsuDto() { stat_csu = 342, stat = 237, stat_csu_txt = GResources.GetResourceText(21300097) };
			Status346 = new GGinccsuDto() { stat_csu = 346, stat = 124, stat_csu_txt = GResources.GetResourceText(21300098) };
			Status350 = new GGinccsuDto() { stat_csu = 350, stat = 273, stat_csu_txt = GResources.GetResourceText(21300099) };
			Status352 = new GGinccsuDto() { stat_csu = 352, stat = 256, stat_csu_txt = GResources.GetResourceText(21300100) };
			Status355 = new GGinccsuDto() { stat_csu = 355, stat = 232, stat_csu_txt = GResources.GetResourceText(21300101) };
			Status366 = new GGinccsuDto() { stat_csu = 366, stat = 175, stat_csu_txt = GResources.GetResourceText(21300102) };
			Status370 = new GGinccsuDto() { stat_csu = 370, stat = 152, stat_csu_txt = GResources.GetResourceText(21300103) };
			Status373 = new GGinccsuDto() { stat_csu = 373, stat = 164, stat_csu_txt = GResources.GetResourceText(21300104) };
			Status375 = new GGinccsuDto() { stat_csu = 375, stat = 128, stat_csu_txt = GResources.GetResourceText(21300105) };
			Status378 = new GGinccsuDto() { stat_csu = 378, stat = 291, stat_csu_txt = GResources.GetResourceText(21300106) };
			Status382 = new GGinccsuDto() { stat_csu = 382, stat = 294, stat_csu_txt = GResources.GetResourceText(21300107) };
			Status386 = new GGinccsuDto() { stat_csu = 386, stat = 157, stat_csu_txt = GResources.GetResourceText(21300108) };
			Status388 = new GGinccsuDto() { stat_csu = 388, stat = 108, stat_csu_txt = GResources.GetResourceText(21300109) };
			Status389 = new GGinccsuDto() { stat_csu = 389, stat = 180, stat_csu_txt = GResources.GetResourceText(21300110) };
			Status391 = new GGinccsuDto() { stat_csu = 391, stat = 29, stat_csu_txt = GResources.GetResourceText(21300111) };
			Status393 = new GGinccsuDto() { stat_csu = 393, stat = 246, stat_csu_txt = GResources.GetResourceText(21300112) };
			Status395 = new GGinccsuDto() { stat_csu = 395, stat = 139, stat_csu_txt = GResources.GetResourceText(21300113) };
			Status400 = new GGinccsuDto() { stat_csu = 400, stat = 272, stat_csu_txt = GResources.GetResourceText(21300114) };
			Status404 = new GGinccsuDto() { stat_csu = 404, stat = 119, stat_csu_txt = GResources.GetResourceText(21300115) };
			Status406 = new GGinccsuDto() { stat_csu = 406, stat = 77, stat_csu_txt = GResources.GetResourceText(21300116) };
			Status412 = new GGinccsuDto() { stat_csu = 412, stat = 166, stat_csu_txt = GResources.GetResourceText(21300117) };
			Status413 = new GGinccsuDto() { stat_csu = 413, stat = 303, stat_csu_txt = GResources.GetResourceText(21300118) };
			Status416 = new GGinccsuDto() { stat_csu = 416, stat = 79, stat_csu_txt = GResources.GetResourceText(21300119) };
			Status421 = new GGinccsuDto() { stat_csu = 421, stat = 23, stat_csu_txt = GResources.GetResourceText(21300120) };
			Status424 = new GGinccsuDto() { stat_csu = 424, stat = 87, stat_csu_txt = GResources.GetResourceText(21300121) };
			Status428 = new GGinccsuDto() { stat_csu = 428, stat = 225, stat_csu_txt = GResources.GetResourceText(21300122) };
			Status432 = new GGinccsuDto() { stat_csu = 432, stat = 191, stat_csu_txt = GResources.GetResourceText(21300123) };
			Status436 = new GGinccsuDto() { stat_csu = 436, stat = 130, stat_csu_txt = GResources.GetResourceText(21300124) };
			Status442 = new GGinccsuDto() { stat_csu = 442, stat = 206, stat_csu_txt = GResources.GetResourceText(21300125) };
			Status446 = new GGinccsuDto() { stat_csu = 446, stat = 300, stat_csu_txt = GResources.GetResourceText(21300126) };
			Status448 = new GGinccsuDto() { stat_csu = 448, stat = 131, stat_csu_txt = GResources.GetResourceText(21300127) };
			Status449 = new GGinccsuDto() { stat_csu = 449, stat = 243, stat_csu_txt = GResources.GetResourceText(21300128) };
			Status452 = new GGinccsuDto() { stat_csu = 452, stat = 85, stat_csu_txt = GResources.GetResourceText(21300129) };
			Status453 = new GGinccsuDto() { stat_csu = 453, stat = 16, stat_csu_txt = GResources.GetResourceText(21300130) };
			Status456 = new GGinccsuDto() { stat_csu = 456, stat = 54, stat_csu_txt = GResources.GetResourceText(21300131) };
			Status459 = new GGinccsuDto() { stat_csu = 459, stat = 8, stat_csu_txt = GResources.GetResourceText(21300132) };
			Status460 = new GGinccsuDto() { stat_csu = 460, stat = 53, stat_csu_txt = GResources.GetResourceText(21300133) };
			Status464 = new GGinccsuDto() { stat_csu = 464, stat = 105, stat_csu_txt = GResources.GetResourceText(21300134) };
			Status465 = new GGinccsuDto() { stat_csu = 465, stat = 242, stat_csu_txt = GResources.GetResourceText(21300135) };
			Status467 = new GGinccsuDto() { stat_csu = 467, stat = 245, stat_csu_txt = GResources.GetResourceText(21300136) };
			Status469 = new GGinccsuDto() { stat_csu = 469, stat = 19, stat_csu_txt = GResources.GetResourceText(21300137) };
			Status472 = new GGinccsuDto() { stat_csu = 472, stat = 264, stat_csu_txt = GResources.GetResourceText(21300138) };
			Status473 = new GGinccsuDto() { stat_csu = 473, stat = 76, stat_csu_txt = GResources.GetResourceText(21300139) };
			Status474 = new GGinccsuDto() { stat_csu = 474, stat = 302, stat_csu_txt = GResources.GetResourceText(21300140) };
			Status480 = new GGinccsuDto() { stat_csu = 480, stat = 127, stat_csu_txt = GResources.GetResourceText(21300141) };
			Status484 = new GGinccsuDto() { stat_csu = 484, stat = 280, stat_csu_txt = GResources.GetResourceText(21300142) };
			Status488 = new GGinccsuDto() { stat_csu = 488, stat = 82, stat_csu_txt = GResources.GetResourceText(21300143) };
			Status492 = new GGinccsuDto() { stat_csu = 492, stat = 241, stat_csu_txt = GResources.GetResourceText(21300144) };
			Status500 = new GGinccsuDto() { stat_csu = 500, stat = 59, stat_csu_txt = GResources.GetResourceText(21300145) };
			Status504 = new GGinccsuDto() { stat_csu = 504, stat = 210, stat_csu_txt = GResources.GetResourceText(21300146) };
			Status508 = new GGinccsuDto() { stat_csu = 508, stat = 30, stat_csu_txt = GResources.GetResourceText(21300147) };
			Status512 = new GGinccsuDto() { stat_csu = 512, stat = 308, stat_csu_txt = GResources.GetResourceText(21300148) };
			Status520 = new GGinccsuDto() { stat_csu = 520, stat = 208, stat_csu_txt = GResources.GetResourceText(21300149) };
			Status524 = new GGinccsuDto() { stat_csu = 524, stat = 317, stat_csu_txt = GResources.GetResourceText(21300150) };
			Status528 = new GGinccsuDto() { stat_csu = 528, stat = 301, stat_csu_txt = GResources.GetResourceText(21300151) };
			Status600 = new GGinccsuDto() { stat_csu = 600, stat = 133, stat_csu_txt = GResources.GetResourceText(21300152) };
			Status604 = new GGinccsuDto() { stat_csu = 604, stat = 140, stat_csu_txt = GResources.GetResourceText(21300153) };
			Status608 = new GGinccsuDto() { stat_csu = 608, stat = 247, stat_csu_txt = GResources.GetResourceText(21300154) };
			Status612 = new GGinccsuDto() { stat_csu = 612, stat = 95, stat_csu_txt = GResources.GetResourceText(21300155) };
			Status616 = new GGinccsuDto() { stat_csu = 616, stat = 96, stat_csu_txt = GResources.GetResourceText(21300156) };
			Status624 = new GGinccsuDto() { stat_csu = 624, stat = 100, stat_csu_txt = GResources.GetResourceText(21300157) };
			Status628 = new GGinccsuDto() { stat_csu = 628, stat = 112, stat_csu_txt = GResources.GetResourceText(21300158) };
			Status632 = new GGinccsuDto() { stat_csu = 632, stat = 227, stat_csu_txt = GResources.GetResourceText(21300159) };
			Status636 = new GGinccsuDto() { stat_csu = 636, stat = 132, stat_csu_txt = GResources.GetResourceText(21300160) };
			Status640 = new GGinccsuDto() { stat_csu = 640, stat = 17, stat_csu_txt = GResources.GetResourceText(21300161) };
			Status644 = new GGinccsuDto() { stat_csu = 644, stat = 122, stat_csu_txt = GResources.GetResourceText(21300162) };
			Status647 = new GGinccsuDto() { stat_csu = 647, stat = 238, stat_csu_txt = GResources.GetResourceText(21300163) };
			Status649 = new GGinccsuDto() { stat_csu = 649, stat = 202, stat_csu_txt = GResources.GetResourceText(21300164) };
			Status653 = new GGinccsuDto() { stat_csu = 653, stat = 107, stat_csu_txt = GResources.GetResourceText(21300165) };
			// Status660 has stat 1, which equals the code of Status1. A lookup by value uses
			// stat_csu, so this entry is found under 660, not 1.
			Status660 = new GGinccsuDto() { stat_csu = 660, stat = 1, stat_csu_txt = GResources.GetResourceText(21300166) };
			Status662 = new GGinccsuDto() { stat_csu = 662, stat = 205, stat_csu_txt = GResources.GetResourceText(21300167) };
			Status664 = new GGinccsuDto() { stat_csu = 664, stat = 92, stat_csu_txt = GResources.GetResourceText(21300168) };
			Status666 = new GGinccsuDto() { stat_csu = 666, stat = 18, stat_csu_txt = GResources.GetResourceText(21300169) };
			Status667 = new GGinccsuDto() { stat_csu = 667, stat = 158, stat_csu_txt = GResources.GetResourceText(21300170) };
			Status669 = new GGinccsuDto() { stat_csu = 669, stat = 250, stat_csu_txt = GResources.GetResourceText(21300171) };
			Status672 = new GGinccsuDto() { stat_csu = 672, stat = 184, stat_csu_txt = GResources.GetResourceText(21300172) };
			Status675 = new GGinccsuDto() { stat_csu = 675, stat = 26, stat_csu_txt = GResources.GetResourceText(21300173) };
			Status676 = new GGinccsuDto() { stat_csu = 676, stat = 21, stat_csu_txt = GResources.GetResourceText(21300174) };
			Status680 = new GGinccsuDto() { stat_csu = 680, stat = 260, stat_csu_txt = GResources.GetResourceText(21300175) };
			Status684 = new GGinccsuDto() { stat_csu = 684, stat = 138, stat_csu_txt = GResources.GetResourceText(21300176) };
			Status690 = new GGinccsuDto() { stat_csu = 690, stat = 282, stat_csu_txt = GResources.GetResourceText(21300177) };
			Status696 = new GGinccsuDto() { stat_csu = 696, stat = 117, stat_csu_txt = GResources.GetResourceText(21300178) };
			Status700 = new GGinccsuDto() { stat_csu = 700, stat = 93, stat_csu_txt = GResources.GetResourceText(21300179) };
			Status701 = new GGinccsuDto() { stat_csu = 701, stat = 156, stat_csu_txt = GResources.GetResourceText(21300180) };
			Status703 = new GGinccsuDto() { stat_csu = 703, stat = 33, stat_csu_txt = GResources.GetResourceText(21300181) };
			Status706 = new GGinccsuDto() { stat_csu = 706, stat = 234, stat_csu_txt = GResources.GetResourceText(21300182) };
			Status708 = new GGinccsuDto() { stat_csu = 708, stat = 66, stat_csu_txt = GResources.GetResourceText(21300183) };
			Status716 = new GGinccsuDto() { stat_csu = 716, stat = 173, stat_csu_txt = GResources.GetResourceText(21300184) };
			Status720 = new GGinccsuDto() { stat_csu = 720, stat = 45, stat_csu_txt = GResources.GetResourceText(21300185) };
			Status724 = new GGinccsuDto() { stat_csu = 724, stat = 231, stat_csu_txt = GResources.GetResourceText(21300186) };
			Status728 = new GGinccsuDto() { stat_csu = 728, stat = 312, stat_csu_txt = GResources.GetResourceText(21300187) };
			Status732 = new GGinccsuDto() { stat_csu = 732, stat = 106, stat_csu_txt = GResources.GetResourceText(21300188) };
			Status736 = new GGinccsuDto() { stat_csu = 736, stat = 257, stat_csu_txt = GResources.GetResourceText(21300189) };
			Status740 = new GGinccsuDto() { stat_csu = 740, stat = 307, stat_csu_txt = GResources.GetResourceText(21300190) };
			Status743 = new GGinccsuDto() { stat_csu = 743, stat = 313, stat_csu_txt = GResources.GetResourceText(21300191) };
			Status800 = new GGinccsuDto() { stat_csu = 800, stat = 12, stat_csu_txt = GResources.GetResourceText(21300192) };
			Status801 = new GGinccsuDto() { stat_csu = 801, stat = 207, stat_csu_txt = GResources.GetResourceText(21300193) };
			Status803 = new GGinccsuDto() { stat_csu = 803, stat = 181, stat_csu_txt = GResources.GetResourceText(21300194) };
			Status804 = new GGinccsuDto() { stat_csu = 804, stat = 195, stat_csu_txt = GResources.GetResourceText(21300195) };
			Status806 = new GGinccsuDto() { stat_csu = 806, stat = 248, stat_csu_txt = GResources.GetResourceText(21300196) };
			Status807 = new GGinccsuDto() { stat_csu = 807, stat = 268, stat_csu_txt = GResources.GetResourceText(21300197) };
			Status812 = new GGinccsuDto() { stat_csu = 812, stat = 126, stat_csu_txt = GResources.GetResourceText(21300198) };
			Status815 = new GGinccsuDto() { stat_csu = 815, stat = 65, stat_csu_txt = GResources.GetResourceText(21300199) };
			Status816 = new GGinccsuDto() { stat_csu = 816, stat = 277, stat_csu_txt = GResources.GetResourceText(21300200) };
			Status817 = new GGinccsuDto() { stat_csu = 817, stat = 263, stat_csu_txt = GResources.GetResourceText(21300201) };
			// This is the last entry. It takes resource 21300202 and completes the same 195 codes
			// that the Enum and the static field list declare.
			Status822 = new GGinccsuDto() { stat_csu = 822, stat = 316, stat_csu_txt = GResources.GetResourceText(21300202) };
		}
		/// <summary>
		/// Returns the description stored in Meta when the type was initialized, not a fresh
		/// lookup. Without Meta, as for instances not built by the protected constructor, it
		/// returns the base text.
		/// </summary>
		public override string ToString() => Meta == null ? base.ToString() : (string)Meta.stat_csu_txt;
		/// <summary>
		/// The base constructor receives meta.stat_csu before the body sets Meta, so the instance's
		/// value always equals its descriptor's stat_csu. A null meta fails inside the base
		/// constructor call, before Meta is assigned.
		/// </summary>
		protected GGinccsuEnum(GGinccsuDto meta) : base(meta.stat_csu) => Meta = meta;
	}
}
