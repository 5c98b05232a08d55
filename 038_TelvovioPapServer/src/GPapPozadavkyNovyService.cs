using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Server;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using System.Text;

namespace Telvovio.Pap.Server
{
    public class GPapPozadavkyNovyService : GAppLogicService<GSrvdixpDto, FilPozadavkyNovy>, IGPapPozadavkyNovy, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        private GPapCommon m_PapCommon;
        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                {
                    m_PapCommon = new GPapCommon();
                }
                return m_PapCommon;
            }
        }

        #region Select
        private GSelectBuilder Select(IGAppLogicDataRequest rq, string l_where)
        {
            PapCommon.VratAgendu();

            GSelectBuilder<GSrvdixpDto> l_union = new GSelectBuilder<GSrvdixpDto>();
            GSelectBuilder<GSrvdixpDto> l_select = new GSelectBuilder<GSrvdixpDto>();
            if (ServerContext.TestMinDbVersion(524, 3, 1))
            {
                l_union.Add("b.rok")
                    .Add("b.ico")
                    .Add("b.ucs")
                    .Add("b.uus")
                    .Add("b.nks")
                    .Add("b.uea")
                    .Add("b.ueb")
                    .Add("b.uec")
                    .Add("b.ued")
                    .Add("b.uee")
                    .Add("b.uef")
                    .Add("b.ueg")
                    .Add("b.ueh")
                    .Add("b.uei")
                    .Add("b.uej")
                    .Add("b.uek")
                    .Add("b.uel")
                    .Add("b.uem")
                    .Add("b.uen")
                    .Add("b.te0")
                    .Add("b.te1")
                    .Add("b.te2")
                    .Add("b.te3")
                    .Add("b.te4")
                    .Add("b.te5")
                    .Add("b.te6")
                    .Add("b.te7")
                    .Add("b.te8")
                    .Add("b.te9")
                    .Add("b.c0")
                    .Add("b.c1")
                    .Add("b.popis")
                    .Add("b.ixp")
                    .Add("b.priz_blok")
                    .Add("b.radek_z")
                    .Add("b.rok_srv")
                    .Add("sum(d1.c0)", "c0_konto")
                    .Add("sum(d1.c1)", "c1_konto")
                    .Add("b.cislo")

                    .From("vas.srvdixp b, vas.vsrvaixp d1")
                    .Where("(b.c0 >= 0) AND(b.c1 >= 0) and((b.c0 <> 0) OR(b.c1 <> 0))\r\n" +
                    "                    and b.rok_srv = d1.rok_srv\r\n" +
                    "                    and b.rok = d1.rok\r\n" +
                    "                    and b.ico = d1.ico\r\n" +
                    "                    and b.ucs = d1.ucs\r\n" +
                    "                    and b.uus = d1.uus\r\n" +
                    "                    and b.nks = d1.nks\r\n" +
                    "                    and b.xuete = d1.xuete\r\n" +
                    "                    and nvl(d1.ixp_prim, '' ) = '' and " + l_where
                    )
                    .GroupBy("b.rok, b.ico, b.ucs, b.uus, b.nks, b.uea, b.ueb, b.uec, b.ued, b.uee, b.uef, b.ueg, b.ueh, b.uei, b.uej,  b.uek, b.uel, b.uem, b.uen,\r\n" +
                    "                       b.te0, b.te1, b.te2, b.te3, b.te4, b.te5,b.te6,b.te7,b.te8,b.te9,b.c0, b.c1, b.popis, b.ixp, b.priz_blok, b.radek_z, b.rok_srv, b.cislo\r\n" +
                    "                       HAVING (( sum(d1.c0) <> 0 ) OR ( sum(d1.c1) <> 0 )) ");

                l_select.Add("b.rok")
                        .Add("b.ico")
                        .Add("b.ucs")
                        .Add("b.uus")
                        .Add("b.nks")
                        .Add("b.uea")
                        .Add("b.ueb")
                        .Add("b.uec")
                        .Add("b.ued")
                        .Add("b.uee")
                        .Add("b.uef")
                        .Add("b.ueg")
                        .Add("b.ueh")
                        .Add("b.uei")
                        .Add("b.uej")
                        .Add("b.uek")
                        .Add("b.uel")
                        .Add("b.uem")
                        .Add("b.uen")
                        .Add("b.te0")
                        .Add("b.te1")
                        .Add("b.te2")
                        .Add("b.te3")
                        .Add("b.te4")
                        .Add("b.te5")
                        .Add("b.te6")
                        .Add("b.te7")
                        .Add("b.te8")
                        .Add("b.te9")
                        .Add("b.c0")
                        .Add("b.c1")
                        .Add("b.popis")
                        .Add("b.ixp")
                        .Add("b.priz_blok")
                        .Add("b.radek_z")
                        .Add("b.rok_srv")
                        .Add("sum(d1.c0)", "c0_konto")
                        .Add("sum(d1.c1)", "c1_konto")
                        .Add("b.cislo")

                        .From("vas.srvdixr b, vas.vsrvaixp d1")
                        .Where("(b.c0 >= 0) AND(b.c1 >= 0) and((b.c0 <> 0) OR(b.c1 <> 0))\r\n" +
                        "                    AND b.rok_srv = d1.rok_srv\r\n" +
                        "                    and b.rok = d1.rok\r\n" +
                        "                    and b.ico = d1.ico\r\n" +
                        "                    and b.ucs = d1.ucs\r\n" +
                        "                    and b.uus = d1.uus\r\n" +
                        "                    and b.nks = d1.nks\r\n" +
                        "                    and b.xuete = d1.xuete\r\n" +
                        "                    and nvl(d1.ixp_prim, '' ) = '' and " + l_where
                        )
                        .GroupBy("b.rok, b.ico, b.ucs, b.uus, b.nks, b.uea, b.ueb, b.uec, b.ued, b.uee, b.uef, b.ueg, b.ueh, b.uei, b.uej, b.uek, b.uel, b.uem, b.uen,\r\n" +
                        "                       b.te0, b.te1, b.te2, b.te3, b.te4, b.te5, b.te6, b.te7, b.te8, b.te9, b.c0, b.c1, b.popis, b.ixp, b.priz_blok, b.radek_z, b.rok_srv, b.cislo\r\n" +
                        "                       HAVING((sum(d1.c0) <> 0) OR(sum(d1.c1) <> 0)) "
                        )
                        .Union(l_union)
                        .OrderBy("b.rok, b.radek_z, b.cislo, b.nks");
            }
            else
            {
                l_union.Add("b.rok")
                    .Add("b.ico")
                    .Add("b.ucs")
                    .Add("b.uus")
                    .Add("b.nks")
                    .Add("b.uea")
                    .Add("b.ueb")
                    .Add("b.uec")
                    .Add("b.ued")
                    .Add("b.uee")
                    .Add("b.uef")
                    .Add("b.ueg")
                    .Add("b.ueh")
                    .Add("b.uei")
                    .Add("b.uej")
                    .Add("b.te0")
                    .Add("b.te1")
                    .Add("b.te2")
                    .Add("b.te3")
                    .Add("b.te4")
                    .Add("b.c0")
                    .Add("b.c1")
                    .Add("b.popis")
                    .Add("b.ixp")
                    .Add("b.priz_blok")
                    .Add("b.radek_z")
                    .Add("b.rok_srv")
                    .Add("sum(d1.c0)", "c0_konto")
                    .Add("sum(d1.c1)", "c1_konto")
                    .Add("b.cislo")

                    .From("vas.srvdixp b, vas.vsrvaixp d1")
                    .Where("(b.c0 >= 0) AND(b.c1 >= 0) and((b.c0 <> 0) OR(b.c1 <> 0))\r\n" +
                    "                    and b.rok_srv = d1.rok_srv\r\n" +
                    "                    and b.rok = d1.rok\r\n" +
                    "                    and b.ico = d1.ico\r\n" +
                    "                    and b.ucs = d1.ucs\r\n" +
                    "                    and b.uus = d1.uus\r\n" +
                    "                    and b.nks = d1.nks\r\n" +
                    "                    and b.xuete = d1.xuete\r\n" +
                    "                    and nvl(d1.ixp_prim, '' ) = '' and " + l_where
                    )
                    .GroupBy("b.rok, b.ico, b.ucs, b.uus, b.nks, b.uea, b.ueb, b.uec, b.ued, b.uee, b.uef, b.ueg, b.ueh, b.uei, b.uej, \r\n" +
                    "                       b.te0, b.te1, b.te2, b.te3, b.te4, b.c0, b.c1, b.popis, b.ixp, b.priz_blok, b.radek_z, b.rok_srv, b.cislo\r\n" +
                    "                       HAVING (( sum(d1.c0) <> 0 ) OR ( sum(d1.c1) <> 0 )) ");

                l_select.Add("b.rok")
                        .Add("b.ico")
                        .Add("b.ucs")
                        .Add("b.uus")
                        .Add("b.nks")
                        .Add("b.uea")
                        .Add("b.ueb")
                        .Add("b.uec")
                        .Add("b.ued")
                        .Add("b.uee")
                        .Add("b.uef")
                        .Add("b.ueg")
                        .Add("b.ueh")
                        .Add("b.uei")
                        .Add("b.uej")
                        .Add("b.te0")
                        .Add("b.te1")
                        .Add("b.te2")
                        .Add("b.te3")
                        .Add("b.te4")
                        .Add("b.c0")
                        .Add("b.c1")
                        .Add("b.popis")
                        .Add("b.ixp")
                        .Add("b.priz_blok")
                        .Add("b.radek_z")
                        .Add("b.rok_srv")
                        .Add("sum(d1.c0)", "c0_konto")
                        .Add("sum(d1.c1)", "c1_konto")
                        .Add("b.cislo")

                        .From("vas.srvdixr b, vas.vsrvaixp d1")
                        .Where("(b.c0 >= 0) AND(b.c1 >= 0) and((b.c0 <> 0) OR(b.c1 <> 0))\r\n" +
                        "                    AND b.rok_srv = d1.rok_srv\r\n" +
                        "                    and b.rok = d1.rok\r\n" +
                        "                    and b.ico = d1.ico\r\n" +
                        "                    and b.ucs = d1.ucs\r\n" +
                        "                    and b.uus = d1.uus\r\n" +
                        "                    and b.nks = d1.nks\r\n" +
                        "                    and b.xuete = d1.xuete\r\n" +
                        "                    and nvl(d1.ixp_prim, '' ) = '' and " + l_where
                        )
                        .GroupBy("b.rok, b.ico, b.ucs, b.uus, b.nks, b.uea, b.ueb, b.uec, b.ued, b.uee, b.uef, b.ueg, b.ueh, b.uei, b.uej,\r\n" +
                        "                       b.te0, b.te1, b.te2, b.te3, b.te4, b.c0, b.c1, b.popis, b.ixp, b.priz_blok, b.radek_z, b.rok_srv, b.cislo\r\n" +
                        "                       HAVING((sum(d1.c0) <> 0) OR(sum(d1.c1) <> 0)) "
                        )
                        .Union(l_union)
                        .OrderBy("b.rok, b.radek_z, b.cislo, b.nks");
            }

            return l_select;
        }
        #endregion

        public GServiceListResponse<GSrvdixpDto> Trans_List(GServiceListRequest<FilPozadavkyNovy> rq)
        {
            PapCommon.VratAgendu();

            GWhereBuilder l_where = new GWhereBuilder();
            GString l_ixs = "";
            GString l_ixsaply = "";
            GInt16 l_rokpap;
            StringBuilder l_str;

            foreach (GFilter<FilPozadavkyNovy> item in rq.Filters)
            {
                GWhere l_whereitem = new GWhere(item);
                switch (item.FilterId)
                {
                    case FilPozadavkyNovy.kompetent:
                        l_ixs = item.Value.ToString();
                        l_whereitem.Enabled = false;
                        break;
                    case FilPozadavkyNovy.cis_real:
                        l_ixsaply = item.Value.ToString();
                        l_whereitem.Enabled = false;
                        break;
                }
                l_where.Add(l_whereitem);
            }
            l_rokpap = PapCommon.VratPozadavky();
            if (l_ixs.IsNullOrEmpty)
            {
                l_ixs = SessionInfo.IxsFun;
            }
            if (l_ixsaply.IsNullOrEmpty)
            {
                l_ixsaply = PapCommon.InitAplSel01(l_ixs, 2);
            }
            l_str = new StringBuilder();
            l_str.Append(new GString(" b.ucs = '") + EkoParams.Ucs + new GString("' and b.ico = '") + EkoParams.Ico + new GString("'"));

            l_str.Append(" and b.rok_srv = " + l_rokpap.ToString() + " and b.rok >= " + l_rokpap.ToString() + " and " + DbFunctions.Nvl("b.ixp_prim", "' '") + " = ' '");
            l_str.Append(" and  b.aktivita = 100 ");

            PapCommon.SetMskWhere();
            return Select(rq, l_str.ToString()).ExecuteRequest<GSrvdixpDto>(this, rq);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GSrvdixpDto> IGPapPozadavkyNovy.List(GServiceListRequest<FilPozadavkyNovy> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GSrvdixpDto> List(GServiceListRequest<FilPozadavkyNovy> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
