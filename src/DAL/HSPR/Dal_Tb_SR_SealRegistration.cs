using System.Data.SqlClient;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.HSPR
{
    /// <summary>
    /// 数据访问类Dal_Tb_SR_SealRegistration: table Tb_SR_SealRegistration, key Id.
    /// </summary>
    public class Dal_Tb_SR_SealRegistration : DalBase<ELBELIA.Model.HSPR.Tb_SR_SealRegistration>
    {
        public Dal_Tb_SR_SealRegistration() : base("Tb_SR_SealRegistration", "Id")
        {
        }

        /// <summary>
        /// Writes only IsBorrow of the record.
        /// </summary>
        public void UpdateIsBorrow(ELBELIA.Model.HSPR.Tb_SR_SealRegistration model)
        {
            DbHelperSQL.ExecuteSql("UPDATE Tb_SR_SealRegistration SET IsBorrow=@IsBorrow WHERE Id=@Id", new SqlParameter("@IsBorrow", model.IsBorrow), new SqlParameter("@Id", model.Id));
        }

        /// <summary>
        /// 更新一条数据为流水号: SealNumber becomes one more than the largest whole-number SealNumber (1 in an empty table).
        /// </summary>
        public void UpdateSerialNumber(int id)
        {
            DbHelperSQL.ExecuteSql("UPDATE Tb_SR_SealRegistration SET SealNumber=(SELECT IFNULL(MAX(CAST(SealNumber AS INTEGER)),0)+1 FROM Tb_SR_SealRegistration"
                + " WHERE SealNumber<>'' AND SealNumber NOT GLOB '*[^0-9]*') WHERE Id=@Id", new SqlParameter("@Id", id.ToString()));
        }
    }
}
