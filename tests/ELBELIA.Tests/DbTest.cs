using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using ELBELIA.DBUtility;
using Microsoft.Data.Sqlite;
using Xunit;

// Every test works on the one database that DbHelperSQL.connectionString names, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELBELIA.Tests
{
    /// <summary>
    /// Gives each test a new temporary SQLite database made from db/ELBELIA.sql.
    /// </summary>
    public abstract class DbTest : IDisposable
    {
        private readonly string dbFile = NewDbFile();

        protected DbTest()
        {
            DbHelperSQL.connectionString = CreateDatabase(dbFile);
        }

        protected static string NewDbFile()
        {
            return Path.Combine(Path.GetTempPath(), "elbelia-" + Guid.NewGuid().ToString("N") + ".db");
        }

        /// <summary>
        /// Runs the schema on a new database file and returns its connection string.
        /// </summary>
        protected static string CreateDatabase(string file)
        {
            string connection = "Data Source=" + file;
            using (SqliteConnection db = new SqliteConnection(connection))
            {
                db.Open();
                SqliteCommand cmd = db.CreateCommand();
                cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "ELBELIA.sql"));
                cmd.ExecuteNonQuery();
            }
            return connection;
        }

        protected static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Writes an appSettings value into the running host's config file, where
        /// ConfigurationManager.AppSettings reads it.
        /// </summary>
        protected static void SetAppSetting(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            Assert.Equal(value, ConfigurationManager.AppSettings[key]);
        }

        /// <summary>
        /// A model with a new Guid key and a value in every property: the property's name for
        /// text, 3 for whole numbers, 12.5 for decimals, 2026-01-02 08:30 for dates, true for flags.
        /// </summary>
        protected static T Sample<T>(string key) where T : new()
        {
            T model = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object value = type == typeof(string) ? p.Name : type == typeof(int) ? 3 : type == typeof(long) ? 3L
                    : type == typeof(decimal) ? 12.5m : type == typeof(DateTime) ? new DateTime(2026, 1, 2, 8, 30, 0) : (object)true;
                p.SetValue(model, p.Name == key ? NewId() : value);
            }
            return model;
        }

        /// <summary>
        /// Every property of actual equals that of expected.
        /// </summary>
        protected static void AssertSameFields<T>(T expected, T actual)
        {
            Assert.NotNull(actual);
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                Assert.True(Equals(p.GetValue(expected), p.GetValue(actual)), p.Name + ": " + p.GetValue(expected) + " <> " + p.GetValue(actual));
            }
        }

        /// <summary>
        /// Through a BLL as a caller uses it: Add, read back with GetModel and GetModelList,
        /// Update of one field, Delete, each checked.
        /// </summary>
        protected static void AddReadUpdateDelete<T>(dynamic bll, T model, string key, string field, object changed, bool paged = false)
        {
            string id = (string)typeof(T).GetProperty(key).GetValue(model);
            bll.Add(model);
            AssertSameFields(model, (T)bll.GetModel(id));
            AssertSameFields(model, Assert.Single((List<T>)bll.GetModelList("")));
            if (paged)
            {
                int pageCount, counts;
                DataSet page = bll.GetList(out pageCount, out counts, "", 1, 10, key, 0);
                Assert.Equal(1, counts);
                Assert.Equal(id, Assert.Single(page.Tables[0].Rows.Cast<DataRow>())[key]);
            }
            typeof(T).GetProperty(field).SetValue(model, changed);
            bll.Update(model);
            AssertSameFields(model, (T)bll.GetModel(id));
            bll.Delete(id);
            Assert.Null((T)bll.GetModel(id));
        }

        /// <summary>
        /// The row of table whose Id is id, or null.
        /// </summary>
        protected static DataRow Row(string table, string id)
        {
            return DbHelperSQL.Query("SELECT * FROM " + table + " WHERE Id=@Id", new SqlParameter("@Id", id)).Tables[0].Rows.Cast<DataRow>().SingleOrDefault();
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(dbFile);
        }
    }
}
