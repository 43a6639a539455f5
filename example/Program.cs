/*
 * Runs the budget template business layer against the configured database. When that database has
 * no tables yet, the schema script beside the program is run first. It then adds two templates,
 * reads them back one at a time, lists them all, prints one page of two, and shows what comes back
 * for a key that was never added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ELBELIA.BLL.Budget;
using ELBELIA.DBUtility;
using ELBELIA.Model.Budget;

namespace ELBELIA.Example
{
    /// <summary>
    /// Adds, reads, lists and pages budget templates through the business layer, on the
    /// database that App.config names.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // A relative path in App.config is taken from the program's own folder.
            Environment.CurrentDirectory = AppContext.BaseDirectory;
            // Any table at all counts, so the script runs only on an empty database; a database
            // that already has tables is used as it is.
            if (!DbHelperSQL.Exists("SELECT COUNT(1) FROM sqlite_master WHERE type='table'"))
            {
                DbHelperSQL.ExecuteSql(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "ELBELIA.sql")));
                Console.WriteLine("New database: created from db/ELBELIA.sql");
            }

            Bll_Tb_Budget_Template bll = new Bll_Tb_Budget_Template();
            // Fresh GUID keys mean every run adds two more rows, so later lists and page counts
            // grow with each run.
            Tb_Budget_Template office = new Tb_Budget_Template { ID = Guid.NewGuid().ToString(), TemplateName = "Office costs", Sort = "1", CreateUser = "example", CreateDate = DateTime.Now, IsDelete = 0 };
            Tb_Budget_Template works = new Tb_Budget_Template { ID = Guid.NewGuid().ToString(), TemplateName = "Maintenance works", Sort = "2", CreateUser = "example", CreateDate = DateTime.Now, IsDelete = 0 };
            bll.Add(office);
            bll.Add(works);
            Console.WriteLine("Added: " + office.TemplateName + ", " + works.TemplateName);

            Console.WriteLine("GetModel:        " + Show(bll.GetModel(office.ID)));
            Console.WriteLine("GetModelByCache: " + Show(bll.GetModelByCache(works.ID)));

            List<Tb_Budget_Template> all = bll.GetModelList("");
            Console.WriteLine("GetModelList: " + all.Count + " templates");
            foreach (Tb_Budget_Template model in all)
            {
                Console.WriteLine("  " + Show(model));
            }

            int pageCount, counts;
            // No condition, page 1, two rows a page, ordered by CreateDate with sort flag 1, which
            // the label below prints as newest first.
            List<Tb_Budget_Template> page = bll.DataTableToList(bll.GetList(out pageCount, out counts, "", 1, 2, "CreateDate", 1).Tables[0]);
            Console.WriteLine("Page 1 of " + pageCount + " (" + counts + " templates, newest first, 2 a page):");
            foreach (Tb_Budget_Template model in page)
            {
                Console.WriteLine("  " + Show(model));
            }

            // A new GUID matches no stored ID, so Show prints whatever comes back for a missing
            // row, null included.
            Console.WriteLine("GetModel of an unknown Id: " + Show(bll.GetModel(Guid.NewGuid().ToString())));
        }

        private static string Show(Tb_Budget_Template model)
        {
            return model == null ? "null" : model.ID + "  " + model.TemplateName + "  sort " + model.Sort + "  created " + model.CreateDate;
        }
    }
}
