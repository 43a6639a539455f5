/*
 * Tb_Pm_PersonCheckWorkDetailed through the shared DalBase calls only.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonCheckWorkDetailed: table Tb_Pm_PersonCheckWorkDetailed, key Id.
    /// </summary>
    public class Dal_Tb_Pm_PersonCheckWorkDetailed : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonCheckWorkDetailed>
    {
        /// <summary>
        /// Id is the key each Exists, Delete, GetModel and Update statement matches.
        /// </summary>
        public Dal_Tb_Pm_PersonCheckWorkDetailed() : base("Tb_Pm_PersonCheckWorkDetailed", "Id")
        {
        }
    }
}
