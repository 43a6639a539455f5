using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Plan
{
    /// <summary>
    /// 数据访问类Dal_Tb_Plan_IssueList: table Tb_Plan_IssueList, key IssueId.
    /// </summary>
    public class Dal_Tb_Plan_IssueList : DalBase<HM.Model.Plan.Tb_Plan_IssueList>
    {
        public Dal_Tb_Plan_IssueList() : base("Tb_Plan_IssueList", "IssueId")
        {
        }
    }
}
