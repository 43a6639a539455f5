/*
 * Tb_HSPR_CustVATSetting through DalBase alone, so single-row calls match on VATCode and the paged
 * list counts pages from 1.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.HSPR
{
    /// <summary>
    /// 数据访问类Dal_Tb_HSPR_CustVATSetting: table Tb_HSPR_CustVATSetting, key VATCode.
    /// </summary>
    public class Dal_Tb_HSPR_CustVATSetting : DalBase<ELBELIA.Model.HSPR.Tb_HSPR_CustVATSetting>
    {
        public Dal_Tb_HSPR_CustVATSetting() : base("Tb_HSPR_CustVATSetting", "VATCode")
        {
        }
    }
}
