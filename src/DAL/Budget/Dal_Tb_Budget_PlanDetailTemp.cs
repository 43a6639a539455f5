/*
 * Reads and writes Tb_Budget_PlanDetailTemp through DalBase alone, so GetModel returns null when
 * no row has that ID.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Budget
{
    /// <summary>
    /// 数据访问类Dal_Tb_Budget_PlanDetailTemp: table Tb_Budget_PlanDetailTemp, key ID.
    /// </summary>
    public class Dal_Tb_Budget_PlanDetailTemp : DalBase<ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp>
    {
        public Dal_Tb_Budget_PlanDetailTemp() : base("Tb_Budget_PlanDetailTemp", "ID")
        {
        }
    }
}
