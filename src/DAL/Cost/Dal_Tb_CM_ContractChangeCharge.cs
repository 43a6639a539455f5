/*
 * Tb_CM_ContractChangeCharge rows through DalBase only; Exists, Delete, GetModel and Update all
 * find the row by column CChargeId, passed as a parameter.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Cost
{
    /// <summary>
    /// 数据访问类Dal_Tb_CM_ContractChangeCharge: table Tb_CM_ContractChangeCharge, key CChargeId.
    /// </summary>
    public class Dal_Tb_CM_ContractChangeCharge : DalBase<ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge>
    {
        public Dal_Tb_CM_ContractChangeCharge() : base("Tb_CM_ContractChangeCharge", "CChargeId")
        {
        }
    }
}
