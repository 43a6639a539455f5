/*
 * DalBase access to Tb_HSPR_ContractImplement; Add inserts one column per public property of the
 * model, and rows are keyed by IID.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.HSPR
{
    /// <summary>
    /// 数据访问类Dal_Tb_HSPR_ContractImplement: table Tb_HSPR_ContractImplement, key IID.
    /// </summary>
    public class Dal_Tb_HSPR_ContractImplement : DalBase<ELBELIA.Model.HSPR.Tb_HSPR_ContractImplement>
    {
        public Dal_Tb_HSPR_ContractImplement() : base("Tb_HSPR_ContractImplement", "IID")
        {
        }
    }
}
