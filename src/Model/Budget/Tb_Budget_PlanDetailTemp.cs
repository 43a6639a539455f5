/*
 * Wide row of Tb_Budget_PlanDetailTemp that holds one program's twelve named-month amounts next to
 * last-year figures and a year amount, all decimal?.
 */
namespace ELBELIA.Model.Budget
{
    /// <summary>
    /// Tb_Budget_PlanDetailTemp: one row of table Tb_Budget_PlanDetailTemp, key ID.
    /// </summary>
    public class Tb_Budget_PlanDetailTemp
    {
        public string ID { get; set; }
        public string PlanID { get; set; }
        /// <summary>
        /// Each calendar month has its own property and there is no array, so code that walks the
        /// months must list all twelve names.
        /// </summary>
        public decimal? January { get; set; }
        public decimal? February { get; set; }
        public decimal? March { get; set; }
        public decimal? April { get; set; }
        public decimal? May { get; set; }
        public decimal? June { get; set; }
        public decimal? July { get; set; }
        public decimal? August { get; set; }
        public decimal? September { get; set; }
        public decimal? October { get; set; }
        public decimal? November { get; set; }
        public decimal? December { get; set; }
        public decimal? LastYear { get; set; }
        public decimal? LastYearComplete { get; set; }
        public string BudgetProgram { get; set; }
        /// <summary>
        /// Stored value; the class does not add up the months.
        /// </summary>
        public decimal? BudgetValueForYear { get; set; }
    }
}
