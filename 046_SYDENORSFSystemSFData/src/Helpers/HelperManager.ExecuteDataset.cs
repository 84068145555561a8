using System;
using System.Data;

using SYDENOR.SFSystem.Utilities;

namespace SYDENOR.SFSystem.SFData.Helpers
{
    public partial class HelperManager<S, C, T, P, CMD, DA, DR, SG>
    {
        /// <summary>
        /// leverages ExecuteDataTable; the DataSet is the one the table was filled in, so it holds
        /// every result set of the procedure
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="SpNames_"></param>
        /// <param name="ParametersValues_"></param>
        /// <returns></returns>
        public Returned ExecuteDataset(Connection Cnn_, string SpNames_, params object[] ParametersValues_)
        {
            try
            {
                DataTable dt_ = null;
                DateTime dtExecuted_ = DateTime.Now;
                if (Cnn_.IsTransactionable && Cnn_.Transaction != null)
                    dt_ = Helper.ExecuteDataTable(Cnn_.Transaction as T, SpNames_, ParametersValues_);
                else
                    dt_ = Helper.ExecuteDataTable(Cnn_.OpenedConnection as C, SpNames_, ParametersValues_);
                return new Returned(GetDataSet(dt_), SpNames_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
            }
            catch (Exception ex)
            {
                return new Returned(ex, SpNames_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// leverages ExecuteDataTable
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="SpNames_"></param>
        /// <param name="Columns_"></param>
        /// <returns></returns>
        public Returned ExecuteDataset(Connection Cnn_, string SpNames_, Column[] Columns_)
        {
            return ExecuteDataset(Cnn_, SpNames_, SFSystem.SFData.Utilities.Converter.GetParameters(Columns_));
        }

        private static DataSet GetDataSet(DataTable DataTable_)
        {
            if (DataTable_.DataSet != null)
                return DataTable_.DataSet;
            DataSet DataSet_ = new DataSet();
            DataSet_.Tables.Add(DataTable_);
            return DataSet_;
        }
    }
}
