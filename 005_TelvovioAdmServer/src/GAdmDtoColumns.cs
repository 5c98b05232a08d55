using System;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// The column lists of a table controller (IGDtoControler) read from its DTO: the fields in their order,
  /// their type, [GLength] and [GRequired]. For the controllers written here (GGinsref, GGinscfd); the
  /// generated ones list them by hand.
  /// </summary>
  internal static class GAdmDtoColumns<TDto> where TDto : IGDto
  {
    private static readonly GDtoAccessor.Field[] _Fields = GDtoAccessor.Get<TDto>().ToArray();
    public static readonly string[] Column = _Fields.Select(f => f.Name).ToArray();
    public static readonly string[] ColumnType = _Fields.Select(f => f.Type.Name).ToArray();
    public static readonly int[] ColumnSize = _Fields.Select(f => f.LengthValidation?.Length ?? (f.Type == typeof(GInt16) ? 2 : f.Type == typeof(GInt32) ? 4 : f.Type == typeof(GDateTime) ? 3 : 0)).ToArray();
    public static readonly string[] DbColumnType = _Fields.Select(f => f.Type == typeof(GString) ? "CHAR(" + f.LengthValidation?.Length + ")"
      : f.Type == typeof(GInt16) ? "SMALLINT" : f.Type == typeof(GInt32) ? "INTEGER" : f.Type == typeof(GDate) ? "DATE" : "DATETIME YEAR TO FRACTION(3)").ToArray();
    public static readonly bool[] ColumnMandatory = _Fields.Select(f => Attribute.IsDefined(f.Member, typeof(GRequiredAttribute))).ToArray();
  }
}
