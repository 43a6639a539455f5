/*
 * Business-layer access to contract records, each holding two parties, a managed scope, per-type
 * areas, per-type charges and contract dates. Every method delegates to one data-access object
 * created with the instance. GetModelByCache adds a configurable cache in front of the lookup by
 * ContractID. GetModelList reads the first table of a filtered query and maps each row field by
 * field through DataTableToList. Nothing here derives one value from another: totals, areas and
 * charges are taken exactly as stored.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.HSPR;
using ELBELIA.DAL.HSPR;
namespace ELBELIA.BLL.HSPR
{
	/// <summary>
	/// 业务逻辑类Bll_Tb_HSPR_ContractInfo 的摘要说明。
	/// </summary>
	public class Bll_Tb_HSPR_ContractInfo
	{
		/// <summary>
		/// The single data-access object every method of this class uses; it lives as long as the
		/// instance.
		/// </summary>
		private readonly Dal_Tb_HSPR_ContractInfo dal=new Dal_Tb_HSPR_ContractInfo();
		public Bll_Tb_HSPR_ContractInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(Tb_HSPR_ContractInfo model)
		{
			// Returns the data layer's integer result unchanged; this method adds no validation
			// before the insert.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Tb_HSPR_ContractInfo model)
		{
			// Like Add, passes the data layer's integer result back untouched.
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ContractID)
		{
			
			dal.Delete(ContractID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Tb_HSPR_ContractInfo GetModel(string ContractID)
		{
			
			return dal.GetModel(ContractID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Tb_HSPR_ContractInfo GetModelByCache(string ContractID)
		{
			
			// One cache entry per ContractID; contract "C9" is stored under
			// "Tb_HSPR_ContractInfoModel-C9".
			string CacheKey = "Tb_HSPR_ContractInfoModel-" + ContractID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// Only a miss reaches the data layer. A null lookup result is returned without being
			// cached, so a missing contract is queried on each call.
			if (objModel == null)
			{
				try
				{
					// An exception from the lookup reaches the caller; one from caching is
					// swallowed below, and the record comes back uncached.
					objModel = dal.GetModel(ContractID);
					if (objModel != null)
					{
						// ModelCache is read from configuration every time an entry is stored. A
						// value of 10 gives an absolute expiry ten minutes after storage, with a
						// zero sliding span.
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// The cast succeeds for cached and freshly loaded records alike, and passes null
			// through when nothing was found.
			return (Tb_HSPR_ContractInfo)objModel;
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
		public List<Tb_HSPR_ContractInfo> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Reads only Tables[0] of the set returned for the condition.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Tb_HSPR_ContractInfo> DataTableToList(DataTable dt)
		{
			List<Tb_HSPR_ContractInfo> modelList = new List<Tb_HSPR_ContractInfo>();
			// With no rows the loop is skipped and the caller receives an empty list, not null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Tb_HSPR_ContractInfo model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Tb_HSPR_ContractInfo();
					
					// The four text fields are copied with ToString, so a database null becomes an
					// empty string.
					model.ContractID= dt.Rows[n]["ContractID"].ToString();
					model.PartyA= dt.Rows[n]["PartyA"].ToString();
					model.PartyB= dt.Rows[n]["PartyB"].ToString();
					model.ManageScope= dt.Rows[n]["ManageScope"].ToString();
					// TotalManageArea is read as stored and is not summed from the per-type areas
					// that follow. Like every numeric column here, it is parsed only when its text
					// is non-empty; otherwise the property keeps the value the new model was
					// created with.
					if(dt.Rows[n]["TotalManageArea"].ToString()!="")
					{
						model.TotalManageArea=decimal.Parse(dt.Rows[n]["TotalManageArea"].ToString());
					}
					// The seventeen per-type areas from LadderHouseArea through OtherArea share
					// one rule. Text such as "350.75" becomes 350.75m, an empty value is skipped,
					// and text decimal.Parse cannot read under the current culture throws and
					// stops the whole conversion.
					if(dt.Rows[n]["LadderHouseArea"].ToString()!="")
					{
						model.LadderHouseArea=decimal.Parse(dt.Rows[n]["LadderHouseArea"].ToString());
					}
					if(dt.Rows[n]["ElevatorVillaArea"].ToString()!="")
					{
						model.ElevatorVillaArea=decimal.Parse(dt.Rows[n]["ElevatorVillaArea"].ToString());
					}
					if(dt.Rows[n]["FamilyVillasArea"].ToString()!="")
					{
						model.FamilyVillasArea=decimal.Parse(dt.Rows[n]["FamilyVillasArea"].ToString());
					}
					if(dt.Rows[n]["TownHouseArea"].ToString()!="")
					{
						model.TownHouseArea=decimal.Parse(dt.Rows[n]["TownHouseArea"].ToString());
					}
					if(dt.Rows[n]["ThreeSpellVillaArea"].ToString()!="")
					{
						model.ThreeSpellVillaArea=decimal.Parse(dt.Rows[n]["ThreeSpellVillaArea"].ToString());
					}
					if(dt.Rows[n]["FourSpellVillaArea"].ToString()!="")
					{
						model.FourSpellVillaArea=decimal.Parse(dt.Rows[n]["FourSpellVillaArea"].ToString());
					}
					if(dt.Rows[n]["ApartmentArea"].ToString()!="")
					{
						model.ApartmentArea=decimal.Parse(dt.Rows[n]["ApartmentArea"].ToString());
					}
					if(dt.Rows[n]["GardenArea"].ToString()!="")
					{
						model.GardenArea=decimal.Parse(dt.Rows[n]["GardenArea"].ToString());
					}
					if(dt.Rows[n]["BasementArea"].ToString()!="")
					{
						model.BasementArea=decimal.Parse(dt.Rows[n]["BasementArea"].ToString());
					}
					if(dt.Rows[n]["ShopsArea"].ToString()!="")
					{
						model.ShopsArea=decimal.Parse(dt.Rows[n]["ShopsArea"].ToString());
					}
					if(dt.Rows[n]["ClubArea"].ToString()!="")
					{
						model.ClubArea=decimal.Parse(dt.Rows[n]["ClubArea"].ToString());
					}
					if(dt.Rows[n]["OfficeBuildeArea"].ToString()!="")
					{
						model.OfficeBuildeArea=decimal.Parse(dt.Rows[n]["OfficeBuildeArea"].ToString());
					}
					if(dt.Rows[n]["SchoolArea"].ToString()!="")
					{
						model.SchoolArea=decimal.Parse(dt.Rows[n]["SchoolArea"].ToString());
					}
					if(dt.Rows[n]["UndergroundParkeArea"].ToString()!="")
					{
						model.UndergroundParkeArea=decimal.Parse(dt.Rows[n]["UndergroundParkeArea"].ToString());
					}
					if(dt.Rows[n]["OpenParkeArea"].ToString()!="")
					{
						model.OpenParkeArea=decimal.Parse(dt.Rows[n]["OpenParkeArea"].ToString());
					}
					if(dt.Rows[n]["ManageRoomArea"].ToString()!="")
					{
						model.ManageRoomArea=decimal.Parse(dt.Rows[n]["ManageRoomArea"].ToString());
					}
					if(dt.Rows[n]["OtherArea"].ToString()!="")
					{
						model.OtherArea=decimal.Parse(dt.Rows[n]["OtherArea"].ToString());
					}
					// The three contract dates use DateTime.Parse with the current culture. An
					// empty value leaves the date unset, and unreadable text throws.
					if(dt.Rows[n]["ContractCommDate"].ToString()!="")
					{
						model.ContractCommDate=DateTime.Parse(dt.Rows[n]["ContractCommDate"].ToString());
					}
					if(dt.Rows[n]["ContractEndDate"].ToString()!="")
					{
						model.ContractEndDate=DateTime.Parse(dt.Rows[n]["ContractEndDate"].ToString());
					}
					if(dt.Rows[n]["ContractDate"].ToString()!="")
					{
						model.ContractDate=DateTime.Parse(dt.Rows[n]["ContractDate"].ToString());
					}
					// The seventeen charge columns follow the same parse-if-non-empty rule as the
					// areas. No charge is multiplied by an area or otherwise computed here.
					if(dt.Rows[n]["StepVillaCharges"].ToString()!="")
					{
						model.StepVillaCharges=decimal.Parse(dt.Rows[n]["StepVillaCharges"].ToString());
					}
					if(dt.Rows[n]["ElevatorVillaCharges"].ToString()!="")
					{
						model.ElevatorVillaCharges=decimal.Parse(dt.Rows[n]["ElevatorVillaCharges"].ToString());
					}
					if(dt.Rows[n]["FamilyVillasCharges"].ToString()!="")
					{
						model.FamilyVillasCharges=decimal.Parse(dt.Rows[n]["FamilyVillasCharges"].ToString());
					}
					if(dt.Rows[n]["TownHouseCharges"].ToString()!="")
					{
						model.TownHouseCharges=decimal.Parse(dt.Rows[n]["TownHouseCharges"].ToString());
					}
					if(dt.Rows[n]["ThreeSpellVillaCharges"].ToString()!="")
					{
						model.ThreeSpellVillaCharges=decimal.Parse(dt.Rows[n]["ThreeSpellVillaCharges"].ToString());
					}
					if(dt.Rows[n]["FourSpellVillaCharges"].ToString()!="")
					{
						model.FourSpellVillaCharges=decimal.Parse(dt.Rows[n]["FourSpellVillaCharges"].ToString());
					}
					if(dt.Rows[n]["ApartmentCharges"].ToString()!="")
					{
						model.ApartmentCharges=decimal.Parse(dt.Rows[n]["ApartmentCharges"].ToString());
					}
					if(dt.Rows[n]["GardenCharges"].ToString()!="")
					{
						model.GardenCharges=decimal.Parse(dt.Rows[n]["GardenCharges"].ToString());
					}
					if(dt.Rows[n]["BasementCharges"].ToString()!="")
					{
						model.BasementCharges=decimal.Parse(dt.Rows[n]["BasementCharges"].ToString());
					}
					if(dt.Rows[n]["ShopsCharges"].ToString()!="")
					{
						model.ShopsCharges=decimal.Parse(dt.Rows[n]["ShopsCharges"].ToString());
					}
					if(dt.Rows[n]["ClubCharges"].ToString()!="")
					{
						model.ClubCharges=decimal.Parse(dt.Rows[n]["ClubCharges"].ToString());
					}
					if(dt.Rows[n]["OfficeBuildeCharges"].ToString()!="")
					{
						model.OfficeBuildeCharges=decimal.Parse(dt.Rows[n]["OfficeBuildeCharges"].ToString());
					}
					if(dt.Rows[n]["SchoolCharges"].ToString()!="")
					{
						model.SchoolCharges=decimal.Parse(dt.Rows[n]["SchoolCharges"].ToString());
					}
					if(dt.Rows[n]["UndergroundParkeCharges"].ToString()!="")
					{
						model.UndergroundParkeCharges=decimal.Parse(dt.Rows[n]["UndergroundParkeCharges"].ToString());
					}
					if(dt.Rows[n]["OpenParkeCharges"].ToString()!="")
					{
						model.OpenParkeCharges=decimal.Parse(dt.Rows[n]["OpenParkeCharges"].ToString());
					}
					if(dt.Rows[n]["ManageRoomCharges"].ToString()!="")
					{
						model.ManageRoomCharges=decimal.Parse(dt.Rows[n]["ManageRoomCharges"].ToString());
					}
					if(dt.Rows[n]["OtherCharges"].ToString()!="")
					{
						model.OtherCharges=decimal.Parse(dt.Rows[n]["OtherCharges"].ToString());
					}
					// LiquidateDamage is the last mapped column; a name missing from the table
					// throws from the row indexer, so the query must return every column read
					// above.
					if(dt.Rows[n]["LiquidateDamage"].ToString()!="")
					{
						model.LiquidateDamage=decimal.Parse(dt.Rows[n]["LiquidateDamage"].ToString());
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
			// Delegates to this class's single-filter GetList with an empty condition string.
			return GetList("");
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得分页数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			// The data layer fills PageCount and Counts; the page's rows come back in the returned
			// set.
			return dal.GetList(out PageCount,out Counts, StrCondition,  PageIndex,  PageSize,  SortField,  Sort);
		}

		#endregion  ExtensionMethod
	}
}
