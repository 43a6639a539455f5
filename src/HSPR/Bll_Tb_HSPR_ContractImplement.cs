/*
 * Business-layer access to contract-implementation records. Every method hands its work to one
 * data-access object held in a field; only two methods add logic of their own. GetModelByCache
 * puts a time-limited cache in front of the single-record lookup, keyed by IID. GetModelList turns
 * the first table of a filtered query into typed models through DataTableToList. The other methods
 * pass arguments and results straight through without checks of their own.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.HSPR;
using ELBELIA.DAL.HSPR;
namespace ELBELIA.BLL.HSPR
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_HSPR_ContractImplement 的摘要说明。
	/// </summary>
	public class Bll_Tb_HSPR_ContractImplement
	{
		/// <summary>
		/// Created with each instance and never replaced; every method below goes through it.
		/// </summary>
		private readonly Dal_Tb_HSPR_ContractImplement dal=new Dal_Tb_HSPR_ContractImplement();
		public Bll_Tb_HSPR_ContractImplement()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string IID)
		{
			return dal.Exists(IID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Tb_HSPR_ContractImplement model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Tb_HSPR_ContractImplement model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string IID)
		{
			
			dal.Delete(IID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Tb_HSPR_ContractImplement GetModel(string IID)
		{
			
			return dal.GetModel(IID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Tb_HSPR_ContractImplement GetModelByCache(string IID)
		{
			
			// The type prefix keeps these keys apart from the other record types cached the same
			// way; an IID of "A1" gives "Tb_HSPR_ContractImplementModel-A1".
			string CacheKey = "Tb_HSPR_ContractImplementModel-" + IID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// A miss falls through to the data layer. A lookup that finds nothing returns null and
			// is not stored, so every later call for that IID queries again.
			if (objModel == null)
			{
				try
				{
					// An exception from the lookup reaches the caller; one from caching is
					// swallowed below, and the record comes back uncached.
					objModel = dal.GetModel(IID);
					if (objModel != null)
					{
						// The lifetime is read from configuration on each miss. With ModelCache
						// set to 30, the entry gets an absolute expiry 30 minutes from now and a
						// zero sliding span.
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// Null when neither the cache nor the lookup produced a record.
			return (Tb_HSPR_ContractImplement)objModel;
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
		public List<Tb_HSPR_ContractImplement> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned set is converted; any further tables are
			// ignored.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Tb_HSPR_ContractImplement> DataTableToList(DataTable dt)
		{
			List<Tb_HSPR_ContractImplement> modelList = new List<Tb_HSPR_ContractImplement>();
			int rowsCount = dt.Rows.Count;
			// An empty table skips the loop and yields an empty list, never null.
			if (rowsCount > 0)
			{
				Tb_HSPR_ContractImplement model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Tb_HSPR_ContractImplement();
					
					// Text columns are copied with ToString, so a database null arrives as an
					// empty string rather than null.
					model.IID= dt.Rows[n]["IID"].ToString();
					// Typed columns are parsed only when their text is non-empty; otherwise the
					// property keeps whatever the new model holds. Parsing uses the current
					// culture and throws on text it cannot read, and a column name absent from the
					// table also throws.
					if(dt.Rows[n]["BeginDate"].ToString()!="")
					{
						model.BeginDate=DateTime.Parse(dt.Rows[n]["BeginDate"].ToString());
					}
					if(dt.Rows[n]["EndDate"].ToString()!="")
					{
						model.EndDate=DateTime.Parse(dt.Rows[n]["EndDate"].ToString());
					}
					if(dt.Rows[n]["FeeDate"].ToString()!="")
					{
						model.FeeDate=DateTime.Parse(dt.Rows[n]["FeeDate"].ToString());
					}
					if(dt.Rows[n]["DueDate"].ToString()!="")
					{
						model.DueDate=DateTime.Parse(dt.Rows[n]["DueDate"].ToString());
					}
					model.Remark= dt.Rows[n]["Remark"].ToString();
					// For example, ContPrice text "12.50" becomes 12.50m, while an empty value
					// skips the assignment.
					if(dt.Rows[n]["ContPrice"].ToString()!="")
					{
						model.ContPrice=decimal.Parse(dt.Rows[n]["ContPrice"].ToString());
					}
					if(dt.Rows[n]["ContNum"].ToString()!="")
					{
						model.ContNum=decimal.Parse(dt.Rows[n]["ContNum"].ToString());
					}
					if(dt.Rows[n]["Amount"].ToString()!="")
					{
						model.Amount=decimal.Parse(dt.Rows[n]["Amount"].ToString());
					}
					model.CostID= dt.Rows[n]["CostID"].ToString();
					if(dt.Rows[n]["InitiateTime"].ToString()!="")
					{
						model.InitiateTime=DateTime.Parse(dt.Rows[n]["InitiateTime"].ToString());
					}
					model.InittiateUserCode= dt.Rows[n]["InittiateUserCode"].ToString();
					model.AuditState= dt.Rows[n]["AuditState"].ToString();
					model.AuditUserCode= dt.Rows[n]["AuditUserCode"].ToString();
					if(dt.Rows[n]["AuditTime"].ToString()!="")
					{
						model.AuditTime=DateTime.Parse(dt.Rows[n]["AuditTime"].ToString());
					}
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
			// Goes through this class's own single-filter GetList with an empty condition.
			return GetList("");
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得分页数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			// PageCount and Counts are set by the data layer; this method only forwards them to
			// the caller.
			return dal.GetList(out PageCount,out Counts, StrCondition,  PageIndex,  PageSize,  SortField,  Sort);
		}

		#endregion  ExtensionMethod
	}
}
