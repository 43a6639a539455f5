using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Cost
{
    /// <summary>
    /// 数据访问类Dal_Tb_CM_ContractChange: table Tb_CM_ContractChange, key ChangeId.
    /// </summary>
    public class Dal_Tb_CM_ContractChange : DalBase<ELBELIA.Model.Cost.Tb_CM_ContractChange>
    {
        public Dal_Tb_CM_ContractChange() : base("Tb_CM_ContractChange", "ChangeId")
        {
        }
    }
}
