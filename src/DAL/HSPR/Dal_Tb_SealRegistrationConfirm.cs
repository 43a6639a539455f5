/*
 * DalBase access to Tb_SealRegistrationConfirm with no additions; Delete removes the row with that
 * ID outright rather than marking it.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.HSPR
{
    /// <summary>
    /// 数据访问类Dal_Tb_SealRegistrationConfirm: table Tb_SealRegistrationConfirm, key ID.
    /// </summary>
    public class Dal_Tb_SealRegistrationConfirm : DalBase<ELBELIA.Model.HSPR.Tb_SealRegistrationConfirm>
    {
        public Dal_Tb_SealRegistrationConfirm() : base("Tb_SealRegistrationConfirm", "ID")
        {
        }
    }
}
