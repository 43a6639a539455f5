using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonLevel: table Tb_Pm_PersonLevel, key Id.
    /// </summary>
    public class Dal_Tb_Pm_PersonLevel : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonLevel>
    {
        public Dal_Tb_Pm_PersonLevel() : base("Tb_Pm_PersonLevel", "Id")
        {
        }
    }
}
