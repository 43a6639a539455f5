/*
 * Row of Tb_HI_Dictionary: one name and code entry, grouped by the string DType and ordered by the
 * nullable int Sort, with add and delete audit fields.
 */
using System;

namespace ELBELIA.Model.HI
{
    /// <summary>
    /// Tb_HI_Dictionary: one row of table Tb_HI_Dictionary, key Id.
    /// </summary>
    public class Tb_HI_Dictionary
    {
        public string Id { get; set; }
        public string DType { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Sort is int?, so any ordering must give rows with a null Sort their own place.
        /// </summary>
        public int? Sort { get; set; }
        public int? IsDelete { get; set; }
        public string AddPid { get; set; }
        public DateTime? AddDate { get; set; }
        public string DeletePid { get; set; }
        public DateTime? DeleteDate { get; set; }
    }
}
