/*
 * Business-layer access to plan-detail temp rows keyed by ID. Each row holds a PlanID, a
 * BudgetProgram, January-to-December values, and LastYear, LastYearComplete and
 * BudgetValueForYear. Calls other than GetModelByCache and the list conversion go straight to a
 * single DAL instance. GetModelByCache keeps found rows in LTP.Common.DataCache under
 * "Tb_Budget_PlanDetailTempModel-" + ID for the configured ModelCache minutes. GetModelList reads
 * the first table of the DAL's DataSet and maps every row through DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LTP.Common;
using ELBELIA.Model.Budget;
namespace ELBELIA.BLL.Budget
{
	/// <summary>
	/// Bll_Tb_Budget_PlanDetailTemp
	/// </summary>
	public class Bll_Tb_Budget_PlanDetailTemp
	{
        /// <summary>
        /// One DAL object per BLL instance, used by every method that reads or writes rows.
        /// </summary>
        private readonly ELBELIA.DAL.Budget.Dal_Tb_Budget_PlanDetailTemp dal = new ELBELIA.DAL.Budget.Dal_Tb_Budget_PlanDetailTemp();
		public Bll_Tb_Budget_PlanDetailTemp()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ID)
		{
			return dal.Exists(ID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp model)
		{
			// Neither Update nor Delete touches the cached entry, so after a change
			// GetModelByCache may return the older object until that entry is gone.
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ID)
		{
			
			dal.Delete(ID);
		}
		

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp GetModel(string ID)
		{
			
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中。
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp GetModelByCache(string ID)
		{
			
			// For example, ID "7" gives the key "Tb_Budget_PlanDetailTempModel-7"; the prefix
			// keeps these entries apart from the other record types that share DataCache with
			// their own prefixes.
			string CacheKey = "Tb_Budget_PlanDetailTempModel-" + ID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// A hit returns immediately without any DAL call.
			if (objModel == null)
			{
				try
				{
					// If this call throws, the exception reaches the caller; the catch below takes
					// only a failure in caching.
					objModel = dal.GetModel(ID);
					if (objModel != null)
					{
						// ModelCache is read each time a row is cached. With 60, the expiry passed
						// is DateTime.Now plus 60 minutes.
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// Returns null when neither the cache nor the DAL produced a row.
			return (ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp)objModel;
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
		public List<ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Tables[0] must exist in the DAL's result, and any other tables are ignored.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp> modelList = new List<ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp>();
			// With zero rows the loop is skipped and an empty list is returned.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Budget.Tb_Budget_PlanDetailTemp();
					// ID and PlanID are copied as text; NULL becomes "" rather than null, so
					// callers cannot tell NULL from an empty value.
					model.ID= dt.Rows[n]["ID"].ToString();
					model.PlanID= dt.Rows[n]["PlanID"].ToString();
					// Month values are independent: a NULL January leaves January at its default
					// while February can still be set. Each non-empty value is parsed back under
					// the current culture, so 88.5 becomes 88.5m, and a non-numeric value throws
					// FormatException.
					if(dt.Rows[n]["January"].ToString()!="")
					{
						model.January=decimal.Parse(dt.Rows[n]["January"].ToString());
					}
					if(dt.Rows[n]["February"].ToString()!="")
					{
						model.February=decimal.Parse(dt.Rows[n]["February"].ToString());
					}
					if(dt.Rows[n]["March"].ToString()!="")
					{
						model.March=decimal.Parse(dt.Rows[n]["March"].ToString());
					}
					if(dt.Rows[n]["April"].ToString()!="")
					{
						model.April=decimal.Parse(dt.Rows[n]["April"].ToString());
					}
					if(dt.Rows[n]["May"].ToString()!="")
					{
						model.May=decimal.Parse(dt.Rows[n]["May"].ToString());
					}
					if(dt.Rows[n]["June"].ToString()!="")
					{
						model.June=decimal.Parse(dt.Rows[n]["June"].ToString());
					}
					if(dt.Rows[n]["July"].ToString()!="")
					{
						model.July=decimal.Parse(dt.Rows[n]["July"].ToString());
					}
					if(dt.Rows[n]["August"].ToString()!="")
					{
						model.August=decimal.Parse(dt.Rows[n]["August"].ToString());
					}
					if(dt.Rows[n]["September"].ToString()!="")
					{
						model.September=decimal.Parse(dt.Rows[n]["September"].ToString());
					}
					if(dt.Rows[n]["October"].ToString()!="")
					{
						model.October=decimal.Parse(dt.Rows[n]["October"].ToString());
					}
					if(dt.Rows[n]["November"].ToString()!="")
					{
						model.November=decimal.Parse(dt.Rows[n]["November"].ToString());
					}
					if(dt.Rows[n]["December"].ToString()!="")
					{
						model.December=decimal.Parse(dt.Rows[n]["December"].ToString());
					}
					if(dt.Rows[n]["LastYear"].ToString()!="")
					{
						model.LastYear=decimal.Parse(dt.Rows[n]["LastYear"].ToString());
					}
					if(dt.Rows[n]["LastYearComplete"].ToString()!="")
					{
						model.LastYearComplete=decimal.Parse(dt.Rows[n]["LastYearComplete"].ToString());
					}
					// BudgetProgram is read as text between the numeric columns, and a NULL here
					// becomes "", as with ID and PlanID.
					model.BudgetProgram= dt.Rows[n]["BudgetProgram"].ToString();
					if(dt.Rows[n]["BudgetValueForYear"].ToString()!="")
					{
						model.BudgetValueForYear=decimal.Parse(dt.Rows[n]["BudgetValueForYear"].ToString());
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
			// Counts and PageCount come back from the DAL unchanged, and nothing here checks
			// PageIndex or PageSize.
			return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
		}

		#endregion  BasicMethod
	}
}
