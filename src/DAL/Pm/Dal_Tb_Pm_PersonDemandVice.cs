/*
 * Shared DalBase calls for Tb_Pm_PersonDemandVice, keyed on ViceID; the top-N GetList adds LIMIT
 * only when Top is above 0.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonDemandVice: table Tb_Pm_PersonDemandVice, key ViceID.
    /// </summary>
    public class Dal_Tb_Pm_PersonDemandVice : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice>
    {
        public Dal_Tb_Pm_PersonDemandVice() : base("Tb_Pm_PersonDemandVice", "ViceID")
        {
        }
    }
}
