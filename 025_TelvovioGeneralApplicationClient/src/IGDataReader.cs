/*
 * Reads data into a DataTable, raises events at read start, read end and on value change, and
 * takes a row through SetValidData.
 */
using System;
using System.Data;

using Telvovio.General.ApplicationInterface ;

namespace Telvovio.General.ApplicationClient
{
    public interface IGDataReader:IGObject
    {
        event EventHandler DbReadStart  ;
        event EventHandler DbReadEnd    ;
        
        
        DataTable ReadData();
        void Clear();
        bool SetValidData(DataRow row);
        event EventHandler ValueChanged;
    }
}
