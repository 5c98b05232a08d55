/*
 * Generic bases that map Oracle user-defined object and collection types to .NET classes through
 * the ODP.NET managed driver interfaces. GOracleUdtBase gives the driver a factory that creates a
 * new T, plus a Null instance marked by a private flag. Derived types supply the two conversion
 * methods. GOracleUdtCollectionBase keeps the collection's elements in one mapped array. It copies
 * that array to and from the native object at attribute index 0, and hands the driver typed arrays
 * of the requested length.
 */
using System;
using Oracle.ManagedDataAccess.Types;
using Oracle.ManagedDataAccess.Client;

namespace Telvovio.Support.Database
{
    public abstract class GOracleUdtCollectionBase<TType, TValue> : GOracleUdtBase<TType>,
        Oracle.ManagedDataAccess.Types.IOracleArrayTypeFactory
        where TType : GOracleUdtBase<TType>, new()
    {
        [OracleArrayMapping()] public TValue[] Values;


        public override void FromCustomObject(OracleConnection connection, object udt)
        {
            OracleUdt.SetValue(connection, udt, 0, Values);
        }

        /// <summary>
        /// From native data to custom .NET object utilizing the OracleUdt class
        /// </summary>
        public override void ToCustomObject(OracleConnection connection, object udt)
        {
            Values = (TValue[])OracleUdt.GetValue(connection, udt, 0);
        }

        public Array CreateArray(int numElems)
        {
            return new TValue[numElems];
        }


        public Array CreateStatusArray(int numElems)
        {
            return null;
        }
    }

    public abstract class GOracleUdtBase<T> : Oracle.ManagedDataAccess.Types.INullable,
        Oracle.ManagedDataAccess.Types.IOracleCustomType,
        Oracle.ManagedDataAccess.Types.IOracleCustomTypeFactory where T : GOracleUdtBase<T>, new()
    {
        private bool _isNull;

        public abstract void FromCustomObject(Oracle.ManagedDataAccess.Client.OracleConnection con, object udt);

        public abstract void ToCustomObject(Oracle.ManagedDataAccess.Client.OracleConnection con, object udt);

        public Oracle.ManagedDataAccess.Types.IOracleCustomType CreateObject()
        {
            return (Oracle.ManagedDataAccess.Types.IOracleCustomType)new T();
        }

        public bool IsNull
        {
            get { return _isNull; }
        }

        public static T Null
        {
            get
            {
                T Obj = new T();
                // The private flag can be set here because T is constrained to this base class. A
                // default-constructed instance reports IsNull as false.
                Obj._isNull = true;
                return Obj;
            }
        }
    }
}
