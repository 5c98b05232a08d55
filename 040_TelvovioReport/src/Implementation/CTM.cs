namespace Telvovio.Report.Implementation
{
  /// <summary>
  /// A transformation matrix (a b c d x y) of the PDF engine: x' = a*x + c*y + x, y' = b*x + d*y + y (as GPdfEngine.ExportToImage
  /// maps a page's points to the pixels of its image).
  /// </summary>
  public class CTM
  {
    public double a;
    public double b;
    public double c;
    public double d;
    public double x;
    public double y;

    public CTM(double a, double b, double c, double d, double x, double y)
    {
      this.a = a;
      this.b = b;
      this.c = c;
      this.d = d;
      this.x = x;
      this.y = y;
    }
  }
}
