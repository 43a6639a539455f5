/*
 * Line row of Tb_Budget_PlanDetail that holds one program's amounts under the plan named by the
 * string BudgetPlanID.
 */
using System;

namespace ELBELIA.Model.Budget
{
    /// <summary>
    /// Tb_Budget_PlanDetail: one row of table Tb_Budget_PlanDetail, key PlanDetailID.
    /// </summary>
    public class Tb_Budget_PlanDetail
    {
        public string PlanDetailID { get; set; }
        /// <summary>
        /// String of the same type as Tb_Budget_Plan.PlanID; this class enforces no link between
        /// them.
        /// </summary>
        public string BudgetPlanID { get; set; }
        public string BudgetProgram { get; set; }
        /// <summary>
        /// The month is kept as a string, not as a number or a date.
        /// </summary>
        public string BudgetMonth { get; set; }
        public decimal? LastYearBudgetValue { get; set; }
        public decimal? LastYearCompleteValue { get; set; }
        public decimal? BudgetValueForYear { get; set; }
        public decimal? BudgetChaneValue { get; set; }
        public decimal? BudgetCompleteValue { get; set; }
        public int? IsDelete { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
