/*
 * Holds one row of Tb_Pm_PersonDemandVice as plain properties with no behaviour, and carries the
 * DemandID name used as the key of Tb_Pm_PersonDemand.
 */
using System;

namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonDemandVice: one row of table Tb_Pm_PersonDemandVice, key ViceID.
    /// </summary>
    public class Tb_Pm_PersonDemandVice
    {
        public string ViceID { get; set; }
        public string DemandID { get; set; }
        public string DepCode { get; set; }
        public string RoleCode { get; set; }
        public string DepName { get; set; }
        public string RoleName { get; set; }
        /// <summary>
        /// The head counts are strings, so totals across rows need parsing; only Salary,
        /// ArrivalTime and IsDelete are typed values.
        /// </summary>
        public string PersonNum { get; set; }
        public string RealNum { get; set; }
        public string LostNum { get; set; }
        public string RecruitNumber { get; set; }
        public string Duty { get; set; }
        public string Qualifications { get; set; }
        public int? IsDelete { get; set; }
        public string Sort { get; set; }
        public string RecruitReason { get; set; }
        public decimal? Salary { get; set; }
        public DateTime? ArrivalTime { get; set; }
    }
}
