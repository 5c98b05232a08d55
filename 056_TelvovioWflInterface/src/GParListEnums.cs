#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Values of the Par lists' filters and requests; the services read a filter value by its name
  /// (Enum.Parse).
  /// </summary>
  public static class GParListEnums
  {
    /// <summary>Documents with or without follow-up documents (the TypDok filter).</summary>
    public enum TypDoc
    {
      Navazujici,
      NeNavazujici
    }

    /// <summary>State of the PDF text-layer check of a document (the StateDok filter).</summary>
    public enum KontrolaTextVrstvyPDFStateDok
    {
      Dobihajici,
      Uspesne,
      Zverejnovane,
      NeuspesneZverejnene
    }

    /// <summary>Kind of the submission (electronic submissions list).</summary>
    public enum TypPodani
    {
      PD,
      ElSed,
      Other
    }

    /// <summary>The conversion a request for a change of data format asks for.</summary>
    public enum TypZvoleneKonverze
    {
    }
    /// <summary>The list GParListService reads (typ_seznam filter).</summary>
    public enum TypList
    {
      ElektronickaPodatelna,
      RozpracovaneElektronickeDokumenty,
      OdeslaneElektronickeDokumenty,
      NepodporovaneDokumenty
    }

    /// <summary>State of the document (vyrizeni filter; codes as GParVerificationOfDocumentsService reads them).</summary>
    public enum StavDokumentu
    {
      DokumentPripravenKeZpracovani = 10,
      DokumentJizPodepsan = 20
    }

    /// <summary>Kind of the document (typ_doc filter; codes as GParVerificationOfDocumentsService reads them).</summary>
    public enum ElektronickaPodatelna
    {
      DokumentyPrijate = 10,
      DokumentyNepridavaneDoSpisu = 20,
      DokumentyElektronickePodepsane = 30
    }

    /// <summary>State of the file (vyrizeni filter of the RAK requests).</summary>
    public enum ePodanoAVyrizeno
    {
      Rozpracovano = 10,
      Podano = 20
    }

    /// <summary>Inserted/sent documents (typ_doc filter of the RAK requests).</summary>
    public enum eOdeslaneVlozene
    {
      Vlozena = 10,
      Odeslana = 20,
      VcetnePriloh = 30
    }

    /// <summary>Form of the agenda (forma_dokumentu filter of the RAK requests).</summary>
    public enum eFormaAgendy
    {
      AgendaLHUTa,
      Elektronicka
    }
  }

  /// <summary>gin_pdf_konpdf: what the conversion does with PDF files.</summary>
  public enum GParDocumnetConvertPdfValues
  {
    DontConvert = 0,
    ConvertPdfToArchivalForm = 1,
    ConvertPdfToPdfA = 2
  }

  /// <summary>gin_pdf_typ: the set of file types the conversion takes.</summary>
  public enum GParDocumnetConvertTypValues
  {
    Basic = 0,
    BasicWithEmail = 1,
    BasicWithEmailAndTiff = 2,
    None = 3,
    BasicWithEmailAndTiffAndZfo = 4,
    AllWithEmail = 5,
    AllWithoutEmail = 6
  }
}
