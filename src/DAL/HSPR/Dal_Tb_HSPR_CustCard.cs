using System.Data;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.HSPR
{
    /// <summary>
    /// 数据访问类Dal_Tb_HSPR_CustCard: table Tb_HSPR_CustCard, key Id.
    /// </summary>
    public class Dal_Tb_HSPR_CustCard : DalBase<ELBELIA.Model.HSPR.Tb_HSPR_CustCard>
    {
        public Dal_Tb_HSPR_CustCard() : base("Tb_HSPR_CustCard", "Id")
        {
        }

        /// <summary>
        /// GetList run on the database that the connection string strcon names.
        /// </summary>
        public DataSet GetList2(string strWhere, string strcon)
        {
            return DbHelperSQL.Query(strcon, "SELECT * FROM Tb_HSPR_CustCard" + Where(strWhere));
        }
    }
}
