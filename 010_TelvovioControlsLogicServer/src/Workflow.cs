namespace Telvovio.ControlsLogic.Server
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Ginis.DbModel;

    #region Reader GReaderWflcpro

    public class GReaderWflcpro : GAppLogic, IGReaderWflcpro, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        #region Constructors

        public GReaderWflcpro()
        {
        }

        #endregion

        #region GetData

        #region Trans

        public List<GReaderWflcproDto> Trans_GetData(params GFilter<GReaderFilterWflcpro>[] filters)
        {
            var builder = new GSelectBuilder<GReaderWflcproDto>();
            builder.Add("wflcpro.priz_ro", null, null, true);
            builder.Add("wflcpro.priz_ro_txt");
            builder.From("vas.wflcpro wflcpro");
            builder.OrderBy("wflcpro.priz_ro_txt");

            List<GReaderWflcproDto> dataSet = FillDtoCached<GReaderWflcproDto>("wflcpro", builder.ToString(), int.MaxValue);
            
            return ApplyClientFilter<GReaderFilterWflcpro, GReaderWflcproDto>(dataSet, filters);
        }

        #endregion

        #endregion

        #region Interface

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        List<GReaderWflcproDto> IGReaderWflcpro.GetData(GFilter<GReaderFilterWflcpro>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        public List<GReaderWflcproDto> GetData(GFilter<GReaderFilterWflcpro>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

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
                    CondDbDisconnect();
            }
        }

        #endregion
    }

    #endregion

    #region Reader GReaderWflctdu

    public class GReaderWflctdu : GAppLogic, IGReaderWflctdu, IGAppLogic, IGObject
    {
        #region Constructors

        public GReaderWflctdu()
        {
        }

        public GReaderWflctdu(GAppLogic parentServer)
            : base(parentServer)
        {
        }

        #endregion

        #region GetData

        #region Static

        public static List<GReaderWflctduDto> GetData(GAppLogic parentServer)
        {
            GReaderWflctdu reader = new GReaderWflctdu(parentServer);
            return reader.GetData(new GFilter<GReaderFilterWflctdu>[0], false);
        }

        public static List<GReaderWflctduDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterWflctdu>[] filters)
        {
            GReaderWflctdu reader = new GReaderWflctdu(parentServer);
            return reader.GetData(filters, false);
        }

        #endregion

        #region Public Methods

        public List<GReaderWflctduDto> GetData()
        {
            return GetData(new GFilter<GReaderFilterWflctdu>[0], false);
        }

        #endregion

        #region Trans

        public List<GReaderWflctduDto> Trans_GetData(params GFilter<GReaderFilterWflctdu>[] filters)
        {
            var builder = new GSelectBuilder<GReaderWflctduDto>();
            builder.Add("wflctdu.duvod_prist", null, null, true)
                .When(Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49),
                      s => s.AddRsx("wflctdu.duvod_prist_txt", "wflctdu.duvod_prist_rsx"),
                      s => s.Add("wflctdu.duvod_prist_txt"));
            builder.From("vas.wflctdu wflctdu");
            builder.OrderBy("wflctdu.duvod_prist_txt");

            List<GReaderWflctduDto> dataSet = FillDtoCached<GReaderWflctduDto>("wflctdu", builder.ToString(), int.MaxValue);
            
            return ApplyClientFilter<GReaderFilterWflctdu, GReaderWflctduDto>(dataSet, filters);
        }

        #endregion

        #endregion

        #region Interface

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        List<GReaderWflctduDto> IGReaderWflctdu.GetData(GFilter<GReaderFilterWflctdu>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        public List<GReaderWflctduDto> GetData(GFilter<GReaderFilterWflctdu>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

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
                    CondDbDisconnect();
            }
        }

        #endregion
    }

    #endregion
}
