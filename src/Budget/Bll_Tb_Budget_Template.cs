/*
 * Gives callers one entry point for budget template records and forwards each operation to a
 * template DAL object created with the class. GetModelByCache keeps single templates in a shared
 * cache keyed by ID. GetModelList converts the DAL's first result table into typed templates.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace ELBELIA.BLL.Budget
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_Budget_Template 的摘要说明。
	/// </summary>
	public class Bll_Tb_Budget_Template
	{
		/// <summary>
		/// There is one DAL instance for each business object, and all reads and writes go through
		/// it.
		/// </summary>
		private readonly ELBELIA.DAL.Budget.Dal_Tb_Budget_Template dal=new ELBELIA.DAL.Budget.Dal_Tb_Budget_Template();
		public Bll_Tb_Budget_Template()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ID)
		{
			return dal.Exists(ID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Budget.Tb_Budget_Template model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Budget.Tb_Budget_Template model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ID)
		{
			
			dal.Delete(ID);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_Template GetModel(string ID)
		{
			
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_Template GetModelByCache(string ID)
		{
			
			// ID "T7" gives the key "Tb_Budget_TemplateModel-T7", which stays distinct from the
			// keys of the other entity types because of the prefix.
			string CacheKey = "Tb_Budget_TemplateModel-" + ID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(ID);
					// Absent templates are not cached, so each repeated miss queries the DAL
					// again.
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// The entry expires ModelCache minutes after this call. Update and Delete
						// here do not clear it, so a cached template can outlive a change until
						// then.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// If GetModel throws, the exception reaches the caller. If only SetCache throws, the
			// loaded entity is still returned but stays uncached.
			return (ELBELIA.Model.Budget.Tb_Budget_Template)objModel;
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
		public List<ELBELIA.Model.Budget.Tb_Budget_Template> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Reads only the first table, and a DataSet without tables throws here.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ELBELIA.Model.Budget.Tb_Budget_Template> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Budget.Tb_Budget_Template> modelList = new List<ELBELIA.Model.Budget.Tb_Budget_Template>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Budget.Tb_Budget_Template model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Budget.Tb_Budget_Template();
					model.ID= dt.Rows[n]["ID"].ToString();
					model.TemplateName= dt.Rows[n]["TemplateName"].ToString();
					// Sort is copied as text and is not parsed as a number.
					model.Sort= dt.Rows[n]["Sort"].ToString();
					model.CreateUser= dt.Rows[n]["CreateUser"].ToString();
					// CreateDate and IsDelete are parsed only when non-empty. DateTime.Parse
					// follows the current culture, and unparseable text throws and stops the whole
					// conversion.
					if(dt.Rows[n]["CreateDate"].ToString()!="")
					{
						model.CreateDate=DateTime.Parse(dt.Rows[n]["CreateDate"].ToString());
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
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty filter string through GetList(string).
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }

		#endregion  BasicMethod
	}
}
