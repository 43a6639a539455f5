using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Sys_RoleLevelPope: table Tb_Sys_RoleLevelPope, key Id.
    /// </summary>
    public class Dal_Tb_Sys_RoleLevelPope : DalBase<ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope>
    {
        public Dal_Tb_Sys_RoleLevelPope() : base("Tb_Sys_RoleLevelPope", "Id")
        {
        }
    }
}
