namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonRecord: one row of table Tb_Pm_PersonRecord, key Id.
    /// </summary>
    public class Tb_Pm_PersonRecord
    {
        public string Id { get; set; }
        public string PId { get; set; }
        public string PersonRecord { get; set; }
    }
}
