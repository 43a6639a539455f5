using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Cost
{
    /// <summary>
    /// 数据访问类Dal_Tb_CM_BorrowManager: table Tb_CM_BorrowManager, key ID.
    /// </summary>
    public class Dal_Tb_CM_BorrowManager : DalBase<ELBELIA.Model.Cost.Tb_CM_BorrowManager>
    {
        public Dal_Tb_CM_BorrowManager() : base("Tb_CM_BorrowManager", "ID")
        {
        }
    }
}
