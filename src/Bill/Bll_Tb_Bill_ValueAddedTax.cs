/*
 * Wraps the value-added-tax data access object so that callers read and write bill records through
 * one business-logic class. Most methods pass their arguments straight to the instance in the dal
 * field and return its result. GetModelByCache puts a shared cache in front of the single-record
 * lookup. GetModelList turns the DataSet from the DAL into typed entities through DataTableToList.
 * Three Add overloads accept the main record and two further model types from the global
 * Model.Bill namespace.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.DAL.Bill;
using ELBELIA.Model.Bill;
using LTP.Common;
namespace ELBELIA.BLL.Bill
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_Bill_ValueAddedTax 的摘要说明。
	/// </summary>
	public class Bll_Tb_Bill_ValueAddedTax
	{
		/// <summary>
		/// Created once for each business object, and every method in the class routes its database
		/// work through this one instance.
		/// </summary>
		private readonly Dal_Tb_Bill_ValueAddedTax dal=new Dal_Tb_Bill_ValueAddedTax();
		public Bll_Tb_Bill_ValueAddedTax()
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
		public void Add(ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax  model,out int rows)
		{
			 // The DAL fills rows, and this layer neither reads nor checks it.
			 dal.Add(model,out rows);
		}

        /// <summary>
        /// Takes a model from the global Model.Bill namespace rather than ELBELIA.Model, and
        /// reports no row count.
        /// </summary>
        public void Add(global::Model.Bill.Tb_Bill_ValueAddedTaxDetail model)
        {
            dal.Add(model);
        }
        public void Add(global::Model.Bill.Tb_Bill_ValueAddedTaxDelete model, out int rows)
        {
            dal.Add(model, out rows);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax model)
		{
			dal.Update(model);
		}
        /// <summary>
        /// 更新增值税申报的状态；
        /// </summary>
        public void UpdateVat(string Id, int state)
        {
            // state is passed through unchanged, and no range check happens at this layer.
            dal.UpdateVat(Id, state);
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
		public ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax GetModel(string Id)
		{
			
			return dal.GetModel(Id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax GetModelByCache(string Id)
		{
			
			// The key is the fixed prefix plus the raw Id, so Id "A1" gives
			// "Tb_Bill_ValueAddedTaxModel-A1", and an Id that differs only in case or spacing gets
			// its own entry.
			string CacheKey = "Tb_Bill_ValueAddedTaxModel-" + Id;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(Id);
					// A null result is not stored, so a lookup for an absent Id reaches the DAL on
					// every call.
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// The entry gets an absolute expiry ModelCache minutes from now, so with
						// ModelCache 30 it lapses 30 minutes after this call. Nothing in this
						// class removes the entry, so Update, UpdateVat and Delete leave the
						// cached entity in place until then.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// If the lookup throws, the exception reaches the caller. If only caching throws, the
			// loaded entity is returned uncached.
			return (ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax)objModel;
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
		public List<ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is read, and a DataSet with no tables makes
			// Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax> modelList = new List<ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax>();
			int rowsCount = dt.Rows.Count;
			// An empty table skips the loop and yields an empty list, never null.
			if (rowsCount > 0)
			{
				ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax();
					// Each column named below must exist in dt or the row indexer throws. Text
					// columns turn DBNull into an empty string through ToString.
					model.Id= dt.Rows[n]["Id"].ToString();
					// Numeric columns are parsed only when their text is non-empty, so a NULL
					// leaves the property at the model's own default. Non-numeric text makes
					// int.Parse throw and aborts the whole conversion.
					if(dt.Rows[n]["CommID"].ToString()!="")
					{
						model.CommID=int.Parse(dt.Rows[n]["CommID"].ToString());
					}
					if(dt.Rows[n]["yylxdm"].ToString()!="")
					{
						model.yylxdm=int.Parse(dt.Rows[n]["yylxdm"].ToString());
					}
					model.skpbh= dt.Rows[n]["skpbh"].ToString();
					model.skpkl= dt.Rows[n]["skpkl"].ToString();
					model.keypwd= dt.Rows[n]["keypwd"].ToString();
					model.fplxdm= dt.Rows[n]["fplxdm"].ToString();
					if(dt.Rows[n]["kplx"].ToString()!="")
					{
						model.kplx=int.Parse(dt.Rows[n]["kplx"].ToString());
					}
					model.tspz= dt.Rows[n]["tspz"].ToString();
					model.xhdwsbh= dt.Rows[n]["xhdwsbh"].ToString();
					model.xhdwmc= dt.Rows[n]["xhdwmc"].ToString();
					model.xhdwdzdh= dt.Rows[n]["xhdwdzdh"].ToString();
					model.xhdwyhzh= dt.Rows[n]["xhdwyhzh"].ToString();
					model.ghdwsbh= dt.Rows[n]["ghdwsbh"].ToString();
					model.ghdwmc= dt.Rows[n]["ghdwmc"].ToString();
					model.ghdwdzdh= dt.Rows[n]["ghdwdzdh"].ToString();
					model.ghdwyhzh= dt.Rows[n]["ghdwyhzh"].ToString();
					if(dt.Rows[n]["fyxm"].ToString()!="")
					{
						model.fyxm=int.Parse(dt.Rows[n]["fyxm"].ToString());
					}
					if(dt.Rows[n]["fphxz"].ToString()!="")
					{
						model.fphxz=int.Parse(dt.Rows[n]["fphxz"].ToString());
					}
					if(dt.Rows[n]["hjje"].ToString()!="")
					{
						// decimal.Parse follows the current culture, so the same text can read as
						// a different amount under another culture setting.
						model.hjje=decimal.Parse(dt.Rows[n]["hjje"].ToString());
					}
					if(dt.Rows[n]["hjse"].ToString()!="")
					{
						model.hjse=decimal.Parse(dt.Rows[n]["hjse"].ToString());
					}
					if(dt.Rows[n]["jshj"].ToString()!="")
					{
						model.jshj=decimal.Parse(dt.Rows[n]["jshj"].ToString());
					}
					model.bz= dt.Rows[n]["bz"].ToString();
					model.skr= dt.Rows[n]["skr"].ToString();
					model.fhr= dt.Rows[n]["fhr"].ToString();
					model.kpr= dt.Rows[n]["kpr"].ToString();
					model.jmbbh= dt.Rows[n]["jmbbh"].ToString();
					model.zyspmc= dt.Rows[n]["zyspmc"].ToString();
					model.spsm= dt.Rows[n]["spsm"].ToString();
					model.qdbz= dt.Rows[n]["qdbz"].ToString();
					model.ssyf= dt.Rows[n]["ssyf"].ToString();
					model.kpjh= dt.Rows[n]["kpjh"].ToString();
					model.tzdbh= dt.Rows[n]["tzdbh"].ToString();
					model.yfpdm= dt.Rows[n]["yfpdm"].ToString();
					model.yfphm= dt.Rows[n]["yfphm"].ToString();
					model.qmcs= dt.Rows[n]["qmcs"].ToString();
					// Columns with a leading underscore map to the F_-prefixed properties. _yylxdm
					// and _fplxdm are parsed as int, while fplxdm above stays a string.
					if(dt.Rows[n]["_yylxdm"].ToString()!="")
					{
						model.F_yylxdm=int.Parse(dt.Rows[n]["_yylxdm"].ToString());
					}
					if(dt.Rows[n]["_fplxdm"].ToString()!="")
					{
						model.F_fplxdm=int.Parse(dt.Rows[n]["_fplxdm"].ToString());
					}
					model.F_fpdm= dt.Rows[n]["_fpdm"].ToString();
					model.F_fphm= dt.Rows[n]["_fphm"].ToString();
					model.F_kprq= dt.Rows[n]["_kprq"].ToString();
					if(dt.Rows[n]["_hjje"].ToString()!="")
					{
						model.F_hjje=decimal.Parse(dt.Rows[n]["_hjje"].ToString());
					}
					model.F_skm= dt.Rows[n]["_skm"].ToString();
					model.F_jym= dt.Rows[n]["_jym"].ToString();
					model.F_returncode= dt.Rows[n]["_returncode"].ToString();
					model.F_returnmsg= dt.Rows[n]["_returnmsg"].ToString();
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
			// Passes an empty filter string, and the DAL's handling of it decides which rows come
			// back.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // The DAL sets PageCount and Counts, and this method adds no check of PageIndex,
            // PageSize or Sort.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
       }

		#endregion  BasicMethod
    }
}
