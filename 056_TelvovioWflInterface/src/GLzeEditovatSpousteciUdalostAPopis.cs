/*
 * Pairs a short-valued edit-mode enumeration with display metadata, and defines the request and
 * response for asking whether the triggering event and description may be edited.
 * GLzeEditacniRezimEnum wraps a GInt16 through GEnum. Implicit conversions from the nested Enum,
 * short, GInt16 and GLzeEditacniRezimDto each produce an instance. Only the DTO route attaches
 * Meta, which ToString prefers. The request carries two identifiers, and the response returns a
 * single GPermission.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Value and text pair; the static fields of GLzeEditacniRezimEnum use it to attach a resource
  /// text to each of the first five codes.
  /// </summary>
  public class GLzeEditacniRezimDto : IGDto
  {
    public GInt16 Value;
    public GString Text;
    public GLzeEditacniRezimDto() { }
    public GLzeEditacniRezimDto(GInt16 value, GString text) : this()
    {
      Value = value;
      Text = text;
    }
  }

  public class GLzeEditacniRezimEnum : GEnum<GLzeEditacniRezimEnum, GInt16, GLzeEditacniRezimEnum.Enum>
  {
    /// <summary>
    /// Each text is loaded from this assembly's resources by numeric id when the type's static
    /// fields are initialised; codes 0 through 4 get a DTO here, and the later codes get none.
    /// </summary>
    public static readonly GLzeEditacniRezimDto Lze_povolit = new GLzeEditacniRezimDto((GInt16)(short)Enum.LzePovolit, GResources.GetResourceText(GThisAssembly.Assembly, 32175106, true));
    public static readonly GLzeEditacniRezimDto Lze_povolit_pouze_spis_znak = new GLzeEditacniRezimDto((GInt16)(short)Enum.LzePovolitPouzeSpisZnak, GResources.GetResourceText(GThisAssembly.Assembly, 32175107, true));
    public static readonly GLzeEditacniRezimDto Nelze_povolit = new GLzeEditacniRezimDto((GInt16)(short)Enum.NelzePovolit, GResources.GetResourceText(GThisAssembly.Assembly, 32175108, true));
    public static readonly GLzeEditacniRezimDto Lze_povolit_s_dotazem_na_preuruseni_redistribuce = new GLzeEditacniRezimDto((GInt16)(short)Enum.LzePovolitSDotazemNaPreuruseniRedistribuce, GResources.GetResourceText(GThisAssembly.Assembly, 32175109, true));
    public static readonly GLzeEditacniRezimDto Lze_povolit_pouze_kl_slova = new GLzeEditacniRezimDto((GInt16)(short)Enum.LzePovolitPouzeKlSlova, GResources.GetResourceText(GThisAssembly.Assembly, 32175110, true));
    public enum Enum : short
    {
      LzePovolit = 0,
      LzePovolitPouzeSpisZnak = 1,
      NelzePovolit = 2,
      LzePovolitSDotazemNaPreuruseniRedistribuce = 3,
      LzePovolitPouzeKlSlova = 4,
      // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
      Aktivni = 5,
      EditaceVeci = 6,
      Editovat = 7,
      EditovatSpecRezim = 8,
      PodrobnyPodnikId = 9,
      Uplny = 10,
      UplnyRedistribuce = 11,
      Zahajeni = 12,
      LeVse = 13,
      None = 14,
      OmezenyRezim_FunkceJakoVeSpisove = 15,
      PlneMoznostiUprav = 16,
    }
    public GLzeEditacniRezimEnum() : base() { }
    public GLzeEditacniRezimEnum(GInt16 value) : base(value)
    {
    }
    public static implicit operator GLzeEditacniRezimEnum(GLzeEditacniRezimEnum.Enum e)
    {
      // Casting to short routes through the short conversion below, so an Enum value is looked up
      // the same way as a raw number.
      return (GLzeEditacniRezimEnum)(short)e;
    }
    public static implicit operator GLzeEditacniRezimEnum(short s)
    {
      // FindByValue decides the result; when it returns null, a new instance carries the raw
      // value, so an unlisted number such as 99 still converts, only without Meta.
      return FindByValue(s) ?? new GLzeEditacniRezimEnum(s);
    }
    public static implicit operator GLzeEditacniRezimEnum(GInt16 s)
    {
      // The lookup uses the wrapped DbValue, while the fallback constructor receives the GInt16
      // itself.
      return FindByValue(s.DbValue) ?? new GLzeEditacniRezimEnum(s);
    }
    public override string ToString()
    {
      // Instances built from a number have no Meta, so they fall back to the base text.
      if (Meta == null) return base.ToString();
      return Meta.Text;
    }
    protected GLzeEditacniRezimEnum(GLzeEditacniRezimDto meta) : base(meta.Value)
    {
      Meta = meta;
    }
    public GLzeEditacniRezimDto Meta;
    public static implicit operator GLzeEditacniRezimEnum(GLzeEditacniRezimDto d)
    {
      return new GLzeEditacniRezimEnum(d);
    }
  }

  public class GetLzeEditovatSpousteciUdalostAPopisRequestDto : IGDto
  {
    public GetLzeEditovatSpousteciUdalostAPopisRequestDto() { }
    public GetLzeEditovatSpousteciUdalostAPopisRequestDto(GString ixp, GString ixsSpuZeSpisZnaku) : this()
    {
      Ixp = ixp;
      IxsSpuZeSpisZnaku = ixsSpuZeSpisZnaku;
    }
    public GString Ixp;
    public GString IxsSpuZeSpisZnaku;
  }
  public class GetLzeEditovatSpousteciUdalostAPopisResponseDto : IGDto
  {
    public GetLzeEditovatSpousteciUdalostAPopisResponseDto() { }
    public GetLzeEditovatSpousteciUdalostAPopisResponseDto(GPermission lzeEditovatSpousteciUdalostAPopis) : this()
    {
      LzeEditovatSpousteciUdalostAPopis = lzeEditovatSpousteciUdalostAPopis;
    }
    public GPermission LzeEditovatSpousteciUdalostAPopis;
  }
}
