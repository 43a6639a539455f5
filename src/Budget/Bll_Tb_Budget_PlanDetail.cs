/*
 * Business-layer access to plan-detail records keyed by PlanDetailID. Each row also carries a
 * BudgetPlanID, but nothing here checks that the plan it names exists. Calls are forwarded to one
 * DAL instance. The exceptions are GetModelByCache, which tries LTP.Common.DataCache first, and
 * GetModelList, which maps the DAL's first table through DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LTP.Common;
using ELBELIA.Model.Budget;
namespace ELBELIA.BLL.Budget
{
	/// <summary>
	/// Bll_Tb_Budget_PlanDetail
	/// </summary>
	public class Bll_Tb_Budget_PlanDetail
	{
        /// <summary>
        /// Shared by every DAL-backed method of this BLL instance.
        /// </summary>
        private readonly ELBELIA.DAL.Budget.Dal_Tb_Budget_PlanDetail dal = new ELBELIA.DAL.Budget.Dal_Tb_Budget_PlanDetail();
		public Bll_Tb_Budget_PlanDetail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string PlanDetailID)
		{
			return dal.Exists(PlanDetailID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Budget.Tb_Budget_PlanDetail model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Budget.Tb_Budget_PlanDetail model)
		{
			// The write bypasses the cache, so a detail already cached by GetModelByCache keeps
			// its old values until that entry is dropped.
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string PlanDetailID)
		{
			
			// Deleting does not clear the "Tb_Budget_PlanDetailModel-" + PlanDetailID entry, so
			// GetModelByCache can still return the removed detail.
			dal.Delete(PlanDetailID);
		}
		

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_PlanDetail GetModel(string PlanDetailID)
		{
			
			return dal.GetModel(PlanDetailID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中。
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_PlanDetail GetModelByCache(string PlanDetailID)
		{
			
			// For PlanDetailID "D9" the key is "Tb_Budget_PlanDetailModel-D9". The prefix keeps
			// these entries apart from the plan entries, which use "Tb_Budget_PlanModel-".
			string CacheKey = "Tb_Budget_PlanDetailModel-" + PlanDetailID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// A lookup failure reaches the caller, and a config failure returns the record
				// without caching it.
				try
				{
					objModel = dal.GetModel(PlanDetailID);
					// Only a non-null model is stored; a PlanDetailID the DAL cannot find is
					// looked up again on every call.
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			return (ELBELIA.Model.Budget.Tb_Budget_PlanDetail)objModel;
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
		public List<ELBELIA.Model.Budget.Tb_Budget_PlanDetail> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Tables[0] must exist in the DAL's DataSet, or the indexer throws before any
			// conversion starts.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ELBELIA.Model.Budget.Tb_Budget_PlanDetail> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Budget.Tb_Budget_PlanDetail> modelList = new List<ELBELIA.Model.Budget.Tb_Budget_PlanDetail>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Budget.Tb_Budget_PlanDetail model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Budget.Tb_Budget_PlanDetail();
					model.PlanDetailID= dt.Rows[n]["PlanDetailID"].ToString();
					// BudgetPlanID and BudgetMonth are kept as text exactly as ToString renders
					// them, and NULL becomes "".
					model.BudgetPlanID= dt.Rows[n]["BudgetPlanID"].ToString();
					model.BudgetProgram= dt.Rows[n]["BudgetProgram"].ToString();
					model.BudgetMonth= dt.Rows[n]["BudgetMonth"].ToString();
					// Each decimal column is optional: an empty rendering (NULL) leaves the
					// property at its default, otherwise the text is parsed back under the current
					// culture, so 500.25 becomes 500.25m.
					if(dt.Rows[n]["LastYearBudgetValue"].ToString()!="")
					{
						model.LastYearBudgetValue=decimal.Parse(dt.Rows[n]["LastYearBudgetValue"].ToString());
					}
					if(dt.Rows[n]["LastYearCompleteValue"].ToString()!="")
					{
						model.LastYearCompleteValue=decimal.Parse(dt.Rows[n]["LastYearCompleteValue"].ToString());
					}
					if(dt.Rows[n]["BudgetValueForYear"].ToString()!="")
					{
						model.BudgetValueForYear=decimal.Parse(dt.Rows[n]["BudgetValueForYear"].ToString());
					}
					if(dt.Rows[n]["BudgetChaneValue"].ToString()!="")
					{
						model.BudgetChaneValue=decimal.Parse(dt.Rows[n]["BudgetChaneValue"].ToString());
					}
					if(dt.Rows[n]["BudgetCompleteValue"].ToString()!="")
					{
						model.BudgetCompleteValue=decimal.Parse(dt.Rows[n]["BudgetCompleteValue"].ToString());
					}
					// IsDelete is parsed with int.Parse, so its column text must be an integer
					// string; anything else throws FormatException and no list is returned.
					if(dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					model.CreateUser= dt.Rows[n]["CreateUser"].ToString();
					if(dt.Rows[n]["CreateDate"].ToString()!="")
					{
						// CreateDate passes through DateTime.ToString and DateTime.Parse, which
						// keep whole seconds only, so 08:30:15.400 is read back as 08:30:15.
						model.CreateDate=DateTime.Parse(dt.Rows[n]["CreateDate"].ToString());
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
		}

		#endregion  BasicMethod
	}
}
