/*
 * Forwards single-record, list and paged queries to one data-access object and adds two things of
 * its own: a cache in front of single-record loads and the conversion of a result table into typed
 * records. GetModelList joins these by running the plain list query and passing its first table to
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
    /// 其它证件 业务逻辑类Tb_Pm_OtherInfo 的摘要说明。
    /// </summary>
    public class Bll_Tb_Pm_OtherInfo
    {
        private readonly ELBELIA.DAL.Pm.Dal_Tb_Pm_OtherInfo dal=new ELBELIA.DAL.Pm.Dal_Tb_Pm_OtherInfo();
        public Bll_Tb_Pm_OtherInfo()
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
		public void Add(ELBELIA.Model.Pm.Tb_Pm_OtherInfo model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_OtherInfo model)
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
		public ELBELIA.Model.Pm.Tb_Pm_OtherInfo GetModel(string Id)
		{
			
			return dal.GetModel(Id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_OtherInfo GetModelByCache(string Id)
		{
			
			// Id "7" gives the key "Tb_Pm_OtherInfoModel-7"; the prefix keeps these entries apart
			// from those built by the other classes here.
			string CacheKey = "Tb_Pm_OtherInfoModel-" + Id;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// If reading the setting or writing the cache fails after the record has loaded,
				// objModel is already set, so the filter below matches, the error is dropped and
				// the record is returned without being cached.
				try
				{
					objModel = dal.GetModel(Id);
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// Null when the record was not found, and a failed load throws; a miss is never cached,
			// so it is retried on the next call.
			return (ELBELIA.Model.Pm.Tb_Pm_OtherInfo)objModel;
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
		public List<ELBELIA.Model.Pm.Tb_Pm_OtherInfo> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将数据表转换为实体集合
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Pm_OtherInfo> DataTableToList(DataTable dt)
		{
            List<ELBELIA.Model.Pm.Tb_Pm_OtherInfo> modelList = new List<ELBELIA.Model.Pm.Tb_Pm_OtherInfo>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Pm.Tb_Pm_OtherInfo model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Pm.Tb_Pm_OtherInfo();
					// A NULL column reads back as an empty string, since DBNull.ToString gives
					// one.
					model.Id=dt.Rows[n]["Id"].ToString();
					model.Pid=dt.Rows[n]["Pid"].ToString();
					model.Name=dt.Rows[n]["Name"].ToString();
					model.Explain=dt.Rows[n]["Explain"].ToString();
					model.AttachFile=dt.Rows[n]["AttachFile"].ToString();
					model.Memo=dt.Rows[n]["Memo"].ToString();
					// IsDelete is parsed only when non-empty, so NULL keeps the model's default;
					// text that is not an integer makes int.Parse throw and ends the whole
					// conversion.
					if(dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					modelList.Add(model);
				}
			}
			// An empty table yields an empty list, not null.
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
			// PageCount and Counts are set by the data-access call and handed back unchanged.
			return dal.GetList(out PageCount,out Counts,StrCondition,  PageIndex, PageSize, SortField, Sort);
		}

		#endregion  BasicMethod
    }
}
