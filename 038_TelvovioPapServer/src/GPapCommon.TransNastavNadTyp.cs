/*
 * Looks up a three-level category path for a numeric code and stores it in three members of the
 * GPapCommon instance. Trans_NastavNadTyp first sets NadTyp01, NadTyp02 and NadTyp03 to -1. It
 * then reads the current agenda from VratAgendu and, only for the class name ktg_typ, looks the
 * code up in a fixed switch table kept separately for the agendas evz, vfp and epo. A hit writes
 * the top level, the middle level and the code itself into the three members; a miss leaves all
 * three at -1. The method returns nothing, so these members are its only output and must be read
 * after the call, before the next call overwrites them.
 */
using System;
using System.Data.SqlClient;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;
using Telvovio.Eko.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;

namespace Telvovio.Pap.Server
{
	public partial class GPapCommon : GPapServer,
		ELDENIAServerGenerator482, IGPapCommon, IGAppLogic, IGObject
	{
		/// <summary>
		/// Takes a class name and a numeric code and fills NadTyp01 to NadTyp03 from a fixed table.
		/// The result is all-or-nothing: all three members are set together or all three stay -1. A
		/// hit only ever writes positive values, so comparing any one member with -1 tells a hit
		/// from a miss. Example: ("ktg_typ", 2001) under agenda evz gives 1, 101, 2001, while the
		/// same code under agenda vfp gives -1, -1, -1 because the vfp table has no case 2001.
		/// </summary>
		public void Trans_NastavNadTyp(GString a_trida, GInt16 a_hodnota)
		{
			// The agenda is read on every call, before the class is checked. It is compared with
			// the ordinal, case-sensitive String ==, so "EVZ" or a value with trailing spaces
			// matches none of the three branches and yields -1 throughout.
			String vAgenda = VratAgendu();
			// All three levels are reset before any lookup so that a miss never keeps the values
			// of the previous call. Without these three lines, a code with no case would silently
			// inherit the last successful path. The reset also makes -1 the single miss marker for
			// every exit: wrong class, unknown agenda, unlisted code, and the labels that have no
			// assignments.
			NadTyp01 = new GInt16(-1);
			NadTyp02 = new GInt16(-1);
			NadTyp03 = new GInt16(-1);
			// Only the class ktg_typ has a table; any other class name leaves the method with -1
			// in all three members right after the reset.
			if (a_trida == (GString) "ktg_typ")
			{
				// The evz table covers the 20xx, 21xx, 24xx and 26xx code ranges. Within it the
				// middle level always fixes the top level: 101 to 104 go with 1, 105 with 2, 106
				// to 108 with 3, 109 to 113 with 4, 114 and 115 with 5, 117 with 6, 118 with 7,
				// and 119 and 120 with 8. A new evz code that keeps this pairing stays consistent
				// with the rest of the table.
				if (vAgenda == (String) "evz")
				{
					// Case labels are not in numeric order: 2449 comes before 2441, 2416 follows
					// 2445, and 2408 follows 2434. Scan the whole switch before adding a code,
					// because C# rejects a duplicate label at compile time. The switch matches
					// a_hodnota.Value as a number.
					switch (a_hodnota.Value)
					{
						// Each hit sets the top level, then the middle level, then the code
						// itself, so on a hit NadTyp03 always equals the input. Examples: 2001
						// gives 1, 101, 2001, and 2004 gives 7, 118, 2004. The same x01 to x04
						// pattern (1/101, 1/102, 1/103, 7/118) recurs at 2101, 2401, 2441, 2601
						// and 2641.
						case 2001:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(101);
							NadTyp03 = new GInt16(2001);
							break;
						case 2002:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(102);
							NadTyp03 = new GInt16(2002);
							break;
						case 2003:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(103);
							NadTyp03 = new GInt16(2003);
							break;
						case 2004:
							NadTyp01 = new GInt16(7);
							NadTyp02 = new GInt16(118);
							NadTyp03 = new GInt16(2004);
							break;
						case 2005:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2005);
							break;
						case 2006:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2006);
							break;
						// 2010 is the only evz code that reaches top level 2, through middle level
						// 105.
						case 2010:
							NadTyp01 = new GInt16(2);
							NadTyp02 = new GInt16(105);
							NadTyp03 = new GInt16(2010);
							break;
						case 2020:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(106);
							NadTyp03 = new GInt16(2020);
							break;
						case 2022:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2022);
							break;
						case 2023:
							NadTyp01 = new GInt16(5);
							NadTyp02 = new GInt16(114);
							NadTyp03 = new GInt16(2023);
							break;
						case 2024:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(110);
							NadTyp03 = new GInt16(2024);
							break;
						case 2026:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(110);
							NadTyp03 = new GInt16(2026);
							break;
						case 2027:
							NadTyp01 = new GInt16(5);
							NadTyp02 = new GInt16(115);
							NadTyp03 = new GInt16(2027);
							break;
						case 2028:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(104);
							NadTyp03 = new GInt16(2028);
							break;
						// 2029 is the only evz code mapped to top level 6, through middle level
						// 117; middle level 116 appears nowhere in this method.
						case 2029:
							NadTyp01 = new GInt16(6);
							NadTyp02 = new GInt16(117);
							NadTyp03 = new GInt16(2029);
							break;
						case 2030:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(106);
							NadTyp03 = new GInt16(2030);
							break;
						case 2032:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2032);
							break;
						case 2034:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(110);
							NadTyp03 = new GInt16(2034);
							break;
						case 2036:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(110);
							NadTyp03 = new GInt16(2036);
							break;
						case 2038:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(110);
							NadTyp03 = new GInt16(2038);
							break;
						case 2040:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(106);
							NadTyp03 = new GInt16(2040);
							break;
						case 2041:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(106);
							NadTyp03 = new GInt16(2041);
							break;
						case 2042:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2042);
							break;
						case 2043:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(106);
							NadTyp03 = new GInt16(2043);
							break;
						case 2044:
							NadTyp01 = new GInt16(5);
							NadTyp02 = new GInt16(114);
							NadTyp03 = new GInt16(2044);
							break;
						case 2045:
							NadTyp01 = new GInt16(5);
							NadTyp02 = new GInt16(115);
							NadTyp03 = new GInt16(2045);
							break;
						case 2048:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2048);
							break;
						case 2049:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2049);
							break;
						case 2050:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2050);
							break;
						// The 21xx block opens like the 20xx block, so 2101 and 2001 get the same
						// first two levels and differ only in the last level, which keeps each
						// code.
						case 2101:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(101);
							NadTyp03 = new GInt16(2101);
							break;
						case 2102:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(102);
							NadTyp03 = new GInt16(2102);
							break;
						case 2103:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(103);
							NadTyp03 = new GInt16(2103);
							break;
						case 2104:
							NadTyp01 = new GInt16(7);
							NadTyp02 = new GInt16(118);
							NadTyp03 = new GInt16(2104);
							break;
						case 2105:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2105);
							break;
						case 2106:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2106);
							break;
						case 2107:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2107);
							break;
						// The odd codes 2111 to 2119, plus 2120, all share the path 3, 108; the
						// next code, 2121, switches to 4, 109.
						case 2111:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2111);
							break;
						case 2113:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2113);
							break;
						case 2115:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2115);
							break;
						case 2117:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2117);
							break;
						case 2119:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2119);
							break;
						case 2120:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2120);
							break;
						case 2121:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2121);
							break;
						case 2123:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2123);
							break;
						// 2125, 2127, 2129 and 2131 map to 4, 113, while the neighbouring 2123 and
						// 2135 to 2139 map to 4, 111. The split follows the listed labels, not any
						// arithmetic on the code.
						case 2125:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2125);
							break;
						case 2127:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2127);
							break;
						case 2129:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2129);
							break;
						case 2131:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2131);
							break;
						case 2135:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2135);
							break;
						case 2137:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2137);
							break;
						case 2139:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2139);
							break;
						case 2149:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(112);
							NadTyp03 = new GInt16(2149);
							break;
						// 2410, 2418 and 2447 have labels but no assignments, so they end exactly
						// like an unlisted code, with all three levels at -1. Giving one of them a
						// path means adding assignments under its existing label, since a second
						// label for the same value would not compile.
						case 2410:
							break;
						case 2418:
							break;
						case 2447:
							break;
						case 2401:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(101);
							NadTyp03 = new GInt16(2401);
							break;
						case 2402:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(102);
							NadTyp03 = new GInt16(2402);
							break;
						case 2403:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(103);
							NadTyp03 = new GInt16(2403);
							break;
						case 2404:
							NadTyp01 = new GInt16(7);
							NadTyp02 = new GInt16(118);
							NadTyp03 = new GInt16(2404);
							break;
						// 2405 and 2406 share 3, 107. The codes 2411 to 2415, 2417, 2419 and 2420,
						// plus 2416 further down, all share 3, 108.
						case 2405:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2405);
							break;
						case 2406:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2406);
							break;
						case 2407:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2407);
							break;
						case 2411:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2411);
							break;
						case 2412:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2412);
							break;
						case 2413:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2413);
							break;
						case 2414:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2414);
							break;
						case 2415:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2415);
							break;
						case 2417:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2417);
							break;
						case 2419:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2419);
							break;
						case 2420:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2420);
							break;
						case 2421:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2421);
							break;
						case 2423:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2423);
							break;
						case 2425:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2425);
							break;
						case 2426:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2426);
							break;
						case 2427:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2427);
							break;
						case 2429:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2429);
							break;
						case 2430:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2430);
							break;
						case 2431:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2431);
							break;
						case 2433:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2433);
							break;
						case 2435:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2435);
							break;
						case 2437:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2437);
							break;
						case 2439:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2439);
							break;
						// 2449 sits before 2441 here; the position of a case inside the switch has
						// no effect on the result, only its label value does.
						case 2449:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(112);
							NadTyp03 = new GInt16(2449);
							break;
						case 2441:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(101);
							NadTyp03 = new GInt16(2441);
							break;
						case 2442:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(102);
							NadTyp03 = new GInt16(2442);
							break;
						case 2443:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(103);
							NadTyp03 = new GInt16(2443);
							break;
						case 2444:
							NadTyp01 = new GInt16(7);
							NadTyp02 = new GInt16(118);
							NadTyp03 = new GInt16(2444);
							break;
						case 2445:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2445);
							break;
						case 2416:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2416);
							break;
						case 2428:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2428);
							break;
						case 2438:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2438);
							break;
						case 2440:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2440);
							break;
						case 2448:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(112);
							NadTyp03 = new GInt16(2448);
							break;
						// Top level 8 is reached only from 24xx and 26xx codes. Codes ending in 22
						// and 32 take middle level 119, and those ending in 24 and 34 take 120.
						// For example, 2422 gives 8, 119, 2422 and 2634 gives 8, 120, 2634.
						case 2422:
							NadTyp01 = new GInt16(8);
							NadTyp02 = new GInt16(119);
							NadTyp03 = new GInt16(2422);
							break;
						case 2424:
							NadTyp01 = new GInt16(8);
							NadTyp02 = new GInt16(120);
							NadTyp03 = new GInt16(2424);
							break;
						case 2432:
							NadTyp01 = new GInt16(8);
							NadTyp02 = new GInt16(119);
							NadTyp03 = new GInt16(2432);
							break;
						case 2434:
							NadTyp01 = new GInt16(8);
							NadTyp02 = new GInt16(120);
							NadTyp03 = new GInt16(2434);
							break;
						case 2408:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2408);
							break;
						case 2409:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2409);
							break;
						case 2436:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2436);
							break;
						case 2446:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2446);
							break;
						// The 26xx block mostly repeats the 24xx block code by code with the last
						// two digits kept. For example, 2407 and 2607 both give 4, 109, and 2411
						// and 2611 both give 3, 108. It also adds 2650 to 2654, which have no 24xx
						// counterpart.
						case 2601:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(101);
							NadTyp03 = new GInt16(2601);
							break;
						case 2602:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(102);
							NadTyp03 = new GInt16(2602);
							break;
						case 2603:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(103);
							NadTyp03 = new GInt16(2603);
							break;
						case 2604:
							NadTyp01 = new GInt16(7);
							NadTyp02 = new GInt16(118);
							NadTyp03 = new GInt16(2604);
							break;
						case 2605:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2605);
							break;
						case 2606:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2606);
							break;
						case 2607:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2607);
							break;
						case 2608:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2608);
							break;
						case 2609:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2609);
							break;
						case 2611:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2611);
							break;
						case 2612:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2612);
							break;
						case 2613:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2613);
							break;
						case 2614:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2614);
							break;
						case 2615:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2615);
							break;
						case 2616:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2616);
							break;
						case 2617:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2617);
							break;
						case 2619:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2619);
							break;
						case 2620:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2620);
							break;
						case 2621:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2621);
							break;
						case 2622:
							NadTyp01 = new GInt16(8);
							NadTyp02 = new GInt16(119);
							NadTyp03 = new GInt16(2622);
							break;
						case 2623:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2623);
							break;
						case 2624:
							NadTyp01 = new GInt16(8);
							NadTyp02 = new GInt16(120);
							NadTyp03 = new GInt16(2624);
							break;
						case 2625:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2625);
							break;
						case 2626:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2626);
							break;
						case 2627:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2627);
							break;
						case 2628:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2628);
							break;
						case 2629:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2629);
							break;
						case 2630:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2630);
							break;
						case 2631:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2631);
							break;
						case 2632:
							NadTyp01 = new GInt16(8);
							NadTyp02 = new GInt16(119);
							NadTyp03 = new GInt16(2632);
							break;
						case 2633:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2633);
							break;
						case 2634:
							NadTyp01 = new GInt16(8);
							NadTyp02 = new GInt16(120);
							NadTyp03 = new GInt16(2634);
							break;
						case 2635:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2635);
							break;
						case 2636:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2636);
							break;
						case 2637:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2637);
							break;
						case 2638:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2638);
							break;
						case 2639:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2639);
							break;
						case 2640:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2640);
							break;
						// 2641 to 2644 restart the opening pattern inside the 26xx range, giving
						// 1/101, 1/102, 1/103 and 7/118 as in the other blocks.
						case 2641:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(101);
							NadTyp03 = new GInt16(2641);
							break;
						case 2642:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(102);
							NadTyp03 = new GInt16(2642);
							break;
						case 2643:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(103);
							NadTyp03 = new GInt16(2643);
							break;
						case 2644:
							NadTyp01 = new GInt16(7);
							NadTyp02 = new GInt16(118);
							NadTyp03 = new GInt16(2644);
							break;
						case 2645:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2645);
							break;
						case 2646:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2646);
							break;
						case 2648:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(112);
							NadTyp03 = new GInt16(2648);
							break;
						case 2649:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(112);
							NadTyp03 = new GInt16(2649);
							break;
						// 2610, 2618 and 2647 are listed after 2649 and are mapped. The matching
						// 24xx codes 2410, 2418 and 2447 leave all three levels at -1.
						case 2610:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2610);
							break;
						case 2618:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(108);
							NadTyp03 = new GInt16(2618);
							break;
						case 2647:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2647);
							break;
						case 2650:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2650);
							break;
						case 2651:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2651);
							break;
						case 2652:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2652);
							break;
						case 2653:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2653);
							break;
						case 2654:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2654);
							break;
					}
				}
				else if (vAgenda == (String) "vfp")
				{
					// The vfp table uses its own 2061 to 2093 range, and its pairings are set case
					// by case rather than following evz. For example, 2065 gives 1, 107, 2065,
					// whereas evz always pairs 107 with top level 3, and the next code, 2066,
					// gives 3, 107. Any code without a label here, including every evz code, ends
					// at -1.
					switch (a_hodnota.Value)
					{
						case 2061:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(101);
							NadTyp03 = new GInt16(2061);
							break;
						// 2062, 2064, 2068 to 2070, 2072, 2082, 2084 and 2086 are listed without
						// assignments and end at -1, like unlisted codes.
						case 2062:
							break;
						case 2063:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(102);
							NadTyp03 = new GInt16(2063);
							break;
						case 2064:
							break;
						case 2065:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2065);
							break;
						case 2066:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2066);
							break;
						case 2067:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2067);
							break;
						case 2068:
							break;
						case 2069:
							break;
						case 2070:
							break;
						case 2071:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2071);
							break;
						case 2072:
							break;
						case 2073:
							NadTyp01 = new GInt16(5);
							NadTyp02 = new GInt16(114);
							NadTyp03 = new GInt16(2073);
							break;
						// 2081 and 2085 both map to 4, 110, while 2083, between them, maps to 5,
						// 114.
						case 2081:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(110);
							NadTyp03 = new GInt16(2081);
							break;
						case 2082:
							break;
						case 2083:
							NadTyp01 = new GInt16(5);
							NadTyp02 = new GInt16(114);
							NadTyp03 = new GInt16(2083);
							break;
						case 2084:
							break;
						case 2085:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(110);
							NadTyp03 = new GInt16(2085);
							break;
						case 2086:
							break;
						case 2087:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2087);
							break;
						case 2091:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(104);
							NadTyp03 = new GInt16(2091);
							break;
						case 2093:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(103);
							NadTyp03 = new GInt16(2093);
							break;
					}
				}
				else if (vAgenda == (String) "epo")
				{
					// The epo table covers codes from 2201 to 2249. Like vfp, it sets its pairs
					// per case: 2205 gives 1, 107 and 2206 gives 3, 102, combinations that evz
					// never produces. Outside evz, the top level therefore cannot be derived from
					// the middle level.
					switch (a_hodnota.Value)
					{
						case 2201:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(101);
							NadTyp03 = new GInt16(2201);
							break;
						case 2202:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(102);
							NadTyp03 = new GInt16(2202);
							break;
						case 2203:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(103);
							NadTyp03 = new GInt16(2203);
							break;
						case 2204:
							NadTyp01 = new GInt16(7);
							NadTyp02 = new GInt16(118);
							NadTyp03 = new GInt16(2204);
							break;
						case 2205:
							NadTyp01 = new GInt16(1);
							NadTyp02 = new GInt16(107);
							NadTyp03 = new GInt16(2205);
							break;
						case 2206:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(102);
							NadTyp03 = new GInt16(2206);
							break;
						case 2207:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2207);
							break;
						// 2208 to 2211 and, further down, 2247 are listed without assignments, so
						// they leave -1 in all three members.
						case 2208:
							break;
						case 2209:
							break;
						case 2210:
							break;
						case 2211:
							break;
						case 2212:
							NadTyp01 = new GInt16(3);
							NadTyp02 = new GInt16(106);
							NadTyp03 = new GInt16(2212);
							break;
						case 2222:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2222);
							break;
						case 2225:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(109);
							NadTyp03 = new GInt16(2225);
							break;
						case 2247:
							break;
						case 2231:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(113);
							NadTyp03 = new GInt16(2231);
							break;
						case 2238:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2238);
							break;
						case 2239:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(111);
							NadTyp03 = new GInt16(2239);
							break;
						case 2246:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(112);
							NadTyp03 = new GInt16(2246);
							break;
						// 2246, 2248 and 2249 share 4, 112. Nothing runs after this switch, so for
						// any agenda other than evz, vfp or epo the method ends with the reset
						// values.
						case 2248:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(112);
							NadTyp03 = new GInt16(2248);
							break;
						case 2249:
							NadTyp01 = new GInt16(4);
							NadTyp02 = new GInt16(112);
							NadTyp03 = new GInt16(2249);
							break;
					}
				}
			}
		}
	}
}
