// Stand-in for DevExpress XtraScheduler (DevExpress.XtraScheduler.SchedulerStorage): the appointment storage of a scheduler (settings kept as values).
using System.ComponentModel;

namespace DevExpress.XtraScheduler
{
    public class SchedulerStorage : Component, ISupportInitialize
    {
        /// <summary>Whether reminders of appointments are raised.</summary>
        public bool EnableReminders { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
