/*
 * Passes add, update and delete of a check-room definition model straight to a data-access object
 * created with each instance. It adds no checks or logic of its own, so any validation or failure
 * comes from that data layer.
 */
using Dal.HI;

namespace BLL.HI
{	
	/// <summary>
	///  Bll_Tb_HI_CheckRoomDefinition 的摘要说明
	/// </summary>
	public class Bll_Tb_HI_CheckRoomDefinition
	{
        #region 
        /// <summary>
        /// Each new business object builds its own data-access object; nothing here shares it
        /// between instances.
        /// </summary>
        private Dal.HI.Dal_Tb_HI_CheckRoomDefinition dal = new Dal.HI.Dal_Tb_HI_CheckRoomDefinition();

         /// <summary>
        /// 添加记录
        /// </summary>
        public void Add(Model.HI.Tb_HI_CheckRoomDefinition model)
        {
                                                   
          dal.Add( model);
          
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Model.HI.Tb_HI_CheckRoomDefinition model)
        {
         
          dal.Update(model);
          
        }


          /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Del(Model.HI.Tb_HI_CheckRoomDefinition model)
        {
         
          dal.Del(  model);
          
        }

        #endregion  BasicMethod    
	}
}
