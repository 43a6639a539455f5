/*
 * Business-layer access to customer card records. All calls are forwarded to one data-access
 * object owned by the instance. GetModelByCache places a configurable cache in front of the lookup
 * by Id. GetModelList turns the first table of a filtered query into typed models through
 * DataTableToList. GetList2 adds a query shape taking a second string, which is passed on
 * unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.HSPR;
using ELBELIA.DAL.HSPR;
namespace ELBELIA.BLL.HSPR
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_HSPR_CustCard 的摘要说明。
	/// </summary>
	public class Bll_Tb_HSPR_CustCard
	{
		/// <summary>
		/// Owned by this instance and used by every method below.
		/// </summary>
		private readonly Dal_Tb_HSPR_CustCard dal=new Dal_Tb_HSPR_CustCard();
		public Bll_Tb_HSPR_CustCard()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Id)
		{
			return dal.Exists(Id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Tb_HSPR_CustCard model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Tb_HSPR_CustCard model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string Id)
		{
			
			dal.Delete(Id);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Tb_HSPR_CustCard GetModel(string Id)
		{
			
			return dal.GetModel(Id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Tb_HSPR_CustCard GetModelByCache(string Id)
		{
			
			// Key built from a fixed prefix and the Id; Id "7" maps to "Tb_HSPR_CustCardModel-7".
			string CacheKey = "Tb_HSPR_CustCardModel-" + Id;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// On a miss the record is loaded and stored; a record not found stays uncached, so
			// each request for it goes back to the data layer.
			if (objModel == null)
			{
				try
				{
					// An exception from the lookup reaches the caller; one from caching is
					// swallowed below, and the record comes back uncached.
					objModel = dal.GetModel(Id);
					if (objModel != null)
					{
						// The minutes come from the ModelCache setting each time an entry is
						// stored; 15 means the entry expires 15 minutes after being stored, with a
						// zero sliding span.
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			return (Tb_HSPR_CustCard)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        /// <summary>
        /// 获取列表
        /// </summary>
        public DataSet GetList2(string strWhere, string strcon)
        {
            // Both strings go to the data layer as given; this layer neither checks nor combines
            // them.
            return dal.GetList2(strWhere, strcon);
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
		public List<Tb_HSPR_CustCard> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Converts only the first table in the returned set.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Tb_HSPR_CustCard> DataTableToList(DataTable dt)
		{
			List<Tb_HSPR_CustCard> modelList = new List<Tb_HSPR_CustCard>();
			int rowsCount = dt.Rows.Count;
			// An empty table gives an empty list rather than null.
			if (rowsCount > 0)
			{
				Tb_HSPR_CustCard model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Tb_HSPR_CustCard();
					
					// String columns are copied via ToString, so null values arrive as empty
					// strings; this includes HeadImg, which is held as text.
					model.Id= dt.Rows[n]["Id"].ToString();
					model.CustId= dt.Rows[n]["CustId"].ToString();
					model.HoldId= dt.Rows[n]["HoldId"].ToString();
					model.OldCardNum= dt.Rows[n]["OldCardNum"].ToString();
					model.OldCardState= dt.Rows[n]["OldCardState"].ToString();
					model.CardType= dt.Rows[n]["CardType"].ToString();
					model.CardStyle= dt.Rows[n]["CardStyle"].ToString();
					// Date columns are parsed only when their text is non-empty, using the current
					// culture; empty text leaves the property as the new model set it, and
					// unreadable text throws.
					if(dt.Rows[n]["CardDate"].ToString()!="")
					{
						model.CardDate=DateTime.Parse(dt.Rows[n]["CardDate"].ToString());
					}
					if(dt.Rows[n]["ChargeDate"].ToString()!="")
					{
						model.ChargeDate=DateTime.Parse(dt.Rows[n]["ChargeDate"].ToString());
					}
					if(dt.Rows[n]["MadeDate"].ToString()!="")
					{
						model.MadeDate=DateTime.Parse(dt.Rows[n]["MadeDate"].ToString());
					}
					model.IsCardIssuing= dt.Rows[n]["IsCardIssuing"].ToString();
					if(dt.Rows[n]["IssueDate"].ToString()!="")
					{
						model.IssueDate=DateTime.Parse(dt.Rows[n]["IssueDate"].ToString());
					}
					model.CardNum= dt.Rows[n]["CardNum"].ToString();
					model.CardState= dt.Rows[n]["CardState"].ToString();
					model.Managers= dt.Rows[n]["Managers"].ToString();
					model.Guarantor= dt.Rows[n]["Guarantor"].ToString();
					model.PropertyManagers= dt.Rows[n]["PropertyManagers"].ToString();
					if(dt.Rows[n]["PropertyIssueDate"].ToString()!="")
					{
						model.PropertyIssueDate=DateTime.Parse(dt.Rows[n]["PropertyIssueDate"].ToString());
					}
					model.Memo= dt.Rows[n]["Memo"].ToString();
					model.HeadImg= dt.Rows[n]["HeadImg"].ToString();
					// IsDelete text "1" becomes 1 and empty text is skipped, but non-integer text
					// such as "1.0" makes int.Parse throw.
					if(dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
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
			// Reuses this class's GetList with an empty condition string.
			return GetList("");
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得分页数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			// Pure pass-through; PageCount and Counts are assigned by the data layer.
			return dal.GetList(out PageCount,out Counts, StrCondition,  PageIndex,  PageSize,  SortField,  Sort);
		}

		#endregion  ExtensionMethod
	}
}
