using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
    ///<summary>
    ///Logika serveru
    ///</summary>

    public class GSmlapid : GAppLogic, ELDENIAServerGenerator482, IGSmlapid
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        GSmlapidDataSet.SeznamDataTable IGSmlapid.GetData(GFilter<FilterSmlapid>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        public GSmlapidDataSet.SeznamDataTable GetData(GFilter<FilterSmlapid>[] filters, bool newTransaction = false)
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

        public GWhereBuilder VytvorWhere(GFilter<FilterSmlapid>[] filters, out bool filterSmlStavDisable)
        {
            filterSmlStavDisable = false;
            var where = new GWhereBuilder();
            foreach (GFilter<FilterSmlapid> filter in filters)
            {
                var whe = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterSmlapid.ixp_sml_pri:
                        whe.Column = "smlapid.ixp_sml_pri";
                        break;
                    case FilterSmlapid.fast:
                        whe = GFastFilterServer.VytvorWhere<FilterSmlapid>((GFastFilter<FilterSmlapid>)filter, new GFastFilterServerDef<FilterSmlapid>()
                        {
                            FilterId = FilterSmlapid.ac_sml,
                            Column = "smlspid.ac_sml",
                            CaseSensitive = true,
                            Method = GFastFilterServerMethod.EndsWith,
                        });
                        break;
                    case FilterSmlapid.ac_sml:
                        whe.Column = "smlspid.ac_sml";
                        break;
                    case FilterSmlapid.SmlStavDisable:
                        // do zadne where to nejde, protoze se neni co testovat, je to parametrizovana logika, ktera se jen pouzije a vyvola dalsi chovani
                        whe.Enabled = false; // aby se neaplikoval filter na SmlStavem
                        var vFilterSmlStavDisable = (filter)?.Value as GBoolean;
                        if (vFilterSmlStavDisable != null && !vFilterSmlStavDisable.IsNull)
                            filterSmlStavDisable = vFilterSmlStavDisable.Value;
                        break;
                    default:
                        whe.Column = "smlapid." + filter.FilterId.ToString();
                        break;
                }
                where.Add(whe);
            }
            return where;
        }

        public GSmlapidDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSmlapid>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400318);// "GSmlapid.GetData: 'filters' nemùŸe b“t null");
            }
            GSmlapidDataSet.SeznamDataTable seznam = new GSmlapidDataSet().Seznam;
            seznam.DataSet.EnforceConstraints = false;//poli zaznamu agregace muze byt NULL
            GWhereBuilder where = VytvorWhere(filters, out var filterSmlStavDisable);
            where.Add("smlapid.ixp_sml_pri=smlspid.ixp_sml_pri");
            // doplnuje se implicitni filtrace, pokud uzivatel zaskrtl ze chce zobrazit pouze aktualni smlouvy
            if (!filterSmlStavDisable)
                where.Add("smlapid.sml_stav>=30 AND smlapid.sml_stav<90");
            FillDataTable(seznam, "SELECT smlapid.ixp_sml_pri, smlapid.c_mena, smlapid.c, smlapid.c_pol, smlapid.c_fak, smlapid.mena, smlspid.ac, smlspid.ac_sml, smlapid.ktg_sml, (select ktg_sml_txt from vas.smlckts c where c.ktg_sml=smlapid.ktg_sml) ktg_sml_txt, smlapid.popis, smlspid.ixs_esu FROM vas.smlapid smlapid, vas.smlspid smlspid", where, " ORDER BY smlspid.ac_sml");
            return seznam;
        }
    }
}
