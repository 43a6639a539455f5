/*
 * Runs the shared AddReadUpdateDelete round trip once for each budget table. Each call names the
 * key property and one field to change, with a new value of that field's type.
 */
using ELBELIA.BLL.Budget;
using ELBELIA.Model.Budget;
using Xunit;

namespace ELBELIA.Tests
{
    public class BudgetTests : DbTest
    {
        [Fact]
        public void Plans()
        {
            // To cover another table, add a Fact with its BLL, a Sample keyed by its key property,
            // and one field with a value to change.
            AddReadUpdateDelete(new Bll_Tb_Budget_Plan(), Sample<Tb_Budget_Plan>("PlanID"), "PlanID", "AuditingState", "Passed");
        }

        [Fact]
        public void PlanDetails()
        {
            AddReadUpdateDelete(new Bll_Tb_Budget_PlanDetail(), Sample<Tb_Budget_PlanDetail>("PlanDetailID"), "PlanDetailID", "BudgetValueForYear", 480.75m);
        }

        [Fact]
        public void PlanDetailDrafts()
        {
            AddReadUpdateDelete(new Bll_Tb_Budget_PlanDetailTemp(), Sample<Tb_Budget_PlanDetailTemp>("ID"), "ID", "December", 99m);
        }

        [Fact]
        public void Templates()
        {
            AddReadUpdateDelete(new Bll_Tb_Budget_Template(), Sample<Tb_Budget_Template>("ID"), "ID", "TemplateName", "Works");
        }

        [Fact]
        public void TemplateDetails()
        {
            AddReadUpdateDelete(new Bll_Tb_Budget_TemplateDetail(), Sample<Tb_Budget_TemplateDetail>("TemplateDetailID"), "TemplateDetailID", "IsUpdate", 0);
        }

        [Fact]
        public void ImplementationDrafts()
        {
            AddReadUpdateDelete(new Bll_Tb_Budget_ImplementDetailTemp(), Sample<Tb_Budget_ImplementDetailTemp>("ID"), "ID", "AllCompleteValue", 1200m);
        }
    }
}
