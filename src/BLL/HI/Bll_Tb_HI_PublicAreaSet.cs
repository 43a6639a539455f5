/*
 * Hands a public-area setting model to a per-instance data-access object, both for a combined
 * add-or-update and for delete, with no checks of its own.
 */
using Dal.HI;

namespace BLL.HI
{	
	/// <summary>
	///  Bll_Tb_HI_PublicAreaSet 的摘要说明
	/// </summary>
	public class Bll_Tb_HI_PublicAreaSet
	{
        #region 
        private Dal.HI.Dal_Tb_HI_PublicAreaSet dal = new Dal.HI.Dal_Tb_HI_PublicAreaSet();

         /// <summary>
        /// 添加记录
        /// </summary>
        public void AddOrUpdate(Model.HI.Tb_HI_PublicAreaSet model,string OpType)
        {
                                                   
          // OpType is forwarded unchanged; nothing here checks its value, so choosing between
          // adding and updating is left to the data layer.
          dal.AddOrUpdate( model,  OpType);
          
        }




          /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Del(Model.HI.Tb_HI_PublicAreaSet model)
        {
         
          dal.Del(  model);
          
        }

        #endregion  BasicMethod    
	}
}
