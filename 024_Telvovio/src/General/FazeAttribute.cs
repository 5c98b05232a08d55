using System;

namespace Telvovio.General {
    /// <summary>
    /// Phase (faze) of an application: its code, the lowest database version and sub-version it runs on
    /// and whether it has reports of its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class FazeAttribute : Attribute {
        public FazeAttribute(string faze) {
            Faze = faze;
        }

        public string Faze { get; }

        public int VerzeDbMin { get; set; }

        public int SubVerzeDbMin { get; set; }

        public bool Sestavy { get; set; }
    }
}
