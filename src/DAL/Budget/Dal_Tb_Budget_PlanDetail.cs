/*
 * Plain DalBase access to Tb_Budget_PlanDetail; Update rewrites every non-key column of the row
 * whose PlanDetailID matches.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Budget
{
    /// <summary>
    /// 数据访问类Dal_Tb_Budget_PlanDetail: table Tb_Budget_PlanDetail, key PlanDetailID.
    /// </summary>
    public class Dal_Tb_Budget_PlanDetail : DalBase<ELBELIA.Model.Budget.Tb_Budget_PlanDetail>
    {
        public Dal_Tb_Budget_PlanDetail() : base("Tb_Budget_PlanDetail", "PlanDetailID")
        {
        }
    }
}
