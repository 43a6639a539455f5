using System.Data;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.HI
{
    /// <summary>
    /// 数据访问类Dal_Tb_HI_Dictionary: table Tb_HI_Dictionary, key Id.
    /// </summary>
    public class Dal_Tb_HI_Dictionary : DalBase<ELBELIA.Model.HI.Tb_HI_Dictionary>
    {
        public Dal_Tb_HI_Dictionary() : base("Tb_HI_Dictionary", "Id")
        {
        }

        /// <summary>
        /// The room definitions matching strWhere (all when blank), in CommId, BuildSign, RoomSign order.
        /// </summary>
        public DataSet RoomSeach(string strWhere)
        {
            return DbHelperSQL.Query("SELECT * FROM Tb_HI_CheckRoomDefinition" + Where(strWhere) + " ORDER BY CommId,BuildSign,RoomSign");
        }
    }
}
