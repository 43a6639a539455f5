/*
 * Checks listing, paging, model lookup, model caching and row mapping on Bll_Tb_Budget_Template.
 * AddTemplates fills rows with TemplateName and Sort set to the same letter.
 */
using System;
using System.Data;
using System.Linq;
using ELBELIA.BLL.Budget;
using ELBELIA.Model.Budget;
using Xunit;

namespace ELBELIA.Tests
{
    /// <summary>
    /// The rules every table rests on, each checked once through one BLL class.
    /// </summary>
    public class DataLayerRulesTests : DbTest
    {
        private readonly Bll_Tb_Budget_Template bll = new Bll_Tb_Budget_Template();

        private void AddTemplates(params string[] names)
        {
            foreach (string name in names)
            {
                bll.Add(new Tb_Budget_Template { ID = NewId(), TemplateName = name, Sort = name });
            }
        }

        /// <summary>
        /// Reads TemplateName from the first table in row order, so the assertions check the order
        /// the query returned.
        /// </summary>
        private static string[] Names(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["TemplateName"].ToString()).ToArray();
        }

        [Fact]
        public void TopListKeepsOrderAndCountAndBlankWhereGivesAll()
        {
            AddTemplates("c", "a", "d", "b");
            // Stored as c, a, d, b. Top 2 by TemplateName DESC gives d, c, so both the row limit
            // and the sort hold. A blank where applies no filter.
            Assert.Equal(new[] { "d", "c" }, Names(bll.GetList(2, "", "TemplateName DESC")));
            Assert.Equal(new[] { "a", "b", "c" }, Names(bll.GetList(3, "TemplateName <> 'd'", "TemplateName")));
            Assert.Equal(4, bll.GetList("").Tables[0].Rows.Count);
            Assert.Equal(4, bll.GetAllList().Tables[0].Rows.Count);
            Assert.Equal(new[] { "b" }, Names(bll.GetList("TemplateName = 'b'")));
        }

        [Fact]
        public void PagingGivesCountsPageCountAndThePageInEitherDirection()
        {
            AddTemplates("a", "b", "c", "d", "e", "f", "g");
            int pageCount, counts;
            // With 7 rows, page 2 of size 3 ascending skips a, b, c and gives d, e, f, and 7/3
            // rounded up gives 3 pages. The last argument 1 reverses the order: the 6 rows b to g
            // at 4 per page give 2 pages, and page 2 descending is c, b.
            DataSet page = bll.GetList(out pageCount, out counts, "", 2, 3, "TemplateName", 0);
            Assert.Equal(7, counts);
            Assert.Equal(3, pageCount);
            Assert.Equal(new[] { "d", "e", "f" }, Names(page));
            page = bll.GetList(out pageCount, out counts, "TemplateName <> 'a'", 2, 4, "TemplateName", 1);
            Assert.Equal(6, counts);
            Assert.Equal(2, pageCount);
            Assert.Equal(new[] { "c", "b" }, Names(page));
        }

        [Fact]
        public void GetModelOfAMissingKeyGivesNull()
        {
            AddTemplates("a");
            Assert.Null(bll.GetModel(NewId()));
            Assert.False(bll.Exists(NewId()));
        }

        [Fact]
        public void GetModelByCacheServesTheStoredRecordWhileModelCacheMinutesRun()
        {
            SetAppSetting("ModelCache", "5");
            Tb_Budget_Template model = new Tb_Budget_Template { ID = NewId(), TemplateName = "before" };
            // The first lookup gives null, and that null is not kept, since the read after Add
            // finds the row. With ModelCache at 5 that hit is cached, so after Update the cache
            // still returns before while GetModel reads after.
            Assert.Null(bll.GetModelByCache(model.ID));
            bll.Add(model);
            Assert.Equal("before", bll.GetModelByCache(model.ID).TemplateName);
            model.TemplateName = "after";
            bll.Update(model);
            Assert.Equal("before", bll.GetModelByCache(model.ID).TemplateName);
            Assert.Equal("after", bll.GetModel(model.ID).TemplateName);
        }

        [Fact]
        public void GetModelByCacheReadsAfreshWhenModelCacheIsZero()
        {
            // With ModelCache at 0 each GetModelByCache reads the current row, so the update shows
            // at once.
            SetAppSetting("ModelCache", "0");
            Tb_Budget_Template model = new Tb_Budget_Template { ID = NewId(), TemplateName = "before" };
            bll.Add(model);
            Assert.Equal("before", bll.GetModelByCache(model.ID).TemplateName);
            model.TemplateName = "after";
            bll.Update(model);
            Assert.Equal("after", bll.GetModelByCache(model.ID).TemplateName);
        }

        [Fact]
        public void DataTableToListLeavesEmptyNumbersAndDatesUnset()
        {
            // A row stored with only ID and TemplateName maps back with null for the unset date
            // and number. The unset CreateUser comes back as an empty string, not null.
            bll.Add(new Tb_Budget_Template { ID = NewId(), TemplateName = "bare" });
            Tb_Budget_Template read = Assert.Single(bll.GetModelList(""));
            Assert.Null(read.CreateDate);
            Assert.Null(read.IsDelete);
            Assert.Equal("", read.CreateUser);
        }
    }
}
