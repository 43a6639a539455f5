/*
 * Header row of Tb_Budget_Plan: one budget plan with company, year, template, currency and unit as
 * strings, plus creation and auditing user/date pairs and a nullable IsDelete flag.
 */
using System;

namespace ELBELIA.Model.Budget
{
    /// <summary>
    /// Tb_Budget_Plan: one row of table Tb_Budget_Plan, key PlanID.
    /// </summary>
    public class Tb_Budget_Plan
    {
        public string PlanID { get; set; }
        public string PlanNO { get; set; }
        public string BudgetCompany { get; set; }
        public string BudgetYear { get; set; }
        public string BudgetTemplate { get; set; }
        public string BudgetCurrency { get; set; }
        public string BudgetUnit { get; set; }
        public string BudgetPlanUser { get; set; }
        public DateTime? BudgetPlanDate { get; set; }
        public string BudgetTableName { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// IsDelete is int? rather than bool, so the flag is an integer and null is a distinct
        /// third state.
        /// </summary>
        public int? IsDelete { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string AuditingState { get; set; }
        public string AuditingUser { get; set; }
        public DateTime? AuditingDate { get; set; }
    }
}
