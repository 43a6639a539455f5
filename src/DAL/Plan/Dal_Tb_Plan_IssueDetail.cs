using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Plan
{
    /// <summary>
    /// 数据访问类Dal_Tb_Plan_IssueDetail: table Tb_Plan_IssueDetail, key DetailId.
    /// </summary>
    public class Dal_Tb_Plan_IssueDetail : DalBase<HM.Model.Plan.Tb_Plan_IssueDetail>
    {
        public Dal_Tb_Plan_IssueDetail() : base("Tb_Plan_IssueDetail", "DetailId")
        {
        }
    }
}
