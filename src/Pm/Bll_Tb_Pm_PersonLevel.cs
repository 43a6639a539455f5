/*
 * Business-layer access to person-level records. Every method passes its arguments to one private
 * data-access object and returns its result, with two additions. GetModelByCache puts a timed
 * cache in front of the single-record lookup. DataTableToList turns query rows into typed models,
 * and GetModelList feeds it the first table of a filtered query.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.Pm;
namespace ELBELIA.BLL.Pm
{
	/// <summary>
	/// Tb_Pm_PersonLevelҵ
	/// </summary>
	public class Bll_Tb_Pm_PersonLevel
	{
		private readonly ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonLevel dal=new ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonLevel();
		public Bll_Tb_Pm_PersonLevel()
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


		public void Add(ELBELIA.Model.Pm.Tb_Pm_PersonLevel model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// ݸ
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_PersonLevel model)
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
		public ELBELIA.Model.Pm.Tb_Pm_PersonLevel GetModel(string Id)
		{
			
			return dal.GetModel(Id);
		}

		/// <summary>
		/// øģһ
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonLevel GetModelByCache(string Id)
		{
			
			// The key joins a fixed prefix to the Id, so Id "A7" is stored under
			// "Tb_Pm_PersonLevelModel-A7". The prefix keeps these entries apart from the other
			// record types, which use their own prefixes.
			string CacheKey = "Tb_Pm_PersonLevelModel-" + Id;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(Id);
					// Only a found model is cached, so a missing Id reaches the data layer on
					// every call.
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// Expiry is absolute at now plus the configured minutes, with no sliding
						// window. With ModelCache at 30, an entry loaded at 10:00 is dropped at
						// 10:30 however often it is read.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// If the lookup throws, the exception reaches the caller; null comes back only for an
			// Id that does not exist.
			return (ELBELIA.Model.Pm.Tb_Pm_PersonLevel)objModel;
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
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonLevel> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// DataTableתģб
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonLevel> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Pm.Tb_Pm_PersonLevel> modelList = new List<ELBELIA.Model.Pm.Tb_Pm_PersonLevel>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				ELBELIA.Model.Pm.Tb_Pm_PersonLevel model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Pm.Tb_Pm_PersonLevel();
					model.Id = dt.Rows[n]["Id"].ToString();
					model.Name= dt.Rows[n]["Name"].ToString();
					model.Code= dt.Rows[n]["Code"].ToString();
					model.Sort= dt.Rows[n]["Sort"].ToString();
					// A database null reads as "" through ToString, so IsDelete keeps its default
					// from the new model. Non-numeric text makes int.Parse throw and stops the
					// whole conversion.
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
