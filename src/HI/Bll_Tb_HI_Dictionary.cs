/*
 * Thin business layer over dictionary records: most methods pass their arguments straight to one
 * Dal_Tb_HI_Dictionary object and return its result. GetModelByCache puts a read-through cache in
 * LTP.Common.DataCache in front of GetModel. DataTableToList turns query rows into model objects,
 * and GetModelList feeds it the first table of a filtered query. No state is kept besides the DAL
 * object, so calls need no particular order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBELIA.Model.HI;
using ELBELIA.DAL.HI;

namespace ELBELIA.BLL.HI
{
    /// <summary>
    /// Tb_HI_Dictionary
    /// </summary>
    public class Bll_Tb_HI_Dictionary
    {
        /// <summary>
        /// Created with each instance and used by every data call; the class keeps nothing else.
        /// </summary>
        private readonly Dal_Tb_HI_Dictionary dal = new Dal_Tb_HI_Dictionary();
        public Bll_Tb_HI_Dictionary()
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
        public void Add(ELBELIA.Model.HI.Tb_HI_Dictionary model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ELBELIA.Model.HI.Tb_HI_Dictionary model)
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
        public ELBELIA.Model.HI.Tb_HI_Dictionary GetModel(string Id)
        {
            
            return dal.GetModel(Id);
        }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public ELBELIA.Model.HI.Tb_HI_Dictionary GetModelByCache(string Id)
        {
            
            // The key is the fixed prefix plus the Id text as given, so Id "7" maps to
            // "Tb_HI_DictionaryModel-7", and "7" and " 7" get separate entries.
            string CacheKey = "Tb_HI_DictionaryModel-" + Id;
            object objModel = LTP.Common.DataCache.GetCache(CacheKey);
            // A hit never touches the database. A null from GetModel is not stored, so an Id with
            // no record goes to the DAL on every call.
            if (objModel == null)
            {
                try
                {
                    // An exception here reaches the caller; the catch below takes only a failure in
                    // caching.
                    objModel = dal.GetModel(Id);
                    if (objModel != null)
                    {
                        // ModelCache is read from configuration on every miss and used as minutes:
                        // a value of 30 sets the expiry 30 minutes after this load.
                        int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
                        LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
                    }
                }
                catch when (objModel != null) { }
            }
            // Null passes through the cast unchanged; an object of another type stored under this
            // key would make the cast throw InvalidCastException.
            return (ELBELIA.Model.HI.Tb_HI_Dictionary)objModel;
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
        public List<ELBELIA.Model.HI.Tb_HI_Dictionary> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table is mapped, so the DataSet must hold at least one table or
            // Tables[0] throws.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ELBELIA.Model.HI.Tb_HI_Dictionary> DataTableToList(DataTable dt)
        {
            List<ELBELIA.Model.HI.Tb_HI_Dictionary> modelList = new List<ELBELIA.Model.HI.Tb_HI_Dictionary>();
            // An empty table skips the loop and yields an empty list, never null. Every column
            // read below must exist in dt, or the row indexer throws ArgumentException.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ELBELIA.Model.HI.Tb_HI_Dictionary model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ELBELIA.Model.HI.Tb_HI_Dictionary();
                    // Text columns are copied with ToString, so a database null (DBNull) becomes
                    // "" rather than null.
                    model.Id = dt.Rows[n]["Id"].ToString();
                    model.DType = dt.Rows[n]["DType"].ToString();
                    model.Name = dt.Rows[n]["Name"].ToString();
                    model.Code = dt.Rows[n]["Code"].ToString();
                    // DBNull gives "" under ToString, so a null Sort leaves the model's default.
                    // Text such as "3" becomes 3, and non-numeric text makes int.Parse throw
                    // FormatException.
                    if (dt.Rows[n]["Sort"].ToString() != "")
                    {
                        model.Sort = int.Parse(dt.Rows[n]["Sort"].ToString());
                    }
                    if (dt.Rows[n]["IsDelete"].ToString() != "")
                    {
                        model.IsDelete = int.Parse(dt.Rows[n]["IsDelete"].ToString());
                    }
                    model.AddPid = dt.Rows[n]["AddPid"].ToString();
                    // A DateTime column is turned to text and parsed back, both in the current
                    // culture; the default ToString has no sub-second part, so milliseconds are
                    // lost.
                    if (dt.Rows[n]["AddDate"].ToString() != "")
                    {
                        model.AddDate = DateTime.Parse(dt.Rows[n]["AddDate"].ToString());
                    }
                    model.DeletePid = dt.Rows[n]["DeletePid"].ToString();
                    if (dt.Rows[n]["DeleteDate"].ToString() != "")
                    {
                        model.DeleteDate = DateTime.Parse(dt.Rows[n]["DeleteDate"].ToString());
                    }
                    modelList.Add(model);
                }
            }
            // One model per row, in row order; an exception on any row discards the whole list.
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Sends an empty filter through this class's own GetList(string), so the result is
            // whatever the DAL returns for an empty condition.
            return GetList("");
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // PageCount and Counts are filled in by the DAL call; this layer checks none of
            // PageIndex, PageSize or Sort.
            return dal.GetList(out PageCount, out Counts, StrCondition, PageIndex, PageSize, SortField, Sort);
        }

         /// <summary>
        /// 房间查询树
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet RoomSeach(string strWhere)
        {
            // strWhere goes through unchanged; the shape of the returned DataSet is set by the
            // DAL.
            return dal.RoomSeach(strWhere);
        }


        #endregion  BasicMethod
    }
}
