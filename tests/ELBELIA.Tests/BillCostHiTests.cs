/*
 * Runs the bill, contract and house-inspection business classes against the database set up by
 * DbTest. Several tests use the shared AddReadUpdateDelete round trip, passing a key name, a field
 * to change and its new value. The others assert on raw rows read back with Row. In those rows
 * integer columns come back as long, and a missing row gives null.
 */
using System;
using System.Data;
using System.Linq;
using BLL.HI;
using ELBELIA.BLL.Bill;
using ELBELIA.BLL.Cost;
using ELBELIA.BLL.HI;
using ELBELIA.Model.Bill;
using ELBELIA.Model.Cost;
using ELBELIA.Model.HI;
using Xunit;

namespace ELBELIA.Tests
{
    public class BillCostHiTests : DbTest
    {
        /// <summary>
        /// A fixed day, so a date written and then read back can be compared exactly.
        /// </summary>
        private static readonly DateTime Today = new DateTime(2026, 12, 13);

        [Fact]
        public void VatInvoices()
        {
            // Add, Exists, GetModel, GetModelList, Update and Delete are called by hand here.
            // Assert.Single on GetModelList("") means this test relies on the table holding no
            // other invoices.
            Bll_Tb_Bill_ValueAddedTax bll = new Bll_Tb_Bill_ValueAddedTax();
            Tb_Bill_ValueAddedTax model = Sample<Tb_Bill_ValueAddedTax>("Id");
            int rows;
            bll.Add(model, out rows);
            Assert.Equal(1, rows);
            Assert.True(bll.Exists(model.Id));
            AssertSameFields(model, bll.GetModel(model.Id));
            AssertSameFields(model, Assert.Single(bll.GetModelList("")));
            model.F_hjje = 88.5m;
            bll.Update(model);
            Assert.Equal(88.5m, bll.GetModel(model.Id).F_hjje);
            bll.Delete(model.Id);
            Assert.False(bll.Exists(model.Id));
        }

        [Fact]
        public void InvoiceDetailLines()
        {
            // Detail lines go through an Add overload of the invoice BLL rather than a class of
            // their own. The row check expects the sample to carry each string column's own name
            // as its value, here spmc, and 12.5 in je.
            global::Model.Bill.Tb_Bill_ValueAddedTaxDetail detail = Sample<global::Model.Bill.Tb_Bill_ValueAddedTaxDetail>("Id");
            new Bll_Tb_Bill_ValueAddedTax().Add(detail);
            DataRow row = Row("Tb_Bill_ValueAddedTaxDetail", detail.Id);
            Assert.Equal("spmc", row["spmc"]);
            Assert.Equal(12.5, Convert.ToDouble(row["je"]));
        }

        [Fact]
        public void VoidRecords()
        {
            // Void records also use an Add overload of the invoice BLL, which reports the affected
            // rows through its out parameter.
            global::Model.Bill.Tb_Bill_ValueAddedTaxDelete record = Sample<global::Model.Bill.Tb_Bill_ValueAddedTaxDelete>("Id");
            int rows;
            new Bll_Tb_Bill_ValueAddedTax().Add(record, out rows);
            Assert.Equal(1, rows);
            Assert.Equal("zfr", Row("Tb_Bill_ValueAddedTaxDelete", record.Id)["zfr"]);
        }

        [Fact]
        public void InvoiceStateOfThatInvoiceOnly()
        {
            Bll_Tb_Bill_ValueAddedTax bll = new Bll_Tb_Bill_ValueAddedTax();
            int rows;
            // Two invoices are stored so that UpdateVat on the first can be shown to leave the
            // second's State null; State reads back as a long, hence 2L.
            Tb_Bill_ValueAddedTax first = new Tb_Bill_ValueAddedTax { Id = NewId() }, second = new Tb_Bill_ValueAddedTax { Id = NewId() };
            bll.Add(first, out rows);
            bll.Add(second, out rows);
            bll.UpdateVat(first.Id, 2);
            Assert.Equal(2L, Row("Tb_Bill_ValueAddedTax", first.Id)["State"]);
            Assert.Equal(DBNull.Value, Row("Tb_Bill_ValueAddedTax", second.Id)["State"]);
        }

        [Fact]
        public void BorrowingRequests()
        {
            AddReadUpdateDelete(new Bll_Tb_CM_BorrowManager(), Sample<Tb_CM_BorrowManager>("ID"), "ID", "BorrowMoney", 2000m, paged: true);
        }

        [Fact]
        public void BorrowingAttachmentsComeFromTheView()
        {
            Bll_Tb_CM_BorrowManager bll = new Bll_Tb_CM_BorrowManager();
            Tb_CM_BorrowManager model = Sample<Tb_CM_BorrowManager>("ID");
            bll.Add(model);
            // Both the columns and the single row must match exactly, in this order: the key, then
            // four columns whose values equal their own names. An unknown key and a null key both
            // give an empty table rather than an exception.
            DataTable files = bll.Sel_BorrowManager_File(model.ID);
            Assert.Equal(new[] { "ID", "BorrowNum", "Accessory", "AccessoryHtml", "FilesHtml" }, files.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { model.ID, "BorrowNum", "Accessory", "AccessoryHtml", "FilesHtml" }, Assert.Single(files.Rows.Cast<DataRow>()).ItemArray);
            Assert.Empty(bll.Sel_BorrowManager_File(NewId()).Rows);
            Assert.Empty(bll.Sel_BorrowManager_File(null).Rows);
        }

        [Fact]
        public void Contracts()
        {
            AddReadUpdateDelete(new Bll_Tb_CM_Contract(), Sample<Tb_CM_Contract>("CId"), "CId", "ContractEnd", (DateTime?)Today);
        }

        [Fact]
        public void ContractChanges()
        {
            AddReadUpdateDelete(new Bll_Tb_CM_ContractChange(), Sample<Tb_CM_ContractChange>("ChangeId"), "ChangeId", "AfterContractMoney", 150000m);
        }

        [Fact]
        public void ContractChangeCharges()
        {
            AddReadUpdateDelete(new Bll_Tb_CM_ContractChangeCharge(), Sample<Tb_CM_ContractChangeCharge>("CChargeId"), "CChargeId", "Sort", 7);
        }

        [Fact]
        public void Dictionary()
        {
            AddReadUpdateDelete(new Bll_Tb_HI_Dictionary(), Sample<Tb_HI_Dictionary>("Id"), "Id", "Name", "Kitchen", paged: true);
        }

        [Fact]
        public void RoomSearchGivesMatchingRoomsInCommBuildRoomOrder()
        {
            Bll_Tb_HI_CheckRoomDefinition rooms = new Bll_Tb_HI_CheckRoomDefinition();
            // Five rooms are added in scrambled order, and the filter drops c3. The expected
            // c1b1r1, c1b1r2, c1b2r1, c2b1r1 shows RoomSeach sorts by CommId, then BuildSign, then
            // RoomSign. RoomSeach is called on the dictionary BLL, yet it reads rooms added
            // through Bll_Tb_HI_CheckRoomDefinition.
            foreach (string[] room in new[] { new[] { "c2", "b1", "r1" }, new[] { "c1", "b2", "r1" }, new[] { "c1", "b1", "r2" }, new[] { "c1", "b1", "r1" }, new[] { "c3", "b1", "r1" } })
            {
                rooms.Add(new global::Model.HI.Tb_HI_CheckRoomDefinition { Id = NewId(), CommId = room[0], BuildSign = room[1], RoomSign = room[2] });
            }
            DataSet found = new Bll_Tb_HI_Dictionary().RoomSeach("CommId <> 'c3'");
            Assert.Equal(new[] { "c1b1r1", "c1b1r2", "c1b2r1", "c2b1r1" },
                found.Tables[0].Rows.Cast<DataRow>().Select(r => "" + r["CommId"] + r["BuildSign"] + r["RoomSign"]));
        }

        [Fact]
        public void RoomDefinitionsAreMarkedDeletedAndKept()
        {
            Bll_Tb_HI_CheckRoomDefinition bll = new Bll_Tb_HI_CheckRoomDefinition();
            global::Model.HI.Tb_HI_CheckRoomDefinition model = new global::Model.HI.Tb_HI_CheckRoomDefinition { Id = NewId(), RoomSign = "101", IsDelete = 0 };
            bll.Add(model);
            model.RoomSign = "102";
            bll.Update(model);
            Assert.Equal("102", Row("Tb_HI_CheckRoomDefinition", model.Id)["RoomSign"]);
            // Del marks the row rather than removing it. IsDelete becomes 1, DeletePid and
            // DeleteDate are written from the model, and RoomSign keeps the value from the earlier
            // Update.
            model.DeletePid = "admin";
            model.DeleteDate = Today;
            bll.Del(model);
            DataRow row = Row("Tb_HI_CheckRoomDefinition", model.Id);
            Assert.Equal(1L, row["IsDelete"]);
            Assert.Equal("admin", row["DeletePid"]);
            Assert.Equal(Today, DateTime.Parse(row["DeleteDate"].ToString()));
            Assert.Equal("102", row["RoomSign"]);
        }

        [Fact]
        public void RoomProblemsDeleteTellsWhetherARecordWasFound()
        {
            Bll_Tb_HI_CheckRoomProblem bll = new Bll_Tb_HI_CheckRoomProblem();
            global::Model.HI.Tb_HI_CheckRoomProblem model = new global::Model.HI.Tb_HI_CheckRoomProblem { Id = NewId(), Problem = "leak" };
            bll.Add(model);
            model.Problem = "crack";
            bll.Update(model);
            Assert.Equal("crack", Row("Tb_HI_CheckRoomProblem", model.Id)["Problem"]);
            model.DeletePid = "admin";
            // Del returns the number of rows it marked: 1 for the stored problem and 0 for a fresh
            // key that was never added.
            Assert.Equal(1, bll.Del(model));
            Assert.Equal(1L, Row("Tb_HI_CheckRoomProblem", model.Id)["IsDelete"]);
            Assert.Equal(0, bll.Del(new global::Model.HI.Tb_HI_CheckRoomProblem { Id = NewId() }));
        }

        [Fact]
        public void PublicAreasAddEditOrNothing()
        {
            Bll_Tb_HI_PublicAreaSet bll = new Bll_Tb_HI_PublicAreaSet();
            global::Model.HI.Tb_HI_PublicAreaSet model = new global::Model.HI.Tb_HI_PublicAreaSet { Id = NewId(), AreaName = "Lobby" };
            // AddOrUpdate acts only on the exact words add and edit. With save nothing changes,
            // whether the row exists (AreaName stays Garden) or not (no row is created).
            bll.AddOrUpdate(model, "add");
            Assert.Equal("Lobby", Row("Tb_HI_PublicAreaSet", model.Id)["AreaName"]);
            model.AreaName = "Garden";
            bll.AddOrUpdate(model, "edit");
            Assert.Equal("Garden", Row("Tb_HI_PublicAreaSet", model.Id)["AreaName"]);
            model.AreaName = "Roof";
            bll.AddOrUpdate(model, "save");
            Assert.Equal("Garden", Row("Tb_HI_PublicAreaSet", model.Id)["AreaName"]);
            string otherId = NewId();
            bll.AddOrUpdate(new global::Model.HI.Tb_HI_PublicAreaSet { Id = otherId }, "save");
            Assert.Null(Row("Tb_HI_PublicAreaSet", otherId));
            // Del here also marks the row, setting IsDelete to 1 and keeping it.
            bll.Del(model);
            Assert.Equal(1L, Row("Tb_HI_PublicAreaSet", model.Id)["IsDelete"]);
        }
    }
}
