/*
 * Business-layer access to customers' VAT invoice settings, identified by VATCode. Each method
 * forwards to one data-access object held by the instance. GetModelByCache caches single records
 * for a configured number of minutes. GetModelList maps the first table of a filtered query into
 * models through DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.HSPR;
using ELBELIA.DAL.HSPR;
namespace ELBELIA.BLL.HSPR
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_HSPR_CustVATSetting 的摘要说明。
	/// </summary>
	public class Bll_Tb_HSPR_CustVATSetting
	{
		/// <summary>
		/// Created per instance; all methods share it.
		/// </summary>
		private readonly Dal_Tb_HSPR_CustVATSetting dal=new Dal_Tb_HSPR_CustVATSetting();
		public Bll_Tb_HSPR_CustVATSetting()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string VATCode)
		{
			return dal.Exists(VATCode);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Tb_HSPR_CustVATSetting model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Tb_HSPR_CustVATSetting model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string VATCode)
		{
			
			dal.Delete(VATCode);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Tb_HSPR_CustVATSetting GetModel(string VATCode)
		{
			
			return dal.GetModel(VATCode);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Tb_HSPR_CustVATSetting GetModelByCache(string VATCode)
		{
			
			// VATCode "V1" is cached under "Tb_HSPR_CustVATSettingModel-V1".
			string CacheKey = "Tb_HSPR_CustVATSettingModel-" + VATCode;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// Cache misses go to the data layer. A null result is handed back without caching, so
			// each lookup of an unknown code reaches the data layer.
			if (objModel == null)
			{
				try
				{
					// An exception from the lookup reaches the caller; one from caching is
					// swallowed below, and the record comes back uncached.
					objModel = dal.GetModel(VATCode);
					if (objModel != null)
					{
						// The ModelCache setting gives the lifetime; 20 sets an absolute expiry 20
						// minutes from now, with a zero sliding span.
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			return (Tb_HSPR_CustVATSetting)objModel;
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
		public List<Tb_HSPR_CustVATSetting> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the set is mapped.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Tb_HSPR_CustVATSetting> DataTableToList(DataTable dt)
		{
			List<Tb_HSPR_CustVATSetting> modelList = new List<Tb_HSPR_CustVATSetting>();
			int rowsCount = dt.Rows.Count;
			// No rows means an empty list, not null.
			if (rowsCount > 0)
			{
				Tb_HSPR_CustVATSetting model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Tb_HSPR_CustVATSetting();
					
					model.VATCode= dt.Rows[n]["VATCode"].ToString();
					// VATCustID is the only numeric column. Text "1001" becomes 1001L, empty text
					// is skipped, and non-integer or out-of-range text makes long.Parse throw.
					if(dt.Rows[n]["VATCustID"].ToString()!="")
					{
						model.VATCustID=long.Parse(dt.Rows[n]["VATCustID"].ToString());
					}
					// The remaining fields are plain text copied with ToString; a database null
					// becomes an empty string.
					model.VATName= dt.Rows[n]["VATName"].ToString();
					model.VATNumber= dt.Rows[n]["VATNumber"].ToString();
					model.VATAddLinkTel= dt.Rows[n]["VATAddLinkTel"].ToString();
					model.VATBankAccoutNumber= dt.Rows[n]["VATBankAccoutNumber"].ToString();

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
			// Calls this class's GetList with an empty condition.
			return GetList("");
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得分页数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			// The data layer sets PageCount and Counts; this method passes them back unchanged.
			return dal.GetList(out PageCount,out Counts, StrCondition,  PageIndex,  PageSize,  SortField,  Sort);
		}

		#endregion  ExtensionMethod
	}
}
