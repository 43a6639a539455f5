/*
 * Shared DalBase calls for Tb_HSPR_ContractInfo, keyed on ContractID; GetList with a blank
 * condition returns every row.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.HSPR
{
    /// <summary>
    /// 数据访问类Dal_Tb_HSPR_ContractInfo: table Tb_HSPR_ContractInfo, key ContractID.
    /// </summary>
    public class Dal_Tb_HSPR_ContractInfo : DalBase<ELBELIA.Model.HSPR.Tb_HSPR_ContractInfo>
    {
        public Dal_Tb_HSPR_ContractInfo() : base("Tb_HSPR_ContractInfo", "ContractID")
        {
        }
    }
}
