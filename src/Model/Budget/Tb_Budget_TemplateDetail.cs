/*
 * Row of Tb_Budget_TemplateDetail: one program line under a template, with its way and formula
 * settings kept as strings and its flags as int?.
 */
using System;

namespace ELBELIA.Model.Budget
{
    /// <summary>
    /// Tb_Budget_TemplateDetail: one row of table Tb_Budget_TemplateDetail, key TemplateDetailID.
    /// </summary>
    public class Tb_Budget_TemplateDetail
    {
        public string TemplateDetailID { get; set; }
        public string TemplateID { get; set; }
        public string BudgetProgram { get; set; }
        public string BudgetPlanWay { get; set; }
        public string BudgetExecuteWay { get; set; }
        /// <summary>
        /// The formula is stored as text; nothing here parses or evaluates it.
        /// </summary>
        public string CalculationFormula { get; set; }
        public int? IsUpdate { get; set; }
        public int? IsDelete { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateUser { get; set; }
    }
}
