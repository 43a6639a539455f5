using System;
using System.Collections.Generic;
using System.Data;
using ELBELIA.Model.Pm;

using ELBELIA.Model;
using LTP.Common;
using ELBELIA.DAL.Pm;
namespace ELBELIA.BLL.Pm
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_Sys_RoleLevelPope 的摘要说明。
	/// </summary>
	public class Bll_Tb_Sys_RoleLevelPope
	{
		/// <summary>
		/// Each instance creates its own data-access object, and every method below goes through
		/// it.
		/// </summary>
		private readonly ELBELIA.DAL.Pm.Dal_Tb_Sys_RoleLevelPope dal=new ELBELIA.DAL.Pm.Dal_Tb_Sys_RoleLevelPope();
		public Bll_Tb_Sys_RoleLevelPope()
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
		public void Add(ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope model)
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
		public ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope GetModel(string Id)
		{
			return dal.GetModel(Id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope GetModelByCache(string Id)
		{
			
			// The cache key is the prefix plus the Id, so Id "R1" maps to
			// "Tb_Sys_RoleLevelPopeModel-R1". A null Id gives the bare
			// "Tb_Sys_RoleLevelPopeModel-" key.
			string CacheKey = "Tb_Sys_RoleLevelPopeModel-" + Id;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// Only a cache miss reaches the database. A null result is never stored, so a missing
			// record is queried again on every call.
			if (objModel == null)
			{
				try
				{
					// An exception from the lookup reaches the caller. One from the config read or
					// the cache write is swallowed, and the caller gets the loaded record uncached.
					objModel = dal.GetModel(Id);
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// The expiry is absolute, ModelCache minutes from now, with no sliding
						// window. With ModelCache = 30, a record loaded at 10:00 drops out at
						// 10:30 however often it is read. Update and Delete do not touch this
						// entry.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			return (ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope)objModel;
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
		public List<ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// This reads Tables[0], so the data layer must return at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换成对象实体
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope> DataTableToList(DataTable dt)
		{
			// An empty table gives an empty list, never null.
			List<ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope> modelList = new List<ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Pm.Tb_Sys_RoleLevelPope();
					// Each column named here must exist in the table, or the indexer throws. A
					// DBNull value turns into "" through ToString.
					model.Id=dt.Rows[n]["Id"].ToString();
					model.RoleCode=dt.Rows[n]["RoleCode"].ToString();
					model.CLevelCode=dt.Rows[n]["CLevelCode"].ToString();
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
			// This passes an empty condition straight to the data layer.
			return GetList("");
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // PageCount and Counts are set by the data layer. This method only forwards the paging
            // and sort arguments.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }

		#endregion  ExtensionMethod
	}
}
