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
/// Alles, was man braucht, um 'Gincvsk' zu lesen.
/// </summary>
[DataSource(typeof(IGReaderAdmGincvsk), typeof(GGincvskExtDto), typeof(GReaderFilterAdmGincvsk))]
[Field("obd_vsk", IsKey = true)]
[Field("obd_vsk_txt")]
[Field("poznamka")]
[Filter("obd_vsk")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.30.0.0")]
public class GReaderAdmGincvsk : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    private IGReaderAdmGincvsk m_Reader = null;
    protected virtual IGReaderAdmGincvsk Reader
    {
        get
        {
            if (m_Reader == null)
            {
                m_Reader = (IGReaderAdmGincvsk)UserProcess.CreateObject(typeof(IGReaderAdmGincvsk));
            }
            return m_Reader;
        }
        set
        {
            m_Reader = value;
        }
    }

    public GGincvskExtDto Data = new GGincvskExtDto();
    
        // --- FilterObdVsk -------------------------------------------------------
    GBaseFilter<GInt16> m_FilterObdVsk = new GBaseFilter<GInt16>();

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="userProcess">A GUserProcess / GSrvUserHandler object</param>
    public GReaderAdmGincvsk(GUserProcess userProcess) : base(userProcess)
    {
    }

    // --- Common Functions --------------------------------------------------------
    public override object GetDto()
    {
        return Data;
    }

    [Field(IsKey = true)]
    public GInt16 ObdVsk
    {
        get
        {
            return GInt16.Parse(((GGincvskDto)Data).obd_vsk);
        }
    }

    [Field()]
    public GString ObdVskTxt
    {
        get
        {
            return GString.Parse(((GGincvskDto)Data).obd_vsk_txt);
        }
    }

    [Field()]
    public GString Poznamka
    {
        get
        {
            return GString.Parse(Data.poznamka, 65535, true);
        }
    }

    protected override void InternalClear()
    {
        Data = new GGincvskExtDto();
    }

    // --- GetData / ReadData ------------------------------------------------------
    // Filter: obd_vsk
    [Filter(FilterColumn = "obd_vsk")]
    public GBaseFilter<GInt16> FilterObdVsk
    {
        get
        {
            return m_FilterObdVsk;
        }
        set
        {
            m_FilterObdVsk = GAppLogicClient.CheckNullFilter(value);
        }
    }

    protected virtual GFilter<GReaderFilterAdmGincvsk>[] GetFilters()
    {
        return new GFilter<GReaderFilterAdmGincvsk>[] { new GFilter<GReaderFilterAdmGincvsk, GInt16>(GReaderFilterAdmGincvsk.obd_vsk, FilterObdVsk) };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
        return new GAppLogicDataRequest<GFilter<GReaderFilterAdmGincvsk>>() { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
        return ReadDbDataFiltered(GetFilters()).ToDataTable();
    }

    public DataTable ReadData(params GFilter<GReaderFilterAdmGincvsk>[] filters)
    {
        return ReadDbDataFiltered(GFilter<GReaderFilterAdmGincvsk>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    protected virtual IEnumerable<GGincvskExtDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmGincvsk>[] filters)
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
        return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmGincvsk>>)c);
    }

    public virtual GAppLogicData<GGincvskExtDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmGincvsk>> c)
    {
        return new GAppLogicData<GGincvskExtDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
        InternalSetData(row.ToDto<GGincvskExtDto>());
    }

    protected override void InternalSetData(IGDto dto)
    {
        InternalSetData((GGincvskExtDto)dto);
    }

    protected virtual void InternalSetData(GGincvskExtDto dto)
    {
        ((GGincvskDto)Data).obd_vsk = ((GGincvskDto)dto).obd_vsk;
        ((GGincvskDto)Data).obd_vsk_txt = ((GGincvskDto)dto).obd_vsk_txt.Trimmed;
        Data.poznamka = dto.poznamka.Trimmed;
    }

    public void CopyFrom(GReaderAdmGincvsk from)
    {
        Data = GDtoConverter.DeepClone(from.Data);
        m_bDataValid = from.DataValid;
    }

    // --- SetValidData ------------------------------------------------------------
    public bool SetValidData(GInt16 obd_vsk, GString obd_vsk_txt, GString poznamka)
    {
        if (obd_vsk == null || obd_vsk.IsNull)
        {
            Clear();
            return false;
        }

        ((GGincvskDto)Data).obd_vsk = obd_vsk;
        ((GGincvskDto)Data).obd_vsk_txt = obd_vsk_txt;
        Data.poznamka = poznamka;

        m_bDataValid = true;
        return true;
    }

    public bool SetValidData(GInt16 obd_vsk)
    {
        if (obd_vsk == null || obd_vsk.IsNull)
        {
            Clear();
            return false;
        }

        if (DataValid && obd_vsk.Equals(((GGincvskDto)Data).obd_vsk))
        {
            return true;
        }

        var readData = ReadDbDataFiltered(
                new GFilter<GReaderFilterAdmGincvsk>(GReaderFilterAdmGincvsk.obd_vsk, obd_vsk));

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
        return Verify((GGincvskExtDto)o);
    }

    /// <summary>
    /// Verify Data against database
    /// </summary>
    public virtual GGincvskExtDto Verify(GGincvskExtDto o)
    {
        SetValidData(((GGincvskDto)o).obd_vsk);
        return Data;
    }
}

} // namespace
