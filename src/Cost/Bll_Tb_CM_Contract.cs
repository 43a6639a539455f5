/*
 * Handles contract records. Existence checks, add, update, delete and list queries pass unchanged
 * to a data-access object, and this layer adds a cached lookup by CId and the mapping of rows into
 * models. GetModelList runs the DAL list query and passes its first table to DataTableToList. That
 * method fills one Tb_CM_Contract per row by column name, copying text columns directly and
 * parsing the money, count, flag and date columns only when the cell is not NULL.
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
	/// 业务逻辑类Bll_Tb_CM_Contract 的摘要说明。
	/// </summary>
	public class Bll_Tb_CM_Contract
	{
		/// <summary>
		/// One DAL object per instance, created when the object is constructed and used by every
		/// method below.
		/// </summary>
		private readonly ELBELIA.DAL.Cost.Dal_Tb_CM_Contract dal=new ELBELIA.DAL.Cost.Dal_Tb_CM_Contract();
		public Bll_Tb_CM_Contract()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string CId)
		{
			return dal.Exists(CId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Cost.Tb_CM_Contract model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cost.Tb_CM_Contract model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string CId)
		{
			dal.Delete(CId);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_Contract GetModel(string CId)
		{
			return dal.GetModel(CId);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_Contract GetModelByCache(string CId)
		{
			
			// The key is the type prefix plus CId. A null CId adds nothing, so it shares the entry
			// of an empty CId.
			string CacheKey = "Tb_CM_ContractModel-" + CId;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// Exceptions from the lookup reach the caller; those from the cache write are
					// swallowed. A null result is not stored, so a missing contract is queried on
					// every call.
					objModel = dal.GetModel(CId);
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// The absolute expiry is now plus the configured ModelCache minutes, with
						// a zero sliding span. For example, a setting of 20 keeps a loaded
						// contract for 20 minutes. Update and Delete here leave any cached entry
						// in place, so a cached contract can differ from the stored one until it
						// expires.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			return (ELBELIA.Model.Cost.Tb_CM_Contract)objModel;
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
			// Top, strWhere and filedOrder are passed to the DAL as they are; this layer checks
			// none of them.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ELBELIA.Model.Cost.Tb_CM_Contract> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Reads only the first table of the DAL result. Each column named in DataTableToList
			// must be present in it.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换成对象实体
		/// </summary>
		public List<ELBELIA.Model.Cost.Tb_CM_Contract> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Cost.Tb_CM_Contract> modelList = new List<ELBELIA.Model.Cost.Tb_CM_Contract>();
			int rowsCount = dt.Rows.Count;
			// With zero rows the loop is skipped and an empty list is returned.
			if (rowsCount > 0)
			{
				ELBELIA.Model.Cost.Tb_CM_Contract model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Cost.Tb_CM_Contract();
					// DBNull.ToString() is an empty string, so a NULL text column becomes ""
					// rather than null. A column that is not in the table throws
					// ArgumentException.
					model.CId=dt.Rows[n]["CId"].ToString();
					model.CommId=dt.Rows[n]["CommId"].ToString();
					model.DepCode=dt.Rows[n]["DepCode"].ToString();
					model.Principal=dt.Rows[n]["Principal"].ToString();
					model.ContractName=dt.Rows[n]["ContractName"].ToString();
					model.ContractCategory=dt.Rows[n]["ContractCategory"].ToString();
					model.ContractType=dt.Rows[n]["ContractType"].ToString();
					model.SignedType=dt.Rows[n]["SignedType"].ToString();
					model.SupplierId=dt.Rows[n]["SupplierId"].ToString();
					model.LinkMan=dt.Rows[n]["LinkMan"].ToString();
					model.LinkTel=dt.Rows[n]["LinkTel"].ToString();
					// The != null half always passes for a DataRow cell; the empty-string half is
					// what skips DBNull. A stored 1 becomes "1" and then 1. A NULL leaves
					// IsStrategySupplier at the model's default.
					if(dt.Rows[n]["IsStrategySupplier"]!=null && dt.Rows[n]["IsStrategySupplier"].ToString()!="")
				{
					model.IsStrategySupplier=int.Parse(dt.Rows[n]["IsStrategySupplier"].ToString());
				}
					model.StrategySupplierNo=dt.Rows[n]["StrategySupplierNo"].ToString();
					model.OtherUnit=dt.Rows[n]["OtherUnit"].ToString();
					model.ContractPeriod=dt.Rows[n]["ContractPeriod"].ToString();
					// ContractBegin and ContractEnd are parsed separately, so a row may set one
					// and leave the other unset.
					if(dt.Rows[n]["ContractBegin"]!=null && dt.Rows[n]["ContractBegin"].ToString()!="")
				{
					model.ContractBegin=DateTime.Parse(dt.Rows[n]["ContractBegin"].ToString());
				}
					if(dt.Rows[n]["ContractEnd"]!=null && dt.Rows[n]["ContractEnd"].ToString()!="")
				{
					model.ContractEnd=DateTime.Parse(dt.Rows[n]["ContractEnd"].ToString());
				}
					model.ContractContent=dt.Rows[n]["ContractContent"].ToString();
					model.ContractDesc=dt.Rows[n]["ContractDesc"].ToString();
					model.ContractSource=dt.Rows[n]["ContractSource"].ToString();
					model.SourceEditContent=dt.Rows[n]["SourceEditContent"].ToString();
					model.SourceEditReason=dt.Rows[n]["SourceEditReason"].ToString();
					// Each money column is parsed with decimal.Parse on its current-culture text.
					// A value such as 12000.00 survives the round trip, and text that cannot be
					// read throws FormatException and stops the whole list.
					if(dt.Rows[n]["PriorPeriodMoney"]!=null && dt.Rows[n]["PriorPeriodMoney"].ToString()!="")
				{
					model.PriorPeriodMoney=decimal.Parse(dt.Rows[n]["PriorPeriodMoney"].ToString());
				}
					if(dt.Rows[n]["ContractMoney"]!=null && dt.Rows[n]["ContractMoney"].ToString()!="")
				{
					model.ContractMoney=decimal.Parse(dt.Rows[n]["ContractMoney"].ToString());
				}
					if(dt.Rows[n]["ContractPayedMoney"]!=null && dt.Rows[n]["ContractPayedMoney"].ToString()!="")
				{
					model.ContractPayedMoney=decimal.Parse(dt.Rows[n]["ContractPayedMoney"].ToString());
				}
					if(dt.Rows[n]["MarginMoney"]!=null && dt.Rows[n]["MarginMoney"].ToString()!="")
				{
					model.MarginMoney=decimal.Parse(dt.Rows[n]["MarginMoney"].ToString());
				}
					// PenaltyMoneh is read and assigned under that exact name, so the model
					// property and the column must both use it.
					if(dt.Rows[n]["PenaltyMoneh"]!=null && dt.Rows[n]["PenaltyMoneh"].ToString()!="")
				{
					model.PenaltyMoneh=decimal.Parse(dt.Rows[n]["PenaltyMoneh"].ToString());
				}
					model.PayType=dt.Rows[n]["PayType"].ToString();
					// ContractNum, ContractPages and FilesNum go through int.Parse. A count stored
					// with a decimal part would fail the parse.
					if(dt.Rows[n]["ContractNum"]!=null && dt.Rows[n]["ContractNum"].ToString()!="")
				{
					model.ContractNum=int.Parse(dt.Rows[n]["ContractNum"].ToString());
				}
					if(dt.Rows[n]["ContractPages"]!=null && dt.Rows[n]["ContractPages"].ToString()!="")
				{
					model.ContractPages=int.Parse(dt.Rows[n]["ContractPages"].ToString());
				}
					if(dt.Rows[n]["FilesNum"]!=null && dt.Rows[n]["FilesNum"].ToString()!="")
				{
					model.FilesNum=int.Parse(dt.Rows[n]["FilesNum"].ToString());
				}
					model.ReviewLimit=dt.Rows[n]["ReviewLimit"].ToString();
					model.Remark=dt.Rows[n]["Remark"].ToString();
					model.StartPerson=dt.Rows[n]["StartPerson"].ToString();
					if(dt.Rows[n]["StartTime"]!=null && dt.Rows[n]["StartTime"].ToString()!="")
				{
					model.StartTime=DateTime.Parse(dt.Rows[n]["StartTime"].ToString());
				}
					model.Statue=dt.Rows[n]["Statue"].ToString();
					model.ContractNo=dt.Rows[n]["ContractNo"].ToString();
					model.SignPerson=dt.Rows[n]["SignPerson"].ToString();
					if(dt.Rows[n]["SignTime"]!=null && dt.Rows[n]["SignTime"].ToString()!="")
				{
					model.SignTime=DateTime.Parse(dt.Rows[n]["SignTime"].ToString());
				}
					// The flag columns from IsUpdate through IsClose, and later IsDelete and
					// IsSend, are each parsed as int only when not NULL. A NULL flag is left at
					// the model's default, not set to 0 by this code.
					if(dt.Rows[n]["IsUpdate"]!=null && dt.Rows[n]["IsUpdate"].ToString()!="")
				{
					model.IsUpdate=int.Parse(dt.Rows[n]["IsUpdate"].ToString());
				}
					if(dt.Rows[n]["IsPastDue"]!=null && dt.Rows[n]["IsPastDue"].ToString()!="")
				{
					model.IsPastDue=int.Parse(dt.Rows[n]["IsPastDue"].ToString());
				}
					if(dt.Rows[n]["IsEnd"]!=null && dt.Rows[n]["IsEnd"].ToString()!="")
				{
					model.IsEnd=int.Parse(dt.Rows[n]["IsEnd"].ToString());
				}
					if(dt.Rows[n]["IsSettleAccounts"]!=null && dt.Rows[n]["IsSettleAccounts"].ToString()!="")
				{
					model.IsSettleAccounts=int.Parse(dt.Rows[n]["IsSettleAccounts"].ToString());
				}
					if(dt.Rows[n]["IsClose"]!=null && dt.Rows[n]["IsClose"].ToString()!="")
				{
					model.IsClose=int.Parse(dt.Rows[n]["IsClose"].ToString());
				}
					model.ClosePerson=dt.Rows[n]["ClosePerson"].ToString();
					if(dt.Rows[n]["CloseTime"]!=null && dt.Rows[n]["CloseTime"].ToString()!="")
				{
					model.CloseTime=DateTime.Parse(dt.Rows[n]["CloseTime"].ToString());
				}
					model.CloseReason=dt.Rows[n]["CloseReason"].ToString();
					if(dt.Rows[n]["IsDelete"]!=null && dt.Rows[n]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
				}
					model.SupplierName=dt.Rows[n]["SupplierName"].ToString();
					model.UnifyContractNo=dt.Rows[n]["UnifyContractNo"].ToString();
					model.ResultDescription=dt.Rows[n]["ResultDescription"].ToString();
					if(dt.Rows[n]["IsSend"]!=null && dt.Rows[n]["IsSend"].ToString()!="")
				{
					model.IsSend=int.Parse(dt.Rows[n]["IsSend"].ToString());
				}
					model.PayDepCode=dt.Rows[n]["PayDepCode"].ToString();
					model.ContractUnit=dt.Rows[n]["ContractUnit"].ToString();
                // The model is added only after all its columns have been read, so a parse failure
                // throws before a half-filled model enters the list.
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
			// Hands an empty condition string to the one-argument GetList and returns the DAL's
			// DataSet unchanged.
			return GetList("");
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 获得数据列表(自定义)
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // PageCount and Counts are filled by the DAL through the out parameters; this layer
            // does not check paging inputs.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }
		#endregion  ExtensionMethod
	}
}
