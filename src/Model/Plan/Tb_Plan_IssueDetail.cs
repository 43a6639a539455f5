/*
 * Holds one row of Tb_Plan_IssueDetail as plain settable properties with no logic of its own, so
 * any validation or defaulting lives with the code that fills it. Every value-type column is
 * nullable, so a row whose number or date column is empty can keep that field null rather than a
 * zero or a minimum date.
 */
using System;

namespace HM.Model.Plan
{
    /// <summary>
    /// Tb_Plan_IssueDetail: one row of table Tb_Plan_IssueDetail, key DetailId.
    /// </summary>
    public class Tb_Plan_IssueDetail
    {
        public string DetailId { get; set; }
        /// <summary>
        /// Same name and type as the key of Tb_Plan_IssueList, the other class in this namespace.
        /// </summary>
        public string IssueId { get; set; }
        public int? Sort { get; set; }
        public string PlanType { get; set; }
        public string PlanName { get; set; }
        /// <summary>
        /// Planned and actual start and end times are separate nullable pairs, so either pair can
        /// be set while the other stays null.
        /// </summary>
        public DateTime? PlanStartTime { get; set; }
        public DateTime? PlanEndTime { get; set; }
        public DateTime? ActualStartTime { get; set; }
        public DateTime? ActualEndTime { get; set; }
        public string PlanContent { get; set; }
        public string PlanExplain { get; set; }
        public string Target { get; set; }
        public string ActualTarget { get; set; }
        public decimal? PlanCost { get; set; }
        public decimal? ActualCost { get; set; }
        public string PlanNode { get; set; }
        public string CheckType { get; set; }
        public string CheckWay { get; set; }
        public string CheckBasis { get; set; }
        public decimal? Point { get; set; }
        public decimal? ActualPoint { get; set; }
        public decimal? GetCost { get; set; }
        public decimal? ActualGetCost { get; set; }
        public string PlanRemark { get; set; }
        public string IsClose { get; set; }
        public string AddPId { get; set; }
        public DateTime? AddTime { get; set; }
        public int? IsDelete { get; set; }
        public int? EvaluationNum { get; set; }
        public int? ImplementNum { get; set; }
        public string AssistMan { get; set; }
        public string PlanSource { get; set; }
        public string PlanAssigned { get; set; }
        public int? ImportantPlan { get; set; }
        public string ImportantPlanTitlen { get; set; }
        public string ImportantPlanTitlenId { get; set; }
        public string PlanCoding { get; set; }
        /// <summary>
        /// Year and month are kept as strings here, apart from the DateTime fields above.
        /// </summary>
        public string PlanYear { get; set; }
        public string PlanMonth { get; set; }
        public int? IsConnectBudget { get; set; }
        public string ConnectBudgetWay { get; set; }
        public string ConnectBudgetProject { get; set; }
        public decimal? PlanPayedMoney { get; set; }
        public string PayDepCode { get; set; }
        public decimal? Rate { get; set; }
        public string RemindDate { get; set; }
    }
}
