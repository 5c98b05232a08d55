/*
 * Wraps a layout block from either of two interop versions, keeping whichever one its constructor
 * received, and exposes its type and its conversions to barcode, text or table blocks. Each
 * accessor checks the version-11 reference first, then the version-12 one.
 */
using System;
using Telvovio.Interop.Abbyy12;

namespace Telvovio.ToPDF.Support
{
  internal class GFRLayoutBlock : IDisposable
  {
    //--------------------------------------------------------------------------
    // atributes
    //--------------------------------------------------------------------------
    IBlock m_Block12 = null;
    Telvovio.Interop.Abbyy11.IBlock m_Block11 = null;

    public int Type
    {
      // Dispatches dynamically, so the same Type member is read on whichever interop block is
      // held, and its enum value is cast to int.
      get { return (int)GetBlock().Type; }
    }

    //--------------------------------------------------------------------------
    // "constructor"
    //--------------------------------------------------------------------------

    public GFRLayoutBlock(IBlock block)
    {
      m_Block12 = block;
    }

    //--------------------------------------------------------------------------
    // "constructor"
    //--------------------------------------------------------------------------
    public GFRLayoutBlock(Telvovio.Interop.Abbyy11.IBlock block)
    {
      m_Block11 = block;
    }

    public void Dispose()
    {
    }

    private dynamic GetBlock()
    {
      // Each constructor sets just one field, so the order decides nothing except when neither is
      // set.
      if (m_Block11 != null)
        return m_Block11;
      if (m_Block12 != null)
        return m_Block12;

      return null;
    }

    public object GetAsBarcodeBlock()
    {
      return GetBlock().GetAsBarcodeBlock();
    }

    public GFRTextBlock GetAsTextBlock()
    {
      // The version-11 result is cast to its text block interface before wrapping; the version-12
      // call needs no cast.
      if (m_Block11 != null)
        return new GFRTextBlock((Telvovio.Interop.Abbyy11.ITextBlock)m_Block11.GetAsTextBlock());
      if (m_Block12 != null)
        return new GFRTextBlock(m_Block12.GetAsTextBlock());

      return null;
    }

    public GFRTableBlock GetAsTableBlock()
    {
      if (m_Block11 != null)
        return new GFRTableBlock((Telvovio.Interop.Abbyy11.ITableBlock)m_Block11.GetAsTableBlock());
      if (m_Block12 != null)
        return new GFRTableBlock(m_Block12.GetAsTableBlock());

      return null;
    }
  }
}
