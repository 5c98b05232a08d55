using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// ReaderAdmGinsvsk
    /// </summary>
    public class GReaderAdmGinsvsk : GAppLogic, IGReaderAdmGinsvsk
    {
        #region | Methods    

        #region GetData

        /// <summary>
        /// GetData
        /// </summary>
        /// <param name="filters">filters</param>
        /// <returns>GGinsvskExtDto List</returns>
        private List<GGinsvskExtDto> Trans_GetData(params GFilter<GReaderFilterAdmGinsvsk>[] filters)
        {
            var result = new List<GGinsvskExtDto>();

            if (ServerContext.TestMinDbVersion(524, 3, 34))
            {
                var select = GetSelectBuilder();

                if (filters.Contains(GReaderFilterAdmGinsvsk.ixs_vsk))
                {
                    result = FillDto<GGinsvskExtDto>(select.Where(VytvorWhere(filters)).OrderBy("ginsvsk.spis_znak")).ToList();
                }
                else
                {
                    int filterUrceniSpisPotrKIndex = filters.ToList().FindIndex(x => x.FilterId == GReaderFilterAdmGinsvsk.typ);

                    if (filterUrceniSpisPotrKIndex == -1)
                    {
                        throw new GNonFatalException(33001166, 33000395);
                    }

                    if (filters[filterUrceniSpisPotrKIndex].Value is GInt16 urceniSpisu)
                    {
                        if ((GInt16)urceniSpisu.Value == new GInt16(30))
                        {
                            int filterSpisZnakWebIndex = filters.ToList().FindIndex(x => x.FilterId == GReaderFilterAdmGinsvsk.Filter_SpisZnakWeb);

                            if (filterSpisZnakWebIndex == -1)
                            {
                                throw new GNonFatalException(33001167, 33000396);
                            }

                            var spisZnak = new GString(filters[filterSpisZnakWebIndex].Value.ToString());

                            var select1 = GetSelectBuilder().Where(new GWhereBuilder
                            {
                                new GWhere("ixs_vsk", OperatorEnum.Equals, spisZnak),
                                new GWhere("ico", OperatorEnum.Equals, new GString(GpcIco))
                            });
                            var ginsvskExtDtos = FillDto<GGinsvskDto>(select1).ToList().First();

                            var data = GetPodrizene(new GString($"{ginsvskExtDtos.spis_znak}."));
                            result.AddRange(data);
                        }
                        else
                        {
                            var data = FillDto<GGinsvskExtDto>(select.Where(CreateWhere(filters)).OrderBy("ginsvsk.spis_znak")).ToList();
                            result.AddRange(data.FindAll(item => item.urceni_spis_z != new GInt16(0)));

                            var nadrizene = new List<GGinsvskExtDto>();
                            result.ForEach(item =>
                            {
                                while (!item.ixs_vsk_nad.IsNullOrEmptyOrWhiteSpaceValue())
                                {
                                    var nadrizena = data.Find(x => x.ixs_vsk == item.ixs_vsk_nad);

                                    if (nadrizena == null)
                                    {
                                        break;
                                    }

                                    if (nadrizene.FindIndex(item2 => item2.ixs_vsk == nadrizena.ixs_vsk) == -1)
                                    {
                                        nadrizene.Add(nadrizena);
                                    }

                                    item = nadrizena;
                                }
                            });
                            result.AddRange(nadrizene);
                        }
                    }

                    result = result.OrderBy(x => x.spis_znak).ToList();
                }
            }

            return result;
        }

        /// <summary>
        /// Vytvoří "where" podmínku pro načítání úřadů.
        /// </summary>
        /// <param name="filters">Parametry pro filtraci.</param>
        /// <returns>"Where" podmínka pro načítání úřadů.</returns>
        private GWhereBuilder CreateWhere(params GFilter<GReaderFilterAdmGinsvsk>[] filters)
        {
            var where = new GWhereBuilder();
            
            foreach (var filter in filters)
            {
                switch (filter.FilterId)
                {
                    case GReaderFilterAdmGinsvsk filterMultiple when filterMultiple == GReaderFilterAdmGinsvsk.ixs_vsk || filterMultiple == GReaderFilterAdmGinsvsk.ixs_vsk_prev:
                        if (filter.Values.Count() > 1)
                        {
                            where.Add(GWhere.In($"ginsvsk.{filter.FilterId}", filter.Values));
                        }
                        else
                        {
                            where.Add($"ginsvsk.{filter.FilterId}", OperatorEnum.Equals, filter.Value);
                        }
                        break;
                    case GReaderFilterAdmGinsvsk filterUrceni when filterUrceni == GReaderFilterAdmGinsvsk.typ:
                        {
                            if (filter.Value is GInt16 urceniSpis)
                            {
                                switch (urceniSpis.BaseValue)
                                {
                                    case 10:
                                        where.Add(GWhere.In("urceni_spis_z", new GInt16(0), new GInt16(2)));
                                        break;
                                    case 20:
                                        where.Add(GWhere.In("urceni_spis_z", new GInt16(0), new GInt16(5)));
                                        break;
                                    case 30:
                                        where.Add(GWhere.In("urceni_spis_z", new GInt16(5), new GInt16(6), new GInt16(7)));
                                        break;
                                }
                            }
                        }
                        break;
                }
            }

            where.Add("ico", OperatorEnum.Equals, new GString(GpcIco));

            return where;
        }

        /// <summary>
        /// Vrací podřízené jednotky.
        /// </summary>
        private List<GGinsvskExtDto> GetPodrizene(GString spisZnak)
        {
            var select = GetSelectBuilder();

            var where = new GWhereBuilder();
            where.Add("ginsvsk.spis_znak", OperatorEnum.BeginWith, spisZnak);
            where.Add("ginsvsk.ico", OperatorEnum.Equals, new GString(GpcIco));
            where.Add("ginsvsk.aktivita", OperatorEnum.Equals, new GInt16(100));
            where.Add(GWhere.In("ginsvsk.urceni_spis_z",
                new GInt16(6),
                new GInt16(7)));

            return FillDto<GGinsvskExtDto>(select.Where(where)).ToList();
        }

        /// <summary>
        /// Vrací připravený select builder.
        /// </summary>
        private GSelectBuilder GetSelectBuilder()
        {
            var select = new GSelectBuilder()
                .Add("ginsvsk.ixs_vsk")
                .Add("ginsvsk.ico")
                .Add("ginsvsk.nazev")
                .Add("ginsvsk.dat_od")
                .Add("ginsvsk.dat_do")
                .Add("ginsvsk.spis_znak")
                .Add("ginsvsk.spis_znak_short")
                .Add("ginsvsk.ixs_vsk_nad")
                .Add("ginsvsk.ixs_skr")
                .Add("ginsvsk.urceni_spis_z")
                .Add("ginsvsk.zpus_prid_cj")
                .Add("ginsvsk.format_cj")
                .Add("ginsvsk.priz_trvskar")
                .Add("ginsvsk.ixs_spn_od")
                .Add("ginsvsk.ixs_spn_do")
                .Add("ginsvsk.ixs_vsk_prev")
                .Add("ginsvsk.ixs_vsk_next")
                .Add("ginsvsk.poznamka")
                .Add("ginsvsk.aktivita")
                .Add("ginsvsk.dat_zmena")
                .Add("ginsvsk.zmenu_prov")
                .Add("ginsvsk.cs2_spis_znak")
                .Add("ginsskr.nazev ixs_skr_txt")

                .From("vas.ginsvsk ginsvsk")
                .LeftJoin("vas.ginsskr ginsskr", "ginsvsk.ixs_skr = ginsskr.ixs_skr");

            return select;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GGinsvskExtDto> IGReaderAdmGinsvsk.GetData(GFilter<GReaderFilterAdmGinsvsk>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// GetData
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GGinsvskExtDto> GetData(GFilter<GReaderFilterAdmGinsvsk>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #endregion
    }
}
