/*
 * A plain holder for one row of the status table. The string constructor sets only Code and leaves
 * ID null, so UpdateDbStatus will insert such a record rather than update it.
 */
using System;

namespace DravaLor.DataObjects
{
    public class DbStatusRecord
    {
        public DbStatusRecord()
        {

        }

        public DbStatusRecord(string code)
        {
            Code = code;
        }

        public Guid? ID { get; set; }

        public string Code { get; set; }

        public string Status { get; set; }

        public string StatusLog { get; set; }

        public DateTime? AppliedOn { get; set; }

        public string AppliedToVersion { get; set; }

        public bool? Disabled { get; set; }

    }
}
