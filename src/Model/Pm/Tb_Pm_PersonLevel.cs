namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonLevel: one row of table Tb_Pm_PersonLevel, key Id.
    /// </summary>
    public class Tb_Pm_PersonLevel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Sort { get; set; }
        public int? IsDelete { get; set; }
    }
}
