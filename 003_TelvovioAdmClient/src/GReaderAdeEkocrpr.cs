using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
   [GDataReader.DataSource(typeof(IGReaderAdeEkocrpr), typeof(GEkocrprDto), typeof(FilterGAdeEkocrpr))]
   [GDataReader.Field("priz_rpr", IsKey = true)]
   [GDataReader.Field("priz_rpr_txt")]
   [GDataReader.Field("k_v")]
   [GDataReader.Field("k_s")]
   [GDataReader.Filter("priz_rpr")]
   [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
   public class GReaderAdeEkocrpr : GDataReader, ELDENIAClientGenerator482
   {
      #region Local variables and properties
      private IGReaderAdeEkocrpr m_Reader;
      protected virtual IGReaderAdeEkocrpr Reader
      {
         get
         {
            if (m_Reader == null)
            {
               m_Reader = (IGReaderAdeEkocrpr) UserProcess.CreateObject(typeof(IGReaderAdeEkocrpr));
            }
            return m_Reader;
         }
         set
         {
            m_Reader = value;
         }
      }
      #endregion

	   public GEkocrprDto Data = new GEkocrprDto();

      private GBaseFilter<GInt16> m_FilterPrizRpr = new GBaseFilter<GInt16>();
        
      #region Constructor
      public GReaderAdeEkocrpr(GUserProcess userProcess)
         : base(userProcess)
      {
      }
      #endregion

	   public override object GetDto()
      {
         return Data;
      }
      #region Access
      [GDataReader.Field(IsKey = true)]
      public GInt16 PrizRpr
      {
         get
         {
            return GInt16.Parse(Data.priz_rpr, true);
         }
      }
      [GDataReader.Field()]
      public GString PrizRprTxt
      {
         get
         {
            return GString.Parse(Data.priz_rpr_txt, 50, true);
         }
      }
      [GDataReader.Field()]
      public GInt16 KV
      {
         get
         {
            return GInt16.Parse(Data.k_v, true);
         }
      }
      [GDataReader.Field()]
      public GString KS
      {
         get
         {
            return GString.Parse(Data.k_s, 15, true);
         }
      }
      #endregion
      #region Set

      protected override void InternalClear()
      {
         Data = new GEkocrprDto();
      }
      #endregion

      #region Filters

      [GDataReader.Filter(FilterColumn = "priz_rpr")]
      public GBaseFilter<GInt16> FilterPrizRpr
      {
          get { return m_FilterPrizRpr; }
          set { m_FilterPrizRpr = GAppLogicClient.CheckNullFilter(value); }
       }
      #endregion
      #region List
      protected virtual GFilter<FilterGAdeEkocrpr>[] GetFilters()
      {
         return new[] {
          new GFilter<FilterGAdeEkocrpr, GInt16>(FilterGAdeEkocrpr.priz_rpr, FilterPrizRpr)				
		   };
      }
      public override IGAppLogicDataRequest CreateRequest()
      {
         return new GAppLogicDataRequest<GFilter<FilterGAdeEkocrpr>>
         {
            Filters = GetFilters()
         };
      }

      protected override DataTable ReadDbData()
      {
         return ReadDbDataFiltered(GetFilters()).ToDataTable();
      }

      public DataTable ReadData(params GFilter<FilterGAdeEkocrpr>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterGAdeEkocrpr>.JoinFilters(GetFilters(), filters)).ToDataTable();
      }

      protected virtual IEnumerable<GEkocrprDto> ReadDbDataFiltered(params GFilter<FilterGAdeEkocrpr>[] filters)
      {
         try
         {
            OnDbReadStart();
            return Reader.GetData(filters.Shrink());
         }
         finally
         {
            OnDbReadEnd();
         }
      }

      public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
      {
         return ReadData((GAppLogicDataRequest<GFilter<FilterGAdeEkocrpr>>)c);
      }

      public virtual GAppLogicData<GEkocrprDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdeEkocrpr>> c)
      {
         return new GAppLogicData<GEkocrprDto>(c, ReadDbDataFiltered(c.Filters));
      }
      #endregion
      #region SetData(s)
      protected override void InternalSetData(DataRow row)
      {
	InternalSetData(row.ToDto<GEkocrprDto>());
      }
      protected override void InternalSetData(IGDto dto)
      {
	InternalSetData((GEkocrprDto)dto);
      }

      protected virtual void InternalSetData(GEkocrprDto dto)
      {
         Data.priz_rpr = dto.priz_rpr;
         Data.priz_rpr_txt = dto.priz_rpr_txt.Trimmed;
         Data.k_v = dto.k_v;
         Data.k_s = dto.k_s.Trimmed;
      }      
      #endregion
            
      public void CopyFrom(GReaderAdeEkocrpr from)
      {
         Data = GDtoConverter.DeepClone(from.Data);
         m_bDataValid = from.DataValid;
      }
      #region key
      public bool SetValidData(GInt16 priz_rpr, GString priz_rpr_txt, GInt16 k_v, GString k_s)
      {
         if (priz_rpr == null || priz_rpr.IsNull)
      {
            Clear();
            return false;
      }
      Data.priz_rpr = priz_rpr;
      Data.priz_rpr_txt = priz_rpr_txt;
      Data.k_v = k_v;
      Data.k_s = k_s;
         m_bDataValid = true;
         return true;
      }
      public bool SetValidData(GInt16 priz_rpr)
      {
         if (priz_rpr == null || priz_rpr.IsNull)
         {
            Clear();
            return false;
         }
         else
         {
            if (DataValid && priz_rpr.Equals(Data.priz_rpr))
               return true;
         }

         return SetValidData(ReadDbDataFiltered(new GFilter<FilterGAdeEkocrpr>(FilterGAdeEkocrpr.priz_rpr, (GInt16)priz_rpr)).FirstOrDefault());
      }
      public override void SetValidDataFromKeys(string[] keys)
      {
	 SetValidData(GInt16.Parse(keys[0]));
      }
      #endregion
      public override object Verify(object o)
      {
         return Verify((GEkocrprDto)o);
      }
      public virtual GEkocrprDto Verify(GEkocrprDto o)
      {
         SetValidData(o.priz_rpr);
         return Data;
      }
   }
}
