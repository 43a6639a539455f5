/*
 * Business-layer access to implement-detail temp records, keyed by a string ID. Most methods pass
 * their arguments straight to one DAL instance and return its result unchanged. GetModelByCache
 * looks in LTP.Common.DataCache under a key built from the ID, and only on a miss asks the DAL,
 * storing any non-null record for a configured number of minutes. GetModelList takes the DataSet
 * from the DAL's GetList(string) and turns its first table into models through DataTableToList,
 * which reads each column by name and converts the value columns to decimal. No method checks its
 * arguments before the DAL sees them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LTP.Common;
using ELBELIA.Model.Budget;
namespace ELBELIA.BLL.Budget
{
	/// <summary>
	/// Bll_Tb_Budget_ImplementDetailTemp
	/// </summary>
	public class Bll_Tb_Budget_ImplementDetailTemp
	{
        /// <summary>
        /// Created once per BLL object and shared by every DAL-backed method here; apart from the
        /// entries GetModelByCache puts in DataCache, the class holds no other state.
        /// </summary>
        private readonly ELBELIA.DAL.Budget.Dal_Tb_Budget_ImplementDetailTemp dal = new ELBELIA.DAL.Budget.Dal_Tb_Budget_ImplementDetailTemp();
		public Bll_Tb_Budget_ImplementDetailTemp()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ID)
		{
			// The answer comes only from the DAL and never from the cache GetModelByCache fills,
			// so this can report false while a cached copy of a deleted record is still being
			// returned.
			return dal.Exists(ID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp model)
		{
			// The write goes straight to the DAL and leaves any entry under
			// "Tb_Budget_ImplementDetailTempModel-" + ID in DataCache untouched, so
			// GetModelByCache keeps returning the older object until that entry is gone.
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ID)
		{
			
			// Like Update, this does not remove the cached model, so GetModelByCache may still
			// return the record after it has been deleted here.
			dal.Delete(ID);
		}
		

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp GetModel(string ID)
		{
			
			// Always reads through the DAL and never the cache, so its result does not depend on
			// what GetModelByCache has stored.
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中。
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp GetModelByCache(string ID)
		{
			
			// The key is the fixed prefix followed by the ID exactly as passed, so IDs that differ
			// only in case or spacing get separate entries. For example, ID "A1" gives the key
			// "Tb_Budget_ImplementDetailTempModel-A1".
			string CacheKey = "Tb_Budget_ImplementDetailTempModel-" + ID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// A cache hit returns without any DAL call, and a null from the cache leads to a fresh
			// lookup.
			if (objModel == null)
			{
				// An exception from the lookup reaches the caller. If only the config read fails,
				// it returns the fetched record without caching it.
				try
				{
					objModel = dal.GetModel(ID);
					// When the DAL returns null, nothing is stored, so every later call with that
					// ID queries the DAL again and the method returns null.
					if (objModel != null)
					{
						// The lifetime is read from configuration on each miss, not once. With
						// ModelCache = 30, the entry is stored with an expiry 30 minutes after
						// DateTime.Now, and a zero TimeSpan is passed as the second timing
						// argument.
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// The cast succeeds only if the cached object is this model type or null; any other
			// object stored under the same key would throw InvalidCastException.
			return (ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp)objModel;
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
		public List<ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp> GetModelList(string strWhere)
		{
			// Builds full models from the same query GetList(string) runs. The DataSet must have a
			// first table, or Tables[0] throws, and any further tables are ignored.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp> DataTableToList(DataTable dt)
		{
			// An empty table yields an empty list, never null.
			List<ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp> modelList = new List<ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp model;
				for (int n = 0; n < rowsCount; n++)
				{
					// A fresh model is created for each row, so a numeric property whose column is
					// NULL keeps the model's default value rather than the previous row's.
					model = new ELBELIA.Model.Budget.Tb_Budget_ImplementDetailTemp();
					// DBNull.Value.ToString() is the empty string, so a NULL text column becomes
					// "" rather than null. A column name missing from the table makes the DataRow
					// indexer throw ArgumentException, and the whole conversion stops.
					model.ID= dt.Rows[n]["ID"].ToString();
					model.BudgetCompany= dt.Rows[n]["BudgetCompany"].ToString();
					model.BudgetYear= dt.Rows[n]["BudgetYear"].ToString();
					model.BudgetProgram= dt.Rows[n]["BudgetProgram"].ToString();
					// The empty-string test is how NULL is detected for value columns. A non-empty
					// value is formatted and parsed back under the current culture, so 1234.50
					// round-trips as 1234.50m, while text that is not a number throws
					// FormatException and no list is returned.
					if(dt.Rows[n]["BudgetValue1Y"].ToString()!="")
					{
						model.BudgetValue1Y=decimal.Parse(dt.Rows[n]["BudgetValue1Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue1Y"].ToString()!="")
					{
						model.CompleteValue1Y=decimal.Parse(dt.Rows[n]["CompleteValue1Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue2Y"].ToString()!="")
					{
						model.BudgetValue2Y=decimal.Parse(dt.Rows[n]["BudgetValue2Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue2Y"].ToString()!="")
					{
						model.CompleteValue2Y=decimal.Parse(dt.Rows[n]["CompleteValue2Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue3Y"].ToString()!="")
					{
						model.BudgetValue3Y=decimal.Parse(dt.Rows[n]["BudgetValue3Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue3Y"].ToString()!="")
					{
						model.CompleteValue3Y=decimal.Parse(dt.Rows[n]["CompleteValue3Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue4Y"].ToString()!="")
					{
						model.BudgetValue4Y=decimal.Parse(dt.Rows[n]["BudgetValue4Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue4Y"].ToString()!="")
					{
						model.CompleteValue4Y=decimal.Parse(dt.Rows[n]["CompleteValue4Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue5Y"].ToString()!="")
					{
						model.BudgetValue5Y=decimal.Parse(dt.Rows[n]["BudgetValue5Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue5Y"].ToString()!="")
					{
						model.CompleteValue5Y=decimal.Parse(dt.Rows[n]["CompleteValue5Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue6Y"].ToString()!="")
					{
						model.BudgetValue6Y=decimal.Parse(dt.Rows[n]["BudgetValue6Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue6Y"].ToString()!="")
					{
						model.CompleteValue6Y=decimal.Parse(dt.Rows[n]["CompleteValue6Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue7Y"].ToString()!="")
					{
						model.BudgetValue7Y=decimal.Parse(dt.Rows[n]["BudgetValue7Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue7Y"].ToString()!="")
					{
						model.CompleteValue7Y=decimal.Parse(dt.Rows[n]["CompleteValue7Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue8Y"].ToString()!="")
					{
						model.BudgetValue8Y=decimal.Parse(dt.Rows[n]["BudgetValue8Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue8Y"].ToString()!="")
					{
						model.CompleteValue8Y=decimal.Parse(dt.Rows[n]["CompleteValue8Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue9Y"].ToString()!="")
					{
						model.BudgetValue9Y=decimal.Parse(dt.Rows[n]["BudgetValue9Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue9Y"].ToString()!="")
					{
						model.CompleteValue9Y=decimal.Parse(dt.Rows[n]["CompleteValue9Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue10Y"].ToString()!="")
					{
						model.BudgetValue10Y=decimal.Parse(dt.Rows[n]["BudgetValue10Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue10Y"].ToString()!="")
					{
						model.CompleteValue10Y=decimal.Parse(dt.Rows[n]["CompleteValue10Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue11Y"].ToString()!="")
					{
						model.BudgetValue11Y=decimal.Parse(dt.Rows[n]["BudgetValue11Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue11Y"].ToString()!="")
					{
						model.CompleteValue11Y=decimal.Parse(dt.Rows[n]["CompleteValue11Y"].ToString());
					}
					if(dt.Rows[n]["BudgetValue12Y"].ToString()!="")
					{
						model.BudgetValue12Y=decimal.Parse(dt.Rows[n]["BudgetValue12Y"].ToString());
					}
					if(dt.Rows[n]["CompleteValue12Y"].ToString()!="")
					{
						model.CompleteValue12Y=decimal.Parse(dt.Rows[n]["CompleteValue12Y"].ToString());
					}
					// The quarterly, half-year and whole-year pairs below follow the same
					// budget-then-complete pattern as the numbered Y pairs above. Each column is
					// read on its own, so a row may carry a budget value without its completion
					// value, or the reverse.
					if(dt.Rows[n]["BudgetValue1Q"].ToString()!="")
					{
						model.BudgetValue1Q=decimal.Parse(dt.Rows[n]["BudgetValue1Q"].ToString());
					}
					if(dt.Rows[n]["CompleteValule1Q"].ToString()!="")
					{
						model.CompleteValule1Q=decimal.Parse(dt.Rows[n]["CompleteValule1Q"].ToString());
					}
					if(dt.Rows[n]["BudgetValue2Q"].ToString()!="")
					{
						model.BudgetValue2Q=decimal.Parse(dt.Rows[n]["BudgetValue2Q"].ToString());
					}
					if(dt.Rows[n]["CompleteValule2Q"].ToString()!="")
					{
						model.CompleteValule2Q=decimal.Parse(dt.Rows[n]["CompleteValule2Q"].ToString());
					}
					if(dt.Rows[n]["BudgetValue3Q"].ToString()!="")
					{
						model.BudgetValue3Q=decimal.Parse(dt.Rows[n]["BudgetValue3Q"].ToString());
					}
					if(dt.Rows[n]["CompleteValule3Q"].ToString()!="")
					{
						model.CompleteValule3Q=decimal.Parse(dt.Rows[n]["CompleteValule3Q"].ToString());
					}
					if(dt.Rows[n]["BudgetValue4Q"].ToString()!="")
					{
						model.BudgetValue4Q=decimal.Parse(dt.Rows[n]["BudgetValue4Q"].ToString());
					}
					if(dt.Rows[n]["CompleteValule4Q"].ToString()!="")
					{
						model.CompleteValule4Q=decimal.Parse(dt.Rows[n]["CompleteValule4Q"].ToString());
					}
					if(dt.Rows[n]["FirstHalfBudgetValue"].ToString()!="")
					{
						model.FirstHalfBudgetValue=decimal.Parse(dt.Rows[n]["FirstHalfBudgetValue"].ToString());
					}
					if(dt.Rows[n]["FirstHalfCompleteValue"].ToString()!="")
					{
						model.FirstHalfCompleteValue=decimal.Parse(dt.Rows[n]["FirstHalfCompleteValue"].ToString());
					}
					if(dt.Rows[n]["SecondHalfBudgetValue"].ToString()!="")
					{
						model.SecondHalfBudgetValue=decimal.Parse(dt.Rows[n]["SecondHalfBudgetValue"].ToString());
					}
					if(dt.Rows[n]["SecondHalfCompleteValue"].ToString()!="")
					{
						model.SecondHalfCompleteValue=decimal.Parse(dt.Rows[n]["SecondHalfCompleteValue"].ToString());
					}
					if(dt.Rows[n]["AllBudgetValue"].ToString()!="")
					{
						model.AllBudgetValue=decimal.Parse(dt.Rows[n]["AllBudgetValue"].ToString());
					}
					if(dt.Rows[n]["AllCompleteValue"].ToString()!="")
					{
						model.AllCompleteValue=decimal.Parse(dt.Rows[n]["AllCompleteValue"].ToString());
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
			// Goes through this class's own GetList(string) with an empty filter rather than
			// through a separate DAL method.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			// PageCount and Counts are set by the DAL call. This method adds no paging logic and
			// does not check PageIndex, PageSize or Sort.
			return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
		}

		#endregion  BasicMethod
	}
}
