using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// The number of notes of a document that the filters of IGWfldpozNote.GetCount let through.
  /// </summary>
  [Serializable]
  public class GWfldpozNoteCountDto : IGDto
  {
    public int Count { get; set; }
  }
}
