using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_OtherInfo: table Tb_Pm_OtherInfo, key Id.
    /// </summary>
    public class Dal_Tb_Pm_OtherInfo : DalBase<ELBELIA.Model.Pm.Tb_Pm_OtherInfo>
    {
        public Dal_Tb_Pm_OtherInfo() : base("Tb_Pm_OtherInfo", "Id")
        {
        }
    }
}
