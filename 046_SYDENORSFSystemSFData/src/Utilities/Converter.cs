/*
 * Turns Column objects into SqlParameter objects. GetParameter copies a column's name, current
 * value, type and direction onto a new parameter, and GetParameters does this for each column of
 * an array, keeping array order.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace SYDENOR.SFSystem.SFData.Utilities
{
    public class Converter
    {
        public static SqlParameter GetParameter(Column Column_)
        {
            SqlParameter sqlParameter = new SqlParameter();

            // Only ActualValue is sent. OriginalValue and the column's query settings are not
            // carried onto the parameter.
            sqlParameter.ParameterName = Column_.Name;
            sqlParameter.Value = Column_.ActualValue;
            sqlParameter.DbType = Column_.DbType;
            sqlParameter.Direction = Column_.ParameterDirection;

            return sqlParameter;
        }

        public static SqlParameter[] GetParameters(Column[] Columns_)
        {
            // A null array and an empty array both give null rather than an empty array, so
            // callers must check for null.
            if (Columns_ == null) return null;
            if (Columns_.Count() > 0)
            {
                SqlParameter[] sqlParameters = new SqlParameter[Columns_.Count()];
                int i = 0;
                foreach (Column column in Columns_)
                {
                    SqlParameter sqlParameter = GetParameter(column);

                    sqlParameters[i] = sqlParameter;

                    i++;
                }

                return sqlParameters;
            }
            return null;
        }
    }
}
