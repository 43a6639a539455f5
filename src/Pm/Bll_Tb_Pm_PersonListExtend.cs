/*
 * Business-layer access to the extended person records keyed by PpId, each pointing to a person
 * through PId. Most methods pass their arguments to one private data-access object and return its
 * result. GetModelByCache adds a timed cache in front of GetModel. GetModelList converts the first
 * table of a filtered query through DataTableToList. That method copies each named column into a
 * new model, parsing decimal, integer and date columns only when their text is non-empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.Pm;
namespace ELBELIA.BLL.Pm
{
	/// <summary>
	/// Tb_Pm_PersonListExtendҵ
	/// </summary>
	public class Bll_Tb_Pm_PersonListExtend
	{
        private readonly ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonListExtend dal = new ELBELIA.DAL.Pm.Dal_Tb_Pm_PersonListExtend();
		public Bll_Tb_Pm_PersonListExtend()
		{

        }

		#region  BasicMethod
		/// <summary>
		/// Ƿ
		/// </summary>
		public bool Exists(string PpId)
		{
			return dal.Exists(PpId);
		}


		public void Add(Tb_Pm_PersonListExtend model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// ݸ
		/// </summary>
		public void Update(Tb_Pm_PersonListExtend model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// ɾ
		/// </summary>
		public void Delete(string PpId)
		{
			
			dal.Delete(PpId);
		}
		/// <summary>
		/// õһģ
		/// </summary>
		public Tb_Pm_PersonListExtend GetModel(string PpId)
		{
			
			return dal.GetModel(PpId);
		}

		/// <summary>
		/// øģһ
		/// </summary>
		public Tb_Pm_PersonListExtend GetModelByCache(string PpId)
		{

            // The cache is keyed by PpId, not by the linked person Id. For example, PpId "E3" uses
            // key "Tb_Pm_PersonListExtendModel-E3".
            string CacheKey = "Tb_Pm_PersonListExtendModel-" + PpId;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(PpId);
					// Absent records are not cached, so a missing PpId reaches the data layer on
					// every call.
					if (objModel != null)
					{
						int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
						// The lifetime in minutes comes from the ModelCache setting and is
						// absolute, with no sliding renewal.
						LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch when (objModel != null) {}
			}
			// Exceptions during the lookup reach the caller; null means a missing PpId.
			return (Tb_Pm_PersonListExtend)objModel;
		}

		/// <summary>
		/// õб
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
        /// <summary>
        /// õб PPTDC01611
        /// </summary>
        public DataSet GetList_1824(string strWhere)
        {
            // A separate data-layer query from the plain GetList; nothing in this class converts
            // its result to models.
            return dal.GetList_1824(strWhere);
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
		public List<Tb_Pm_PersonListExtend> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the result is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// DataTableתģб
		/// </summary>
		public List<Tb_Pm_PersonListExtend> DataTableToList(DataTable dt)
		{
			List<Tb_Pm_PersonListExtend> modelList = new List<Tb_Pm_PersonListExtend>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				Tb_Pm_PersonListExtend model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Tb_Pm_PersonListExtend();
					// PpId and PId are copied as text, so a null cell becomes an empty string
					// rather than null.
					model.PpId= dt.Rows[n]["PpId"].ToString();
					model.PId= dt.Rows[n]["PId"].ToString();
					// OPT is parsed with decimal.Parse under the current culture only when the
					// text is non-empty. Text that does not parse throws and ends the whole
					// conversion.
					if(dt.Rows[n]["OPT"].ToString()!="")
					{
						model.OPT=decimal.Parse(dt.Rows[n]["OPT"].ToString());
					}
					model.ContractSigningUnit= dt.Rows[n]["ContractSigningUnit"].ToString();
					model.SocialSecurityUnit= dt.Rows[n]["SocialSecurityUnit"].ToString();
					model.SocialSecurityAccount= dt.Rows[n]["SocialSecurityAccount"].ToString();
					model.ProvidentFundAccount= dt.Rows[n]["ProvidentFundAccount"].ToString();
					model.DepositBase= dt.Rows[n]["DepositBase"].ToString();
					model.Medicaid= dt.Rows[n]["Medicaid"].ToString();
					model.MaternityInsurance= dt.Rows[n]["MaternityInsurance"].ToString();
					model.InjuryInsurance= dt.Rows[n]["InjuryInsurance"].ToString();
					model.UnemploymentInsurance= dt.Rows[n]["UnemploymentInsurance"].ToString();
					model.SocialMedicalInsurance= dt.Rows[n]["SocialMedicalInsurance"].ToString();
					model.gsbxCompany= dt.Rows[n]["gsbxCompany"].ToString();
					model.zdjbbzCompany= dt.Rows[n]["zdjbbzCompany"].ToString();
					model.sybxCompany= dt.Rows[n]["sybxCompany"].ToString();
					model.gjjjs= dt.Rows[n]["gjjjs"].ToString();
					model.AccumulationFundBuyPlace= dt.Rows[n]["AccumulationFundBuyPlace"].ToString();
					model.SocialSecurityBuyPlace= dt.Rows[n]["SocialSecurityBuyPlace"].ToString();
                    model.BlacklistPerson = dt.Rows[n]["BlacklistPerson"].ToString();
					model.UnitSocialSecurityNumber= dt.Rows[n]["UnitSocialSecurityNumber"].ToString();
					model.UnitRegistrationNumber= dt.Rows[n]["UnitRegistrationNumber"].ToString();
					// IsCertificate, BlackAddTime and GraduationDate are each set only when their
					// cell has text, otherwise keeping the model's defaults.
					if(dt.Rows[n]["IsCertificate"].ToString()!="")
					{
						model.IsCertificate=int.Parse(dt.Rows[n]["IsCertificate"].ToString());
					}
					if(dt.Rows[n]["BlackAddTime"].ToString()!="")
					{
						model.BlackAddTime=DateTime.Parse(dt.Rows[n]["BlackAddTime"].ToString());
					}
					model.BlackAddUser= dt.Rows[n]["BlackAddUser"].ToString();
					model.BlackAddBecouse= dt.Rows[n]["BlackAddBecouse"].ToString();
					model.MilitaryService= dt.Rows[n]["MilitaryService"].ToString();
					model.GraduationShcool= dt.Rows[n]["GraduationShcool"].ToString();
					if(dt.Rows[n]["GraduationDate"].ToString()!="")
					{
						model.GraduationDate=DateTime.Parse(dt.Rows[n]["GraduationDate"].ToString());
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// ༯ϣ
		/// </summary>
		public DataSet GetAllList()
		{
			// Uses the one-argument GetList with an empty condition string.
			return GetList("");
		}
        /// <summary>
        /// ȡݷҳ
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField,int Sort)
        {
            // The page count and total count come back through the out parameters exactly as the
            // data layer sets them.
            return dal.GetList(out  PageCount, out  Counts,  StrCondition,  PageIndex,  PageSize,  SortField,Sort);
        }
        #endregion  BasicMethod
    }
}
