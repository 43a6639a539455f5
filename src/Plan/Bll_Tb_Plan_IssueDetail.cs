/*
 * Wraps a data-access object for plan issue-detail records, forwarding existence checks, writes,
 * single-record reads, list reads and paged queries to it. GetModelByCache puts a cache keyed by
 * record id in front of the single-record read and stores only records that were found.
 * GetModelList fetches a DataSet through the data layer and maps the first table's rows into model
 * objects with DataTableToList. That mapper parses numeric and date columns and leaves a property
 * at its default when the column's value is empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LTP.Common;
using HM.Model.Plan;
namespace ELBELIA.BLL.Plan
{
	/// <summary>
	/// Tb_Plan_IssueDetail
	/// </summary>
	public class Bll_Tb_Plan_IssueDetail
	{
		/// <summary>
		/// Every method below delegates to this one object, so the class keeps no other state.
		/// </summary>
		private readonly DAL.Plan.Dal_Tb_Plan_IssueDetail dal=new DAL.Plan.Dal_Tb_Plan_IssueDetail();
		public Bll_Tb_Plan_IssueDetail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DetailId)
		{
			return dal.Exists(DetailId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(HM.Model.Plan.Tb_Plan_IssueDetail model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(HM.Model.Plan.Tb_Plan_IssueDetail model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string DetailId)
		{
			
			dal.Delete(DetailId);
		}
		public HM.Model.Plan.Tb_Plan_IssueDetail GetModel(string DetailId)
		{
			
			return dal.GetModel(DetailId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public HM.Model.Plan.Tb_Plan_IssueDetail GetModelByCache(string DetailId)
		{
			
			// The key joins a fixed prefix to the id, so DetailId "D1" maps to
			// "Tb_Plan_IssueDetailModel-D1"; the issue-list class uses a different prefix.
			string CacheKey = "Tb_Plan_IssueDetailModel-" + DetailId;
			object objModel = DataCache.GetCache(CacheKey);
			// Only a miss reaches the data layer; a hit is returned without any database call.
			if (objModel == null)
			{
				// A failure in loading reaches the caller; a failure in caching is swallowed, and
				// the loaded record comes back uncached.
				try
				{
					objModel = dal.GetModel(DetailId);
					// A record that is not found comes back as null and is not cached, so every
					// lookup of a missing id reaches the data layer again.
					if (objModel != null)
					{
						// The lifetime is the ModelCache setting in minutes: with 30, the absolute
						// time passed to SetCache is now plus thirty minutes, and the last
						// argument is a zero TimeSpan.
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// The cast succeeds on null and on a cached object of this type; any other type stored
			// under the same key would throw InvalidCastException.
			return (HM.Model.Plan.Tb_Plan_IssueDetail)objModel;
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
		public List<HM.Model.Plan.Tb_Plan_IssueDetail> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned DataSet is mapped; a DataSet with no tables
			// makes Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将数据表转换为列表
		/// </summary>
		public List<HM.Model.Plan.Tb_Plan_IssueDetail> DataTableToList(DataTable dt)
		{
			// When the table has no rows, the method returns an empty list, not null.
			List<HM.Model.Plan.Tb_Plan_IssueDetail> modelList = new List<HM.Model.Plan.Tb_Plan_IssueDetail>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				HM.Model.Plan.Tb_Plan_IssueDetail model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new HM.Model.Plan.Tb_Plan_IssueDetail();
					// Text columns go through ToString directly, so a database null (DBNull)
					// becomes an empty string rather than null, and a column missing from the
					// table throws ArgumentException.
					model.DetailId=dt.Rows[n]["DetailId"].ToString();
					model.IssueId=dt.Rows[n]["IssueId"].ToString();
					// For a database null the DataRow indexer yields DBNull, whose ToString is
					// empty, so this test skips it and Sort keeps its default. Non-numeric text
					// such as "abc" makes int.Parse throw FormatException, which ends the whole
					// conversion.
					if(dt.Rows[n]["Sort"]!=null && dt.Rows[n]["Sort"].ToString()!="")
					{
						model.Sort=int.Parse(dt.Rows[n]["Sort"].ToString());
					}
					model.PlanType=dt.Rows[n]["PlanType"].ToString();
					model.PlanName=dt.Rows[n]["PlanName"].ToString();
					if(dt.Rows[n]["PlanStartTime"]!=null && dt.Rows[n]["PlanStartTime"].ToString()!="")
					{
						// A DateTime column's ToString and this Parse both use the current
						// culture, so the value round-trips; a text column must hold a date that
						// culture can read.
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
					model.PlanContent=dt.Rows[n]["PlanContent"].ToString();
					model.PlanExplain=dt.Rows[n]["PlanExplain"].ToString();
					model.Target=dt.Rows[n]["Target"].ToString();
					model.ActualTarget=dt.Rows[n]["ActualTarget"].ToString();
					if(dt.Rows[n]["PlanCost"]!=null && dt.Rows[n]["PlanCost"].ToString()!="")
					{
						// decimal.Parse also uses the current culture; a decimal column
						// round-trips through ToString with its scale, so 12.50 stays 12.50.
						model.PlanCost=decimal.Parse(dt.Rows[n]["PlanCost"].ToString());
					}
					if(dt.Rows[n]["ActualCost"]!=null && dt.Rows[n]["ActualCost"].ToString()!="")
					{
						model.ActualCost=decimal.Parse(dt.Rows[n]["ActualCost"].ToString());
					}
					model.PlanNode=dt.Rows[n]["PlanNode"].ToString();
					model.CheckType=dt.Rows[n]["CheckType"].ToString();
					model.CheckWay=dt.Rows[n]["CheckWay"].ToString();
					model.CheckBasis=dt.Rows[n]["CheckBasis"].ToString();
					if(dt.Rows[n]["Point"]!=null && dt.Rows[n]["Point"].ToString()!="")
					{
						model.Point=decimal.Parse(dt.Rows[n]["Point"].ToString());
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
					model.PlanRemark=dt.Rows[n]["PlanRemark"].ToString();
					model.IsClose=dt.Rows[n]["IsClose"].ToString();
					model.AddPId=dt.Rows[n]["AddPId"].ToString();
					if(dt.Rows[n]["AddTime"]!=null && dt.Rows[n]["AddTime"].ToString()!="")
					{
						model.AddTime=DateTime.Parse(dt.Rows[n]["AddTime"].ToString());
					}
					if(dt.Rows[n]["IsDelete"]!=null && dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					if(dt.Rows[n]["EvaluationNum"]!=null && dt.Rows[n]["EvaluationNum"].ToString()!="")
					{
						model.EvaluationNum=int.Parse(dt.Rows[n]["EvaluationNum"].ToString());
					}
					if(dt.Rows[n]["ImplementNum"]!=null && dt.Rows[n]["ImplementNum"].ToString()!="")
					{
						model.ImplementNum=int.Parse(dt.Rows[n]["ImplementNum"].ToString());
					}
					model.AssistMan=dt.Rows[n]["AssistMan"].ToString();
					model.PlanSource=dt.Rows[n]["PlanSource"].ToString();
					model.PlanAssigned=dt.Rows[n]["PlanAssigned"].ToString();
					if(dt.Rows[n]["ImportantPlan"]!=null && dt.Rows[n]["ImportantPlan"].ToString()!="")
					{
						model.ImportantPlan=int.Parse(dt.Rows[n]["ImportantPlan"].ToString());
					}
					model.ImportantPlanTitlen=dt.Rows[n]["ImportantPlanTitlen"].ToString();
					model.ImportantPlanTitlenId=dt.Rows[n]["ImportantPlanTitlenId"].ToString();
					model.PlanCoding=dt.Rows[n]["PlanCoding"].ToString();
					model.PlanYear=dt.Rows[n]["PlanYear"].ToString();
					model.PlanMonth=dt.Rows[n]["PlanMonth"].ToString();
					if(dt.Rows[n]["IsConnectBudget"]!=null && dt.Rows[n]["IsConnectBudget"].ToString()!="")
					{
						model.IsConnectBudget=int.Parse(dt.Rows[n]["IsConnectBudget"].ToString());
					}
					model.ConnectBudgetWay=dt.Rows[n]["ConnectBudgetWay"].ToString();
					model.ConnectBudgetProject=dt.Rows[n]["ConnectBudgetProject"].ToString();
					if(dt.Rows[n]["PlanPayedMoney"]!=null && dt.Rows[n]["PlanPayedMoney"].ToString()!="")
					{
						model.PlanPayedMoney=decimal.Parse(dt.Rows[n]["PlanPayedMoney"].ToString());
					}
					model.PayDepCode=dt.Rows[n]["PayDepCode"].ToString();
					if(dt.Rows[n]["Rate"]!=null && dt.Rows[n]["Rate"].ToString()!="")
					{
						model.Rate=decimal.Parse(dt.Rows[n]["Rate"].ToString());
					}
					// RemindDate is kept as text, unlike the date fields above, so no parsing or
					// culture rule applies to it.
					model.RemindDate=dt.Rows[n]["RemindDate"].ToString();
					// Rows are added in table order, so the list keeps whatever order the data
					// layer's query returned.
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
			// Goes through this class's one-argument GetList with an empty condition, not straight
			// to the data layer.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition,int PageIndex, int PageSize,string SortField,int Sort)
		{
			// PageCount and Counts are filled by the data layer and passed back unchanged; the
			// paging and sort arguments are not checked here.
			return dal.GetList(out PageCount,out Counts,StrCondition,PageIndex, PageSize,SortField,Sort );
		}
		
		#endregion  BasicMethod
	}
}
