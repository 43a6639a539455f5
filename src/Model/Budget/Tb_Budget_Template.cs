using System;

namespace ELBELIA.Model.Budget
{
    /// <summary>
    /// Tb_Budget_Template: one row of table Tb_Budget_Template, key ID.
    /// </summary>
    public class Tb_Budget_Template
    {
        public string ID { get; set; }
        public string TemplateName { get; set; }
        public string Sort { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public int? IsDelete { get; set; }
    }
}
