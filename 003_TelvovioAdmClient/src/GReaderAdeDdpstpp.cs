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
   [GDataReader.DataSource(typeof(IGReaderAdeDdpstpp), typeof(GDdpstppDto), typeof(FilterGAdeDdpstpp))]
   [GDataReader.Field("typ_phl", IsKey = true)]
   [GDataReader.Field("nazev")]
   [GDataReader.Field("aktivita")]
   [GDataReader.Filter("typ_phl")]
   [GDataReader.Filter("aktivita")]
   [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
   public class GReaderAdeDdpstpp : GDataReader, ELDENIAClientGenerator482
   {
      #region Local variables and properties
      private IGReaderAdeDdpstpp m_Reader;
      protected virtual IGReaderAdeDdpstpp Reader
      {
         get
         {
            if (m_Reader == null)
            {
               m_Reader = (IGReaderAdeDdpstpp) UserProcess.CreateObject(typeof(IGReaderAdeDdpstpp));
            }
            return m_Reader;
         }
         set
         {
            m_Reader = value;
         }
      }
      #endregion

	   public GDdpstppDto Data = new GDdpstppDto();

      private GBaseFilter<GString> m_FilterTypPhl = new GBaseFilter<GString>();
      private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
        
      #region Constructor
      public GReaderAdeDdpstpp(GUserProcess userProcess)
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
      public GString TypPhl
      {
         get
         {
            return GString.Parse(Data.typ_phl, 4, true);
         }
      }
      [GDataReader.Field()]
      public GString Nazev
      {
         get
         {
            return GString.Parse(Data.nazev, 50, true);
         }
      }
      [GDataReader.Field()]
      public GInt16 Aktivita
      {
         get
         {
            return GInt16.Parse(Data.aktivita, true);
         }
      }
      #endregion
      #region Set

      protected override void InternalClear()
      {
         Data = new GDdpstppDto();
      }
      #endregion

      #region Filters

      [GDataReader.Filter(FilterColumn = "typ_phl")]
      public GBaseFilter<GString> FilterTypPhl
      {
          get { return m_FilterTypPhl; }
          set { m_FilterTypPhl = GAppLogicClient.CheckNullFilter(value); }
       }
       [GDataReader.Filter(FilterColumn = "aktivita")]
      public GBaseFilter<GInt16> FilterAktivita
      {
          get { return m_FilterAktivita; }
          set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
       }
      #endregion
      #region List
      protected virtual GFilter<FilterGAdeDdpstpp>[] GetFilters()
      {
         return new GFilter<FilterGAdeDdpstpp>[] {
          new GFilter<FilterGAdeDdpstpp, GString>(FilterGAdeDdpstpp.typ_phl, FilterTypPhl),
          new GFilter<FilterGAdeDdpstpp, GInt16>(FilterGAdeDdpstpp.aktivita, FilterAktivita)				
		   };
      }
      public override IGAppLogicDataRequest CreateRequest()
      {
         return new GAppLogicDataRequest<GFilter<FilterGAdeDdpstpp>>
         {
            Filters = GetFilters()
         };
      }

      protected override DataTable ReadDbData()
      {
         return ReadDbDataFiltered(GetFilters()).ToDataTable();
      }

      public DataTable ReadData(params GFilter<FilterGAdeDdpstpp>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterGAdeDdpstpp>.JoinFilters(GetFilters(), filters)).ToDataTable();
      }

      protected virtual IEnumerable<GDdpstppDto> ReadDbDataFiltered(params GFilter<FilterGAdeDdpstpp>[] filters)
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
         return ReadData((GAppLogicDataRequest<GFilter<FilterGAdeDdpstpp>>)c);
      }

      public virtual GAppLogicData<GDdpstppDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdeDdpstpp>> c)
      {
         return new GAppLogicData<GDdpstppDto>(c, ReadDbDataFiltered(c.Filters));
      }
      #endregion
      #region SetData(s)
      protected override void InternalSetData(DataRow row)
      {
	InternalSetData(row.ToDto<GDdpstppDto>());
      }
      protected override void InternalSetData(IGDto dto)
      {
	InternalSetData((GDdpstppDto)dto);
      }

      protected virtual void InternalSetData(GDdpstppDto dto)
      {
         Data.typ_phl = dto.typ_phl.Trimmed;
         Data.nazev = dto.nazev.Trimmed;
         Data.aktivita = dto.aktivita;
      }      
      #endregion
            
      public void CopyFrom(GReaderAdeDdpstpp from)
      {
         Data = GDtoConverter.DeepClone(from.Data);
         m_bDataValid = from.m_bDataValid;
      }
      #region key
      public bool SetValidData(GString typ_phl, GString nazev, GInt16 aktivita)
      {
         if (typ_phl == null || typ_phl.IsNull)
      {
            Clear();
            return false;
      }
      Data.typ_phl = typ_phl;
      Data.nazev = nazev;
      Data.aktivita = aktivita;
         m_bDataValid = true;
         return true;
      }
      public bool SetValidData(GString typ_phl)
      {
         if (typ_phl == null || typ_phl.IsNull)
         {
            Clear();
            return false;
         }
         else
         {
            if (DataValid && typ_phl.Equals(Data.typ_phl))
               return true;
         }

         return SetValidData(ReadDbDataFiltered(new GFilter<FilterGAdeDdpstpp>(FilterGAdeDdpstpp.typ_phl, (GString)typ_phl)).FirstOrDefault());
      }
      public override void SetValidDataFromKeys(string[] keys)
      {
	 SetValidData(GString.Parse(keys[0]));
      }
      #endregion
      public override object Verify(object o)
      {
         return Verify((GDdpstppDto)o);
      }
      public virtual GDdpstppDto Verify(GDdpstppDto o)
      {
         SetValidData(o.typ_phl);
         return Data;
      }
   }
}
