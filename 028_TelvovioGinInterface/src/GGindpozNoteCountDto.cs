/*
 * Carries a single note count, exposed as a GInt32 property rather than a field.
 */
using Telvovio.General;
using Telvovio.Support.DataMessage;

namespace Telvovio.Gin.Interface
{
   public class GGindpozNoteCountDto : IGDto
   {
      public GInt32 Count { get; set; }
   }
}
