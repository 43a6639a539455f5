/*
 * Serves social-relation records, each carrying a Pid, through one data-access object: writes,
 * deletes and queries pass straight through, single-record reads can be cached, and list results
 * become typed records. GetModelList runs the plain list query and passes the first table to
 * DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.Pm;
using ELBELIA.DAL.Pm;
namespace ELBELIA.BLL.Pm
{
    /// <summary>
    /// 社会关系 业务逻辑类Tb_Pm_PersonFamily 的摘要说明。
    /// </summary>
    public class Bll_Tb_Pm_PersonFamily
    {
        private readonly ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonFamily dal=new ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonFamily();
        public Bll_Tb_Pm_PersonFamily()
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
		public void Add(ELBELIA.Model.Pm.Tb_Pm_PersonFamily model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_PersonFamily model)
		{
			// Does not refresh the cache, so GetModelByCache can return the earlier record until
			// its entry expires.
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
		public ELBELIA.Model.Pm.Tb_Pm_PersonFamily GetModel(string Id)
		{
			
			return dal.GetModel(Id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonFamily GetModelByCache(string Id)
		{
			
			// Id "9" maps to the key "Tb_Pm_PersonFamilyModel-9".
			string CacheKey = "Tb_Pm_PersonFamilyModel-" + Id;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Once the record has loaded, the filter below swallows a failure of the setting
				// read or cache write, and the record is returned uncached.
				try
				{
					objModel = dal.GetModel(Id);
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// Expiry is the current time plus ModelCache minutes.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// Null when not found, and a failed load throws; a miss is not cached and is retried
			// next time.
			return (ELBELIA.Model.Pm.Tb_Pm_PersonFamily)objModel;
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
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonFamily> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将数据表转换为实体集合
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonFamily> DataTableToList(DataTable dt)
		{
            List<ELBELIA.Model.Pm.Tb_Pm_PersonFamily> modelList = new List<ELBELIA.Model.Pm.Tb_Pm_PersonFamily>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Pm.Tb_Pm_PersonFamily model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Pm.Tb_Pm_PersonFamily();
					// Every text column, including the relation and contact fields, turns NULL
					// into an empty string.
					model.Id=dt.Rows[n]["Id"].ToString();
					model.Pid=dt.Rows[n]["Pid"].ToString();
					model.Name=dt.Rows[n]["Name"].ToString();
					model.Sex=dt.Rows[n]["Sex"].ToString();
					model.PaperName=dt.Rows[n]["PaperName"].ToString();
					model.PaperCode=dt.Rows[n]["PaperCode"].ToString();
					model.Occupation=dt.Rows[n]["Occupation"].ToString();
					model.Company=dt.Rows[n]["Company"].ToString();
					model.AttachFile=dt.Rows[n]["AttachFile"].ToString();
					model.Memo=dt.Rows[n]["Memo"].ToString();
					model.Relation=dt.Rows[n]["Relation"].ToString();
					// IsDelete is parsed only when non-empty; NULL keeps the default and
					// non-integer text makes int.Parse throw.
					if(dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					model.Phone=dt.Rows[n]["Phone"].ToString();
					modelList.Add(model);
				}
			}
			// A table with no rows gives an empty list.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Runs the single-condition list query with an empty condition.
			return GetList("");
		}

		/// <summary>
		///分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition,int PageIndex,int PageSize,string SortField,int Sort)
		{
			// The two out values are set by the data-access call.
			return dal.GetList(out PageCount,out Counts,StrCondition,  PageIndex, PageSize, SortField, Sort);
		}

		#endregion  BasicMethod
    }
}
