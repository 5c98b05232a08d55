/*
 * Two non-cancellable async tasks query documents related to a request Ixp through a lazily
 * created GWflvpis. One counts related documents whose aktivita equals 100. The other fills the
 * given dto with related documents, optionally limited by the same filter, and with the result of
 * SeznamSouvisejicichCJ. Both wrap a GException in a new GException with fixed message numbers and
 * the original as inner exception; other exceptions pass through unchanged.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System.Security;

namespace Telvovio.Wfl.Server
{
    [SecurityCritical]
    public class GEpkSouvisDokCountAsyncTask : GAsyncTaskServer<GSouvisejiciDokumentyDto, GInt16>
    {
        /// <summary>
        /// Backing property for Wflvpis, which creates the GWflvpis on first access and reuses it
        /// for the life of the task instance.
        /// </summary>
        private GWflvpis _Wflvpis { get; set; }
        public GWflvpis Wflvpis
        {
            get
            {
                if (_Wflvpis == null)
                {
                    _Wflvpis = new GWflvpis();
                }
                return _Wflvpis;
            }
        }

        public override bool IsCancellable => false;

        public override bool IsRelationOnly => true;

        public GEpkSouvisDokCountAsyncTask() : base(false)
        {
        }
        [SecurityCritical]
        protected override GInt16 RunAsync(GSouvisejiciDokumentyDto dto, General.ApplicationInterface.GAsyncProgressDto lastProgress)
        {
            try
            {
                // Counts only documents with aktivita equal to 100, the same filter the list task
                // applies when pouzeAktivni is set.
                return new GInt16(Wflvpis.PocetSouvisejicichDokumentu(dto.Ixp, new GFilter<ColWflvpis>(ColWflvpis.aktivita, OperatorEnum.Equals, new GInt16(100))));
            }
            catch (GException e)
            {
                throw new GException(32000041, 32000068, e);
            }
        }
    }

    [SecurityCritical]
    public class GEpkSouvisDokAsyncTask : GAsyncTaskServer<GSouvisejiciDokumentyDto, GSouvisejiciDokumentyDto>
    {
        private GWflvpis _Wflvpis { get; set; }

        public GWflvpis Wflvpis
        {
            get
            {
                if (_Wflvpis == null)
                {
                    _Wflvpis = new GWflvpis();
                }
                return _Wflvpis;
            }
        }

        public override bool IsCancellable => false;
        public override bool IsRelationOnly => true;
        public GEpkSouvisDokAsyncTask() : base(false)
        {
        }
        [SecurityCritical]
        protected override GSouvisejiciDokumentyDto RunAsync(GSouvisejiciDokumentyDto dto, General.ApplicationInterface.GAsyncProgressDto lastProgress)
        {
            try
            {
                // pouzeAktivni picks between that filter and an empty filter array; both branches
                // convert the returned table to dto form the same way.
                if (dto.pouzeAktivni)
                {
                    GFilter<ColWflvpis>[] filter = { new GFilter<ColWflvpis>(ColWflvpis.aktivita, OperatorEnum.Equals, new GInt16(100)) };
                    SeznamSouvisejicichDokumentuDataSet.SeznamSouvisejicichDokumentuDataTable seznam = Wflvpis.SeznamSouvisejicichDokumentu(dto.Ixp, filter);
                    dto.SouvisejiciDokumenty = GSeznamSouvisejicichDokumentuDto.PrevedNaDto(seznam);
                }
                else
                {
                    GFilter<ColWflvpis>[] filter = { };
                    SeznamSouvisejicichDokumentuDataSet.SeznamSouvisejicichDokumentuDataTable seznam = Wflvpis.SeznamSouvisejicichDokumentu(dto.Ixp, filter);
                    dto.SouvisejiciDokumenty = GSeznamSouvisejicichDokumentuDto.PrevedNaDto(seznam);
                }

                dto.SouvisejiciSpisy = Wflvpis.SeznamSouvisejicichCJ(dto.Ixp);
                // The input dto itself is filled and returned, not a new one.
                return dto;
            }
            catch (GException e)
            {
                throw new GException(32000040, 32000068, e);
            }

        }
    }
}
