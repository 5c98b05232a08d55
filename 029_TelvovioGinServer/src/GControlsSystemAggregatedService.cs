/*
 * Adds computed columns to a parent select. LinkTo registers, under the link's alias prefix, a
 * "dsg" column and three derived columns: the row count, the text of the highest zav_kon, and the
 * txt values joined. The "dsg" column lists GControlsSystemService rows filtered by three ids read
 * from each parent dto. Each derived value has two overloads: one takes the usage interface and
 * passes its ControlsSystemAggregated dto to the other, which reads that dto's dsg array. A null
 * at either level counts as no rows.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using System.Linq;
using System.Text;

namespace Telvovio.Gin.Server
{
    public class GControlsSystemAggregatedService : GAppLogicService<GControlsSystemAggregatedDto, GControlsSystemCommon.GControlsResultsFilter>, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public void LinkTo<TParentDto>(GSelectBuilder.ServiceLinkArgs link, System.Func<TParentDto, GString> cidPlatnost, System.Func<TParentDto, GString> cidUkon, System.Func<TParentDto, GString> cidAgenda)
            where TParentDto : IGDto, IGControlsSystemAggregatedEntityUsage
        {
            link.Builder
                .Compute(link.AliasPrefix + "dsg", (IGControlsSystemAggregatedEntityUsage parentDto) =>
                {
                    // The parent is cast to TParentDto for the selectors. A selector passed as
                    // null still adds its filter, with GString.Null as the value.
                    var dsgCol = CreateServer<GControlsSystemService>().List(new GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter>(new[] {
                        new GFilter<GControlsSystemCommon.GControlsResultsFilter>(GControlsSystemCommon.GControlsResultsFilter.J_CID_PLATNOST, OperatorEnum.Equals, cidPlatnost != null ? cidPlatnost((TParentDto)parentDto) : GString.Null),
                        new GFilter<GControlsSystemCommon.GControlsResultsFilter>(GControlsSystemCommon.GControlsResultsFilter.J_CID_UKON, OperatorEnum.Equals, cidUkon != null ? cidUkon((TParentDto)parentDto) : GString.Null),
                        new GFilter<GControlsSystemCommon.GControlsResultsFilter>(GControlsSystemCommon.GControlsResultsFilter.J_CID_AGENDA, OperatorEnum.Equals, cidAgenda != null ? cidAgenda((TParentDto)parentDto) : GString.Null),
                    }), false).Data;

                    // An empty result becomes a fresh empty array rather than the list's own empty
                    // collection.
                    return dsgCol.Count < 1
                        ? new GControlsSystemDto[0]
                        : dsgCol.ToArray();
                }
                , link.LinkFragments.ToArray())
                .Compute<IGControlsSystemAggregatedEntityUsage>(link.AliasPrefix + "dsg_count", CountCompute
                , link.LinkFragments.ToArray())
                .Compute<IGControlsSystemAggregatedEntityUsage>(link.AliasPrefix + "max_zavaznost", MaxZavaznostCompute
                , link.LinkFragments.ToArray())
                .Compute<IGControlsSystemAggregatedEntityUsage>(link.AliasPrefix + "joined_text", JoinedTextCompute
                , link.LinkFragments.ToArray());
        }

        private GInt32 CountCompute(IGControlsSystemAggregatedEntityUsage data)
        {
            return CountCompute(data?.ControlsSystemAggregated);
        }

        private GInt32 CountCompute(GControlsSystemAggregatedDto data)
        {
            // A null dto or null dsg gives 0.
            return data?.dsg?.Length ?? 0;
        }

        private GString MaxZavaznostCompute(IGControlsSystemAggregatedEntityUsage data)
        {
            return MaxZavaznostCompute(data?.ControlsSystemAggregated);
        }

        private GString MaxZavaznostCompute(GControlsSystemAggregatedDto data)
        {
            // A row whose zav_kon equals this value ends the search at once. For values 10, 40, 50
            // it returns the 40 row's text, not the 50 row's.
            GInt32 hledanaChyba = (GInt32)40;
            // Starting below zero lets a first row with zav_kon 0 or more set maxtxt.
            GInt32 max = -1;
            // An empty dsg array returns this empty text, and so does a null dto or null dsg, as
            // in CountCompute.
            GString maxtxt = "";
            foreach (GControlsSystemDto gControlsSystemDto in data?.dsg ?? new GControlsSystemDto[0])
            {
                if (gControlsSystemDto.zav_kon == hledanaChyba)
                {
                    return gControlsSystemDto.zav_kon_txt;
                }
                else
                {
                    // The comparison is strict, so among equal highest values the first row's text
                    // is kept. For 10, 30, 30, 20 the first 30 row wins.
                    if (gControlsSystemDto.zav_kon > max)
                    {
                        max = gControlsSystemDto.zav_kon;
                        maxtxt = gControlsSystemDto.zav_kon_txt;
                    }
                }
            }

            return maxtxt;
        }

        private GString JoinedTextCompute(IGControlsSystemAggregatedEntityUsage data)
        {
            return JoinedTextCompute(data?.ControlsSystemAggregated);
        }

        private GString JoinedTextCompute(GControlsSystemAggregatedDto data)
        {
            StringBuilder sb = new StringBuilder();
            // The bound is 0 when data or dsg is null, so the unguarded data.dsg reads in the body
            // never run then.
            for (int i = 0; i < (data?.dsg?.Length ?? 0); i++)
            {
                sb.Append(data.dsg[i].txt);
                // Adds the separator only between items. For "a", "b", "c" the result is "a | b |
                // c", one row gives no separator, and no rows give an empty string.
                if (i != data.dsg.Length - 1)
                {
                    sb.Append(" | ");
                }
            }

            return (GString)sb.ToString();
        }
    }
}
