using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ELBELIA.DBUtility
{
    /// <summary>
    /// The data access every table shares. Model properties map to columns of the same name,
    /// or of the name a [Column] attribute gives.
    /// </summary>
    public class DalBase<T> where T : class, new()
    {
        protected readonly string TableName;
        protected readonly string KeyName;

        public DalBase(string tableName, string keyName)
        {
            TableName = tableName;
            KeyName = keyName;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(object key)
        {
            return DbHelperSQL.Exists("SELECT COUNT(1) FROM " + TableName + " WHERE " + KeyName + "=@Key", new SqlParameter("@Key", key));
        }

        /// <summary>
        /// 增加一条数据; returns the rows inserted.
        /// </summary>
        public int Add(T model)
        {
            return Insert(TableName, model);
        }

        /// <summary>
        /// 更新一条数据: every non-key column of the row with the model's key.
        /// </summary>
        public int Update(T model)
        {
            return UpdateRow(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(object key)
        {
            return DbHelperSQL.ExecuteSql("DELETE FROM " + TableName + " WHERE " + KeyName + "=@Key", new SqlParameter("@Key", key));
        }

        /// <summary>
        /// 得到一个对象实体, or null when there is no row with that key.
        /// </summary>
        public T GetModel(object key)
        {
            return ReadModel<T>(key);
        }

        /// <summary>
        /// 获得数据列表: all rows, or those matching strWhere when it is not blank.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelperSQL.Query("SELECT * FROM " + TableName + Where(strWhere));
        }

        /// <summary>
        /// 获得前几行数据: at most Top rows when Top is above 0, ordered by filedOrder when it is not blank.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            string strSql = "SELECT * FROM " + TableName + Where(strWhere);
            if (!string.IsNullOrWhiteSpace(filedOrder))
            {
                strSql += " ORDER BY " + filedOrder;
            }
            if (Top > 0)
            {
                return DbHelperSQL.Query(strSql + " LIMIT @Top", new SqlParameter("@Top", Top));
            }
            return DbHelperSQL.Query(strSql);
        }

        /// <summary>
        /// 分页获取数据列表: PageIndex counts from 1; Sort 0 orders ascending by SortField, any other value descending.
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            string where = Where(StrCondition);
            Counts = Convert.ToInt32(DbHelperSQL.Query("SELECT COUNT(1) FROM " + TableName + where).Tables[0].Rows[0][0]);
            PageCount = (Counts + PageSize - 1) / PageSize;
            string strSql = "SELECT * FROM " + TableName + where + " ORDER BY " + SortField + (Sort == 0 ? " ASC" : " DESC") + " LIMIT @PageSize OFFSET @Offset";
            return DbHelperSQL.Query(strSql, new SqlParameter("@PageSize", PageSize), new SqlParameter("@Offset", (PageIndex - 1) * PageSize));
        }

        /// <summary>
        /// " WHERE strWhere", or nothing when strWhere is blank.
        /// </summary>
        protected static string Where(string strWhere)
        {
            return string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere;
        }

        /// <summary>
        /// Inserts every property of the model into the table.
        /// </summary>
        protected static int Insert(string table, object model)
        {
            List<PropertyInfo> props = Columns(model.GetType());
            string strSql = "INSERT INTO " + table + " (" + string.Join(",", props.Select(ColumnName)) + ") VALUES (" + string.Join(",", props.Select(p => "@" + ColumnName(p))) + ")";
            return DbHelperSQL.ExecuteSql(strSql, Parameters(model, props));
        }

        /// <summary>
        /// Writes every non-key property of the model to the row with the model's key.
        /// </summary>
        protected int UpdateRow(object model)
        {
            List<PropertyInfo> props = Columns(model.GetType());
            string strSql = "UPDATE " + TableName + " SET " + string.Join(",", props.Where(p => ColumnName(p) != KeyName).Select(p => ColumnName(p) + "=@" + ColumnName(p))) + " WHERE " + KeyName + "=@" + KeyName;
            return DbHelperSQL.ExecuteSql(strSql, Parameters(model, props));
        }

        /// <summary>
        /// The row with that key as a TModel, or null when there is none.
        /// </summary>
        protected TModel ReadModel<TModel>(object key) where TModel : class, new()
        {
            DataTable dt = DbHelperSQL.Query("SELECT * FROM " + TableName + " WHERE " + KeyName + "=@Key", new SqlParameter("@Key", key)).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            TModel model = new TModel();
            foreach (PropertyInfo p in Columns(typeof(TModel)))
            {
                object value = dt.Rows[0][ColumnName(p)];
                if (value != DBNull.Value)
                {
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(model, Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
                }
            }
            return model;
        }

        /// <summary>
        /// The soft delete: IsDelete = 1 with DeletePid and DeleteDate, by key; the row stays.
        /// </summary>
        protected int MarkDeleted(string Id, string DeletePid, DateTime? DeleteDate)
        {
            return DbHelperSQL.ExecuteSql("UPDATE " + TableName + " SET IsDelete=1,DeletePid=@DeletePid,DeleteDate=@DeleteDate WHERE " + KeyName + "=@Id",
                new SqlParameter("@DeletePid", DeletePid), new SqlParameter("@DeleteDate", DeleteDate), new SqlParameter("@Id", Id));
        }

        private static List<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).ToList();
        }

        private static string ColumnName(PropertyInfo p)
        {
            ColumnAttribute column = p.GetCustomAttribute<ColumnAttribute>();
            return column == null ? p.Name : column.Name;
        }

        private static SqlParameter[] Parameters(object model, List<PropertyInfo> props)
        {
            return props.Select(p => new SqlParameter("@" + ColumnName(p), p.GetValue(model))).ToArray();
        }
    }
}
