using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Adm.Client
{

/// <summary>
/// Alles, was man braucht, um 'AdmGincpkf' zu lesen.
/// </summary>
[DataSource(typeof(IGReaderAdmGincpkf), typeof(GGincpkfDto), typeof(GFilterReaderAdmGincpkf))]
[Field("priz_kon_form", IsKey = true)]
[Field("priz_kon_form_txt")]
[Field("k_v")]
[Field("k_s")]
[Filter("priz_kon_form")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.30.0.0")]
public class GReaderAdmGincpkf : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    private IGReaderAdmGincpkf m_Reader = null;
    protected virtual IGReaderAdmGincpkf Reader
    {
        get
        {
            if (m_Reader == null)
            {
                m_Reader = (IGReaderAdmGincpkf)UserProcess.CreateObject(typeof(IGReaderAdmGincpkf));
            }
            return m_Reader;
        }
        set
        {
            m_Reader = value;
        }
    }

    public GGincpkfDto Data = new GGincpkfDto();
    
        // --- FilterPrizKonForm -------------------------------------------------------
    GBaseFilter<GInt16> m_FilterPrizKonForm = new GBaseFilter<GInt16>();

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="userProcess">A GUserProcess / GSrvUserHandler object</param>
    public GReaderAdmGincpkf(GUserProcess userProcess) : base(userProcess)
    {
    }

    // --- Common Functions --------------------------------------------------------
    public override object GetDto()
    {
        return Data;
    }

    [Field(IsKey = true)]
    public GInt16 PrizKonForm
    {
        get
        {
            return GInt16.Parse(Data.priz_kon_form, true);
        }
    }

    [Field()]
    public GString PrizKonFormTxt
    {
        get
        {
            return GString.Parse(Data.priz_kon_form_txt, 254, true);
        }
    }

    [Field()]
    public GInt16 KV
    {
        get
        {
            return GInt16.Parse(Data.k_v, true);
        }
    }

    [Field()]
    public GString KS
    {
        get
        {
            return GString.Parse(Data.k_s, 15, true);
        }
    }

    protected override void InternalClear()
    {
        Data = new GGincpkfDto();
    }

    // --- GetData / ReadData ------------------------------------------------------
    // Filter: priz_kon_form
    [Filter(FilterColumn = "priz_kon_form")]
    public GBaseFilter<GInt16> FilterPrizKonForm
    {
        get
        {
            return m_FilterPrizKonForm;
        }
        set
        {
            m_FilterPrizKonForm = GAppLogicClient.CheckNullFilter(value);
        }
    }

    protected virtual GFilter<GFilterReaderAdmGincpkf>[] GetFilters()
    {
        return new GFilter<GFilterReaderAdmGincpkf>[] { new GFilter<GFilterReaderAdmGincpkf, GInt16>(GFilterReaderAdmGincpkf.priz_kon_form, FilterPrizKonForm) };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
        return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpkf>>() { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
        return ReadDbDataFiltered(GetFilters()).ToDataTable();
    }

    public DataTable ReadData(params GFilter<GFilterReaderAdmGincpkf>[] filters)
    {
        return ReadDbDataFiltered(GFilter<GFilterReaderAdmGincpkf>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    protected virtual IEnumerable<GGincpkfDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGincpkf>[] filters)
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
        return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpkf>>)c);
    }

    public virtual GAppLogicData<GGincpkfDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGincpkf>> c)
    {
        return new GAppLogicData<GGincpkfDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
        InternalSetData(row.ToDto<GGincpkfDto>());
    }

    protected override void InternalSetData(IGDto dto)
    {
        InternalSetData((GGincpkfDto)dto);
    }

    protected virtual void InternalSetData(GGincpkfDto dto)
    {
        Data.priz_kon_form = dto.priz_kon_form;
        Data.priz_kon_form_txt = dto.priz_kon_form_txt.Trimmed;
        Data.k_v = dto.k_v;
        Data.k_s = dto.k_s.Trimmed;
    }

    public void CopyFrom(GReaderAdmGincpkf from)
    {
        Data = GDtoConverter.DeepClone(from.Data);
        m_bDataValid = from.DataValid;
    }

    // --- SetValidData ------------------------------------------------------------
    public bool SetValidData(GInt16 priz_kon_form, GString priz_kon_form_txt, GInt16 k_v, GString k_s)
    {
        if (priz_kon_form == null || priz_kon_form.IsNull)
        {
            Clear();
            return false;
        }

        Data.priz_kon_form = priz_kon_form;
        Data.priz_kon_form_txt = priz_kon_form_txt;
        Data.k_v = k_v;
        Data.k_s = k_s;

        m_bDataValid = true;
        return true;
    }

    public bool SetValidData(GInt16 priz_kon_form)
    {
        if (priz_kon_form == null || priz_kon_form.IsNull)
        {
            Clear();
            return false;
        }

        if (DataValid && priz_kon_form.Equals(Data.priz_kon_form))
        {
            return true;
        }

        var readData = ReadDbDataFiltered(
                new GFilter<GFilterReaderAdmGincpkf>(GFilterReaderAdmGincpkf.priz_kon_form, priz_kon_form));

        return SetValidData(readData.FirstOrDefault());
    }

    /// <summary>
    /// Get the data for keys returned by the datareader
    /// </summary>
    /// <param name="keys">The keys for which data is to be returned</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
        SetValidData(GInt16.Parse(keys[0]));
    }

    /// <summary>
    /// Verify Data against database
    /// </summary>
    public override object Verify(object o)
    {
        return Verify((GGincpkfDto)o);
    }

    /// <summary>
    /// Verify Data against database
    /// </summary>
    public virtual GGincpkfDto Verify(GGincpkfDto o)
    {
        SetValidData(o.priz_kon_form);
        return Data;
    }
}

} // namespace
