/*
 * Tb_Pm_PersonLevelSalaryItem through DalBase alone; a paged GetList with 2 rows a page and 5
 * matches gives PageCount (5+2-1)/2 = 3.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonLevelSalaryItem: table Tb_Pm_PersonLevelSalaryItem, key Id.
    /// </summary>
    public class Dal_Tb_Pm_PersonLevelSalaryItem : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem>
    {
        public Dal_Tb_Pm_PersonLevelSalaryItem() : base("Tb_Pm_PersonLevelSalaryItem", "Id")
        {
        }
    }
}
