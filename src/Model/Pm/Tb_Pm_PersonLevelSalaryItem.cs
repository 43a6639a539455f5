namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonLevelSalaryItem: one row of table Tb_Pm_PersonLevelSalaryItem, key Id.
    /// </summary>
    public class Tb_Pm_PersonLevelSalaryItem
    {
        public string Id { get; set; }
        public string PersonLevelId { get; set; }
        public string SalaryId { get; set; }
        public decimal? BaseValue { get; set; }
        public int? IsDelete { get; set; }
    }
}
