/*
 * Holds one row of Tb_Pm_PersonCheckWorkDetailed as plain properties with no behaviour. ImportYear
 * and ImportMonth are the only numeric fields; every other field, including days, hours and
 * counts, is a string, so any arithmetic on them needs a parse first.
 */
namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonCheckWorkDetailed: one row of table Tb_Pm_PersonCheckWorkDetailed, key Id.
    /// </summary>
    public class Tb_Pm_PersonCheckWorkDetailed
    {
        public string Id { get; set; }
        public string PersonId { get; set; }
        public int? ImportYear { get; set; }
        public int? ImportMonth { get; set; }
        public string PersonName { get; set; }
        public string DepName { get; set; }
        public string WorkSign { get; set; }
        public string CheckWorkAttendance { get; set; }
        public string Shift { get; set; }
        /// <summary>
        /// Clock times are strings, not DateTime, so comparing them compares text unless they are
        /// parsed.
        /// </summary>
        public string ClockStartTime { get; set; }
        public string CloCkEndTime { get; set; }
        public string AttendanceDays { get; set; }
        public string RestDays { get; set; }
        public string WorkingHours { get; set; }
        public string Tardiness { get; set; }
        public string LateWhenLong { get; set; }
        public string SevereTardiness { get; set; }
        public string SeriousLateness { get; set; }
        public string LateDaysForAbsenteeism { get; set; }
        public string LeaveEarlyFrequency { get; set; }
        public string LeaveEarlyWhenLong { get; set; }
        public string SBQKFrequency { get; set; }
        public string XBQKFrequency { get; set; }
        public string AbsenteeismDays { get; set; }
    }
}
