/*
 * Holds one row of Tb_Plan_IssueList as plain settable properties with no behaviour; its key
 * IssueId has the same name as a field of Tb_Plan_IssueDetail. Numbers, counts and times are
 * nullable, so an empty column can stay null.
 */
using System;

namespace HM.Model.Plan
{
    /// <summary>
    /// Tb_Plan_IssueList: one row of table Tb_Plan_IssueList, key IssueId.
    /// </summary>
    public class Tb_Plan_IssueList
    {
        public string IssueId { get; set; }
        public string PlanCycle { get; set; }
        public DateTime? PlanStartTime { get; set; }
        public DateTime? PlanEndTime { get; set; }
        public DateTime? ActualStartTime { get; set; }
        public DateTime? ActualEndTime { get; set; }
        public decimal? PlanCost { get; set; }
        public decimal? ActualCost { get; set; }
        public decimal? PlanPoint { get; set; }
        public decimal? ActualPoint { get; set; }
        public decimal? GetCost { get; set; }
        public decimal? ActualGetCost { get; set; }
        public string Remark { get; set; }
        public string AddPId { get; set; }
        public DateTime? AddTime { get; set; }
        public int? IsDelete { get; set; }
        /// <summary>
        /// The four counters are separate nullable ints, and nothing here keeps them in step with
        /// any detail rows.
        /// </summary>
        public int? PlanNum { get; set; }
        public int? PlanCloseNum { get; set; }
        public int? ImplementNum { get; set; }
        public int? EvaluationNum { get; set; }
        public string PlanTheme { get; set; }
        public string PlanYear { get; set; }
        public string PlanMonth { get; set; }
        public string SelUserCode { get; set; }
    }
}
