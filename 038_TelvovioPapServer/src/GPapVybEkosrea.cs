/*
 * Returns active ekosrea rows (aktivita = 100) with name, ICO, cis_real and activity. The rows are
 * narrowed by the caller's filters and, when the database configuration asks for it, by one fixed
 * ICO. Each caller filter is first mapped onto an ekosrea column, and the fixed conditions are
 * then added to the same where builder.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Pap.Server
{
    public partial class GPapVybEkosrea : GPapServer, IGPapVybEkosrea
    {

        public List<GEkosreaDto> Trans_GetData(params GFilter<FilterEkosrea>[] filters)
        {
            var where = VytvorWhere(filters);
            //pokud je zapnuto omezení v konfiguračním parametru, omezím filtr jen na IČO z parametru
            if (Configuration.DatabaseParameterExists("sez_filtr_typ") && Configuration.GetDatabaseParameter("sez_filtr_typ", "not_use").Trim() == "use")
            {
                // The ICO condition is added only when sez_filtr_typ exists and trims to use, and
                // sez_filtr_ico is also non-empty. Otherwise only the caller's own filters and the
                // activity condition apply.
                string filtr = Configuration.GetDatabaseParameter("sez_filtr_ico", "");
                if (GString.Parse(filtr).IsNullOrEmpty == false)
                {
                    where.Add("ekosrea.ico", OperatorEnum.Equals, GString.Parse(filtr));
                }
            }
            where.Add("ekosrea.aktivita = 100");

            string sql = @"SELECT  ekosrea.nazev, 
				             		 ekosrea.ico, 
				             		 ekosrea.cis_real, 
				             		 ekosrea.aktivita
                                    FROM vas.ekosrea ekosrea";
            return FillDto<GEkosreaDto>(sql.ToString(), where);
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterEkosrea>[] filters)
        {
            var where = new GWhereBuilder();
            foreach (var filter in filters)
            {
                var wf = new GWhere(filter);
                switch (filter.FilterId)
                {
                    default:
                        // Every filter id maps by name to an ekosrea column with no special cases,
                        // so an id of nazev becomes ekosrea.nazev.
                        wf.Column = "ekosrea." + filter.FilterId;
                        break;
                }
               
                where.Add(wf);
            }
            return where;
        }
    }
}
