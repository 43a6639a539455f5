/*
 * Handles charge lines tied to a contract change. CRUD and list calls pass to a data-access
 * object, and this layer adds a cached lookup by CChargeId. DataTableToList maps rows into
 * Tb_CM_ContractChangeCharge models. Identifier columns are copied as text, and the amounts, rate,
 * sort order, flag and date are parsed only when their cells are not NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ELBELIA.Model.Cost;

using ELBELIA.Model;
using LTP.Common;
using ELBELIA.DAL.Cost;
namespace ELBELIA.BLL.Cost
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_CM_ContractChangeCharge 的摘要说明。
	/// </summary>
	public class Bll_Tb_CM_ContractChangeCharge
	{
		/// <summary>
		/// A private DAL object created with each instance; all methods forward through it.
		/// </summary>
		private readonly ELBELIA.DAL.Cost.Dal_Tb_CM_ContractChangeCharge dal=new ELBELIA.DAL.Cost.Dal_Tb_CM_ContractChangeCharge();
		public Bll_Tb_CM_ContractChangeCharge()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string CChargeId)
		{
			return dal.Exists(CChargeId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string CChargeId)
		{
			dal.Delete(CChargeId);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge GetModel(string CChargeId)
		{
			return dal.GetModel(CChargeId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge GetModelByCache(string CChargeId)
		{
			
			// The key is the prefix plus CChargeId, so a null and an empty id share one entry.
			string CacheKey = "Tb_CM_ContractChangeChargeModel-" + CChargeId;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// A lookup exception reaches the caller; only a failure in caching is
					// swallowed. A missing record is not cached and is looked up again on every
					// call.
					objModel = dal.GetModel(CChargeId);
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// Kept for ModelCache minutes from now with a zero sliding span; a setting
						// of 10 gives ten minutes. Update and Delete here do not touch the cached
						// entry.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			return (ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Maps only Tables[0] of the DAL result, which must contain every column read below.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换成对象实体
		/// </summary>
		public List<ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge> modelList = new List<ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Cost.Tb_CM_ContractChangeCharge();
					// The id columns are copied through ToString(), so a NULL id becomes "" and no
					// link to another record is checked here.
					model.CChargeId=dt.Rows[n]["CChargeId"].ToString();
					model.ChangeId=dt.Rows[n]["ChangeId"].ToString();
					model.CId=dt.Rows[n]["CId"].ToString();
					model.ChId=dt.Rows[n]["ChId"].ToString();
					model.CostId=dt.Rows[n]["CostId"].ToString();
					model.CsId=dt.Rows[n]["CsId"].ToString();
					model.PayMonth=dt.Rows[n]["PayMonth"].ToString();
					// PayMoney and PayedMoney are parsed separately. A row with PayMoney 800 and a
					// NULL PayedMoney gets 800 and the default, with no arithmetic between them.
					if(dt.Rows[n]["PayMoney"]!=null && dt.Rows[n]["PayMoney"].ToString()!="")
				{
					model.PayMoney=decimal.Parse(dt.Rows[n]["PayMoney"].ToString());
				}
					if(dt.Rows[n]["PayedMoney"]!=null && dt.Rows[n]["PayedMoney"].ToString()!="")
				{
					model.PayedMoney=decimal.Parse(dt.Rows[n]["PayedMoney"].ToString());
				}
					if(dt.Rows[n]["AddDate"]!=null && dt.Rows[n]["AddDate"].ToString()!="")
				{
					model.AddDate=DateTime.Parse(dt.Rows[n]["AddDate"].ToString());
				}
					model.AddUser=dt.Rows[n]["AddUser"].ToString();
					model.Statue=dt.Rows[n]["Statue"].ToString();
					model.Remark=dt.Rows[n]["Remark"].ToString();
					if(dt.Rows[n]["IsDelete"]!=null && dt.Rows[n]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
				}
					// Sort is parsed as an int when present and is otherwise left at its default;
					// this method does not order the list by it.
					if(dt.Rows[n]["Sort"]!=null && dt.Rows[n]["Sort"].ToString()!="")
				{
					model.Sort=int.Parse(dt.Rows[n]["Sort"].ToString());
				}
				// Rate is parsed as a decimal only when the cell is not NULL; text the current
				// culture cannot read throws FormatException.
				if(dt.Rows[n]["Rate"]!=null && dt.Rows[n]["Rate"].ToString()!="")
				{
					model.Rate=decimal.Parse(dt.Rows[n]["Rate"].ToString());
				}
                modelList.Add(model);
			   }
			}
			// An empty table yields an empty list.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 获得数据列表(自定义)
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // The DAL fills PageCount and Counts through the out parameters and returns the page.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }
		#endregion  ExtensionMethod
	}
}
