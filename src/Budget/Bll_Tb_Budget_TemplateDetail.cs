/*
 * Forwards budget template detail operations to a detail DAL object and returns its results
 * unchanged. GetModelByCache adds a shared cache in front of GetModel, keyed by TemplateDetailID.
 * DataTableToList maps the rows of the DAL's first table into detail entities. Each row's
 * TemplateID is copied as text, and no check against template records is made here.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace ELBELIA.BLL.Budget
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_Budget_TemplateDetail 的摘要说明。
	/// </summary>
	public class Bll_Tb_Budget_TemplateDetail
	{
		/// <summary>
		/// One DAL instance is created with each business object, and every method below delegates
		/// to it.
		/// </summary>
		private readonly ELBELIA.DAL.Budget.Dal_Tb_Budget_TemplateDetail dal=new ELBELIA.DAL.Budget.Dal_Tb_Budget_TemplateDetail();
		public Bll_Tb_Budget_TemplateDetail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TemplateDetailID)
		{
			// The lookup key is TemplateDetailID, not TemplateID.
			return dal.Exists(TemplateDetailID);
		}
        

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Budget.Tb_Budget_TemplateDetail model)
		{
			// No Exists call precedes the insert at this layer.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Budget.Tb_Budget_TemplateDetail model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string TemplateDetailID)
		{
			
			dal.Delete(TemplateDetailID);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_TemplateDetail GetModel(string TemplateDetailID)
		{
			
			return dal.GetModel(TemplateDetailID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Budget.Tb_Budget_TemplateDetail GetModelByCache(string TemplateDetailID)
		{
			
			// TemplateDetailID "D3" gives "Tb_Budget_TemplateDetailModel-D3". The raw value is
			// appended, so differently cased IDs get separate entries.
			string CacheKey = "Tb_Budget_TemplateDetailModel-" + TemplateDetailID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(TemplateDetailID);
					// A null lookup is not cached, so a missing detail reaches the DAL on every
					// call.
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// The entry expires ModelCache minutes after this call. Update and Delete
						// here leave it in place, so a cached detail can differ from the database
						// until then.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// If GetModel throws, the exception reaches the caller. If SetCache throws, the entity
			// is returned without being cached.
			return (ELBELIA.Model.Budget.Tb_Budget_TemplateDetail)objModel;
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
		public List<ELBELIA.Model.Budget.Tb_Budget_TemplateDetail> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only Tables[0] is converted, and a DataSet without tables throws here.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ELBELIA.Model.Budget.Tb_Budget_TemplateDetail> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Budget.Tb_Budget_TemplateDetail> modelList = new List<ELBELIA.Model.Budget.Tb_Budget_TemplateDetail>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ELBELIA.Model.Budget.Tb_Budget_TemplateDetail model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Budget.Tb_Budget_TemplateDetail();
					// String columns, CalculationFormula among them, are copied as text and are
					// not evaluated.
					model.TemplateDetailID= dt.Rows[n]["TemplateDetailID"].ToString();
					model.TemplateID= dt.Rows[n]["TemplateID"].ToString();
					model.BudgetProgram= dt.Rows[n]["BudgetProgram"].ToString();
					model.BudgetPlanWay= dt.Rows[n]["BudgetPlanWay"].ToString();
					model.BudgetExecuteWay= dt.Rows[n]["BudgetExecuteWay"].ToString();
					model.CalculationFormula= dt.Rows[n]["CalculationFormula"].ToString();
					// IsUpdate, IsDelete and CreateDate are parsed only when non-empty, and
					// otherwise the model keeps its default. Text that does not parse throws out
					// of the whole method, so no partial list is returned.
					if(dt.Rows[n]["IsUpdate"].ToString()!="")
					{
						model.IsUpdate=int.Parse(dt.Rows[n]["IsUpdate"].ToString());
					}
					if(dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					if(dt.Rows[n]["CreateDate"].ToString()!="")
					{
						model.CreateDate=DateTime.Parse(dt.Rows[n]["CreateDate"].ToString());
					}
					model.CreateUser= dt.Rows[n]["CreateUser"].ToString();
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
			// Passes an empty filter string to GetList(string).
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // The DAL fills PageCount and Counts, and the paging arguments reach it unchecked.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }

		#endregion  BasicMethod


	}
}
