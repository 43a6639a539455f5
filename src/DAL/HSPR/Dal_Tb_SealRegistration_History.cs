using System.Data;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.HSPR
{
    /// <summary>
    /// 数据访问类Dal_Tb_SealRegistration_History: table Tb_SealRegistration_History, key Id.
    /// </summary>
    public class Dal_Tb_SealRegistration_History : DalBase<ELBELIA.Model.HSPR.Tb_SealRegistration_History>
    {
        public Dal_Tb_SealRegistration_History() : base("Tb_SealRegistration_History", "Id")
        {
        }

        /// <summary>
        /// The rows matching where.
        /// </summary>
        public DataSet GetModelWhere(string where)
        {
            return GetList(where);
        }
    }
}
