using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonDemand: table Tb_Pm_PersonDemand, key DemandID.
    /// </summary>
    public class Dal_Tb_Pm_PersonDemand : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonDemand>
    {
        public Dal_Tb_Pm_PersonDemand() : base("Tb_Pm_PersonDemand", "DemandID")
        {
        }
    }
}
