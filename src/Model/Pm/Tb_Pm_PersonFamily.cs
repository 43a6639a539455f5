/*
 * Holds one row of Tb_Pm_PersonFamily as plain properties with no behaviour. Pid is a field apart
 * from the key Id, and every field except IsDelete is a string.
 */
namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonFamily: one row of table Tb_Pm_PersonFamily, key Id.
    /// </summary>
    public class Tb_Pm_PersonFamily
    {
        public string Id { get; set; }
        public string Pid { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string PaperName { get; set; }
        public string PaperCode { get; set; }
        public string Occupation { get; set; }
        public string Company { get; set; }
        public string AttachFile { get; set; }
        public string Memo { get; set; }
        public string Relation { get; set; }
        public int? IsDelete { get; set; }
        public string Phone { get; set; }
    }
}
