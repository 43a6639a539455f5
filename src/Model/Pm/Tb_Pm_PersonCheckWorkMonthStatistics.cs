/*
 * Holds one row of Tb_Pm_PersonCheckWorkMonthStatistics as plain properties with no behaviour. It
 * repeats the identity and period fields of Tb_Pm_PersonCheckWorkDetailed, but its AbsenteeismDays
 * is an int? where that class has a string, so copying between the two needs a conversion for that
 * field.
 */
namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonCheckWorkMonthStatistics: one row of table Tb_Pm_PersonCheckWorkMonthStatistics, key Id.
    /// </summary>
    public class Tb_Pm_PersonCheckWorkMonthStatistics
    {
        public string Id { get; set; }
        public string PersonId { get; set; }
        public int? ImportYear { get; set; }
        public int? ImportMonth { get; set; }
        public string PersonName { get; set; }
        public string DepName { get; set; }
        public string WorkSign { get; set; }
        public string AttendanceDays { get; set; }
        public string RestDays { get; set; }
        public string WorkingHours { get; set; }
        public string Tardiness { get; set; }
        public string LateWhenLong { get; set; }
        public string SeriousTardiness { get; set; }
        public string SeriousLateWhenLong { get; set; }
        public string LateDaysForAbsenteeism { get; set; }
        public string LeaveEarlyFrequency { get; set; }
        public string LeaveEarlyWhenLong { get; set; }
        public string SBQKFrequency { get; set; }
        public string XBQKFrequency { get; set; }
        /// <summary>
        /// From here on every absence and leave count is a nullable int, unlike the string measures
        /// above, so these can be summed directly once nulls are handled.
        /// </summary>
        public int? AbsenteeismDays { get; set; }
        public int? ABusinessTravelDays { get; set; }
        public int? CompassionateLeaveDays { get; set; }
        public int? MaternityLeaveDays { get; set; }
        public int? OtherDaysDays { get; set; }
        public int? MarriageHolidayDays { get; set; }
        public int? AnnualLeaveDays { get; set; }
        public int? SickLeaveDays { get; set; }
        public int? OffDays { get; set; }
        public int? PaternityLeaveDays { get; set; }
    }
}
