/*
 * Wraps a data-access object for plan issue-list records in the same shape as the issue-detail
 * class: pass-through existence, write, read and paged-query calls, a cached single-record read
 * and a row-to-model mapper. Its cache key prefix differs from the detail class, so the two kinds
 * of record never share a cache entry. The mapper fills plan counts, costs, points and dates,
 * parsing numbers and dates and skipping empty values.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LTP.Common;
using HM.Model.Plan;
namespace ELBELIA.BLL.Plan
{
	/// <summary>
	/// Tb_Plan_IssueList
	/// </summary>
	public class Bll_Tb_Plan_IssueList
	{
		/// <summary>
		/// This single object serves every call below, so this class keeps no other state.
		/// </summary>
		private readonly DAL.Plan.Dal_Tb_Plan_IssueList dal=new DAL.Plan.Dal_Tb_Plan_IssueList();
		public Bll_Tb_Plan_IssueList()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string IssueId)
		{
			return dal.Exists(IssueId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(HM.Model.Plan.Tb_Plan_IssueList model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(HM.Model.Plan.Tb_Plan_IssueList model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string IssueId)
		{
			
			dal.Delete(IssueId);
		}
		public HM.Model.Plan.Tb_Plan_IssueList GetModel(string IssueId)
		{
			
			return dal.GetModel(IssueId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public HM.Model.Plan.Tb_Plan_IssueList GetModelByCache(string IssueId)
		{
			
			// IssueId "I7" gives the key "Tb_Plan_IssueListModel-I7", which is distinct from every
			// detail-record key.
			string CacheKey = "Tb_Plan_IssueListModel-" + IssueId;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// A failed load throws to the caller, as in the detail class; only a failure in
				// caching is swallowed.
				try
				{
					objModel = dal.GetModel(IssueId);
					// An id with no record returns null uncached, so repeated lookups of it always
					// reach the data layer.
					if (objModel != null)
					{
						// With a ModelCache setting of 15, the entry is given an absolute time
						// fifteen minutes from now and a zero TimeSpan.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// A null result casts to null; a cached object of another type under this key would
			// throw InvalidCastException.
			return (HM.Model.Plan.Tb_Plan_IssueList)objModel;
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
		public List<HM.Model.Plan.Tb_Plan_IssueList> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only Tables[0] is read, so the data layer's list query must return at least one
			// table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将数据表转换为列表
		/// </summary>
		public List<HM.Model.Plan.Tb_Plan_IssueList> DataTableToList(DataTable dt)
		{
			// A table with zero rows yields an empty list rather than null.
			List<HM.Model.Plan.Tb_Plan_IssueList> modelList = new List<HM.Model.Plan.Tb_Plan_IssueList>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				HM.Model.Plan.Tb_Plan_IssueList model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new HM.Model.Plan.Tb_Plan_IssueList();
					// ToString turns a database null into an empty string, so text fields are
					// never null after mapping, while a column missing from the table throws
					// ArgumentException.
					model.IssueId=dt.Rows[n]["IssueId"].ToString();
					model.PlanCycle=dt.Rows[n]["PlanCycle"].ToString();
					// A database null reads as DBNull with an empty ToString, so the test skips it
					// and the date keeps its default; the text must parse under the current
					// culture.
					if(dt.Rows[n]["PlanStartTime"]!=null && dt.Rows[n]["PlanStartTime"].ToString()!="")
					{
						model.PlanStartTime=DateTime.Parse(dt.Rows[n]["PlanStartTime"].ToString());
					}
					if(dt.Rows[n]["PlanEndTime"]!=null && dt.Rows[n]["PlanEndTime"].ToString()!="")
					{
						model.PlanEndTime=DateTime.Parse(dt.Rows[n]["PlanEndTime"].ToString());
					}
					if(dt.Rows[n]["ActualStartTime"]!=null && dt.Rows[n]["ActualStartTime"].ToString()!="")
					{
						model.ActualStartTime=DateTime.Parse(dt.Rows[n]["ActualStartTime"].ToString());
					}
					if(dt.Rows[n]["ActualEndTime"]!=null && dt.Rows[n]["ActualEndTime"].ToString()!="")
					{
						model.ActualEndTime=DateTime.Parse(dt.Rows[n]["ActualEndTime"].ToString());
					}
					// Decimal columns round-trip through ToString and decimal.Parse in the current
					// culture; text that is not a number throws FormatException and aborts the
					// whole list.
					if(dt.Rows[n]["PlanCost"]!=null && dt.Rows[n]["PlanCost"].ToString()!="")
					{
						model.PlanCost=decimal.Parse(dt.Rows[n]["PlanCost"].ToString());
					}
					if(dt.Rows[n]["ActualCost"]!=null && dt.Rows[n]["ActualCost"].ToString()!="")
					{
						model.ActualCost=decimal.Parse(dt.Rows[n]["ActualCost"].ToString());
					}
					if(dt.Rows[n]["PlanPoint"]!=null && dt.Rows[n]["PlanPoint"].ToString()!="")
					{
						model.PlanPoint=decimal.Parse(dt.Rows[n]["PlanPoint"].ToString());
					}
					if(dt.Rows[n]["ActualPoint"]!=null && dt.Rows[n]["ActualPoint"].ToString()!="")
					{
						model.ActualPoint=decimal.Parse(dt.Rows[n]["ActualPoint"].ToString());
					}
					if(dt.Rows[n]["GetCost"]!=null && dt.Rows[n]["GetCost"].ToString()!="")
					{
						model.GetCost=decimal.Parse(dt.Rows[n]["GetCost"].ToString());
					}
					if(dt.Rows[n]["ActualGetCost"]!=null && dt.Rows[n]["ActualGetCost"].ToString()!="")
					{
						model.ActualGetCost=decimal.Parse(dt.Rows[n]["ActualGetCost"].ToString());
					}
					model.Remark=dt.Rows[n]["Remark"].ToString();
					model.AddPId=dt.Rows[n]["AddPId"].ToString();
					if(dt.Rows[n]["AddTime"]!=null && dt.Rows[n]["AddTime"].ToString()!="")
					{
						model.AddTime=DateTime.Parse(dt.Rows[n]["AddTime"].ToString());
					}
					if(dt.Rows[n]["IsDelete"]!=null && dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					// The counters are parsed with int.Parse, so a value beyond the int range
					// throws OverflowException instead of being truncated.
					if(dt.Rows[n]["PlanNum"]!=null && dt.Rows[n]["PlanNum"].ToString()!="")
					{
						model.PlanNum=int.Parse(dt.Rows[n]["PlanNum"].ToString());
					}
					if(dt.Rows[n]["PlanCloseNum"]!=null && dt.Rows[n]["PlanCloseNum"].ToString()!="")
					{
						model.PlanCloseNum=int.Parse(dt.Rows[n]["PlanCloseNum"].ToString());
					}
					if(dt.Rows[n]["ImplementNum"]!=null && dt.Rows[n]["ImplementNum"].ToString()!="")
					{
						model.ImplementNum=int.Parse(dt.Rows[n]["ImplementNum"].ToString());
					}
					if(dt.Rows[n]["EvaluationNum"]!=null && dt.Rows[n]["EvaluationNum"].ToString()!="")
					{
						model.EvaluationNum=int.Parse(dt.Rows[n]["EvaluationNum"].ToString());
					}
					model.PlanTheme=dt.Rows[n]["PlanTheme"].ToString();
					model.PlanYear=dt.Rows[n]["PlanYear"].ToString();
					model.PlanMonth=dt.Rows[n]["PlanMonth"].ToString();
					// SelUserCode is copied as plain text, with no parsing or check.
					model.SelUserCode=dt.Rows[n]["SelUserCode"].ToString();
					// The list follows the row order of the table, which the data layer's query
					// sets.
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Calls this class's one-argument GetList with an empty condition rather than calling
			// the data layer directly.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition,int PageIndex, int PageSize,string SortField,int Sort)
		{
			// The data layer fills PageCount and Counts; the page, size and sort arguments reach
			// it unvalidated.
			return dal.GetList(out PageCount,out Counts,StrCondition,PageIndex, PageSize,SortField,Sort );
		}
		
		#endregion  BasicMethod
	}
}
