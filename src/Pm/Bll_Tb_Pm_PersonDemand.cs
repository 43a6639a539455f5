/*
 * Serves staffing-demand records keyed by DemandID through one data-access object: writes, deletes
 * and queries pass straight through, single-record reads can be served from a cache, and list
 * results can be mapped into typed records. GetModelList runs the plain list query and feeds the
 * first table to DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.Pm;
using ELBELIA.DAL.Pm;
namespace ELBELIA.BLL.Pm
{
    /// <summary>
    /// 人事需求表 业务逻辑类Tb_Pm_PersonDemand 的摘要说明。
    /// </summary>
    public class Bll_Tb_Pm_PersonDemand
    {
        private readonly ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonDemand dal=new ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonDemand();
        public Bll_Tb_Pm_PersonDemand()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DemandID)
		{
			return dal.Exists(DemandID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Pm.Tb_Pm_PersonDemand model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_PersonDemand model)
		{
			// Writes through without touching the cache, so GetModelByCache may keep returning the
			// old record until its entry expires.
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string DemandID)
		{
			
			dal.Delete(DemandID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonDemand GetModel(string DemandID)
		{
			
			return dal.GetModel(DemandID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonDemand GetModelByCache(string DemandID)
		{
			
			// DemandID "5" maps to the key "Tb_Pm_PersonDemandModel-5".
			string CacheKey = "Tb_Pm_PersonDemandModel-" + DemandID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// When the record has loaded, objModel is set and the filter below drops any
				// failure from the setting read or cache write, so the record is returned without
				// being cached.
				try
				{
					objModel = dal.GetModel(DemandID);
					if (objModel != null)
					{
						// Expiry is the current time plus ModelCache minutes, e.g. 20 gives twenty
						// minutes.
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// Null when not found, and a failed load throws; a miss is not cached and is retried
			// next time.
			return (ELBELIA.Model.Pm.Tb_Pm_PersonDemand)objModel;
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
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonDemand> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将数据表转换为实体集合
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonDemand> DataTableToList(DataTable dt)
		{
            List<ELBELIA.Model.Pm.Tb_Pm_PersonDemand> modelList = new List<ELBELIA.Model.Pm.Tb_Pm_PersonDemand>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Pm.Tb_Pm_PersonDemand model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Pm.Tb_Pm_PersonDemand();
					// Text columns that are NULL come back as empty strings through
					// DBNull.ToString.
					model.DemandID=dt.Rows[n]["DemandID"].ToString();
					model.DepCode=dt.Rows[n]["DepCode"].ToString();
					model.DepName=dt.Rows[n]["DepName"].ToString();
					model.LoginUserCode=dt.Rows[n]["LoginUserCode"].ToString();
					// Each date is parsed only when non-empty, so NULL keeps the model's default;
					// DateTime.Parse reads the text with the current culture, the same culture the
					// row's ToString used, so the round trip holds while the culture stays the
					// same.
					if(dt.Rows[n]["RecruitmentStartDate"].ToString()!="")
					{
						model.RecruitmentStartDate=DateTime.Parse(dt.Rows[n]["RecruitmentStartDate"].ToString());
					}
					if(dt.Rows[n]["RecruitmentEndDate"].ToString()!="")
					{
						model.RecruitmentEndDate=DateTime.Parse(dt.Rows[n]["RecruitmentEndDate"].ToString());
					}
					if(dt.Rows[n]["LaborStartDate"].ToString()!="")
					{
						model.LaborStartDate=DateTime.Parse(dt.Rows[n]["LaborStartDate"].ToString());
					}
					if(dt.Rows[n]["LaborEndDate"].ToString()!="")
					{
						model.LaborEndDate=DateTime.Parse(dt.Rows[n]["LaborEndDate"].ToString());
					}
					if(dt.Rows[n]["LaunchDate"].ToString()!="")
					{
						model.LaunchDate=DateTime.Parse(dt.Rows[n]["LaunchDate"].ToString());
					}
					model.InterviewAddress=dt.Rows[n]["InterviewAddress"].ToString();
					model.Contacts=dt.Rows[n]["Contacts"].ToString();
					model.ContactPhone=dt.Rows[n]["ContactPhone"].ToString();
					model.ContactEmail=dt.Rows[n]["ContactEmail"].ToString();
					model.Remarks=dt.Rows[n]["Remarks"].ToString();
					model.CheckState=dt.Rows[n]["CheckState"].ToString();
					// IsDelete is parsed only when non-empty; a non-integer value makes int.Parse
					// throw.
					if(dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					// Sort is kept as text; compared as strings, "10" sorts before "9".
					model.Sort=dt.Rows[n]["Sort"].ToString();
					modelList.Add(model);
				}
			}
			// No rows give an empty list, not null.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		/// <summary>
		///分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition,int PageIndex,int PageSize,string SortField,int Sort)
		{
			// Both out values are filled by the data-access call.
			return dal.GetList(out PageCount,out Counts,StrCondition,  PageIndex, PageSize, SortField, Sort);
		}

		#endregion  BasicMethod
    }
}
