/*
 * Business layer for seal registration records, built as a thin layer over one
 * Dal_Tb_SR_SealRegistration object. Reads, writes and the two partial updates, UpdateIsBorrow and
 * UpdateSerialNumber, go straight to the DAL. GetModelByCache puts a read-through cache in front
 * of GetModel. DataTableToList maps each query row, including the *Name text columns, into a
 * model, and GetModelList links the two steps by running a filtered query and mapping its first
 * table. No state is kept besides the DAL object.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.HSPR;
using ELBELIA.DAL.HSPR;

namespace ELBELIA.BLL.HSPR
{
    /// <summary>
    /// Tb_SR_SealRegistration
    /// </summary>
    public class Bll_Tb_SR_SealRegistration
    {
        /// <summary>
        /// One DAL object per instance, shared by every method; nothing else is stored.
        /// </summary>
        private readonly Dal_Tb_SR_SealRegistration dal = new Dal_Tb_SR_SealRegistration();
        public Bll_Tb_SR_SealRegistration()
        { }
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
        public void Add(ELBELIA.Model.HSPR.Tb_SR_SealRegistration model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ELBELIA.Model.HSPR.Tb_SR_SealRegistration model)
        {
            dal.Update(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateIsBorrow(ELBELIA.Model.HSPR.Tb_SR_SealRegistration model)
        {
            // Only forwards the model; the DAL decides which columns change.
            dal.UpdateIsBorrow(model);
        }
        /// <summary>
        /// 更新一条数据为流水号
        /// </summary>
        public void UpdateSerialNumber(int id)
        {
            // Takes an int id, while the other members take a string Id; the value reaches the DAL
            // as given.
            dal.UpdateSerialNumber(id);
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
        public ELBELIA.Model.HSPR.Tb_SR_SealRegistration GetModel(string Id)
        {
            
            return dal.GetModel(Id);
        }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public ELBELIA.Model.HSPR.Tb_SR_SealRegistration GetModelByCache(string Id)
        {
            
            // The Id text is used as is, so Id "12" maps to "Tb_SR_SealRegistrationModel-12", and
            // "12" and " 12" are different entries.
            string CacheKey = "Tb_SR_SealRegistrationModel-" + Id;
            object objModel = LTP.Common.DataCache.GetCache(CacheKey);
            // A hit skips the database. A null from GetModel is never stored, so repeated lookups
            // of a missing Id each reach the DAL.
            if (objModel == null)
            {
                // A failed lookup throws to the caller; only a failure in caching is swallowed.
                try
                {
                    objModel = dal.GetModel(Id);
                    if (objModel != null)
                    {
                        // Minutes come from configuration and are read on every miss: ModelCache =
                        // 10 sets the expiry ten minutes after this load, with TimeSpan.Zero
                        // passed as the last argument.
                        int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
                        LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
                    }
                }
                catch when (objModel != null) { }
            }
            // Null passes through the cast; any other type found under this key would throw
            // InvalidCastException.
            return (ELBELIA.Model.HSPR.Tb_SR_SealRegistration)objModel;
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
        public List<ELBELIA.Model.HSPR.Tb_SR_SealRegistration> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Maps only the first table; a DataSet with no tables makes Tables[0] throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ELBELIA.Model.HSPR.Tb_SR_SealRegistration> DataTableToList(DataTable dt)
        {
            List<ELBELIA.Model.HSPR.Tb_SR_SealRegistration> modelList = new List<ELBELIA.Model.HSPR.Tb_SR_SealRegistration>();
            // An empty table returns an empty list. Each column read below must be present in dt,
            // or the first row throws ArgumentException.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ELBELIA.Model.HSPR.Tb_SR_SealRegistration model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ELBELIA.Model.HSPR.Tb_SR_SealRegistration();
                    // A null Id in the database ("" after ToString) leaves model.Id at its default
                    // instead of setting it to "".
                    if (dt.Rows[n]["Id"].ToString() != "")
                    {
                        model.Id = dt.Rows[n]["Id"].ToString();
                    }
                    // Plain text columns take ToString directly, so DBNull becomes "" here, not
                    // null.
                    model.OrganId = dt.Rows[n]["OrganId"].ToString();
                    model.CommId = dt.Rows[n]["CommId"].ToString();
                    model.SealName = dt.Rows[n]["SealName"].ToString();
                    model.Type = dt.Rows[n]["Type"].ToString();
                    model.Property = dt.Rows[n]["Property"].ToString();
                    model.Status = dt.Rows[n]["Status"].ToString();
                    model.RecordsStatus = dt.Rows[n]["RecordsStatus"].ToString();
                    // The value goes to text and is parsed back, both in the current culture; a
                    // null BeginTime leaves the default, and milliseconds are dropped by the
                    // default ToString format.
                    if (dt.Rows[n]["BeginTime"].ToString() != "")
                    {
                        model.BeginTime = DateTime.Parse(dt.Rows[n]["BeginTime"].ToString());
                    }
                    model.CustodyDepartment = dt.Rows[n]["CustodyDepartment"].ToString();
                    model.CustodyMan = dt.Rows[n]["CustodyMan"].ToString();
                    model.ContactPhone = dt.Rows[n]["ContactPhone"].ToString();
                    model.BIPOdd = dt.Rows[n]["BIPOdd"].ToString();
                    model.Remark = dt.Rows[n]["Remark"].ToString();
                    model.FileURL = dt.Rows[n]["FileURL"].ToString();
                    model.FileURLName = dt.Rows[n]["FileURLName"].ToString();
                    model.SignInPath = dt.Rows[n]["SignInPath"].ToString();
                    model.SignInPathName = dt.Rows[n]["SignInPathName"].ToString();
                    model.RecordPath = dt.Rows[n]["RecordPath"].ToString();
                    model.RecordPathName = dt.Rows[n]["RecordPathName"].ToString();
                    model.SealNumber = dt.Rows[n]["SealNumber"].ToString();
                    model.OldSealNumber = dt.Rows[n]["OldSealNumber"].ToString();
                    if (dt.Rows[n]["ScrapDateTime"].ToString() != "")
                    {
                        model.ScrapDateTime = DateTime.Parse(dt.Rows[n]["ScrapDateTime"].ToString());
                    }
                    // The flag is true for "1" or for "true" in any case. A bit column arrives as
                    // a bool whose ToString is "True", which the ToLower check catches. Any other
                    // non-empty text, such as "0", "False" or "yes", gives false, and DBNull
                    // leaves the property unset.
                    if (dt.Rows[n]["IsHandOver"].ToString() != "")
                    {
                        if ((dt.Rows[n]["IsHandOver"].ToString() == "1") || (dt.Rows[n]["IsHandOver"].ToString().ToLower() == "true"))
                        {
                            model.IsHandOver = true;
                        }
                        else
                        {
                            model.IsHandOver = false;
                        }
                    }
                    model.BIPDestroyOdd = dt.Rows[n]["BIPDestroyOdd"].ToString();
                    model.DestroyTableFileName = dt.Rows[n]["DestroyTableFileName"].ToString();
                    model.DestroyTableFilePath = dt.Rows[n]["DestroyTableFilePath"].ToString();
                    model.DestroyProveFileName = dt.Rows[n]["DestroyProveFileName"].ToString();
                    model.DestroyProveFilePath = dt.Rows[n]["DestroyProveFilePath"].ToString();
                    // Same flag rule as IsHandOver: "1" or "true" in any case gives true, other
                    // text gives false, and null leaves the default.
                    if (dt.Rows[n]["IsDelete"].ToString() != "")
                    {
                        if ((dt.Rows[n]["IsDelete"].ToString() == "1") || (dt.Rows[n]["IsDelete"].ToString().ToLower() == "true"))
                        {
                            model.IsDelete = true;
                        }
                        else
                        {
                            model.IsDelete = false;
                        }
                    }
                    model.ConfirmUserCode = dt.Rows[n]["ConfirmUserCode"].ToString();
                    if (dt.Rows[n]["ConfirmDate"].ToString() != "")
                    {
                        model.ConfirmDate = DateTime.Parse(dt.Rows[n]["ConfirmDate"].ToString());
                    }
                    if (dt.Rows[n]["ConfirmState"].ToString() != "")
                    {
                        // int.Parse throws FormatException on text such as "2.0" and
                        // OverflowException beyond the int range, and either one ends the whole
                        // mapping.
                        model.ConfirmState = int.Parse(dt.Rows[n]["ConfirmState"].ToString());
                    }
                    if (dt.Rows[n]["IsBorrow"].ToString() != "")
                    {
                        if ((dt.Rows[n]["IsBorrow"].ToString() == "1") || (dt.Rows[n]["IsBorrow"].ToString().ToLower() == "true"))
                        {
                            model.IsBorrow = true;
                        }
                        else
                        {
                            model.IsBorrow = false;
                        }
                    }
                    // These *Name columns are read the same way and must also be in dt, so a query
                    // that leaves any of them out fails on the first row.
                    model.ConfirmUserCodeName = dt.Rows[n]["ConfirmUserCodeName"].ToString();
                    model.IsBorrowName = dt.Rows[n]["IsBorrowName"].ToString();
                    model.IsDeleteName = dt.Rows[n]["IsDeleteName"].ToString();
                    model.IsHandOverName = dt.Rows[n]["IsHandOverName"].ToString();
                    model.OrganName = dt.Rows[n]["OrganName"].ToString();
                    model.CommName = dt.Rows[n]["CommName"].ToString();
                    model.StatusName = dt.Rows[n]["StatusName"].ToString();
                    model.RecordName = dt.Rows[n]["RecordName"].ToString();
                    model.TypeName = dt.Rows[n]["TypeName"].ToString();
                    model.PropertyName = dt.Rows[n]["PropertyName"].ToString();
                    modelList.Add(model);
                }
            }
            // Rows map one to one and keep their order; an exception on any row loses the rows
            // already built.
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty filter through this class's GetList(string), so the result is
            // whatever the DAL returns for an empty condition.
            return GetList("");
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // The DAL sets PageCount and Counts; no range check on PageIndex or PageSize happens
            // here.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }

        #endregion  BasicMethod
    }
}
