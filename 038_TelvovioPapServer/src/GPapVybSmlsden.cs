/*
 * Lists active smlsden rows of the current ICO and ucs, joined by ixp_den to smlrdac rows whose
 * akt_subrady is 100, with two display texts per row. Caller filters are mapped onto smlsden
 * columns and combined with the fixed join, owner and activity conditions in one where builder.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Pap.Server
{
    public partial class GPapVybSmlsden : GPapServer, IGPapVybSmlsden
    {

        public List<GSmlsdenDto> Trans_GetData(params GFilter<FilterSmlsden>[] filters)
        {
            var where = VytvorWhere(filters);
            where.Add("s.ico", OperatorEnum.Equals, EkoParams.Ico);
            where.Add("s.ucs", OperatorEnum.Equals, EkoParams.Ucs);
            where.Add("s.ixp_den = r.ixp_den");
            where.Add("s.aktivita = 100");
            where.Add("r.akt_subrady = 100");

            // text1 joins ixp_den and the trimmed subrada with hash marks, and text2 appends
            // subseries and year directly after the trimmed name, with no space before the
            // parenthesis. For example, ixp_den X1 with subrada 3 gives text1 X1#3# and a text2
            // ending in (subřada 3, rok followed by the year. DISTINCT drops repeated rows
            // produced by the join.
            string sql = @"SELECT DISTINCT 
                                    s.ixp_den,
                                    (s.ixp_den" + SqlConcat + @"'#'" + SqlConcat
                                    + DbFunctions.Trim("vas.fn_int_to_string(r.subrada)") + SqlConcat
                                    + @"'#') as text1,
                                    " + DbFunctions.Trim("s.nazev") + SqlConcat + @"'(subřada '" + SqlConcat
                                    + DbFunctions.Trim("vas.fn_int_to_string(r.subrada)") + SqlConcat
                                    + @"', rok '" + SqlConcat + DbFunctions.Trim("vas.fn_int_to_string(s.rok)") + SqlConcat
                                    + @"')' as text2,  			
                                         	  s.nazev,    
                                    		  s.rok,
                                              r.subrada  
                                    	   FROM vas.smlsden s, vas.smlrdac r";
            // ORDER BY 4, 1 sorts by the fourth selected column, s.nazev, then by the first,
            // s.ixp_den.
            return FillDto<GSmlsdenDto>(sql, where, " ORDER BY 4, 1 ");
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterSmlsden>[] filters)
        {
            var where = new GWhereBuilder();
            foreach (var filter in filters)
            {
                var wf = new GWhere(filter);
                switch (filter.FilterId)
                {
                    default:
                        // Every filter id becomes a column of the smlsden alias s, so an id of rok
                        // becomes s.rok.
                        wf.Column = "s." + filter.FilterId;
                        break;
                }
                where.Add(wf);
            }
            return where;
        }
    }
}
