/*
 * DalBase access to Tb_Pm_PersonCheckWorkMonthStatistics, keyed on Id; GetModel copies each
 * non-null column into the matching property and returns null when no row matches.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonCheckWorkMonthStatistics: table Tb_Pm_PersonCheckWorkMonthStatistics, key Id.
    /// </summary>
    public class Dal_Tb_Pm_PersonCheckWorkMonthStatistics : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonCheckWorkMonthStatistics>
    {
        public Dal_Tb_Pm_PersonCheckWorkMonthStatistics() : base("Tb_Pm_PersonCheckWorkMonthStatistics", "Id")
        {
        }
    }
}
