using ELBELIA.DBUtility;

namespace Dal.HI
{
    /// <summary>
    /// 数据访问类Dal_Tb_HI_CheckRoomDefinition: table Tb_HI_CheckRoomDefinition, key Id.
    /// </summary>
    public class Dal_Tb_HI_CheckRoomDefinition : DalBase<Model.HI.Tb_HI_CheckRoomDefinition>
    {
        public Dal_Tb_HI_CheckRoomDefinition() : base("Tb_HI_CheckRoomDefinition", "Id")
        {
        }

        /// <summary>
        /// 删除一条数据: marks the row deleted and keeps it.
        /// </summary>
        public void Del(Model.HI.Tb_HI_CheckRoomDefinition model)
        {
            MarkDeleted(model.Id, model.DeletePid, model.DeleteDate);
        }
    }
}
