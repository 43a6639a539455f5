/*
 * Tests the contract, customer card, VAT, seal and plan-issue business classes against the new
 * SQLite database that DbTest builds for each test. Most tests pass a Sample model to
 * AddReadUpdateDelete, naming its key property, one field to change and the new value. The rest
 * call the classes directly to check what that round trip cannot reach: return counts, a second
 * database, partial updates, serial numbering and Guid lookups.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using ELBELIA.BLL.HSPR;
using ELBELIA.BLL.Plan;
using ELBELIA.Model.HSPR;
using HM.Model.Plan;
using Microsoft.Data.Sqlite;
using Xunit;

namespace ELBELIA.Tests
{
    public class HsprPlanTests : DbTest
    {
        [Fact]
        public void ManagementContracts()
        {
            // The steps are written out here rather than left to the helper, so that Add and
            // Update can be checked to return 1.
            Bll_Tb_HSPR_ContractInfo bll = new Bll_Tb_HSPR_ContractInfo();
            Tb_HSPR_ContractInfo model = Sample<Tb_HSPR_ContractInfo>("ContractID");
            Assert.Equal(1, bll.Add(model));
            AssertSameFields(model, bll.GetModel(model.ContractID));
            AssertSameFields(model, Assert.Single(bll.GetModelList("")));
            // The new value is a decimal literal, so that AssertSameFields, which compares boxed
            // values with Equals, sees the same type on both sides.
            model.LiquidateDamage = 5000m;
            Assert.Equal(1, bll.Update(model));
            AssertSameFields(model, bll.GetModel(model.ContractID));
            bll.Delete(model.ContractID);
            Assert.Null(bll.GetModel(model.ContractID));
        }

        [Fact]
        public void ContractImplementation()
        {
            AddReadUpdateDelete(new Bll_Tb_HSPR_ContractImplement(), Sample<Tb_HSPR_ContractImplement>("IID"), "IID", "AuditState", "Audited");
        }

        [Fact]
        public void CustomerCards()
        {
            AddReadUpdateDelete(new Bll_Tb_HSPR_CustCard(), Sample<Tb_HSPR_CustCard>("Id"), "Id", "CardState", "Lost");
        }

        [Fact]
        public void CustomerCardsFromAnotherDatabase()
        {
            Bll_Tb_HSPR_CustCard bll = new Bll_Tb_HSPR_CustCard();
            // Only this card is written to the test's own database, so the last assert shows that
            // GetList2 did not write to it.
            bll.Add(new Tb_HSPR_CustCard { Id = NewId(), CardNum = "A-1" });
            string otherFile = NewDbFile();
            string other = CreateDatabase(otherFile);
            using (SqliteConnection db = new SqliteConnection(other))
            {
                db.Open();
                SqliteCommand cmd = db.CreateCommand();
                cmd.CommandText = "INSERT INTO Tb_HSPR_CustCard (Id, CardNum) VALUES ('x', 'B-2'), ('y', 'B-3')";
                cmd.ExecuteNonQuery();
            }
            // The second argument is a connection string, and the rows come from that database.
            // The filter drops B-3, so B-2 is the one row left.
            DataSet cards = bll.GetList2("CardNum <> 'B-3'", other);
            // Pooled SQLite connections keep the file open, so the pools are cleared before the
            // file is deleted. The DataSet is already filled, so the asserts below still work.
            SqliteConnection.ClearAllPools();
            File.Delete(otherFile);
            Assert.Equal("B-2", Assert.Single(cards.Tables[0].Rows.Cast<DataRow>())["CardNum"]);
            Assert.Equal("A-1", Assert.Single(bll.GetModelList("")).CardNum);
        }

        [Fact]
        public void CustomerVatSettings()
        {
            Tb_HSPR_CustVATSetting model = Sample<Tb_HSPR_CustVATSetting>("VATCode");
            // This value is too large for an int, so it checks that the ID is kept as a 64-bit
            // number.
            model.VATCustID = 9000000001L;
            AddReadUpdateDelete(new Bll_Tb_HSPR_CustVATSetting(), model, "VATCode", "VATCustID", (long?)9000000002L);
        }

        [Fact]
        public void SealRegistrations()
        {
            AddReadUpdateDelete(new Bll_Tb_SR_SealRegistration(), Sample<Tb_SR_SealRegistration>("Id"), "Id", "IsHandOver", (bool?)false, paged: true);
        }

        [Fact]
        public void SealBorrowStateChangesNothingElse()
        {
            Bll_Tb_SR_SealRegistration bll = new Bll_Tb_SR_SealRegistration();
            Tb_SR_SealRegistration model = Sample<Tb_SR_SealRegistration>("Id");
            bll.Add(model);
            // Sample fills the same values each time, so change differs from the stored row only
            // in SealName and IsBorrow. The assert shows that only IsBorrow was written.
            Tb_SR_SealRegistration change = Sample<Tb_SR_SealRegistration>("Id");
            change.Id = model.Id;
            change.SealName = "changed";
            change.IsBorrow = false;
            bll.UpdateIsBorrow(change);
            model.IsBorrow = false;
            AssertSameFields(model, bll.GetModel(model.Id));
        }

        [Fact]
        public void SealSerialNumberIsOneMoreThanTheLargest()
        {
            Bll_Tb_SR_SealRegistration bll = new Bll_Tb_SR_SealRegistration();
            bll.Add(new Tb_SR_SealRegistration { Id = "1" });
            bll.UpdateSerialNumber(1);
            Assert.Equal("1", bll.GetModel("1").SealNumber);
            bll.Add(new Tb_SR_SealRegistration { Id = "2", SealNumber = "9" });
            bll.Add(new Tb_SR_SealRegistration { Id = "3", SealNumber = "12" });
            bll.Add(new Tb_SR_SealRegistration { Id = "4", SealNumber = "A100" });
            // The rows hold SealNumbers "9", "12" and "A100". Row 4 gets "13", which is 12 + 1:
            // the numbers are compared as numbers, since "9" would be largest as text, and "A100"
            // is not counted. Row 1 keeps its own number.
            bll.UpdateSerialNumber(4);
            Assert.Equal("13", bll.GetModel("4").SealNumber);
            Assert.Equal("1", bll.GetModel("1").SealNumber);
        }

        [Fact]
        public void SealConfirmationsByGuidWhateverTheCase()
        {
            Bll_Tb_SealRegistrationConfirm bll = new Bll_Tb_SealRegistrationConfirm();
            Guid id = Guid.NewGuid();
            Tb_SealRegistrationConfirm model = Sample<Tb_SealRegistrationConfirm>("ID");
            // The ID is stored in upper case, while the Guid given to Exists, GetModel and Delete
            // is lower case when turned to text, so these lookups must match either case.
            model.ID = id.ToString().ToUpperInvariant();
            bll.Add(model);
            Assert.True(bll.Exists(id));
            AssertSameFields(model, bll.GetModel(id));
            Assert.False(bll.Exists(Guid.NewGuid()));
            bll.Delete(id);
            Assert.False(bll.Exists(id));
        }

        [Fact]
        public void SealHistory()
        {
            Bll_Tb_SealRegistration_History bll = new Bll_Tb_SealRegistration_History();
            Guid id = Guid.NewGuid();
            Tb_SealRegistration_History model = Sample<Tb_SealRegistration_History>("Id");
            model.Id = id.ToString();
            bll.Add(model);
            bll.Add(new Tb_SealRegistration_History { Id = NewId(), SRID = "other" });
            AssertSameFields(model, bll.GetModel(model.Id));
            Assert.True(bll.Exists(id));
            // Sample set SRID to its own property name, "SRID", so this filter matches the sample
            // row and not the row with SRID "other".
            DataSet found = bll.GetModelWhere("SRID = 'SRID'");
            AssertSameFields(model, Assert.Single(bll.DataTableToList(found.Tables[0])));
            bll.Delete(id);
            Assert.False(bll.Exists(id));
            // Only the row with SRID "other" is left after the delete.
            Assert.Single(bll.GetModelList(""));
        }

        [Fact]
        public void PlanIssues()
        {
            AddReadUpdateDelete(new Bll_Tb_Plan_IssueList(), Sample<Tb_Plan_IssueList>("IssueId"), "IssueId", "PlanCloseNum", 8, paged: true);
        }

        [Fact]
        public void PlanIssueDetails()
        {
            // The new value's type has to match the property, because SetValue inside the helper
            // does not convert one type to another.
            AddReadUpdateDelete(new Bll_Tb_Plan_IssueDetail(), Sample<Tb_Plan_IssueDetail>("DetailId"), "DetailId", "ActualEndTime", (DateTime?)new DateTime(2026, 6, 30), paged: true);
        }
    }
}
