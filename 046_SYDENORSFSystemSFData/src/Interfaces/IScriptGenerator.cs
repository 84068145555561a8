using System;
using System.Data.Common;

namespace SYDENOR.SFSystem.SFData.Interfaces
{
    /// <summary>
    /// The IScriptGenerator interface assigns connection parameters
    /// to a script generator.
    /// </summary>
    public interface IScriptGenerator
    {
        /// <summary>
        /// Passes the connection and its connection string to the generator before scripts are
        /// built.
        /// </summary>
        void AssignConnectionParameters(Connection Cnn_, String ConnectionString_);
    }
}
