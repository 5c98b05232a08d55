namespace Telvovio.Adm.Server {
using Telvovio.Adm;
using Telvovio.Adm.Interface;
//using Telvovio.Int; // namespace declared by no part
using Telvovio.Security;
using Telvovio.Gin;
using Telvovio.Support;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

public class GReaderWflsksl: GAppLogic, IGReaderWflsksl, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 {
        public List<GWflskslDto> Trans_GetData( params GFilter<GReaderFilterWflsksl>[] filters ) {
            var whereBuilder = new GWhereBuilder();
            var sc100 = new GInt16(100);
            whereBuilder.Add( "(((wflvksl.ixs in (?, ?) AND wflvksl.ix = ?) OR (wflvksl.ixs = ? AND ix = ?)) AND wflvksl.aktivita IN (?, ? ))",
              new IGDbType[]{ new GString("0000SS00000O"), SessionInfo.IxsSu, new GString("SS"), SessionInfo.IxsFun, new GString("SF"), sc100 , new GInt16(500)} ); // pro podsystemove spravce zobrazit i centralni komb.sluzeb
            foreach (GFilter<GReaderFilterWflsksl> filter in filters) {
                whereBuilder.Add("wflsksl." + filter.FilterId.ToString(), OperatorEnum.Equals, filter.Value);
            }
            return FillDto<GWflskslDto>("SELECT wflsksl.komb_sluzeb,wflsksl.komb_sluzeb_txt, wflsksl.zkratka, wflsksl.nazev, wflsksl.zmenu_prov, wflsksl.dat_zmena,wflsksl.filtr_format " +
              "FROM vas.wflsksl wflsksl " +
              "LEFT JOIN vas.wflvksl wflvksl ON wflsksl.komb_sluzeb = wflvksl.komb_sluzeb " +
              "WHERE ", whereBuilder);
      }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GWflskslDto> IGReaderWflsksl.GetData( GFilter<GReaderFilterWflsksl>[] filters ) {
            return GetData( filters, true );
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GWflskslDto> GetData( GFilter<GReaderFilterWflsksl>[] filters, bool newTransaction = false ) {
            try {
                if ( newTransaction) {
                    ReinitServerContext();
                }
                return Trans_GetData( filters );
            } catch ( GException) {
                throw;
            } catch ( Exception e) {
                throw GetUnexpectedException( e );
            } finally {
                if ( newTransaction) {
                    CondDbDisconnect();
                }
            }
        }
    }
}
