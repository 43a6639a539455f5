/*
 * Plain data holder for one row of Tb_Bill_ValueAddedTax, with a string key, nullable int and
 * decimal columns, and string columns, and no behavior. Most properties map to a column of the
 * same name. The ten F_ properties carry Column attributes, so they map to columns whose names
 * begin with an underscore. Nullable types let a database NULL arrive as null rather than as a
 * default zero.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ELBELIA.Model.Bill
{
    /// <summary>
    /// Tb_Bill_ValueAddedTax: one row of table Tb_Bill_ValueAddedTax, key Id.
    /// </summary>
    public class Tb_Bill_ValueAddedTax
    {
        /// <summary>
        /// String key that nothing in the class generates or checks, so its value comes from
        /// whoever fills the object.
        /// </summary>
        public string Id { get; set; }
        public int? CommID { get; set; }
        public int? yylxdm { get; set; }
        public string skpbh { get; set; }
        public string skpkl { get; set; }
        public string keypwd { get; set; }
        public string fplxdm { get; set; }
        public int? kplx { get; set; }
        public string tspz { get; set; }
        public string xhdwsbh { get; set; }
        public string xhdwmc { get; set; }
        public string xhdwdzdh { get; set; }
        public string xhdwyhzh { get; set; }
        public string ghdwsbh { get; set; }
        public string ghdwmc { get; set; }
        public string ghdwdzdh { get; set; }
        public string ghdwyhzh { get; set; }
        public int? fyxm { get; set; }
        public int? fphxz { get; set; }
        public decimal? hjje { get; set; }
        public decimal? hjse { get; set; }
        public decimal? jshj { get; set; }
        public string bz { get; set; }
        public string skr { get; set; }
        public string fhr { get; set; }
        public string kpr { get; set; }
        public string jmbbh { get; set; }
        public string zyspmc { get; set; }
        public string spsm { get; set; }
        public string qdbz { get; set; }
        public string ssyf { get; set; }
        public string kpjh { get; set; }
        public string tzdbh { get; set; }
        public string yfpdm { get; set; }
        public string yfphm { get; set; }
        public string qmcs { get; set; }
        /// <summary>
        /// Maps to column _yylxdm, a column separate from yylxdm above; both are int? here.
        /// </summary>
        [Column("_yylxdm")]
        public int? F_yylxdm { get; set; }
        /// <summary>
        /// F_fplxdm is int? while fplxdm is string, so the two columns are not read into the same
        /// type.
        /// </summary>
        [Column("_fplxdm")]
        public int? F_fplxdm { get; set; }
        [Column("_fpdm")]
        public string F_fpdm { get; set; }
        [Column("_fphm")]
        public string F_fphm { get; set; }
        [Column("_kprq")]
        public string F_kprq { get; set; }
        /// <summary>
        /// Decimal, like hjje, holds exact base-ten amounts with no binary rounding.
        /// </summary>
        [Column("_hjje")]
        public decimal? F_hjje { get; set; }
        [Column("_skm")]
        public string F_skm { get; set; }
        [Column("_jym")]
        public string F_jym { get; set; }
        [Column("_returncode")]
        public string F_returncode { get; set; }
        [Column("_returnmsg")]
        public string F_returnmsg { get; set; }
    }
}
