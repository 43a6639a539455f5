/*
 * Gives Tb_Budget_ImplementDetailTemp the shared DalBase insert, update, delete, lookup and list
 * calls, single rows found by column ID.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Budget
{
    /// <summary>
    /// 数据访问类Dal_Tb_Budget_ImplementDetailTemp: table Tb_Budget_ImplementDetailTemp, key ID.
    /// </summary>
    public class Dal_Tb_Budget_ImplementDetailTemp : DalBase<ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp>
    {
        public Dal_Tb_Budget_ImplementDetailTemp() : base("Tb_Budget_ImplementDetailTemp", "ID")
        {
        }
    }
}
