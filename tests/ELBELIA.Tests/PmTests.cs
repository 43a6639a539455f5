/*
 * Tests the personnel business classes against the new SQLite database that DbTest builds for each
 * test. Most tests run AddReadUpdateDelete with a Sample model, one field and a new value of that
 * field's exact type. The rest cover members outside that round trip: deleting by owner, the _1824
 * model and queries, updating and deleting by system account, and column-limited lists.
 */
using System;
using System.Data;
using System.Linq;
using ELBELIA.BLL.Pm;
using ELBELIA.Model.Pm;
using Xunit;

namespace ELBELIA.Tests
{
    public class PmTests : DbTest
    {
        [Fact]
        public void OtherInformation()
        {
            AddReadUpdateDelete(new Bll_Tb_Pm_OtherInfo(), Sample<Tb_Pm_OtherInfo>("Id"), "Id", "Explain", "Driving licence");
        }

        [Fact]
        public void AttendanceDetails()
        {
            AddReadUpdateDelete(new Bll_Tb_Pm_PersonCheckWorkDetailed(), Sample<Tb_Pm_PersonCheckWorkDetailed>("Id"), "Id", "ImportMonth", 11);
        }

        [Fact]
        public void MonthlyAttendanceStatistics()
        {
            AddReadUpdateDelete(new Bll_Tb_Pm_PersonCheckWorkMonthStatistics(), Sample<Tb_Pm_PersonCheckWorkMonthStatistics>("Id"), "Id", "SickLeaveDays", 2);
        }

        [Fact]
        public void StaffingDemands()
        {
            AddReadUpdateDelete(new Bll_Tb_Pm_PersonDemand(), Sample<Tb_Pm_PersonDemand>("DemandID"), "DemandID", "CheckState", "Approved");
        }

        [Fact]
        public void DemandPositions()
        {
            // The value is decimal, because SetValue will not take an int for a decimal property,
            // and AssertSameFields, which uses Equals, would see 6500 and 6500m as different.
            AddReadUpdateDelete(new Bll_Tb_Pm_PersonDemandVice(), Sample<Tb_Pm_PersonDemandVice>("ViceID"), "ViceID", "Salary", 6500m);
        }

        [Fact]
        public void FamilyMembers()
        {
            AddReadUpdateDelete(new Bll_Tb_Pm_PersonFamily(), Sample<Tb_Pm_PersonFamily>("Id"), "Id", "Phone", "555-0100");
        }

        [Fact]
        public void PersonLevels()
        {
            AddReadUpdateDelete(new Bll_Tb_Pm_PersonLevel(), Sample<Tb_Pm_PersonLevel>("Id"), "Id", "Code", "L2");
        }

        [Fact]
        public void LevelSalaryItems()
        {
            AddReadUpdateDelete(new Bll_Tb_Pm_PersonLevelSalaryItem(), Sample<Tb_Pm_PersonLevelSalaryItem>("Id"), "Id", "BaseValue", 3100m);
        }

        [Fact]
        public void Persons()
        {
            AddReadUpdateDelete(new Bll_Tb_Pm_PersonList(), Sample<Tb_Pm_PersonList>("Id"), "Id", "EntryDate", (DateTime?)new DateTime(2026, 3, 1));
        }

        [Fact]
        public void PersonExtensions()
        {
            // Here too the new value is decimal, since SetValue does not turn a double into a
            // decimal property.
            AddReadUpdateDelete(new Bll_Tb_Pm_PersonListExtend(), Sample<Tb_Pm_PersonListExtend>("PpId"), "PpId", "OPT", 1.5m);
        }

        [Fact]
        public void RoleLevelRights()
        {
            AddReadUpdateDelete(new Bll_Tb_Sys_RoleLevelPope(), Sample<Tb_Sys_RoleLevelPope>("Id"), "Id", "CLevelCode", "C3");
        }

        [Fact]
        public void PersonRecordsAreDeletedByPerson()
        {
            Bll_Tb_Pm_PersonRecord bll = new Bll_Tb_Pm_PersonRecord();
            Tb_Pm_PersonRecord first = new Tb_Pm_PersonRecord { Id = NewId(), PId = "p1", PersonRecord = "hired" };
            bll.Add(first);
            bll.Add(new Tb_Pm_PersonRecord { Id = NewId(), PId = "p1", PersonRecord = "promoted" });
            Tb_Pm_PersonRecord kept = new Tb_Pm_PersonRecord { Id = NewId(), PId = "p2", PersonRecord = "hired" };
            bll.Add(kept);
            AssertSameFields(first, bll.GetModel(first.Id));
            first.PersonRecord = "transferred";
            bll.Update(first);
            // Single shows that the filter returns this record among the "p1" rows and that Update
            // changed only its text.
            Assert.Equal("transferred", bll.GetModelList("PId = 'p1'").Single(r => r.Id == first.Id).PersonRecord);
            // Delete is given a PId, not an Id, and removes both "p1" records. Only the "p2"
            // record remains.
            bll.Delete("p1");
            AssertSameFields(kept, Assert.Single(bll.GetModelList("")));
        }

        [Fact]
        public void PersonsOfThe1824Version()
        {
            Bll_Tb_Pm_PersonList bll = new Bll_Tb_Pm_PersonList();
            Tb_Pm_PersonList_1824 model = Sample<Tb_Pm_PersonList_1824>("Id");
            // The _1824 model goes through the same business class but its own Add, GetModel and
            // Update. GetModel_1824 returns null for an Id that is not stored.
            bll.Add_1824(model);
            AssertSameFields(model, bll.GetModel_1824(model.Id));
            model.Name = "Renamed";
            model.Performance = 0.75m;
            bll.Update_1824(model);
            AssertSameFields(model, bll.GetModel_1824(model.Id));
            Assert.Null(bll.GetModel_1824(NewId()));
        }

        [Fact]
        public void SystemAccountsOfThatPersonOnly()
        {
            Bll_Tb_Pm_PersonList bll = new Bll_Tb_Pm_PersonList();
            Tb_Pm_PersonList first = new Tb_Pm_PersonList { Id = NewId(), Name = "First" }, second = new Tb_Pm_PersonList { Id = NewId(), Name = "Second", SysAccount = "u2" };
            bll.Add(first);
            bll.Add(second);
            // Only first's SysAccount changes. second keeps "u2", and first's Name is left as it
            // was.
            bll.UpdateSysAccount(first.Id, "u1");
            Assert.Equal("u1", bll.GetModel(first.Id).SysAccount);
            Assert.Equal("u2", bll.GetModel(second.Id).SysAccount);
            Assert.Equal("First", bll.GetModel(first.Id).Name);
            // The person is found by SysAccount "u1", so only first is deleted.
            bll.DeleteUserByLoginCode("u1");
            Assert.False(bll.Exists(first.Id));
            Assert.True(bll.Exists(second.Id));
        }

        [Fact]
        public void ChosenColumnsOfMatchingPersons()
        {
            Bll_Tb_Pm_PersonList bll = new Bll_Tb_Pm_PersonList();
            bll.Add(Sample<Tb_Pm_PersonList>("Id"));
            bll.Add(new Tb_Pm_PersonList { Id = NewId(), Name = "Other" });
            // The first argument limits the columns and sets their order. The sample row has Name
            // "Name" and WorkSign "WorkSign", so only it matches.
            DataTable dt = bll.GetList("Name, WorkSign", "Name = 'Name'").Tables[0];
            Assert.Equal(new[] { "Name", "WorkSign" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "Name", "WorkSign" }, Assert.Single(dt.Rows.Cast<DataRow>()).ItemArray);
        }

        [Fact]
        public void ExtensionsWithTheirPerson()
        {
            Tb_Pm_PersonList person = new Tb_Pm_PersonList { Id = NewId(), Name = "Lee", DepName = "Works", WorkSign = "W7" };
            new Bll_Tb_Pm_PersonList().Add(person);
            Bll_Tb_Pm_PersonListExtend bll = new Bll_Tb_Pm_PersonListExtend();
            bll.Add(new Tb_Pm_PersonListExtend { PpId = NewId(), PId = person.Id, ProvidentFundAccount = "PF-1" });
            bll.Add(new Tb_Pm_PersonListExtend { PpId = NewId(), PId = NewId(), ProvidentFundAccount = "PF-2" });
            // Sorting by ProvidentFundAccount fixes the row order: PF-1 comes first, then PF-2.
            DataRow[] rows = bll.GetList_1824("").Tables[0].Select("", "ProvidentFundAccount");
            Assert.Equal(new object[] { "PF-1", "Lee", "Works", "W7" }, new[] { rows[0]["ProvidentFundAccount"], rows[0]["Name"], rows[0]["DepName"], rows[0]["WorkSign"] });
            // PF-2's PId matches no person, yet its row is still returned, with no Name, so
            // GetList_1824 keeps extensions that have no person.
            Assert.Equal(new object[] { "PF-2", DBNull.Value }, new[] { rows[1]["ProvidentFundAccount"], rows[1]["Name"] });
        }
    }
}
