/*
 * Serves the per-role lines of a staffing demand, keyed by ViceID and carrying a DemandID, through
 * one data-access object: queries and writes pass straight through, single-record reads can use a
 * cache, and list results become typed records. GetModelList runs the plain list query and passes
 * the first table to DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.Pm;
using ELBELIA.DAL.Pm;
namespace ELBELIA.BLL.Pm
{
    /// <summary>
    /// 人事需求表-副 业务逻辑类Tb_Pm_PersonDemandVice 的摘要说明。
    /// </summary>
    public class Bll_Tb_Pm_PersonDemandVice
    {
        private readonly ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonDemandVice dal=new ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonDemandVice();
        public Bll_Tb_Pm_PersonDemandVice()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ViceID)
		{
			return dal.Exists(ViceID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ViceID)
		{
			
			// Deletes without touching the cache, so a cached copy can still be returned by
			// GetModelByCache until it expires.
			dal.Delete(ViceID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice GetModel(string ViceID)
		{
			
			return dal.GetModel(ViceID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice GetModelByCache(string ViceID)
		{
			
			// ViceID "3" maps to the key "Tb_Pm_PersonDemandViceModel-3".
			string CacheKey = "Tb_Pm_PersonDemandViceModel-" + ViceID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// After a successful load objModel is non-null, so the filter below drops a
				// failure of the setting read or cache write and the record is still returned,
				// only uncached.
				try
				{
					objModel = dal.GetModel(ViceID);
					if (objModel != null)
					{
						// The entry expires ModelCache minutes after this load, e.g. 5 gives five
						// minutes.
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// Null when not found, and a failed load throws; a miss is not cached and is retried
			// next time.
			return (ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice)objModel;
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
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the set is read.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将数据表转换为实体集合
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice> DataTableToList(DataTable dt)
		{
            List<ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice> modelList = new List<ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice();
					model.ViceID=dt.Rows[n]["ViceID"].ToString();
					model.DemandID=dt.Rows[n]["DemandID"].ToString();
					model.DepCode=dt.Rows[n]["DepCode"].ToString();
					model.RoleCode=dt.Rows[n]["RoleCode"].ToString();
					model.DepName=dt.Rows[n]["DepName"].ToString();
					model.RoleName=dt.Rows[n]["RoleName"].ToString();
					// Head counts are kept as text, so a NULL gives an empty string and
					// non-numeric values are not rejected.
					model.PersonNum=dt.Rows[n]["PersonNum"].ToString();
					model.RealNum=dt.Rows[n]["RealNum"].ToString();
					model.LostNum=dt.Rows[n]["LostNum"].ToString();
					model.RecruitNumber=dt.Rows[n]["RecruitNumber"].ToString();
					model.Duty=dt.Rows[n]["Duty"].ToString();
					model.Qualifications=dt.Rows[n]["Qualifications"].ToString();
					if(dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					model.Sort=dt.Rows[n]["Sort"].ToString();
					model.RecruitReason=dt.Rows[n]["RecruitReason"].ToString();
					// Salary is parsed as decimal only when non-empty; both the row's ToString and
					// decimal.Parse use the current culture, so the value round-trips while that
					// culture is unchanged.
					if(dt.Rows[n]["Salary"].ToString()!="")
					{
						model.Salary=decimal.Parse(dt.Rows[n]["Salary"].ToString());
					}
					// ArrivalTime follows the same rule, via DateTime.Parse.
					if(dt.Rows[n]["ArrivalTime"].ToString()!="")
					{
						model.ArrivalTime=DateTime.Parse(dt.Rows[n]["ArrivalTime"].ToString());
					}
					modelList.Add(model);
				}
			}
			// An empty table gives an empty list.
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
			// PageCount and Counts come back as the data-access call sets them.
			return dal.GetList(out PageCount,out Counts,StrCondition,  PageIndex, PageSize, SortField, Sort);
		}

		#endregion  BasicMethod
    }
}
