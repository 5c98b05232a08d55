using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
	[DataSourceAttribute(typeof(IGReaderAdmGincakt), typeof(GReaderAdmGincaktDto), typeof(GFilterReaderAdmGincakt))]
	[FieldAttribute("aktivita", IsKey = true)]
	[FieldAttribute("aktivita_txt")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.68.0.0")]
	public class GReaderAdmGincakt: GDataReader, ELDENIAClientGenerator482
	{
		private IGReaderAdmGincakt m_Reader;

		/// <summary>
		/// Class furnishing data reads.
		/// </summary>
		protected virtual IGReaderAdmGincakt Reader
		{
			get { if (m_Reader == null) m_Reader = (IGReaderAdmGincakt)UserProcess.CreateObject(typeof(IGReaderAdmGincakt)); return m_Reader; }
			set { m_Reader = value; }
		}

		public GReaderAdmGincaktDto Data = new GReaderAdmGincaktDto();

		public GReaderAdmGincakt(GUserProcess userProcess): base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey=true)]
		public GInt16 Aktivita
		{
			get{ return GInt16.Parse(Data.aktivita, true); }
		}

		[FieldAttribute]
		public GString AktivitaTxt
		{
			get{ return GString.Parse(Data.aktivita_txt, 65535, true); }
		}

		protected override void InternalClear()
		{
			Data = new GReaderAdmGincaktDto();
		}
		protected virtual GFilter<GFilterReaderAdmGincakt>[] GetFilters()
		{
			return new GFilter<GFilterReaderAdmGincakt>[] 
				{
				 };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincakt>>(){ Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<GFilterReaderAdmGincakt>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGincakt>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<GReaderAdmGincaktDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincakt>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincakt>>)c);
		}

		public virtual GAppLogicData<GReaderAdmGincaktDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincakt>> c)
		{
			return new GAppLogicData<GReaderAdmGincaktDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData((GReaderAdmGincaktDto)GDtoConverter.ToDto<GReaderAdmGincaktDto>(row));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderAdmGincaktDto)dto);
		}

		protected virtual void InternalSetData(GReaderAdmGincaktDto dto)
		{
			Data.aktivita = dto.aktivita;
			Data.aktivita_txt = dto.aktivita_txt.Trimmed;
		}

		public void CopyFrom(GReaderAdmGincakt from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}


		public bool SetValidData(GInt16 aktivita, GString aktivita_txt)
		{
			if (aktivita == null || aktivita.IsNull)
			{
				Clear();
				return false;
			}

			Data.aktivita = aktivita;
			Data.aktivita_txt = aktivita_txt;
			m_bDataValid = true;

			return true;
		}

		public bool SetValidData(GInt16 aktivita)
		{
			if (aktivita == null || aktivita.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && aktivita.Equals(Data.aktivita))
			{
				return true;
			}

			var data = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGincakt>(GFilterReaderAdmGincakt.aktivita, aktivita));

			return SetValidData(data.FirstOrDefault());
		}
		
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderAdmGincaktDto)o);
		}

		public virtual GReaderAdmGincaktDto Verify(GReaderAdmGincaktDto o)
		{
			SetValidData(o.aktivita);

			return Data;
		}
	}
}
