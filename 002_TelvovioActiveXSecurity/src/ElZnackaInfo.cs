/*
 * Describes a signing setup and its signing certificate. It can be filled one property at a time
 * or built from a database row whose named columns map onto the properties. The row constructor
 * converts text columns to booleans and dates only when they parse, so bad or empty values keep
 * the defaults of false and DateTime.MinValue.
 */
using System;
using System.Data;

namespace Telvovio.ActiveX.Security
{
  [Serializable]
  public class ElZnackaInfo
  {
    /// <summary>
    /// Every named column must exist in the row's table, or the indexer throws; a DBNull value
    /// reads as an empty string.
    /// </summary>
    public ElZnackaInfo(System.Data.DataRow row)
    {
      TemplateType = row["templatetype"].ToString();
      TemplateCol = row["templatecol"].ToString();
      TypeCol = row[ "typecol"].ToString();
      PdfSgnType = row["PdfSgnType"].ToString();
      string addts = row["CreateTS"].ToString();
      bool bAddTS = false;
      // bool.TryParse accepts only "true" or "false" in any letter case, so a stored "1" leaves
      // AddTS false.
      if (bool.TryParse(addts, out bAddTS))
      {
        AddTS = bAddTS;
      }
      string detached = row["Detached"].ToString();
      bool bDetached = false;
      if (bool.TryParse(detached, out bDetached))
      {
        Detached = bDetached;
      }
      Subject = row["signingcert_subject"].ToString();
      Issuer = row["signingcert_issuer"].ToString();
      Organization = row["signingcert_organization"].ToString();
      CertId = row["signingcert_id"].ToString();
      CertThumb = row["signingcert_thumbprint"].ToString();

      DateTime dt = DateTime.MinValue;
      // Parsing uses the current culture; a failed parse keeps DateOd at DateTime.MinValue, and
      // the same holds for DateDo below.
      if (DateTime.TryParse(row["signingcert_from"].ToString(), out dt))
      {
        DateOd = dt;
      }
      if (DateTime.TryParse(row["signingcert_to"].ToString(), out dt))
      {
        DateDo = dt;
      }
    }

    public ElZnackaInfo()
    {
    }

    public string PdfSgnType { get; set; }

    /// <summary>
    /// mame column CreateTS
    /// </summary>
    public bool AddTS { get; set; }

    public bool Detached { get; set; }

    /// <summary>
    /// pro gs_sign_cfg.templatecol
    /// </summary>
    public string TemplateCol { get; set; }

    /// <summary>
    /// pro gs_sign_cfg.templatetype
    /// </summary>
    public string TemplateType { get; set; }

    /// <summary>
    /// pro gs_sign_cfg.typecol
    /// </summary>
    public string TypeCol { get; set; }

    /// <summary>
    /// subjekt certifikatu
    /// </summary>
    public string Subject { get; set; }

    public string Issuer { get; set; }

    public string Organization { get; set; }

    public DateTime DateOd { get; set; }

    public DateTime DateDo { get; set; }

    /// <summary>
    /// certifikat (serial nr)
    /// </summary>
    public string CertId { get; set; }

    public string CertThumb { get; set; }
  }
}
