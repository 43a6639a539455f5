/*
 * Handles borrow records. Existence checks, add, update, delete and list queries pass unchanged to
 * a data-access object. This layer adds a cached single-record lookup and the copying of result
 * rows into model objects. GetModelList runs the DAL list query and hands its first table to
 * DataTableToList, which maps each row by column name. Sel_BorrowManager_File does not use the
 * DAL; it queries a database view directly through DbHelperSQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ELBELIA.Model.Cost;

using ELBELIA.Model;
using LTP.Common;
using ELBELIA.DAL.Cost;
using ELBELIA.DBUtility;
namespace ELBELIA.BLL.Cost
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_CM_BorrowManager 的摘要说明。
	/// </summary>
	public class Bll_Tb_CM_BorrowManager
	{
		/// <summary>
		/// Each instance creates its own DAL object when it is constructed, and every basic method
		/// below forwards to it.
		/// </summary>
		private readonly ELBELIA.DAL.Cost.Dal_Tb_CM_BorrowManager dal=new ELBELIA.DAL.Cost.Dal_Tb_CM_BorrowManager();
		public Bll_Tb_CM_BorrowManager()
		{}

        #region 自定义代码

        /// <summary>
        /// 附件历史记录数据列表
        /// </summary>
        public DataTable  Sel_BorrowManager_File(string Id)
        {
            // The id is sent as a SQL parameter, not spliced into the text. A null id is sent as
            // an empty string, so the query still runs and matches rows whose ID is empty. Only
            // the first table of the returned set is kept.
            DataTable dt = DbHelperSQL.Query("SELECT * FROM VIEW_TB_CM_BORROWMANAGER_FILTER WHERE ID=@ID", new SqlParameter("@ID", Id ?? "")).Tables[0];
            return dt;
        }
        #endregion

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
		public void Add(ELBELIA.Model.Cost.Tb_CM_BorrowManager model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cost.Tb_CM_BorrowManager model)
		{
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
		public ELBELIA.Model.Cost.Tb_CM_BorrowManager GetModel(string ID)
		{
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_BorrowManager GetModelByCache(string ID)
		{
			
			// String concatenation turns a null ID into nothing, so a null ID and an empty ID
			// share one cache entry.
			string CacheKey = "Tb_CM_BorrowManagerModel-" + ID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// An exception from this lookup reaches the caller; only a failure in caching
					// is swallowed. A null result is not cached, so a missing record is queried on
					// every call.
					objModel = dal.GetModel(ID);
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// The entry gets an absolute expiry of ModelCache minutes from now and a
						// zero sliding span. With ModelCache at 30, a record loaded at minute 0 is
						// served from the cache until minute 30. Update and Delete in this class
						// do not touch the entry.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			return (ELBELIA.Model.Cost.Tb_CM_BorrowManager)objModel;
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
		public List<ELBELIA.Model.Cost.Tb_CM_BorrowManager> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Tables[0] needs the DAL to return at least one table, and its rows must carry every
			// column that DataTableToList reads.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换成对象实体
		/// </summary>
		public List<ELBELIA.Model.Cost.Tb_CM_BorrowManager> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Cost.Tb_CM_BorrowManager> modelList = new List<ELBELIA.Model.Cost.Tb_CM_BorrowManager>();
			int rowsCount = dt.Rows.Count;
			// An empty table skips the loop and returns an empty list, not null.
			if (rowsCount > 0)
			{
				ELBELIA.Model.Cost.Tb_CM_BorrowManager model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Cost.Tb_CM_BorrowManager();
					// A NULL cell is DBNull, and its ToString() gives an empty string, so string
					// properties get "" rather than null. A column missing from the table makes
					// the indexer throw ArgumentException.
					model.ID=dt.Rows[n]["ID"].ToString();
					model.BorrowNum=dt.Rows[n]["BorrowNum"].ToString();
					model.CommId=dt.Rows[n]["CommId"].ToString();
					model.DepCode=dt.Rows[n]["DepCode"].ToString();
					model.BorrowMan=dt.Rows[n]["BorrowMan"].ToString();
					model.BorrowType=dt.Rows[n]["BorrowType"].ToString();
					model.BorrowTheme=dt.Rows[n]["BorrowTheme"].ToString();
					model.BorrowPurpose=dt.Rows[n]["BorrowPurpose"].ToString();
					// A DataRow cell never yields null, because NULL comes back as DBNull. The
					// empty-string test is what skips NULL and leaves BorrowMoney at its default.
					// A value such as 1500.50 is turned into text and parsed back, so text the
					// current culture cannot read throws FormatException.
					if(dt.Rows[n]["BorrowMoney"]!=null && dt.Rows[n]["BorrowMoney"].ToString()!="")
				{
					model.BorrowMoney=decimal.Parse(dt.Rows[n]["BorrowMoney"].ToString());
				}
					model.BorrowMoneyBig=dt.Rows[n]["BorrowMoneyBig"].ToString();
					model.Remark=dt.Rows[n]["Remark"].ToString();
					model.State=dt.Rows[n]["State"].ToString();
					model.TransactionMan=dt.Rows[n]["TransactionMan"].ToString();
					// The date columns follow the same rule: NULL leaves the property unset, and
					// any other value goes through current-culture text and DateTime.Parse.
					if(dt.Rows[n]["TransactionTime"]!=null && dt.Rows[n]["TransactionTime"].ToString()!="")
				{
					model.TransactionTime=DateTime.Parse(dt.Rows[n]["TransactionTime"].ToString());
				}
					model.SponsorMan=dt.Rows[n]["SponsorMan"].ToString();
					if(dt.Rows[n]["SponsorTime"]!=null && dt.Rows[n]["SponsorTime"].ToString()!="")
				{
					model.SponsorTime=DateTime.Parse(dt.Rows[n]["SponsorTime"].ToString());
				}
					model.TransactionIs=dt.Rows[n]["TransactionIs"].ToString();
					model.PayType=dt.Rows[n]["PayType"].ToString();
					model.RefundIs=dt.Rows[n]["RefundIs"].ToString();
					if(dt.Rows[n]["RefundTime"]!=null && dt.Rows[n]["RefundTime"].ToString()!="")
				{
					model.RefundTime=DateTime.Parse(dt.Rows[n]["RefundTime"].ToString());
				}
					model.BankName=dt.Rows[n]["BankName"].ToString();
					model.Account=dt.Rows[n]["Account"].ToString();
					model.AccountNum=dt.Rows[n]["AccountNum"].ToString();
					if(dt.Rows[n]["IsDelete"]!=null && dt.Rows[n]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
				}
					model.Accessory=dt.Rows[n]["Accessory"].ToString();
					model.RefundType=dt.Rows[n]["RefundType"].ToString();
					model.AccessoryHtml=dt.Rows[n]["AccessoryHtml"].ToString();
					model.FilesHtml=(dt.Rows[n]["FilesHtml"].ToString());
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
			// Passes an empty condition string to the one-argument GetList; the DAL decides how
			// that is read.
			return GetList("");
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 获得数据列表(自定义)
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // The DAL sets PageCount and Counts through the out parameters and returns the
            // requested page.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }
		#endregion  ExtensionMethod
	}
}
