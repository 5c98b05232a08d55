using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
namespace Telvovio.Adm.Server
{
    public class GReaderAdmGinsfun : GAppLogic, ELDENIAServerGenerator482, IGReaderAdmGinsfun
    {
        #region ELDENIAServerGenerator

        private List<GGinsfunDto> Trans_GetData(params Telvovio.General.GFilter<GReaderFilterAdmGinsfun>[] filters)
        {
            GSelectBuilder sql = new GSelectBuilder()
                .Distinct()
                    .Add("ginsfun." + nameof(GGinsfunDto.ixs_fun))
                    .Add("ginsfun." + nameof(GGinsfunDto.aktivita))
                    .Add("ginsfun." + nameof(GGinsfunDto.ixs_su))
                    .Add("ginsfun." + nameof(GGinsfunDto.nazev_su))
                    .Add("ginsfun." + nameof(GGinsfunDto.ixs_orj))
                    .Add("ginsfun." + nameof(GGinsfunDto.nazev_orj))
                    .Add("ginsfun." + nameof(GGinsfunDto.nazev))
                    .Add("ginsfun." + nameof(GGinsfunDto.ixs_ref))
                    .Add("ginsfun." + nameof(GGinsfunDto.nazev_ref))
                    .Add("ginsfun." + nameof(GGinsfunDto.ixs_zmp))
                    .Add("ginsfun." + nameof(GGinsfunDto.cs_nazev))
                    .Add("ginsfun." + nameof(GGinsfunDto.nazev_rf))
                    .Add("ginsfun." + nameof(GGinsfunDto.ico))
                .From("vas.ginsfun ginsfun")
                .Where(CreateWhere(filters));

            return FillDto<GGinsfunDto>(sql).ToList();
        }

        private GWhereBuilder CreateWhere(GFilter<GReaderFilterAdmGinsfun>[] filters)
        {
            GWhereBuilder gWhereBuilder = new GWhereBuilder();
            foreach (var filter in filters)
            {
                switch (filter.FilterId)
                {
                    case GReaderFilterAdmGinsfun.IxsOrInEsuIco:
                        IGDbType ico = filter.Value;
                        gWhereBuilder.Add(@"ginsfun.ixs_orj IN 
                                (SELECT ginsorj.ixs_orj FROM vas.ginsorj ginsorj WHERE ixs_isu IN 
                                (SELECT ixs_esu FROM vas.ekosico ekosico WHERE ico = ? 
                                UNION SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu, vas.ekosico ekosico 
                                WHERE ekosico.ico = ? AND ekosico.ixs_esu = ginsesu.ixs_nad))", ico, ico);
                        break;
                    case GReaderFilterAdmGinsfun.GpcIcoOrSharedIco:
                        if (filter.Value as GBoolean == true)
                        {
                            gWhereBuilder.Add(@"ginsfun.ico IN ( ?, ? )", new GString("00000000"), new GString(GpcIco));
                        }
                        break;
                    case GReaderFilterAdmGinsfun.ico:
                        if (filter.Value is GString)
                        {
                            GString newIco = (GString)filter.Value;
                            gWhereBuilder.Add(@"ginsfun.ico IN ( ?, ? )", new GString("00000000"), newIco);
                        }
                        break;
                    default: gWhereBuilder.Add(new GWhere("ginsfun." + filter.FilterId, OperatorEnum.Equals, filter.Value)); break;
                }

            }
            return gWhereBuilder;
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GGinsfunDto> IGReaderAdmGinsfun.GetData(GFilter<GReaderFilterAdmGinsfun>[] filters)
        {
            return GetData(filters, true);
        }


        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GGinsfunDto> GetData(GFilter<GReaderFilterAdmGinsfun>[] filters, bool newTransaction = false)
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
    }
}
