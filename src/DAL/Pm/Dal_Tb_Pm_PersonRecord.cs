using System.Data.SqlClient;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonRecord: table Tb_Pm_PersonRecord, key Id.
    /// </summary>
    public class Dal_Tb_Pm_PersonRecord : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonRecord>
    {
        public Dal_Tb_Pm_PersonRecord() : base("Tb_Pm_PersonRecord", "Id")
        {
        }

        /// <summary>
        /// 删除一条数据: every record of the person PId.
        /// </summary>
        public void Delete(string PId)
        {
            DbHelperSQL.ExecuteSql("DELETE FROM Tb_Pm_PersonRecord WHERE PId=@PId", new SqlParameter("@PId", PId));
        }
    }
}
