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

public class GReaderWflscer: GAppLogic, IGReaderWflscer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 {
        public List<GWflscerExtDto> Trans_GetData( params GFilter<GReaderFilterWflscer>[] filters ) {
            var select = new GSelectBuilder<GWflscerDto>()
              .Add("wflscer.ixs_cer", ignoreOnPost: true)
              .Add("wflscer.jmeno")
              .Add("wflscer.stat")
              .Add("wflscer.ulice")
              .Add("wflscer.obec")
              .Add("wflscer.firma")
              .Add("wflscer.utvar")
              .Add("wflscer.email")
              .Add("wflscer.id_cert")
              .Add("wflscer.otisk")
              .Add("wflscer.ixs_cau")
              .Add("wflscer.poznamka")
              .Add("wflscer.dat_od")
              .Add("wflscer.dat_do")
              .Add("wflscer.aktivita")
              .Add("wflscer.dat_zmena")
              .Add("wflscer.zmenu_prov")
              .Add("wflscer.adresa")
              .Add("wflscer.tel")
              .Add("wflscer.bio")
              .Add("wflscer.typ_cer")
              .Add("wflscer.alg_h")
              .Add("wflscer.stav_revok")
              .Add("wflscer.dat_revok")
              .Add("wflscer.dat_mpd")
              .Add("wflscer.ixs_cer_next")
              .Add("wflscer.priz_int")
              .Add("wflscer.nazev")
              .Add("wflscer.cau_nazev")
              .Add("wflscer.cau_otisk")
              .Add("wflscer.cau_id_klice")
              .Add("wflscau.jmeno", "jmeno_cau")
              .From( "vas.wflscer wflscer" )
              .LeftJoin( "vas.wflscau wflscau", "wflscau.ixs_cau=wflscer.ixs_cau" )
              ;
            var retval = FillDtoCached<GWflscerExtDto>( "wflscer", select.ToString(), Int32.MaxValue );
            foreach ( GWflscerExtDto dto in retval) {
                dto.jmeno_txt = $"{ dto.jmeno } ({ dto.dat_od:d}-{ dto.dat_do:d}) { dto.jmeno_cau }";
            }
            var fs = new List<GFilter<GReaderFilterWflscer>>();
            foreach ( var f in filters) {
                if ( f.FilterId == GReaderFilterWflscer.pouze_platne) {
                    fs.Add( new GFilter<GReaderFilterWflscer>(GReaderFilterWflscer.dat_od, OperatorEnum.EqualsOrLessThan, new GDateTime(DateTime.Now)));
                    fs.Add( new GFilter<GReaderFilterWflscer>(GReaderFilterWflscer.dat_do, OperatorEnum.EqualsOrGreaterThan, new GDateTime(DateTime.Today)));
                } else {
                    fs.Add( f);
                }
            }
            return ApplyClientFilter<GReaderFilterWflscer, GWflscerExtDto>( retval, fs.ToArray() );
      }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GWflscerExtDto> IGReaderWflscer.GetData( GFilter<GReaderFilterWflscer>[] filters ) {
            return GetData( filters, true );
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GWflscerExtDto> GetData( GFilter<GReaderFilterWflscer>[] filters, bool newTransaction = false ) {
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
