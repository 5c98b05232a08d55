// Stand-in for the product's EldeNiaCodeStream (the maker's coded stream, in which the budget-structure
// definition files that 014 GCfs imports are delivered). Coded files are not decoded in this build:
// OpenExisting throws NotSupportedException, as 024's GCover and GWin32 do.
using System;
using System.IO;

namespace Telvovio.Eko.Client
{
  /// <summary>
  /// Reads a coded definition file. In this build it refuses: coded files are not decoded.
  /// </summary>
  public sealed class EldeNiaCodeStream : Stream
  {
    private EldeNiaCodeStream()
    {
    }

    /// <summary>Opens the coded content of the stream (refused in this build).</summary>
    public static EldeNiaCodeStream OpenExisting(Stream stream)
    {
      throw new NotSupportedException("Coded definition files are not decoded in this build.");
    }

    public override bool CanRead => false;
    public override bool CanSeek => false;
    public override bool CanWrite => false;
    public override long Length => throw new NotSupportedException();
    public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public override void Flush() { }
    public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();
    public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
  }
}
