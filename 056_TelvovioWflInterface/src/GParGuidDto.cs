/*
 * Carries two string values, Guid and Filename, with no mapping or validation logic.
 */
using System;
using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  public class GParGuidDto : IGDto
  {
    public GString Guid { get; set; }

    public GString Filename { get; set; }
  }
}
