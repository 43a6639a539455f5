using System.Data;
using System.Data.SqlClient;
using ELBELIA.Model.Pm;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    /// 数据访问类Dal_Tb_Pm_PersonList: table Tb_Pm_PersonList, key Id.
    /// </summary>
    public class Dal_Tb_Pm_PersonList : DalBase<ELBELIA.Model.Pm.Tb_Pm_PersonList>
    {
        public Dal_Tb_Pm_PersonList() : base("Tb_Pm_PersonList", "Id")
        {
        }

        /// <summary>
        /// 增加一条数据 of the 1824 version.
        /// </summary>
        public void Add_1824(Tb_Pm_PersonList_1824 model)
        {
            Insert(TableName, model);
        }

        /// <summary>
        /// 更新一条数据 of the 1824 version.
        /// </summary>
        public void Update_1824(Tb_Pm_PersonList_1824 model)
        {
            UpdateRow(model);
        }

        /// <summary>
        /// 得到一个对象实体 of the 1824 version, or null.
        /// </summary>
        public Tb_Pm_PersonList_1824 GetModel_1824(string Id)
        {
            return ReadModel<Tb_Pm_PersonList_1824>(Id);
        }

        /// <summary>
        /// Writes only SysAccount of that person.
        /// </summary>
        public void UpdateSysAccount(string PersonID, string SysAccount)
        {
            DbHelperSQL.ExecuteSql("UPDATE Tb_Pm_PersonList SET SysAccount=@SysAccount WHERE Id=@Id", new SqlParameter("@SysAccount", SysAccount), new SqlParameter("@Id", PersonID));
        }

        /// <summary>
        /// Deletes the persons whose SysAccount is LoginCode.
        /// </summary>
        public void DeleteUserByLoginCode(string LoginCode)
        {
            DbHelperSQL.ExecuteSql("DELETE FROM Tb_Pm_PersonList WHERE SysAccount=@SysAccount", new SqlParameter("@SysAccount", LoginCode));
        }

        /// <summary>
        /// The columns named in files of the persons matching strWhere.
        /// </summary>
        public DataSet GetList(string files, string strWhere)
        {
            return DbHelperSQL.Query("SELECT " + files + " FROM Tb_Pm_PersonList" + Where(strWhere));
        }
    }
}
