using System;

namespace Model.HI
{
    /// <summary>
    /// Tb_HI_PublicAreaSet: one row of table Tb_HI_PublicAreaSet, key Id.
    /// </summary>
    public class Tb_HI_PublicAreaSet
    {
        public string Id { get; set; }
        public string CommId { get; set; }
        public string AreaName { get; set; }
        public int? IsDelete { get; set; }
        public string AddPid { get; set; }
        public DateTime? AddDate { get; set; }
        public string DeletePid { get; set; }
        public DateTime? DeleteDate { get; set; }
    }
}
