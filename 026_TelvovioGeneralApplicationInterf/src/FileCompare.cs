using System.Collections.Generic;
using System.IO;

namespace Telvovio.General. ApplicationInterface
{
    /// <summary>
    /// Two files are treated as equal when they have the same name and the same length, whatever
    /// folder they are in and whatever their contents.
    /// </summary>
    class FileCompare : IEqualityComparer<FileInfo>
    {
        public FileCompare() { }

        public bool Equals(FileInfo f1, FileInfo f2)
        {
            if (ReferenceEquals(f1, f2))
            {
                return true;
            }
            if (f1 == null || f2 == null)
            {
                return false;
            }
            return (f1.Name == f2.Name &&
                f1.Length == f2.Length);
        }

        // Return a hash that reflects the comparison criteria. According to the
        // rules for IEqualityComparer<T>, if Equals is true, then the hash codes must
        // also be equal. Because equality as defined here is a simple value equality, not
        // reference identity, it is possible that two or more objects will produce the same
        // hash code.
        public int GetHashCode(FileInfo fi)
        {
            // Name and length are joined with no separator, so "a1" with length 2 and "a" with
            // length 12 give the same string. They still compare unequal in Equals.
            return string.Format("{0}{1}", fi.Name, fi.Length).GetHashCode();
        }
    }
}
