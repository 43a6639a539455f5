/*
 * Business-layer access to budget plan records keyed by PlanID, mostly passing calls straight
 * through to one DAL instance. GetModelByCache checks LTP.Common.DataCache under
 * "Tb_Budget_PlanModel-" + PlanID before querying, and caches a found plan for the configured
 * ModelCache minutes. GetModelList converts the DAL's first result table into Tb_Budget_Plan
 * objects through DataTableToList. Writes go only to the DAL and do not refresh the cached copy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LTP.Common;
using ELBELIA.Model.Budget;
namespace ELBELIA.BLL.Budget
{
	/// <summary>
	/// Bll_Tb_Budget_Plan
	/// </summary>
	public class Bll_Tb_Budget_Plan
	{
        /// <summary>
        /// One DAL object per BLL instance, used by every method that reads or writes plans.
        /// </summary>
        private readonly ELBELIA.DAL.Budget.Dal_Tb_Budget_Plan dal = new ELBELIA.DAL.Budget.Dal_Tb_Budget_Plan();
		public Bll_Tb_Budget_Plan()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string PlanID)
		{
			return dal.Exists(PlanID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Budget.Tb_Budget_Plan model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Budget.Tb_Budget_Plan model)
		{
			// A cached plan for this PlanID is neither updated nor removed here, so
			// GetModelByCache keeps serving the old object until its entry leaves the cache.
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string PlanID)
		{
			
			dal.Delete(PlanID);
		}
		

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_Plan GetModel(string PlanID)
		{
			
			return dal.GetModel(PlanID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中。
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_Plan GetModelByCache(string PlanID)
		{
			
			string CacheKey = "Tb_Budget_PlanModel-" + PlanID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// A failed lookup throws to the caller, and a failed config read returns the record
				// uncached.
				try
				{
					objModel = dal.GetModel(PlanID);
					// Only a found plan is cached; a PlanID the DAL cannot find is queried again
					// on every call, and the method returns null.
					if (objModel != null)
					{
						// Read on every miss. With ModelCache = 10, a plan fetched now is stored
						// with an expiry ten minutes after DateTime.Now.
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			return (ELBELIA.Model.Budget.Tb_Budget_Plan)objModel;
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
		public List<ELBELIA.Model.Budget.Tb_Budget_Plan> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Requires the DAL result to contain at least one table, and only Tables[0] is read.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ELBELIA.Model.Budget.Tb_Budget_Plan> DataTableToList(DataTable dt)
		{
			// An empty table returns an empty list, not null.
			List<ELBELIA.Model.Budget.Tb_Budget_Plan> modelList = new List<ELBELIA.Model.Budget.Tb_Budget_Plan>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Budget.Tb_Budget_Plan model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Budget.Tb_Budget_Plan();
					// Text columns map through ToString, so NULL becomes "" instead of null.
					model.PlanID= dt.Rows[n]["PlanID"].ToString();
					model.PlanNO= dt.Rows[n]["PlanNO"].ToString();
					model.BudgetCompany= dt.Rows[n]["BudgetCompany"].ToString();
					model.BudgetYear= dt.Rows[n]["BudgetYear"].ToString();
					model.BudgetTemplate= dt.Rows[n]["BudgetTemplate"].ToString();
					model.BudgetCurrency= dt.Rows[n]["BudgetCurrency"].ToString();
					model.BudgetUnit= dt.Rows[n]["BudgetUnit"].ToString();
					model.BudgetPlanUser= dt.Rows[n]["BudgetPlanUser"].ToString();
					// Date and integer columns are set only when non-empty, and are parsed under
					// the current culture. A DateTime value goes through the default format, which
					// shows whole seconds, so 12:00:05.750 comes back as 12:00:05.
					if(dt.Rows[n]["BudgetPlanDate"].ToString()!="")
					{
						model.BudgetPlanDate=DateTime.Parse(dt.Rows[n]["BudgetPlanDate"].ToString());
					}
					model.BudgetTableName= dt.Rows[n]["BudgetTableName"].ToString();
					model.Memo= dt.Rows[n]["Memo"].ToString();
					if(dt.Rows[n]["IsDelete"].ToString()!="")
					{
						// IsDelete stays at the model default when NULL; otherwise its text must
						// parse as an int, or FormatException ends the conversion with no list
						// returned.
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					model.CreateUser= dt.Rows[n]["CreateUser"].ToString();
					if(dt.Rows[n]["CreateDate"].ToString()!="")
					{
						model.CreateDate=DateTime.Parse(dt.Rows[n]["CreateDate"].ToString());
					}
					model.AuditingState= dt.Rows[n]["AuditingState"].ToString();
					model.AuditingUser= dt.Rows[n]["AuditingUser"].ToString();
					if(dt.Rows[n]["AuditingDate"].ToString()!="")
					{
						model.AuditingDate=DateTime.Parse(dt.Rows[n]["AuditingDate"].ToString());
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
