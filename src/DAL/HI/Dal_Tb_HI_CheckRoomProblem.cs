using ELBELIA.DBUtility;

namespace HM.DAL.HI
{
    /// <summary>
    /// 数据访问类Dal_Tb_HI_CheckRoomProblem: table Tb_HI_CheckRoomProblem, key Id.
    /// </summary>
    public class Dal_Tb_HI_CheckRoomProblem : DalBase<global::Model.HI.Tb_HI_CheckRoomProblem>
    {
        public Dal_Tb_HI_CheckRoomProblem() : base("Tb_HI_CheckRoomProblem", "Id")
        {
        }

        /// <summary>
        /// 删除一条数据: marks the row deleted and keeps it.
        /// </summary>
        public int Del(global::Model.HI.Tb_HI_CheckRoomProblem model)
        {
            return MarkDeleted(model.Id, model.DeletePid, model.DeleteDate);
        }
    }
}
