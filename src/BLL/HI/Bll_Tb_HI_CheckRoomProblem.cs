/*
 * Forwards add, update and delete of a check-room problem model unchanged to a data-access object
 * held per instance. Only the delete call hands a result back to the caller.
 */
using HM.DAL.HI;

namespace BLL.HI
{	
	/// <summary>
	///  Bll_Tb_HI_CheckRoomProblem 的摘要说明
	/// </summary>
	public class Bll_Tb_HI_CheckRoomProblem
	{
        #region 
        private HM.DAL.HI.Dal_Tb_HI_CheckRoomProblem dal = new HM.DAL.HI.Dal_Tb_HI_CheckRoomProblem();

         /// <summary>
        /// 添加记录
        /// </summary>
        public void Add(Model.HI.Tb_HI_CheckRoomProblem model)
        {
                                                   
          dal.Add( model);
          
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Model.HI.Tb_HI_CheckRoomProblem model)
        {
         
          dal.Update(model);
          
        }


          /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Del(Model.HI.Tb_HI_CheckRoomProblem model)
        {
         
         // Unlike add and update, the integer from the data layer's delete is returned unchanged,
         // so callers can inspect it.
         return dal.Del(  model);
          
        }

        #endregion  BasicMethod    
	}
}
