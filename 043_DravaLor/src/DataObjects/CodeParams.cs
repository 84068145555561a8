/*
 * ParamList is a name-to-value map of query parameters. ToDynamicParameters turns it into Dapper
 * DynamicParameters for ExecReader, and GetDbType picks each parameter's DbType from the runtime
 * type of its value.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;

namespace DravaLor.DataObjects
{
    public class ParamList: Dictionary<string, object>
    {

    }

    public static class ParamListExtensions
    {
        public static DynamicParameters ToDynamicParameters(this ParamList paramList)
        {
            // A null list gives null rather than an empty set, and Dapper takes a null parameter
            // object as no parameters.
            if (paramList == null)
                return null;

            var paras = new DynamicParameters();
            foreach (var key in paramList.Keys)
            {
                var value = paramList[key];
                // A null value falls back to typeof(object), whose TypeCode is Object, so it gets
                // DbType.Object. For example, the value 5 gives TypeCode.Int32 and so
                // DbType.Int32.
                paras.Add(key, paramList[key], GetDbType(Type.GetTypeCode(value?.GetType() ?? typeof(object))));
            }

            return paras;
        }

        private static DbType? GetDbType(TypeCode typeCode)
        {
            switch (typeCode)
            {
                // Object also covers types that have no TypeCode of their own, such as Guid and
                // byte[], so these are sent as DbType.Object too.
                case TypeCode.Object:
                    return DbType.Object;

                case TypeCode.Empty:
                    return null;

                case TypeCode.Boolean:
                    return DbType.Boolean;

                case TypeCode.SByte:
                    return DbType.SByte;

                case TypeCode.Byte:
                    return DbType.Byte;

                case TypeCode.Int16:
                    return DbType.Int16;
                case TypeCode.UInt16:
                    return DbType.UInt16;

                case TypeCode.Int32:
                    return DbType.Int32;
                case TypeCode.UInt32:
                    return DbType.UInt32;

                case TypeCode.Int64:
                    return DbType.Int64;
                case TypeCode.UInt64:
                    return DbType.UInt64;

                case TypeCode.Single:
                    return DbType.Single;
                case TypeCode.Double:
                    return DbType.Double;
                case TypeCode.Decimal:
                    return DbType.Decimal;

                case TypeCode.DateTime:
                    return DbType.DateTime;

                // A char is sent as a one-character string.
                case TypeCode.Char:
                case TypeCode.String:
                    return DbType.String;

            }

            // Codes not listed, such as DBNull, return null, so no DbType is given for them.
            return null;
        }
    }
}
