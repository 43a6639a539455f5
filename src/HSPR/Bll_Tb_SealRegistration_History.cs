/*
 * Business layer for seal registration history rows, forwarding to one
 * Dal_Tb_SealRegistration_History object. Exists and Delete take a Guid, while GetModel and
 * GetModelByCache take the Id as a string, and GetModelWhere returns the DAL's raw DataSet for a
 * condition instead of a model. DataTableToList maps the same seal columns as
 * Bll_Tb_SR_SealRegistration plus borrow, update and record columns, and GetModelList feeds it the
 * first table of a filtered query. GetModelByCache adds a read-through cache in
 * LTP.Common.DataCache; no other state is kept.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.HSPR;
using ELBELIA.DAL.HSPR;

namespace ELBELIA.BLL.HSPR
{
    /// <summary>
    /// Tb_SealRegistration_History
    /// </summary>
    public class Bll_Tb_SealRegistration_History
    {
        /// <summary>
        /// One DAL object per instance, shared by every method.
        /// </summary>
        private readonly Dal_Tb_SealRegistration_History dal = new Dal_Tb_SealRegistration_History();
        public Bll_Tb_SealRegistration_History()
        { }
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid Id)
        {
            // Takes a Guid, unlike GetModel below, which takes a string, so a caller holding the
            // Id as text must convert it before calling this or Delete.
            return dal.Exists(Id);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ELBELIA.Model.HSPR.Tb_SealRegistration_History model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ELBELIA.Model.HSPR.Tb_SealRegistration_History model)
        {
            dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(Guid Id)
        {

            dal.Delete(Id);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ELBELIA.Model.HSPR.Tb_SealRegistration_History GetModel(string Id)
        {
            
            // The Id text goes to the DAL unchanged.
            return dal.GetModel(Id);
        }
        public DataSet GetModelWhere(string where)
        {            
            // Returns the DAL's DataSet without mapping it to models. DataTableToList can map its
            // table only if that table has every column it reads.
            return dal.GetModelWhere(where);
        }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public ELBELIA.Model.HSPR.Tb_SealRegistration_History GetModelByCache(string Id)
        {
            
            // The key uses the string as passed, so the same Guid written in upper and in lower
            // case gives two separate cache entries.
            string CacheKey = "Tb_SealRegistration_HistoryModel-" + Id;
            object objModel = LTP.Common.DataCache.GetCache(CacheKey);
            // A hit never reaches the database; a null from GetModel is not cached, so a missing
            // Id queries the DAL each time.
            if (objModel == null)
            {
                try
                {
                    // If this throws, the exception reaches the caller; the catch below takes only
                    // a failure in caching.
                    objModel = dal.GetModel(Id);
                    if (objModel != null)
                    {
                        // ModelCache counts minutes and is read on each miss: 20 sets the expiry
                        // twenty minutes after this load.
                        int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
                        LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
                    }
                }
                catch when (objModel != null) { }
            }
            // Null passes through the cast; an object of another type under this key throws
            // InvalidCastException.
            return (ELBELIA.Model.HSPR.Tb_SealRegistration_History)objModel;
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
        public List<ELBELIA.Model.HSPR.Tb_SealRegistration_History> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table is mapped; a DataSet with no tables makes Tables[0] throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ELBELIA.Model.HSPR.Tb_SealRegistration_History> DataTableToList(DataTable dt)
        {
            List<ELBELIA.Model.HSPR.Tb_SealRegistration_History> modelList = new List<ELBELIA.Model.HSPR.Tb_SealRegistration_History>();
            // No rows gives an empty list. Every column read below, borrow and record columns
            // included, must be in dt, or the first row throws ArgumentException.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ELBELIA.Model.HSPR.Tb_SealRegistration_History model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ELBELIA.Model.HSPR.Tb_SealRegistration_History();
                    // A null Id ("" after ToString) leaves model.Id at its default instead of "".
                    if (dt.Rows[n]["Id"].ToString() != "")
                    {
                        model.Id = dt.Rows[n]["Id"].ToString();
                    }
                    // Text columns use ToString directly, so DBNull becomes "" rather than null.
                    model.OrganId = dt.Rows[n]["OrganId"].ToString();
                    model.CommId = dt.Rows[n]["CommId"].ToString();
                    model.SealName = dt.Rows[n]["SealName"].ToString();
                    model.Type = dt.Rows[n]["Type"].ToString();
                    model.Property = dt.Rows[n]["Property"].ToString();
                    model.Status = dt.Rows[n]["Status"].ToString();
                    model.RecordsStatus = dt.Rows[n]["RecordsStatus"].ToString();
                    // The date goes to text and is parsed back in the current culture; a null
                    // leaves the default, and the default ToString drops milliseconds.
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
                    // "1" or "true" in any case gives true, so a bool bit column ("True") counts.
                    // Other non-empty text such as "0" or "no" gives false, and DBNull leaves the
                    // property unset.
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
                    // Same flag rule as IsHandOver.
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
                    // Non-numeric text throws FormatException and values beyond the int range
                    // throw OverflowException; either one ends the whole mapping.
                    if (dt.Rows[n]["ConfirmState"].ToString() != "")
                    {
                        model.ConfirmState = int.Parse(dt.Rows[n]["ConfirmState"].ToString());
                    }
                    // Same flag rule as IsHandOver and IsDelete.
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
                    model.SRID = dt.Rows[n]["SRID"].ToString();
                    // BorrowType "2" becomes 2; a null leaves the default, and text like "A" makes
                    // int.Parse throw.
                    if (dt.Rows[n]["BorrowType"].ToString() != "")
                    {
                        model.BorrowType = int.Parse(dt.Rows[n]["BorrowType"].ToString());
                    }
                    model.BorrowTypeName = dt.Rows[n]["BorrowTypeName"].ToString();
                    model.BorrowDepartment = dt.Rows[n]["BorrowDepartment"].ToString();
                    model.BorrowDepartmentName = dt.Rows[n]["BorrowDepartmentName"].ToString();
                    model.BorrowPeople = dt.Rows[n]["BorrowPeople"].ToString();
                    model.BorrowPeopleName = dt.Rows[n]["BorrowPeopleName"].ToString();
                    model.BIPBorrowOdd = dt.Rows[n]["BIPBorrowOdd"].ToString();
                    model.Contact = dt.Rows[n]["Contact"].ToString();
                    // Each of the three borrow dates is set only when present, so a row whose
                    // ActualReturnDate is null keeps the default for that property while the other
                    // two are still parsed.
                    if (dt.Rows[n]["DateOfLanDate"].ToString() != "")
                    {
                        model.DateOfLanDate = DateTime.Parse(dt.Rows[n]["DateOfLanDate"].ToString());
                    }
                    if (dt.Rows[n]["ExpectedReturnDate"].ToString() != "")
                    {
                        model.ExpectedReturnDate = DateTime.Parse(dt.Rows[n]["ExpectedReturnDate"].ToString());
                    }
                    if (dt.Rows[n]["ActualReturnDate"].ToString() != "")
                    {
                        model.ActualReturnDate = DateTime.Parse(dt.Rows[n]["ActualReturnDate"].ToString());
                    }
                    model.BorrowRemark = dt.Rows[n]["BorrowRemark"].ToString();
                    // UpID, UpdateOptName and RecordID are copied as text; DBNull becomes "".
                    model.UpID = dt.Rows[n]["UpID"].ToString();
                    model.UpdateOptName = dt.Rows[n]["UpdateOptName"].ToString();
                    model.RecordID = dt.Rows[n]["RecordID"].ToString();
                    // Parsed the same way as the other dates; a null RecordDate leaves the
                    // default.
                    if (dt.Rows[n]["RecordDate"].ToString() != "")
                    {
                        model.RecordDate = DateTime.Parse(dt.Rows[n]["RecordDate"].ToString());
                    }
                    model.OptUserID = dt.Rows[n]["OptUserID"].ToString();
                    model.OptUserName = dt.Rows[n]["OptUserName"].ToString();
                    modelList.Add(model);
                }
            }
            // One model per row, in row order; an exception on any row discards every model built
            // so far.
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Empty filter through this class's GetList(string); the result is whatever the DAL
            // returns for an empty condition.
            return GetList("");
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // PageCount and Counts come back from the DAL; PageIndex, PageSize, SortField and Sort
            // pass through unchecked.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }

        #endregion  BasicMethod
    }
}
