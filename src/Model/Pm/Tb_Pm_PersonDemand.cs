/*
 * Holds one row of Tb_Pm_PersonDemand as plain properties with no behaviour; its key DemandID also
 * appears as a field of Tb_Pm_PersonDemandVice. Dates are nullable, while Sort and CheckState are
 * strings, so ordering by Sort orders text, where "10" comes before "9".
 */
using System;

namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonDemand: one row of table Tb_Pm_PersonDemand, key DemandID.
    /// </summary>
    public class Tb_Pm_PersonDemand
    {
        public string DemandID { get; set; }
        public string DepCode { get; set; }
        public string DepName { get; set; }
        public string LoginUserCode { get; set; }
        public DateTime? RecruitmentStartDate { get; set; }
        public DateTime? RecruitmentEndDate { get; set; }
        public DateTime? LaborStartDate { get; set; }
        public DateTime? LaborEndDate { get; set; }
        public DateTime? LaunchDate { get; set; }
        public string InterviewAddress { get; set; }
        public string Contacts { get; set; }
        public string ContactPhone { get; set; }
        public string ContactEmail { get; set; }
        public string Remarks { get; set; }
        public string CheckState { get; set; }
        public int? IsDelete { get; set; }
        public string Sort { get; set; }
    }
}
