using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Budget
{
    /// <summary>
    /// 数据访问类Dal_Tb_Budget_Template: table Tb_Budget_Template, key ID.
    /// </summary>
    public class Dal_Tb_Budget_Template : DalBase<ELBELIA.Model.Budget.Tb_Budget_Template>
    {
        public Dal_Tb_Budget_Template() : base("Tb_Budget_Template", "ID")
        {
        }
    }
}
