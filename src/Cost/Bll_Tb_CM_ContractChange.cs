/*
 * Handles contract-change records, each holding a contract's terms before and after a change. It
 * forwards existence checks, add, update, delete and queries to a data-access object and adds a
 * cached lookup by ChangeId. DataTableToList turns the first table of a list result into
 * Tb_CM_ContractChange models by column name. Text columns are copied directly, while the paired
 * Before and After dates and amounts are parsed only when their cells are not NULL.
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
	/// 业务逻辑类Bll_Tb_CM_ContractChange 的摘要说明。
	/// </summary>
	public class Bll_Tb_CM_ContractChange
	{
		/// <summary>
		/// Each instance creates and keeps its own DAL object, which every method here uses.
		/// </summary>
		private readonly ELBELIA.DAL.Cost.Dal_Tb_CM_ContractChange dal=new ELBELIA.DAL.Cost.Dal_Tb_CM_ContractChange();
		public Bll_Tb_CM_ContractChange()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ChangeId)
		{
			return dal.Exists(ChangeId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Cost.Tb_CM_ContractChange model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cost.Tb_CM_ContractChange model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ChangeId)
		{
			dal.Delete(ChangeId);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_ContractChange GetModel(string ChangeId)
		{
			return dal.GetModel(ChangeId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_ContractChange GetModelByCache(string ChangeId)
		{
			
			// A null ChangeId adds nothing to the key, so it shares the cache entry of an empty
			// ChangeId.
			string CacheKey = "Tb_CM_ContractChangeModel-" + ChangeId;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// A lookup exception reaches the caller; only a failure in caching is
					// swallowed. A null result is not cached.
					objModel = dal.GetModel(ChangeId);
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// The expiry is ModelCache minutes after now, with no sliding renewal.
						// With a setting of 15, a cached change record is returned for 15 minutes.
						// Update and Delete in this class do not remove it.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			return (ELBELIA.Model.Cost.Tb_CM_ContractChange)objModel;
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
		public List<ELBELIA.Model.Cost.Tb_CM_ContractChange> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is mapped, and it must include every column read below or the
			// mapping throws ArgumentException.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换成对象实体
		/// </summary>
		public List<ELBELIA.Model.Cost.Tb_CM_ContractChange> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Cost.Tb_CM_ContractChange> modelList = new List<ELBELIA.Model.Cost.Tb_CM_ContractChange>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Cost.Tb_CM_ContractChange model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Cost.Tb_CM_ContractChange();
					// NULL text cells become "" because DBNull.ToString() is empty. CId links the
					// change to a contract by value only; nothing here checks that the contract
					// exists.
					model.ChangeId=dt.Rows[n]["ChangeId"].ToString();
					model.CId=dt.Rows[n]["CId"].ToString();
					model.ContractName=dt.Rows[n]["ContractName"].ToString();
					model.CommId=dt.Rows[n]["CommId"].ToString();
					model.DepCode=dt.Rows[n]["DepCode"].ToString();
					model.Principal=dt.Rows[n]["Principal"].ToString();
					model.ChangeType=dt.Rows[n]["ChangeType"].ToString();
					model.ChangeRemark=dt.Rows[n]["ChangeRemark"].ToString();
					model.BeforeContractPeriod=dt.Rows[n]["BeforeContractPeriod"].ToString();
					model.AfterContractPeriod=dt.Rows[n]["AfterContractPeriod"].ToString();
					// Each Before and After date is checked on its own, so a change that alters
					// only the end date can leave both begin dates unset. DateTime.Parse reads the
					// cell's current-culture text and throws FormatException on text it cannot
					// read.
					if(dt.Rows[n]["BeforeContractBegin"]!=null && dt.Rows[n]["BeforeContractBegin"].ToString()!="")
				{
					model.BeforeContractBegin=DateTime.Parse(dt.Rows[n]["BeforeContractBegin"].ToString());
				}
					if(dt.Rows[n]["AfterContractBegin"]!=null && dt.Rows[n]["AfterContractBegin"].ToString()!="")
				{
					model.AfterContractBegin=DateTime.Parse(dt.Rows[n]["AfterContractBegin"].ToString());
				}
					if(dt.Rows[n]["BeforeContractEnd"]!=null && dt.Rows[n]["BeforeContractEnd"].ToString()!="")
				{
					model.BeforeContractEnd=DateTime.Parse(dt.Rows[n]["BeforeContractEnd"].ToString());
				}
					if(dt.Rows[n]["AfterContractEnd"]!=null && dt.Rows[n]["AfterContractEnd"].ToString()!="")
				{
					model.AfterContractEnd=DateTime.Parse(dt.Rows[n]["AfterContractEnd"].ToString());
				}
					// Amounts are parsed with decimal.Parse after the DBNull test. For example, a
					// BeforeContractMoney of 50000 and an AfterContractMoney of 60000 both arrive
					// as decimals; nothing here compares them.
					if(dt.Rows[n]["BeforeContractMoney"]!=null && dt.Rows[n]["BeforeContractMoney"].ToString()!="")
				{
					model.BeforeContractMoney=decimal.Parse(dt.Rows[n]["BeforeContractMoney"].ToString());
				}
					if(dt.Rows[n]["AfterContractMoney"]!=null && dt.Rows[n]["AfterContractMoney"].ToString()!="")
				{
					model.AfterContractMoney=decimal.Parse(dt.Rows[n]["AfterContractMoney"].ToString());
				}
					if(dt.Rows[n]["BeforeMargin"]!=null && dt.Rows[n]["BeforeMargin"].ToString()!="")
				{
					model.BeforeMargin=decimal.Parse(dt.Rows[n]["BeforeMargin"].ToString());
				}
					if(dt.Rows[n]["AfterMargin"]!=null && dt.Rows[n]["AfterMargin"].ToString()!="")
				{
					model.AfterMargin=decimal.Parse(dt.Rows[n]["AfterMargin"].ToString());
				}
					if(dt.Rows[n]["BeforePenalty"]!=null && dt.Rows[n]["BeforePenalty"].ToString()!="")
				{
					model.BeforePenalty=decimal.Parse(dt.Rows[n]["BeforePenalty"].ToString());
				}
					if(dt.Rows[n]["AfterPenalty"]!=null && dt.Rows[n]["AfterPenalty"].ToString()!="")
				{
					model.AfterPenalty=decimal.Parse(dt.Rows[n]["AfterPenalty"].ToString());
				}
					model.BeforePayType=dt.Rows[n]["BeforePayType"].ToString();
					model.AfterPayType=dt.Rows[n]["AfterPayType"].ToString();
					model.StartPerson=dt.Rows[n]["StartPerson"].ToString();
					if(dt.Rows[n]["StartTime"]!=null && dt.Rows[n]["StartTime"].ToString()!="")
				{
					model.StartTime=DateTime.Parse(dt.Rows[n]["StartTime"].ToString());
				}
					model.Statue=dt.Rows[n]["Statue"].ToString();
					// A NULL IsDelete leaves the model default; otherwise the text is parsed as an
					// int.
					if(dt.Rows[n]["IsDelete"]!=null && dt.Rows[n]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
				}
					model.Remark=dt.Rows[n]["Remark"].ToString();
                modelList.Add(model);
			   }
			}
			// Returns an empty list for an empty table, so callers can loop over it without a null
			// check.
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
            // The DAL supplies PageCount and Counts through the out parameters together with the
            // page data.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }
		#endregion  ExtensionMethod
	}
}
