using ELBELIA.DBUtility;

namespace Dal.HI
{
    /// <summary>
    /// 数据访问类Dal_Tb_HI_PublicAreaSet: table Tb_HI_PublicAreaSet, key Id.
    /// </summary>
    public class Dal_Tb_HI_PublicAreaSet : DalBase<Model.HI.Tb_HI_PublicAreaSet>
    {
        public Dal_Tb_HI_PublicAreaSet() : base("Tb_HI_PublicAreaSet", "Id")
        {
        }

        /// <summary>
        /// "add" inserts the model, "edit" updates it; any other OpType changes nothing.
        /// </summary>
        public void AddOrUpdate(Model.HI.Tb_HI_PublicAreaSet model, string OpType)
        {
            if (OpType == "add")
            {
                Add(model);
            }
            else if (OpType == "edit")
            {
                Update(model);
            }
        }

        /// <summary>
        /// 删除一条数据: marks the row deleted and keeps it.
        /// </summary>
        public void Del(Model.HI.Tb_HI_PublicAreaSet model)
        {
            MarkDeleted(model.Id, model.DeletePid, model.DeleteDate);
        }
    }
}
