using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Client
{
	#region GReaderWflcpak
	/// <summary>
	/// GReaderWflcpak
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(Interface.IGReaderWflcpak), typeof(Interface.GReaderWflcpakDto), typeof(Interface.GFilterReaderWflcpak))]

	[Field("priz_akr", IsKey = true)]
	[Field("priz_akr_txt")]

	[Filter("priz_akr")]
	public class GReaderWflcpak : GDataReader , Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Interface.IGReaderWflcpak m_Reader = null;
		
		protected virtual Interface.IGReaderWflcpak Reader
		{
			get 
			{
				if (m_Reader == null)
					m_Reader = (Interface.IGReaderWflcpak)UserProcess.CreateObject(typeof(Interface.IGReaderWflcpak));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		
		public Interface.GReaderWflcpakDto Data = new Interface.GReaderWflcpakDto();
		
		private GBaseFilter<GInt16> m_FilterPrizAkr = new GBaseFilter<GInt16>();
 
		public GReaderWflcpak(GUserProcess userProcess) : base(userProcess)
		{
		}

public override object GetDto()
{
	return this.Data;
}
 
		#region DtoAccessors
		
		[Field(IsKey = true)]
		public GInt16 PrizAkr
		{
			get 
			{
				return GInt16.Parse(Data.priz_akr, true);
			}
		}
		
		[Field]
		public GString PrizAkrTxt
		{
			get 
			{
				return GString.Parse(Data.priz_akr_txt, 100, true);
			}
		}
		
		#endregion
		
		protected override void InternalClear()
		{
			Data = new Interface.GReaderWflcpakDto();
		}

		#region Filters
 
		[Filter(FilterColumn = "priz_akr")]
		public GBaseFilter<GInt16> FilterPrizAkr
		{
			get { return m_FilterPrizAkr; }
			set 
			{
				m_FilterPrizAkr = GAppLogicClient.CheckNullFilter(value);
			}
		}
 		
		protected virtual Telvovio.General.GFilter<Interface.GFilterReaderWflcpak>[] GetFilters()
		{
			return new Telvovio.General.GFilter<Interface.GFilterReaderWflcpak>[] 
			{		
				new GFilter<Interface.GFilterReaderWflcpak, GInt16>(Interface.GFilterReaderWflcpak.priz_akr, FilterPrizAkr), 
			};	
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Interface.GFilterReaderWflcpak>>() { Filters = GetFilters() };
		}

		#endregion
		
		protected override System.Data.DataTable ReadDbData()
		{
		    return Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public System.Data.DataTable ReadData(params GFilter<Interface.GFilterReaderWflcpak>[] filters)
		{
		    return Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Interface.GFilterReaderWflcpak>.JoinFilters(GetFilters(), filters)));
		}
		
		
		protected virtual IEnumerable<Interface.GReaderWflcpakDto> ReadDbDataFiltered(params Telvovio.General.GFilter<Interface.GFilterReaderWflcpak>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<Interface.GFilterReaderWflcpak>>)c);
		}
		public virtual GAppLogicData<Interface.GReaderWflcpakDto> ReadData(GAppLogicDataRequest<GFilter<Interface.GFilterReaderWflcpak>> c)
		{
			return new GAppLogicData<Interface.GReaderWflcpakDto>(c, ReadDbDataFiltered(c.Filters));
		}


        protected override void InternalSetData(System.Data.DataRow row)
        {
            InternalSetData(row.ToDto<Interface.GReaderWflcpakDto>());
        }
        protected override void InternalSetData(IGDto dto) 
        {
            InternalSetData((Interface.GReaderWflcpakDto)dto); 
        }
        protected virtual void InternalSetData(Interface.GReaderWflcpakDto dto)
        {
            Data.priz_akr = dto.priz_akr;
            Data.priz_akr_txt = dto.priz_akr_txt.Trimmed;
        }

        public void CopyFrom(GReaderWflcpak from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
 
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public bool SetValidData(GInt16 priz_akr, GString priz_akr_txt)
        {
            if (priz_akr == null || priz_akr.IsNull)
            {
                Clear();
                return false;
            }

            Data.priz_akr = priz_akr;
            Data.priz_akr_txt = priz_akr_txt; 
    
            m_bDataValid = true;

            return true;
        }
        
        public bool SetValidData(GInt16 priz_akr)
        {
            if (priz_akr == null || priz_akr.IsNull)
            {
                Clear();
                return false;
            }

            if (this.DataValid)
            {
                if (priz_akr.Equals(Data.priz_akr))
                    return true;
            }

            IEnumerable<Telvovio.Adm.Interface.GReaderWflcpakDto> d = ReadDbDataFiltered(
                new GFilter<Telvovio.Adm.Interface.GFilterReaderWflcpak>(Telvovio.Adm.Interface.GFilterReaderWflcpak.priz_akr, priz_akr));

            return SetValidData(d.FirstOrDefault());
        }

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Interface.GReaderWflcpakDto)o);
		}
 
		public virtual Interface.GReaderWflcpakDto Verify(Interface.GReaderWflcpakDto o)
		{
			this.SetValidData(
                (GInt16)o.priz_akr);

			return this.Data;
		}			

	}
	#endregion

		#region GReaderWindowsLogins
	/// <summary>
	/// GReaderWindowsLogins
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(Interface.IGReaderWindowsLogins), typeof(Interface.GReaderWindowsLoginsDto), typeof(Interface.GFilterReaderWindowsLogins))]

	[Field("name", IsKey = true)]

	[Filter("name")]
	public class GReaderWindowsLogins : GDataReader , Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Interface.IGReaderWindowsLogins m_Reader = null;
		
		protected virtual Interface.IGReaderWindowsLogins Reader
		{
			get 
			{
				if (m_Reader == null)
					m_Reader = (Interface.IGReaderWindowsLogins)UserProcess.CreateObject(typeof(Interface.IGReaderWindowsLogins));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		
		public Interface.GReaderWindowsLoginsDto Data = new Interface.GReaderWindowsLoginsDto();
		
		private GBaseFilter<GString> m_FilterName = new GBaseFilter<GString>();
 
		public GReaderWindowsLogins(GUserProcess userProcess) : base(userProcess)
		{
		}

public override object GetDto()
{
	return this.Data;
}
 
		#region DtoAccessors
		
		[Field(IsKey = true)]
		public GString Name
		{
			get 
			{
				return GString.Parse(Data.name, 255, true);
			}
		}
		
		#endregion
		
		protected override void InternalClear()
		{
			Data = new Interface.GReaderWindowsLoginsDto();
		}

		#region Filters
 
		[Filter(FilterColumn = "name")]
		public GBaseFilter<GString> FilterName
		{
			get { return m_FilterName; }
			set 
			{
				m_FilterName = GAppLogicClient.CheckNullFilter(value);
			}
		}
 		
		protected virtual Telvovio.General.GFilter<Interface.GFilterReaderWindowsLogins>[] GetFilters()
		{
			return new Telvovio.General.GFilter<Interface.GFilterReaderWindowsLogins>[] 
			{		
				new GFilter<Interface.GFilterReaderWindowsLogins, GString>(Interface.GFilterReaderWindowsLogins.name, FilterName), 
			};	
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Interface.GFilterReaderWindowsLogins>>() { Filters = GetFilters() };
		}

		#endregion
		
		protected override System.Data.DataTable ReadDbData()
		{
		    return Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public System.Data.DataTable ReadData(params GFilter<Interface.GFilterReaderWindowsLogins>[] filters)
		{
		    return Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Interface.GFilterReaderWindowsLogins>.JoinFilters(GetFilters(), filters)));
		}
		
		
		protected virtual IEnumerable<Interface.GReaderWindowsLoginsDto> ReadDbDataFiltered(params Telvovio.General.GFilter<Interface.GFilterReaderWindowsLogins>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<Interface.GFilterReaderWindowsLogins>>)c);
		}
		public virtual GAppLogicData<Interface.GReaderWindowsLoginsDto> ReadData(GAppLogicDataRequest<GFilter<Interface.GFilterReaderWindowsLogins>> c)
		{
			return new GAppLogicData<Interface.GReaderWindowsLoginsDto>(c, ReadDbDataFiltered(c.Filters));
		}


        protected override void InternalSetData(System.Data.DataRow row)
        {
            InternalSetData(row.ToDto<Interface.GReaderWindowsLoginsDto>());
        }
        protected override void InternalSetData(IGDto dto) 
        {
            InternalSetData((Interface.GReaderWindowsLoginsDto)dto); 
        }
        protected virtual void InternalSetData(Interface.GReaderWindowsLoginsDto dto)
        {
            Data.name = dto.name.Trimmed;
        }

        public void CopyFrom(GReaderWindowsLogins from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
 
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public bool SetValidData(GString name)
        {
            if (name == null || name.IsNull)
            {
                Clear();
                return false;
            }

            Data.name = name;

    
            m_bDataValid = true;

            return true;
        }
        



		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Interface.GReaderWindowsLoginsDto)o);
		}
 
		public virtual Interface.GReaderWindowsLoginsDto Verify(Interface.GReaderWindowsLoginsDto o)
		{
			this.SetValidData(
                (GString)o.name);

			return this.Data;
		}			

	}
	#endregion

		#region GReaderGincorj
	/// <summary>
	/// GReaderGincorj
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(Interface.IGGincorj), typeof(Interface.GGincorjDto), typeof(Interface.FilterGincorj))]

	[Field("uroven_orj", IsKey = true)]
	[Field("uroven_orj_txt")]
	[Field("aktivita")]

	[Filter("uroven_orj")]
	public class GReaderGincorj : GDataReader , Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Interface.IGGincorj m_Reader = null;
		
		protected virtual Interface.IGGincorj Reader
		{
			get 
			{
				if (m_Reader == null)
					m_Reader = (Interface.IGGincorj)UserProcess.CreateObject(typeof(Interface.IGGincorj));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		
		public Interface.GGincorjDto Data = new Interface.GGincorjDto();
		
		private GBaseFilter<GInt16> m_FilterUrovenOrj = new GBaseFilter<GInt16>();
 
		public GReaderGincorj(GUserProcess userProcess) : base(userProcess)
		{
		}

public override object GetDto()
{
	return this.Data;
}
 
		#region DtoAccessors
		
		[Field(IsKey = true)]
		public GInt16 UrovenOrj
		{
			get 
			{
				return GInt16.Parse(Data.uroven_orj, true);
			}
		}
		
		[Field]
		public GString UrovenOrjTxt
		{
			get 
			{
				return GString.Parse(Data.uroven_orj_txt, 50, true);
			}
		}
		
		[Field]
		public GInt16 Aktivita
		{
			get 
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}
		
		#endregion
		
		protected override void InternalClear()
		{
			Data = new Interface.GGincorjDto();
		}

		#region Filters
 
		[Filter(FilterColumn = "uroven_orj")]
		public GBaseFilter<GInt16> FilterUrovenOrj
		{
			get { return m_FilterUrovenOrj; }
			set 
			{
				m_FilterUrovenOrj = GAppLogicClient.CheckNullFilter(value);
			}
		}
 		
		protected virtual Telvovio.General.GFilter<Interface.FilterGincorj>[] GetFilters()
		{
			return new Telvovio.General.GFilter<Interface.FilterGincorj>[] 
			{		
				new GFilter<Interface.FilterGincorj, GInt16>(Interface.FilterGincorj.uroven_orj, FilterUrovenOrj), 
			};	
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Interface.FilterGincorj>>() { Filters = GetFilters() };
		}

		#endregion
		
		protected override System.Data.DataTable ReadDbData()
		{
		    return Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public System.Data.DataTable ReadData(params GFilter<Interface.FilterGincorj>[] filters)
		{
		    return Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Interface.FilterGincorj>.JoinFilters(GetFilters(), filters)));
		}
		
		
		protected virtual IEnumerable<Interface.GGincorjDto> ReadDbDataFiltered(params Telvovio.General.GFilter<Interface.FilterGincorj>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterGincorj>>)c);
		}
		public virtual GAppLogicData<Interface.GGincorjDto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterGincorj>> c)
		{
			return new GAppLogicData<Interface.GGincorjDto>(c, ReadDbDataFiltered(c.Filters));
		}


        protected override void InternalSetData(System.Data.DataRow row)
        {
            InternalSetData(row.ToDto<Interface.GGincorjDto>());
        }
        protected override void InternalSetData(IGDto dto) 
        {
            InternalSetData((Interface.GGincorjDto)dto); 
        }
        protected virtual void InternalSetData(Interface.GGincorjDto dto)
        {
            Data.uroven_orj = dto.uroven_orj;
            Data.uroven_orj_txt = dto.uroven_orj_txt.Trimmed;
            Data.aktivita = dto.aktivita;
        }

        public void CopyFrom(GReaderGincorj from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
 
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public bool SetValidData(GInt16 uroven_orj, GString uroven_orj_txt, GInt16 aktivita)
        {
            if (uroven_orj == null || uroven_orj.IsNull)
            {
                Clear();
                return false;
            }

            Data.uroven_orj = uroven_orj;
            Data.uroven_orj_txt = uroven_orj_txt; 
            Data.aktivita = aktivita; 
    
            m_bDataValid = true;

            return true;
        }
        
        public bool SetValidData(GInt16 uroven_orj)
        {
            if (uroven_orj == null || uroven_orj.IsNull)
            {
                Clear();
                return false;
            }

            if (this.DataValid)
            {
                if (uroven_orj.Equals(Data.uroven_orj))
                    return true;
            }

            IEnumerable<Telvovio.Adm.Interface.GGincorjDto> d = ReadDbDataFiltered(
                new GFilter<Telvovio.Adm.Interface.FilterGincorj>(Telvovio.Adm.Interface.FilterGincorj.uroven_orj, uroven_orj));

            return SetValidData(d.FirstOrDefault());
        }

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Interface.GGincorjDto)o);
		}
 
		public virtual Interface.GGincorjDto Verify(Interface.GGincorjDto o)
		{
			this.SetValidData(
                (GInt16)o.uroven_orj);

			return this.Data;
		}			

	}
	#endregion

		#region GReaderDbLogins
	/// <summary>
	/// GReaderDbLogins
	/// </summary>
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[DataSource(typeof(Interface.IGReaderDbLogins), typeof(Interface.GReaderDbLoginsDto), typeof(Interface.GFilterReaderDbLogins))]

	[Field("name", IsKey = true)]

	[Filter("name")]
	public class GReaderDbLogins : GDataReader , Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Interface.IGReaderDbLogins m_Reader = null;
		
		protected virtual Interface.IGReaderDbLogins Reader
		{
			get 
			{
				if (m_Reader == null)
					m_Reader = (Interface.IGReaderDbLogins)UserProcess.CreateObject(typeof(Interface.IGReaderDbLogins));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		
		public Interface.GReaderDbLoginsDto Data = new Interface.GReaderDbLoginsDto();
		
		private GBaseFilter<GString> m_FilterName = new GBaseFilter<GString>();
 
		public GReaderDbLogins(GUserProcess userProcess) : base(userProcess)
		{
		}

public override object GetDto()
{
	return this.Data;
}
 
		#region DtoAccessors
		
		[Field(IsKey = true)]
		public GString Name
		{
			get 
			{
				return GString.Parse(Data.name, 255, true);
			}
		}
		
		#endregion
		
		protected override void InternalClear()
		{
			Data = new Interface.GReaderDbLoginsDto();
		}

		#region Filters
 
		[Filter(FilterColumn = "name")]
		public GBaseFilter<GString> FilterName
		{
			get { return m_FilterName; }
			set 
			{
				m_FilterName = GAppLogicClient.CheckNullFilter(value);
			}
		}
 		
		protected virtual Telvovio.General.GFilter<Interface.GFilterReaderDbLogins>[] GetFilters()
		{
			return new Telvovio.General.GFilter<Interface.GFilterReaderDbLogins>[] 
			{		
				new GFilter<Interface.GFilterReaderDbLogins, GString>(Interface.GFilterReaderDbLogins.name, FilterName), 
			};	
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<Interface.GFilterReaderDbLogins>>() { Filters = GetFilters() };
		}

		#endregion
		
		protected override System.Data.DataTable ReadDbData()
		{
		    return Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public System.Data.DataTable ReadData(params GFilter<Interface.GFilterReaderDbLogins>[] filters)
		{
		    return Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<Interface.GFilterReaderDbLogins>.JoinFilters(GetFilters(), filters)));
		}
		
		
		protected virtual IEnumerable<Interface.GReaderDbLoginsDto> ReadDbDataFiltered(params Telvovio.General.GFilter<Interface.GFilterReaderDbLogins>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<Interface.GFilterReaderDbLogins>>)c);
		}
		public virtual GAppLogicData<Interface.GReaderDbLoginsDto> ReadData(GAppLogicDataRequest<GFilter<Interface.GFilterReaderDbLogins>> c)
		{
			return new GAppLogicData<Interface.GReaderDbLoginsDto>(c, ReadDbDataFiltered(c.Filters));
		}


        protected override void InternalSetData(System.Data.DataRow row)
        {
            InternalSetData(row.ToDto<Interface.GReaderDbLoginsDto>());
        }
        protected override void InternalSetData(IGDto dto) 
        {
            InternalSetData((Interface.GReaderDbLoginsDto)dto); 
        }
        protected virtual void InternalSetData(Interface.GReaderDbLoginsDto dto)
        {
            Data.name = dto.name.Trimmed;
        }

        public void CopyFrom(GReaderDbLogins from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
 
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public bool SetValidData(GString name)
        {
            if (name == null || name.IsNull)
            {
                Clear();
                return false;
            }

            Data.name = name;

    
            m_bDataValid = true;

            return true;
        }
        



		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Interface.GReaderDbLoginsDto)o);
		}
 
		public virtual Interface.GReaderDbLoginsDto Verify(Interface.GReaderDbLoginsDto o)
		{
			this.SetValidData(
                (GString)o.name);

			return this.Data;
		}			

	}
	#endregion

}
