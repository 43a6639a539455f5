/*
 * Business-layer access to person record entries, each linking a person through PId to a
 * PersonRecord text. Most methods forward to one private data-access object. GetModelByCache adds
 * a timed cache keyed by Id, and GetModelList converts the first table of a filtered query through
 * DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.Pm;
namespace ELBELIA.BLL.Pm
{
	/// <summary>
	/// Tb_Pm_PersonRecordҵ
	/// </summary>
	public class Bll_Tb_Pm_PersonRecord
	{
		private readonly ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonRecord dal=new ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonRecord();
		public Bll_Tb_Pm_PersonRecord()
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


		public void Add(ELBELIA.Model.Pm.Tb_Pm_PersonRecord model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// ݸ
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_PersonRecord model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// ɾ
		/// </summary>
		public void Delete(string PId)
		{
			
			// The value arrives as PId and is handed to the data layer's Delete as is. Any cached
			// copy from GetModelByCache stays until it expires.
			dal.Delete(PId);
		}
		/// <summary>
		/// õһģ
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonRecord GetModel(string Id)
		{
			
			return dal.GetModel(Id);
		}

		/// <summary>
		/// øģһ
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonRecord GetModelByCache(string Id)
		{
			
			// Id "R2" is cached under "Tb_Pm_PersonRecordModel-R2".
			string CacheKey = "Tb_Pm_PersonRecordModel-" + Id;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(Id);
					// A null result is never stored, so missing Ids are not remembered.
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// If the lookup throws, the error reaches the caller.
			return (ELBELIA.Model.Pm.Tb_Pm_PersonRecord)objModel;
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
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonRecord> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// DataTableתģб
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonRecord> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Pm.Tb_Pm_PersonRecord> modelList = new List<ELBELIA.Model.Pm.Tb_Pm_PersonRecord>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				ELBELIA.Model.Pm.Tb_Pm_PersonRecord model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Pm.Tb_Pm_PersonRecord();
					// All three columns are copied as text, so a null cell becomes an empty string
					// and no parsing can fail here.
					model.Id= dt.Rows[n]["Id"].ToString();
					model.PId= dt.Rows[n]["PId"].ToString();
					model.PersonRecord= dt.Rows[n]["PersonRecord"].ToString();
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
            // Paging is done entirely by the data layer; the out counts pass through unchanged.
            return dal.GetList(out  PageCount, out  Counts,  StrCondition,  PageIndex,  PageSize,  SortField,Sort);
        }
        #endregion  BasicMethod
    }
}
