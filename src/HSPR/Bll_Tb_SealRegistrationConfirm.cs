/*
 * Business layer for seal registration confirmation records; every data call goes to one
 * Dal_Tb_SealRegistrationConfirm object. Existence checks, lookups and deletes use a Guid ID,
 * while DataTableToList stores the row's ID as text in the model. GetModelByCache keeps loaded
 * models in LTP.Common.DataCache, and GetModelList runs a filtered query and maps its first table
 * through DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.HSPR;
using ELBELIA.DAL.HSPR;

namespace ELBELIA.BLL.HSPR
{
    /// <summary>
    /// Tb_SealRegistrationConfirm
    /// </summary>
    public class Bll_Tb_SealRegistrationConfirm
    {
        /// <summary>
        /// One DAL object per instance, used by every method; the class has no other state.
        /// </summary>
        private readonly Dal_Tb_SealRegistrationConfirm dal = new Dal_Tb_SealRegistrationConfirm();
        public Bll_Tb_SealRegistrationConfirm()
        { }
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid ID)
        {
            return dal.Exists(ID);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(Guid ID)
        {

            dal.Delete(ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm GetModel(Guid ID)
        {

            return dal.GetModel(ID);
        }
        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm GetModelByCache(Guid ID)
        {

            // The Guid is added in its default hyphenated 36-character form, so one record always
            // maps to one key no matter how the caller's text was written.
            string CacheKey = "Tb_SealRegistrationConfirmModel-" + ID;
            object objModel = LTP.Common.DataCache.GetCache(CacheKey);
            // A hit skips the database; a null from GetModel is not stored, so an unknown ID
            // reaches the DAL on every call.
            if (objModel == null)
            {
                // If GetModel throws, the exception reaches the caller. If only the config read or
                // SetCache throws, the record loaded from the database is still returned, just not
                // cached.
                try
                {
                    objModel = dal.GetModel(ID);
                    if (objModel != null)
                    {
                        // The configured value counts minutes and is read on each miss: 15 sets
                        // the expiry fifteen minutes after this load.
                        int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
                        LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
                    }
                }
                catch when (objModel != null) { }
            }
            // Null passes through the cast; an object of another type under this key throws
            // InvalidCastException.
            return (ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm)objModel;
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only Tables[0] is mapped, which throws if the DataSet has no table.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm> DataTableToList(DataTable dt)
        {
            List<ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm> modelList = new List<ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm>();
            // No rows gives an empty list. The columns ID, OrganId, CommId, ConfirmUserCode,
            // ConfirmDate, ConfirmState and OverduedDay must all exist in dt.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm();
                    // A uniqueidentifier column turns into its hyphenated text; a null ID leaves
                    // the model's default.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = dt.Rows[n]["ID"].ToString();
                    }
                    model.OrganId = dt.Rows[n]["OrganId"].ToString();
                    model.CommId = dt.Rows[n]["CommId"].ToString();
                    model.ConfirmUserCode = dt.Rows[n]["ConfirmUserCode"].ToString();
                    // The date is turned to text and parsed back in the current culture; a null
                    // leaves the default.
                    if (dt.Rows[n]["ConfirmDate"].ToString() != "")
                    {
                        model.ConfirmDate = DateTime.Parse(dt.Rows[n]["ConfirmDate"].ToString());
                    }
                    if (dt.Rows[n]["ConfirmState"].ToString() != "")
                    {
                        // DBNull leaves the default; non-numeric text makes int.Parse throw
                        // FormatException and stops the mapping.
                        model.ConfirmState = int.Parse(dt.Rows[n]["ConfirmState"].ToString());
                    }
                    if (dt.Rows[n]["OverduedDay"].ToString() != "")
                    {
                        // Same rule for OverduedDay: "5" gives 5, "-2" gives -2 because int.Parse
                        // accepts a leading sign, and null leaves the default.
                        model.OverduedDay = int.Parse(dt.Rows[n]["OverduedDay"].ToString());
                    }
                    modelList.Add(model);
                }
            }
            // One model per row in order; an exception on any row discards the whole list.
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Empty filter through this class's GetList(string); the result is what the DAL gives
            // for an empty condition.
            return GetList("");
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // PageCount and Counts are set by the DAL; the arguments pass through unchecked.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }
        #endregion  BasicMethod
    }
}
