using System.Data;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonListExtend: table Tb_Pm_PersonListExtend, key PpId.
    /// </summary>
    public class Dal_Tb_Pm_PersonListExtend : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonListExtend>
    {
        public Dal_Tb_Pm_PersonListExtend() : base("Tb_Pm_PersonListExtend", "PpId")
        {
        }

        /// <summary>
        /// Extension rows with their person's Name, DepName and WorkSign.
        /// </summary>
        public DataSet GetList_1824(string strWhere)
        {
            return DbHelperSQL.Query("SELECT e.*,p.Name,p.DepName,p.WorkSign FROM Tb_Pm_PersonListExtend e LEFT JOIN Tb_Pm_PersonList p ON e.PId=p.Id" + Where(strWhere));
        }
    }
}
