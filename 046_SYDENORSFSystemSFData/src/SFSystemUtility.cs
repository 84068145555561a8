using System;

namespace SYDENOR.SFSystem.Utilities
{
    /// <summary>
    /// Date helpers of the SFSystem layer that the data layer calls.
    /// </summary>
    public class SFSystemUtility
    {
        /// <summary>
        /// Difference between two dates in the given interval ("year", "month", "day", "hour",
        /// "minute", "second", "millisecond"). Years and months count calendar boundaries; the
        /// other intervals count whole units elapsed, cut toward zero.
        /// </summary>
        public static int DateDiff(string Interval_, DateTime StartDate_, DateTime EndDate_)
        {
            TimeSpan Span_ = EndDate_ - StartDate_;
            switch (Interval_.ToLowerInvariant())
            {
                case "year":
                    return EndDate_.Year - StartDate_.Year;
                case "month":
                    return (EndDate_.Year - StartDate_.Year) * 12 + EndDate_.Month - StartDate_.Month;
                case "day":
                    return (int)Span_.TotalDays;
                case "hour":
                    return (int)Span_.TotalHours;
                case "minute":
                    return (int)Span_.TotalMinutes;
                case "second":
                    return (int)Span_.TotalSeconds;
                case "millisecond":
                    return (int)Span_.TotalMilliseconds;
            }
            throw new ArgumentException("Unknown interval: " + Interval_, "Interval_");
        }
    }
}
