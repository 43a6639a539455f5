namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_OtherInfo: one row of table Tb_Pm_OtherInfo, key Id.
    /// </summary>
    public class Tb_Pm_OtherInfo
    {
        public string Id { get; set; }
        public string Pid { get; set; }
        public string Name { get; set; }
        public string Explain { get; set; }
        public string AttachFile { get; set; }
        public string Memo { get; set; }
        public int? IsDelete { get; set; }
    }
}
