/*
 * Business-layer access to person records. Most methods pass their arguments straight to one
 * private data-access object and return its result. The person model comes in two shapes,
 * Tb_Pm_PersonList and Tb_Pm_PersonList_1824, each with its own add, update and get calls that
 * stay apart. GetModelByCache fronts the plain GetModel with a timed cache. GetModelList runs a
 * filtered query and converts its first table through DataTableToList. That method copies each
 * named column into a new model, parsing the date and number columns from their text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.Pm;
namespace ELBELIA.BLL.Pm
{
	/// <summary>
	/// Tb_Pm_PersonListҵ
	/// </summary>
	public class Bll_Tb_Pm_PersonList
	{
		/// <summary>
		/// Created once per business object and shared by every method below, including the _1824
		/// variants.
		/// </summary>
		private readonly ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonList dal=new ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonList();
		public Bll_Tb_Pm_PersonList()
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


		public void Add(ELBELIA.Model.Pm.Tb_Pm_PersonList model)
		{
			dal.Add(model);
		}

        /// <summary>
        /// The _1824 model goes to its own data-layer Add_1824, never to the plain Add. Callers
        /// must pick the method matching the model type they hold.
        /// </summary>
        public void Add_1824(Tb_Pm_PersonList_1824 model)
        {
            dal.Add_1824(model);
        }
        /// <summary>
		/// ݸ
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_PersonList model)
		{
			dal.Update(model);
		}
        /// <summary>
        /// ݸ
        /// </summary>
        public void Update_1824(Tb_Pm_PersonList_1824 model)
        {
            // Updates through the _1824 path only; the plain Update below is not involved.
            dal.Update_1824(model);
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
        public Tb_Pm_PersonList GetModel(string Id)
		{
			
			return dal.GetModel(Id);
		}

        /// <summary>
        /// õһģ
        /// </summary>
        public Tb_Pm_PersonList_1824 GetModel_1824(string Id)
        {

            // Not cached: each call goes to the data layer, unlike GetModelByCache, which only
            // serves the plain model.
            return dal.GetModel_1824(Id);
        }
		/// <summary>
		/// øģһ
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonList GetModelByCache(string Id)
		{
			
			// Cached under "Tb_Pm_PersonListModel-" plus the Id, so Id "P9" uses key
			// "Tb_Pm_PersonListModel-P9". Only the plain model shape is ever stored here.
			string CacheKey = "Tb_Pm_PersonListModel-" + Id;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(Id);
					// Absent persons are not cached, so repeated lookups of a missing Id each hit
					// the data layer.
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// Entries live for the configured number of minutes from the moment of
						// loading. A ModelCache of 20 means an update made through Update may not
						// be seen here for up to 20 minutes.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// A lookup that throws reaches the caller; null means a person who does not exist.
			return (ELBELIA.Model.Pm.Tb_Pm_PersonList)objModel;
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
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonList> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned set is turned into models.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// DataTableתģб
		/// </summary>
		public List<ELBELIA.Model.Pm.Tb_Pm_PersonList> DataTableToList(DataTable dt)
		{
			List<ELBELIA.Model.Pm.Tb_Pm_PersonList> modelList = new List<ELBELIA.Model.Pm.Tb_Pm_PersonList>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				ELBELIA.Model.Pm.Tb_Pm_PersonList model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ELBELIA.Model.Pm.Tb_Pm_PersonList();
					// Each column is read by name, so the query must return every column mapped
					// below. A missing one makes the DataRow indexer throw ArgumentException, and
					// no list is returned.
					model.Id = dt.Rows[n]["Id"].ToString();
					model.Name= dt.Rows[n]["Name"].ToString();
					model.Sex= dt.Rows[n]["Sex"].ToString();
					model.Birthday= dt.Rows[n]["Birthday"].ToString();
					model.IsMarry= dt.Rows[n]["IsMarry"].ToString();
					model.Political= dt.Rows[n]["Political"].ToString();
					model.Nation= dt.Rows[n]["Nation"].ToString();
					model.NativePlace= dt.Rows[n]["NativePlace"].ToString();
					model.Education= dt.Rows[n]["Education"].ToString();
					model.Degree= dt.Rows[n]["Degree"].ToString();
					model.Professional= dt.Rows[n]["Professional"].ToString();
					model.Province= dt.Rows[n]["Province"].ToString();
					model.City= dt.Rows[n]["City"].ToString();
					model.Borough= dt.Rows[n]["Borough"].ToString();
					model.Addr= dt.Rows[n]["Addr"].ToString();
					model.Email= dt.Rows[n]["Email"].ToString();
					model.PaperType= dt.Rows[n]["PaperType"].ToString();
					model.PaperCode= dt.Rows[n]["PaperCode"].ToString();
					model.PersonType= dt.Rows[n]["PersonType"].ToString();
					model.AccountNature= dt.Rows[n]["AccountNature"].ToString();
					// Date columns are parsed with DateTime.Parse only when their text is
					// non-empty, so a database null leaves the property unset. Text the current
					// culture cannot read throws FormatException and ends the whole conversion.
					if(dt.Rows[n]["PaperValidDate"].ToString()!="")
					{
						model.PaperValidDate=DateTime.Parse(dt.Rows[n]["PaperValidDate"].ToString());
					}
					model.FamilyTel= dt.Rows[n]["FamilyTel"].ToString();
					model.MobilePhone= dt.Rows[n]["MobilePhone"].ToString();
					model.ContactUser= dt.Rows[n]["ContactUser"].ToString();
					model.ContactTel= dt.Rows[n]["ContactTel"].ToString();
					model.AccountAddress= dt.Rows[n]["AccountAddress"].ToString();
					model.LivingAddress= dt.Rows[n]["LivingAddress"].ToString();
					model.BankAccount= dt.Rows[n]["BankAccount"].ToString();
					model.DepCode= dt.Rows[n]["DepCode"].ToString();
					model.RoleCode= dt.Rows[n]["RoleCode"].ToString();
					model.PersonLevelCode= dt.Rows[n]["PersonLevelCode"].ToString();
					model.WorkSign= dt.Rows[n]["WorkSign"].ToString();
					if(dt.Rows[n]["ContractStartDate"].ToString()!="")
					{
						model.ContractStartDate=DateTime.Parse(dt.Rows[n]["ContractStartDate"].ToString());
					}
					if(dt.Rows[n]["ContractEndDate"].ToString()!="")
					{
						model.ContractEndDate=DateTime.Parse(dt.Rows[n]["ContractEndDate"].ToString());
					}
					// Integer columns follow the same rule: empty text is skipped, and anything
					// int.Parse cannot read, such as "3.5", throws.
					if(dt.Rows[n]["ContractYears"].ToString()!="")
					{
						model.ContractYears=int.Parse(dt.Rows[n]["ContractYears"].ToString());
					}
					model.Experience= dt.Rows[n]["Experience"].ToString();
					model.Memo= dt.Rows[n]["Memo"].ToString();
					model.Img= dt.Rows[n]["Img"].ToString();
					model.PersonState= dt.Rows[n]["PersonState"].ToString();
					model.Height= dt.Rows[n]["Height"].ToString();
					model.Weight= dt.Rows[n]["Weight"].ToString();
					model.BloodType= dt.Rows[n]["BloodType"].ToString();
					model.LeftEye= dt.Rows[n]["LeftEye"].ToString();
					model.RightEye= dt.Rows[n]["RightEye"].ToString();
					model.MedicalHistory= dt.Rows[n]["MedicalHistory"].ToString();
					model.FamilyMedicalHistory= dt.Rows[n]["FamilyMedicalHistory"].ToString();
					model.GraduateSchool= dt.Rows[n]["GraduateSchool"].ToString();
					model.GraduateTime= dt.Rows[n]["GraduateTime"].ToString();
					model.Mandarin= dt.Rows[n]["Mandarin"].ToString();
					model.ForeignLanguage= dt.Rows[n]["ForeignLanguage"].ToString();
					model.IsDriving= dt.Rows[n]["IsDriving"].ToString();
					model.IsDiscount= dt.Rows[n]["IsDiscount"].ToString();
					model.DiscountNum= dt.Rows[n]["DiscountNum"].ToString();
					model.IsLabourUnion= dt.Rows[n]["IsLabourUnion"].ToString();
					if(dt.Rows[n]["WorkStartDate"].ToString()!="")
					{
						model.WorkStartDate=DateTime.Parse(dt.Rows[n]["WorkStartDate"].ToString());
					}
					model.LevelCode= dt.Rows[n]["LevelCode"].ToString();
					model.IsLock= dt.Rows[n]["IsLock"].ToString();
					model.IsSalary= dt.Rows[n]["IsSalary"].ToString();
					model.RecommendUser= dt.Rows[n]["RecommendUser"].ToString();
					model.RecruitDepart= dt.Rows[n]["RecruitDepart"].ToString();
					model.RecruitRole= dt.Rows[n]["RecruitRole"].ToString();
					model.RecruitSalary= dt.Rows[n]["RecruitSalary"].ToString();
					model.RoleBond= dt.Rows[n]["RoleBond"].ToString();
					model.RecruitWay= dt.Rows[n]["RecruitWay"].ToString();
					// The recruitment, entry, formal, dimission and check dates below are each
					// parsed independently, so a null in one leaves only that property at its
					// default.
					if(dt.Rows[n]["RecruitDate"].ToString()!="")
					{
						model.RecruitDate=DateTime.Parse(dt.Rows[n]["RecruitDate"].ToString());
					}
					if(dt.Rows[n]["EntryDate"].ToString()!="")
					{
						model.EntryDate=DateTime.Parse(dt.Rows[n]["EntryDate"].ToString());
					}
					if(dt.Rows[n]["FormalDate"].ToString()!="")
					{
						model.FormalDate=DateTime.Parse(dt.Rows[n]["FormalDate"].ToString());
					}
					if(dt.Rows[n]["DimissionDate"].ToString()!="")
					{
						model.DimissionDate=DateTime.Parse(dt.Rows[n]["DimissionDate"].ToString());
					}
					if(dt.Rows[n]["EndCheckDate"].ToString()!="")
					{
						model.EndCheckDate=DateTime.Parse(dt.Rows[n]["EndCheckDate"].ToString());
					}
					if(dt.Rows[n]["WorkDimissionDate"].ToString()!="")
					{
						model.WorkDimissionDate=DateTime.Parse(dt.Rows[n]["WorkDimissionDate"].ToString());
					}
					model.IsStopSalary= dt.Rows[n]["IsStopSalary"].ToString();
					model.RecruitType= dt.Rows[n]["RecruitType"].ToString();
					model.DimissionType= dt.Rows[n]["DimissionType"].ToString();
					model.DimissionReason= dt.Rows[n]["DimissionReason"].ToString();
					if(dt.Rows[n]["TrialDays"].ToString()!="")
					{
						model.TrialDays=int.Parse(dt.Rows[n]["TrialDays"].ToString());
					}
					model.IsRole= dt.Rows[n]["IsRole"].ToString();
					model.SalaryTemplateCode= dt.Rows[n]["SalaryTemplateCode"].ToString();
					// IsDelete is parsed as an integer, while flags such as IsLock and IsSalary
					// above are copied as plain strings.
					if(dt.Rows[n]["IsDelete"].ToString()!="")
					{
						model.IsDelete=int.Parse(dt.Rows[n]["IsDelete"].ToString());
					}
					model.Qualifications= dt.Rows[n]["Qualifications"].ToString();
					model.Occupation= dt.Rows[n]["Occupation"].ToString();
					model.DepName= dt.Rows[n]["DepName"].ToString();
					model.RoleName= dt.Rows[n]["RoleName"].ToString();
					model.Country= dt.Rows[n]["Country"].ToString();
					// CommID is the only integer key in this row; a null cell leaves it at the
					// model's default.
					if(dt.Rows[n]["CommID"].ToString()!="")
					{
						model.CommID=int.Parse(dt.Rows[n]["CommID"].ToString());
					}
					model.UserSource= dt.Rows[n]["UserSource"].ToString();
					if(dt.Rows[n]["JoinDate"].ToString()!="")
					{
						model.JoinDate=DateTime.Parse(dt.Rows[n]["JoinDate"].ToString());
					}
					model.SysAccount= dt.Rows[n]["SysAccount"].ToString();
					model.BackType= dt.Rows[n]["BackType"].ToString();
					if(dt.Rows[n]["PredictEntryDate"].ToString()!="")
					{
						model.PredictEntryDate=DateTime.Parse(dt.Rows[n]["PredictEntryDate"].ToString());
					}
					if(dt.Rows[n]["PredictFormalDate"].ToString()!="")
					{
						model.PredictFormalDate=DateTime.Parse(dt.Rows[n]["PredictFormalDate"].ToString());
					}
					model.FileList= dt.Rows[n]["FileList"].ToString();
					if(dt.Rows[n]["EffectDate"].ToString()!="")
					{
						model.EffectDate=DateTime.Parse(dt.Rows[n]["EffectDate"].ToString());
					}
					model.EducationProfessional= dt.Rows[n]["EducationProfessional"].ToString();
					model.DegreeProfessional= dt.Rows[n]["DegreeProfessional"].ToString();
					if(dt.Rows[n]["AddDate"].ToString()!="")
					{
						model.AddDate=DateTime.Parse(dt.Rows[n]["AddDate"].ToString());
					}
					model.SalaryDepCode= dt.Rows[n]["SalaryDepCode"].ToString();
					if(dt.Rows[n]["SocialSecurityDate"].ToString()!="")
					{
						model.SocialSecurityDate=DateTime.Parse(dt.Rows[n]["SocialSecurityDate"].ToString());
					}
					if(dt.Rows[n]["SocialSecurityBeforNum"].ToString()!="")
					{
						model.SocialSecurityBeforNum=int.Parse(dt.Rows[n]["SocialSecurityBeforNum"].ToString());
					}
					if(dt.Rows[n]["SocialSecurityNum"].ToString()!="")
					{
						model.SocialSecurityNum=int.Parse(dt.Rows[n]["SocialSecurityNum"].ToString());
					}
					// Performance is parsed with decimal.Parse under the current culture, so a
					// value like "12.5" reads correctly only where the decimal separator is a
					// point.
					if(dt.Rows[n]["Performance"].ToString()!="")
					{
						model.Performance=decimal.Parse(dt.Rows[n]["Performance"].ToString());
					}
					modelList.Add(model);
				}
			}
			// An empty table gives back an empty list, never null.
			return modelList;
		}

		/// <summary>
		/// ༯ϣ
		/// </summary>
		public DataSet GetAllList()
		{
			// Delegates to the one-argument GetList with an empty condition, so it returns
			// whatever that overload yields with no filter text.
			return GetList("");
		}
        /// <summary>
        /// ȡݷҳ
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField,int Sort)
        {
            // PageCount and Counts are filled by the data layer and handed back unchanged. The
            // paging arithmetic for PageIndex, PageSize and Sort happens entirely there.
            return dal.GetList(out  PageCount, out  Counts,  StrCondition,  PageIndex,  PageSize,  SortField,Sort);
        }

        /// <summary>
        /// ͬʱSysAccountֶ
        /// </summary>
        /// <param name="PersonID">Ա</param>
        /// <param name="SysAccount">ϵͳϢ</param>
        public void UpdateSysAccount(string PersonID, string SysAccount)
        {
            // Passes the person key and the account text to the data layer as given; nothing is
            // checked here.
            dal.UpdateSysAccount( PersonID, SysAccount);
        }

        /// <summary>
        /// ѯԱв
        /// </summary>
        /// <param name="LoginCode">¼</param>
        public void DeleteUserByLoginCode(string LoginCode)
        {
            // Works from the login code alone; no person Id is needed.
            dal.DeleteUserByLoginCode( LoginCode);
        }
        /// <summary>
        /// жǷнģ͡
        /// </summary>
        public DataSet GetList(string files, string strWhere)
        {
            // Forwards the column text and condition to the data layer, which builds the query
            // from both.
            return dal.GetList(files, strWhere);
        }

        #endregion  BasicMethod
    }
}
