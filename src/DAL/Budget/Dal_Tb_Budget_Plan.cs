using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Budget
{
    /// <summary>
    /// 数据访问类Dal_Tb_Budget_Plan: table Tb_Budget_Plan, key PlanID.
    /// </summary>
    public class Dal_Tb_Budget_Plan : DalBase<ELBELIA.Model.Budget.Tb_Budget_Plan>
    {
        public Dal_Tb_Budget_Plan() : base("Tb_Budget_Plan", "PlanID")
        {
        }
    }
}
