using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient.Tools;
using DataSourceAttribute=Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute;
using FieldAttribute=Telvovio.General.ApplicationClient.GDataReader.FieldAttribute;
using FilterAttribute=Telvovio.General.ApplicationClient.GDataReader.FilterAttribute;

namespace Telvovio.Adm.Client
{
    #region Data Reader

    ///<summary>Generovaná třída pro čtení dat entity 'GGinsmbx'.
    ///</summary>
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(typeof(IGReaderAdmGinsmbx), typeof(GGinsmbxExtDto), typeof(GReaderFilterGinsmbx))]
    [Field("mailbox", KnownColumn.Mailbox, 80, IsKey = true)]
    [Field("ixs_su_txt", KnownColumn.IsRO, 80)]
    [Field("nazev", KnownColumn.Name, 80)]
    [Field("poznamka", KnownColumn.Note, 100)]

    [Filter("mailbox")]
    [Filter("typ_mbx")]
    public class GReaderGinsmbx : GDataReader, ELDENIAClientGenerator482
    {
        ///<summary>
        ///<para>Je datový zdroj - čtecí server.</para>
        ///</summary>
        private IGReaderAdmGinsmbx m_Reader;

        protected virtual IGReaderAdmGinsmbx Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGReaderAdmGinsmbx)UserProcess.CreateObject(typeof(IGReaderAdmGinsmbx));

                return m_Reader;
            }
            set { m_Reader = value; }
        }

        ///<summary>
        ///<para>Je podkladová datová struktura.</para>
        ///</summary>
        public GGinsmbxExtDto Data = new GGinsmbxExtDto();

        #region -- Private filters fields, provided by FilterAttribute catcher --
        private GBaseFilter<GString> m_FilterMailbox = new GBaseFilter<GString>();

        private GBaseFilter<GInt16> m_FilterTypMbx = new GBaseFilter<GInt16>();
        #endregion -- Private filters fields, converted by FilterAttribute converter --


        public GReaderGinsmbx(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }


        #region -- Fields, provided by FieldAttribute catcher --
        //---------------------------------------------------------

        /// <summary>
        /// Je identifikátor mailboxu v datech.
        /// </summary>
        [Field(IsKey = true)]
        public GString Mailbox
        {
            get { return (GString)Data.mailbox; }
        }

        /// <summary>
        /// Je name-value seznam doplňujících údajů.
        /// </summary>
        [Field]
        public GString IxsSuTxt
        {
            get { return GString.Parse(Data.ixs_su_txt, 65535, true); }
        }

        /// <summary>
        /// Je název mailboxu v datech.
        /// </summary>
        [Field]
        public GString Nazev
        {
            get { return (GString)Data.nazev; }
        }

        /// <summary>
        /// Je poznámka.
        /// </summary>
        [Field]
        public GString Poznamka
        {
            get { return (GString)Data.poznamka; }
        }

        #endregion -- Fields, provided by FieldAttribute catcher --


        protected override void InternalClear()
        {
            Data = new GGinsmbxExtDto();
        }

        #region -- Filters, provided by FilterAttribute catcher --

        /// <summary>
        /// <para>Filtr na pole <c>Mailbox</c> tabulky <c>GINSMBX</c></para>
        ///<para>
        /// Je identifikátor mailboxu v datech.
        ///</para>
        /// </summary>
        ///<value>
        /// není null Filtrovat dle hodnoty
        /// je null Není filtrováno
        /// </value>
        [Filter(FilterColumn = "mailbox")]
        public GBaseFilter<GString> FilterMailbox
        {
            get { return m_FilterMailbox; }
            set { m_FilterMailbox = GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// <para>Filtr na pole <c>typ_mbx</c> tabulky <c>GINSMBX</c></para>
        /// </summary>
        ///<value>
        /// není null Filtrovat dle hodnoty
        /// je null Není filtrováno
        /// </value>
        [Filter(FilterColumn = "typ_mbx")]
        public GBaseFilter<GInt16> FilterTypMbx
        {
            get { return m_FilterTypMbx; }
            set { m_FilterTypMbx = GAppLogicClient.CheckNullFilter(value); }
        }
        #endregion -- Filters, provided by FilterAttribute catcher --


        protected virtual GFilter<GReaderFilterGinsmbx>[] GetFilters()
        {
            return new GFilter<GReaderFilterGinsmbx>[] {
                new GFilter<GReaderFilterGinsmbx, GString>(GReaderFilterGinsmbx.mailbox, FilterMailbox),
                new GFilter<GReaderFilterGinsmbx, GInt16>(GReaderFilterGinsmbx.typ_mbx, FilterTypMbx),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GReaderFilterGinsmbx>> { Filters = GetFilters() };
        }


        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable<GGinsmbxExtDto>();
        }


        public DataTable ReadData(params GFilter<GReaderFilterGinsmbx>[] filters)
        {
            return ReadDbDataFiltered(GFilter<GReaderFilterGinsmbx>.JoinFilters(GetFilters(), filters)).ToDataTable<GGinsmbxExtDto>();
        }

        protected virtual IEnumerable<GGinsmbxExtDto> ReadDbDataFiltered(params GFilter<GReaderFilterGinsmbx>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterGinsmbx>>)c);
        }

        public virtual GAppLogicData<GGinsmbxExtDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterGinsmbx>> c)
        {
            return new GAppLogicData<GGinsmbxExtDto>(c, ReadDbDataFiltered(c.Filters));
        }



        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GGinsmbxExtDto>());
        }


        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GGinsmbxExtDto)dto);
        }

        protected virtual void InternalSetData(GGinsmbxExtDto dto)
        {
            Data.mailbox = dto.mailbox.Trimmed;
            Data.ixs_su_txt = dto.ixs_su_txt.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.poznamka = dto.poznamka.Trimmed;
        }


        public void CopyFrom(GReaderGinsmbx from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }


        #region SetValidData and its overloads

        /// <param name="mailbox"> Je identifikátor mailboxu v datech.</param>
        /// <param name="ixs_su_txt"> Je name-value seznam doplňujících údajů.</param>
        /// <param name="nazev"> Je název mailboxu v datech.</param>
        /// <param name="poznamka"> Je poznámka.</param>
        public bool SetValidData(GString mailbox, GString ixs_su_txt, GString nazev, GString poznamka)
        {
            if ((mailbox == null) || mailbox.IsNull)
            {
                Clear();
                return false;
            }

            Data.mailbox = mailbox;
            Data.ixs_su_txt = ixs_su_txt;
            Data.nazev = nazev;
            Data.poznamka = poznamka;

            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GString mailbox)
        {
            if ((mailbox == null) || mailbox.IsNull)
            {
                Clear();
                return false;
            }

            if ((DataValid)
                && (mailbox.Equals(Data.mailbox)))
            {
                return true;
            }

            return base.SetValidData(ReadDbDataFiltered
                (new GFilter<GReaderFilterGinsmbx>(GReaderFilterGinsmbx.mailbox, mailbox)).FirstOrDefault());
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        #endregion SetValidData and its overloads


        #region Verify

        public override object Verify(object o)
        {
            return Verify((GGinsmbxExtDto)o);
        }


        public virtual GGinsmbxExtDto Verify(GGinsmbxExtDto o)
        {
            SetValidData(o.mailbox);
            return Data;
        }
        #endregion Verify
    }
    #endregion DataReader

}
