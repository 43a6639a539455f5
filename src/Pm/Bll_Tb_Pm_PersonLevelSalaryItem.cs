/*
 * Business-layer access to the records that pair a person level with a salary item and a base
 * value. Most methods hand their arguments to one private data-access object unchanged.
 * GetModelByCache adds a timed cache keyed by Id in front of GetModel. GetModelList runs a
 * filtered query and converts the first returned table through DataTableToList, which builds one
 * model per row in row order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.Pm;
namespace ELBELIA.BLL.Pm
{
	/// <summary>
	/// Tb_PM_PersonLevelSalaryItemҵ
	/// </summary>
	public class Bll_Tb_Pm_PersonLevelSalaryItem
	{
		private readonly ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonLevelSalaryItem dal=new ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonLevelSalaryItem();
		public Bll_Tb_Pm_PersonLevelSalaryItem()
		{

        }

		#region  BasicMethod
		/// <summary>
		/// Ƿ
		/// </summary>
		public bool Exists(string Id)
		{
			return dal.Exists(Id);
		}


		public void Add(ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// ݸ
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// ɾ
		/// </summary>
		public void Delete(string Id)
		{
			
			dal.Delete(Id);
		}
		/// <summary>
		/// õһģ
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem GetModel(string Id)
		{
			
			return dal.GetModel(Id);
		}

		/// <summary>
		/// øģһ
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem GetModelByCache(string Id)
		{
			
			// Id "S1" becomes the key "Tb_Pm_PersonLevelSalaryItemModel-S1". Any Id spelled
			// differently, even only in letter case, gets its own entry.
			string CacheKey = "Tb_Pm_PersonLevelSalaryItemModel-" + Id;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(Id);
					// A null result is not stored, so lookups for absent Ids are never answered
					// from the cache.
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// A failed lookup throws to the caller; null means a missing Id.
			return (ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem)objModel;
		}

		/// <summary>
		/// õб
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		///  ǰиб
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// жǷнģ͡
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the data set is converted; an empty table yields an empty
			// list, not null.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// DataTableתģб
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem> modelList = new List<ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Pm.Tb_Pm_PersonLevelSalaryItem();
					model.Id = dt.Rows[n]["Id"].ToString();
					model.PersonLevelId= dt.Rows[n]["PersonLevelId"].ToString();
					model.SalaryId= dt.Rows[n]["SalaryId"].ToString();
					// BaseValue is parsed with decimal.Parse under the current culture. It is set
					// only when the cell text is non-empty, so a null cell leaves the model's
					// default in place.
					if(dt.Rows[n]["BaseValue"].ToString()!="")
					{
						model.BaseValue=decimal.Parse(dt.Rows[n]["BaseValue"].ToString());
					}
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
		/// ༯ϣ
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}
        /// <summary>
        /// ȡݷҳ
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField,int Sort)
        {
            return dal.GetList(out  PageCount, out  Counts,  StrCondition,  PageIndex,  PageSize,  SortField, Sort);
        }

        #endregion  BasicMethod
    }
}
