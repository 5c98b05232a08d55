/*
 * Bundles a list of GParLTVDto items with an integer Index into one transferable DTO.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    public class GParLTVAsync : IGDto{
            public int Index { get; set; }
            public List<GParLTVDto> List { get; set; }
    }
}
