/*
 * Shared DalBase access to Tb_Budget_TemplateDetail with no calls of its own.
 */
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Budget
{
    /// <summary>
    /// 数据访问类Dal_Tb_Budget_TemplateDetail: table Tb_Budget_TemplateDetail, key TemplateDetailID.
    /// </summary>
    public class Dal_Tb_Budget_TemplateDetail : DalBase<ELBELIA.Model.Budget.Tb_Budget_TemplateDetail>
    {
        /// <summary>
        /// TemplateDetailID is the column every by-key statement matches.
        /// </summary>
        public Dal_Tb_Budget_TemplateDetail() : base("Tb_Budget_TemplateDetail", "TemplateDetailID")
        {
        }
    }
}
