using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonFamily: table Tb_Pm_PersonFamily, key Id.
    /// </summary>
    public class Dal_Tb_Pm_PersonFamily : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonFamily>
    {
        public Dal_Tb_Pm_PersonFamily() : base("Tb_Pm_PersonFamily", "Id")
        {
        }
    }
}
