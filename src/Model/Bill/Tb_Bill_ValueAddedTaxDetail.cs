/*
 * Plain row holder for Tb_Bill_ValueAddedTaxDetail, with a string key, a string VatId and nullable
 * numeric columns, and no behavior.
 */
namespace Model.Bill
{
    /// <summary>
    /// Tb_Bill_ValueAddedTaxDetail: one row of table Tb_Bill_ValueAddedTaxDetail, key Id.
    /// </summary>
    public class Tb_Bill_ValueAddedTaxDetail
    {
        public string Id { get; set; }
        public string VatId { get; set; }
        public int? xh { get; set; }
        public string spmc { get; set; }
        public string ggxh { get; set; }
        public string dw { get; set; }
        /// <summary>
        /// Quantities and amounts are decimal?, so a NULL stays null rather than becoming 0.
        /// </summary>
        public decimal? spsl { get; set; }
        public decimal? dj { get; set; }
        public decimal? je { get; set; }
        public decimal? sl { get; set; }
        public decimal? se { get; set; }
    }
}
