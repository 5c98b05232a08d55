using System;
using System.Security.Cryptography;
using Telvovio.DocConv.Common;
using Telvovio.Support.Sign;
using SBAuthenticode;
using SBHTTPTSPClient;

namespace Telvovio.ActiveX.Security
{
  /// <summary>
  /// Konfigurace pro GCreateSign s rozsirenimi pro ActiveX moduly
  /// </summary>
  [Serializable]
  public class GCustomSignCreateConfig : GSignCreateConfig
  {
    /// <summary>
    /// cesta vyhledanych razitek na klientovi
    /// </summary>
    public string ClientPath;

    /// <summary>
    /// indikator zda se data maji ukladat na klientu (v kameralnim rezimu)
    /// </summary>
    public bool SaveOnClient;

    /// <summary>
    /// 
    /// </summary>
    /// <param name="signingTime"></param>
    /// <param name="addTimestamp"></param>
    /// <param name="certThumbprint"></param>
    public GCustomSignCreateConfig(System.DateTime signingTime, bool addTimestamp, string certThumbprint) : base(signingTime, addTimestamp, certThumbprint) { }

  }
}
