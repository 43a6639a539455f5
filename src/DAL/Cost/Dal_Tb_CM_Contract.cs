using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Cost
{
    /// <summary>
    /// 数据访问类Dal_Tb_CM_Contract: table Tb_CM_Contract, key CId.
    /// </summary>
    public class Dal_Tb_CM_Contract : DalBase<ELBELIA.Model.Cost.Tb_CM_Contract>
    {
        public Dal_Tb_CM_Contract() : base("Tb_CM_Contract", "CId")
        {
        }
    }
}
