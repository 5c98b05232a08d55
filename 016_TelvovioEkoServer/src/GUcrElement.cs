using System;
using System.Collections.Generic;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Support.Database;
using Telvovio.WinForms.Controls; // GVirtualArray

namespace Telvovio.Eko.Server
{
    using GW = Telvovio.Eko.Interface.GElementDataSet;

    public class GUcrElement : GEkoBaseAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public GW.ElementDataTable Trans_ReadElementyMasky(GString ixs_msk)
        {
            GW.ElementDataTable rtn = new Telvovio.Eko.Interface.GElementDataSet.ElementDataTable();
            string sel = "SELECT radek, nazev,ac_0,ac_1,drd_msk,dat_zmena_0,dat_zmena_1,sc0_0,sc0_1,sc1_0,sc1_1,sc2_0,sc2_1,kc0_0,kc0_1,kc1_0,kc1_1,kc2_0,kc2_1,c0_0,c0_1,c1_0,c1_1" +
                                   VsechnySlovaVety("", "", "_0", false, true) + VsechnySlovaVety("", "", "_1", false, true) +
                                @",den_0,den_1,mesic_0,mesic_1,rok_0,rok_1,popis,typ_ag, ico_esu esu_ico, rc_esu esu_rc,ico_0,ucs_0,uus_0,nks_0,ico_1,ucs_1,uus_1,nks_1 FROM    vas.ucreixu ucreixu WHERE ";
            GWhereBuilder where = new GWhereBuilder();
            where.Add(@"ucreixu.ixs_msk", OperatorEnum.Equals, ixs_msk);

            FillDataTable(rtn, sel, where);

            // typ_ag s hodnotou 0 se nevrací, nahradí se prázdnou hodnotou
            foreach (GW.ElementRow el in rtn)
            {
                if (!el.typ_ag.IsNull && el.typ_ag.BaseValue == 0)
                {
                    el.typ_ag = null;
                    el.AcceptChanges();
                }
            }
            return rtn;
        }

        public void GetWhere(GW.ElementRow el, out GWhereBuilder mskzap, out GWhereBuilder mskstv)
        {
            GUctWhereBuilder where = new GUctWhereBuilder();

            where.AddInterval("ucta0ar.ico", el.ico_0, el.ico_1);
            where.AddInterval("ucta0ar.ucs", el.ucs_0, el.ucs_1);
            where.AddInterval("ucta0ar.uus", el.uus_0, el.uus_1);
            where.AddInterval("ucta0ar.nks", el.nks_0, el.nks_1);
            where.AddStringSet("ucta0ar.drd", el.drd_msk.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.uea", el.uea_0.Trimmed, el.uea_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.ueb", el.ueb_0.Trimmed, el.ueb_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.uec", el.uec_0.Trimmed, el.uec_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.ued", el.ued_0.Trimmed, el.ued_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.uee", el.uee_0.Trimmed, el.uee_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.uef", el.uef_0.Trimmed, el.uef_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.ueg", el.ueg_0.Trimmed, el.ueg_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.ueh", el.ueh_0.Trimmed, el.ueh_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.uei", el.uei_0.Trimmed, el.uei_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.uej", el.uej_0.Trimmed, el.uej_1.Trimmed);
            if (RozsirenaUcetniVeta)
            {
                where.AddIntervalOrLikeX("ucta0ar.uek", el.uek_0.Trimmed, el.uek_1.Trimmed);
                where.AddIntervalOrLikeX("ucta0ar.uel", el.uel_0.Trimmed, el.uel_1.Trimmed);
                where.AddIntervalOrLikeX("ucta0ar.uem", el.uem_0.Trimmed, el.uem_1.Trimmed);
                where.AddIntervalOrLikeX("ucta0ar.uen", el.uen_0.Trimmed, el.uen_1.Trimmed);
            }
            where.AddIntervalOrLikeX("ucta0ar.te0", el.te0_0.Trimmed, el.te0_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.te1", el.te1_0.Trimmed, el.te1_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.te2", el.te2_0.Trimmed, el.te2_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.te3", el.te3_0.Trimmed, el.te3_1.Trimmed);
            where.AddIntervalOrLikeX("ucta0ar.te4", el.te4_0.Trimmed, el.te4_1.Trimmed);
            if (RozsirenaUcetniVeta)
            {
                where.AddIntervalOrLikeX("ucta0ar.te5", el.te5_0.Trimmed, el.te5_1.Trimmed);
                where.AddIntervalOrLikeX("ucta0ar.te6", el.te6_0.Trimmed, el.te6_1.Trimmed);
                where.AddIntervalOrLikeX("ucta0ar.te7", el.te7_0.Trimmed, el.te7_1.Trimmed);
                where.AddIntervalOrLikeX("ucta0ar.te8", el.te8_0.Trimmed, el.te8_1.Trimmed);
                where.AddIntervalOrLikeX("ucta0ar.te9", el.te9_0.Trimmed, el.te9_1.Trimmed);
            }
            where.AddInterval("ucta0ar.dat_zmena", el.dat_zmena_0, el.dat_zmena_1);

            GUctWhereBuilder where2 = new GUctWhereBuilder(where);
            where2.Replace("ucta0ar", "uctdxma");

            where.AddInterval("ucta0ar.sc0", el.sc0_0, el.sc0_1);
            where.AddInterval("ucta0ar.sc1", el.sc1_0, el.sc1_1);
            where.AddInterval("(ucta0ar.sc0-ucta0ar.sc1)", el.sc2_0, el.sc2_1);

            where.AddInterval("ucta0ar.kc0", el.kc0_0, el.kc0_1);
            where.AddInterval("ucta0ar.kc1", el.kc1_0, el.kc1_1);
            where.AddInterval("(ucta0ar.kc0-ucta0ar.kc1)", el.kc2_0, el.kc2_1);

            where2.AddInterval("uctdxma.ac", el.ac_0.Trimmed, el.ac_1.Trimmed);

            where2.AddInterval("uctdxma.c0", el.c0_0, el.c0_1);
            where2.AddInterval("uctdxma.c1", el.c1_0, el.c1_1);

            where2.AddLikeValue("uctdxma.popis", el.popis.Trimmed);

            if (!el.esu_ico.IsNullOrEmpty)
            {
                where2.Add(@"uctdxma.ixs_esu IN ("
                          + @"SELECT DISTINCT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_prev IN ("
                          + @" SELECT DISTINCT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu = ginsesu.ixs_prev AND ginsesu.ico = ?))", el.esu_ico.Trimmed);
            }
            if (!el.esu_rc.IsNullOrEmpty)
            {
                where2.Add(@"uctdxma.ixs_esu IN ("
                          + @"SELECT DISTINCT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_prev IN ("
                          + @" SELECT DISTINCT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu = ginsesu.ixs_prev AND ginsesu.rc = ?))", el.esu_rc.Trimmed);
            }
            if (!el.typ_ag.IsNull)
            {
                where2.Add(@"uctdxma.typ_ag", OperatorEnum.Equals, el.typ_ag);
            }

            if (!el.rok_0.IsNull || !el.mesic_0.IsNull || !el.den_0.IsNull)
            {
                GInt16 den_0 = el.den_0.IsNull ? (GInt16)0 : el.den_0;
                GInt16 den_1 = el.den_1.IsNull ? (GInt16)32 : el.den_1;
                GInt16 mesic_0 = el.mesic_0.IsNull ? (GInt16)0 : el.mesic_0;
                GInt16 mesic_1 = el.mesic_1.IsNull ? (GInt16)13 : el.mesic_1;
                GInt16 rok_0 = el.rok_0.IsNull ? (GInt16)0 : el.rok_0;
                GInt16 rok_1 = el.rok_1.IsNull ? (GInt16)9999 : el.rok_1;
                where2.AddInterval3("uctdxma.Rok", "uctdxma.Mesic", "uctdxma.Den", rok_0, rok_1, mesic_0, mesic_1, den_0, den_1);
            }

            mskzap = where2;
            mskstv = where;
        }

        void GetWhere(IList<GW.ElementRow> elementy, out GWhereBuilder mskzap, out GWhereBuilder mskstv)
        {
            mskstv = new GWhereBuilder();
            mskzap = new GWhereBuilder();

            if (elementy.Count == 0)
            {
                return;
            }

            if (elementy.Count == 1)
            {
                GetWhere(elementy[0], out mskzap, out mskstv);
                return;
            }

            StringBuilder zap = new StringBuilder();
            StringBuilder stv = new StringBuilder();

            List<IGDbType> zapval = new List<IGDbType>();
            List<IGDbType> stvval = new List<IGDbType>();

            // element bez podmínky vyhovuje všem záznamům, celá podmínka je pak prázdná
            bool zapVse = false;
            bool stvVse = false;

            foreach (GW.ElementRow el in elementy)
            {
                GWhereBuilder mskzap2, mskstv2;
                GetWhere(el, out mskzap2, out mskstv2);

                if (mskzap2.Count == 0)
                {
                    zapVse = true;
                }
                else
                {
                    if (zap.Length > 0)
                    {
                        zap.Append(@" OR ");
                    }
                    if (mskzap2.Count > 1)
                    {
                        zap.Append("(");
                    }
                    zap.Append(mskzap2.WhereQM);
                    zapval.AddRange(mskzap2.WhereValues);
                    if (mskzap2.Count > 1)
                    {
                        zap.Append(")");
                    }
                }
                if (mskstv2.Count == 0)
                {
                    stvVse = true;
                }
                else
                {
                    if (stv.Length > 0)
                    {
                        stv.Append(@" OR ");
                    }
                    if (mskstv2.Count > 1)
                    {
                        stv.Append("(");
                    }
                    stv.Append(mskstv2.WhereQM);
                    stvval.AddRange(mskstv2.WhereValues);
                    if (mskstv2.Count > 1)
                    {
                        stv.Append(")");
                    }
                }
            }

            if (zap.Length > 0 && !zapVse)
            {
                mskzap.Add("(" + zap.ToString() + ")", zapval.ToArray());
            }
            if (stv.Length > 0 && !stvVse)
            {
                mskstv.Add("(" + stv.ToString() + ")", stvval.ToArray());
            }

        }

        public void GetWhere(GW.ElementDataTable els, out GWhereBuilder mskzap, out GWhereBuilder mskstv)
        {
            GVirtualArray<GW.ElementRow> virtArr = new GVirtualArray<GW.ElementRow>(els.Rows.Count, index => els[index]);
            GetWhere(virtArr, out mskzap, out mskstv);
        }


        public GWhereBuilder GetWhereZap(GW.ElementDataTable elementy)
        {
            GWhereBuilder mskzap, mskstv;
            GetWhere(elementy, out mskzap, out mskstv);
            return mskzap;
        }

        public GWhereBuilder GetWhereStv(GW.ElementDataTable elementy)
        {
            GWhereBuilder mskzap, mskstv;
            GetWhere(elementy, out mskzap, out mskstv);
            return mskstv;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GW.ElementDataTable ReadElementyMasky(GString ixs_msk, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadElementyMasky(ixs_msk);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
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
