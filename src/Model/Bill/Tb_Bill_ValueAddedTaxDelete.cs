using System;

namespace Model.Bill
{
    /// <summary>
    /// Tb_Bill_ValueAddedTaxDelete: one row of table Tb_Bill_ValueAddedTaxDelete, key Id.
    /// </summary>
    public class Tb_Bill_ValueAddedTaxDelete
    {
        public string Id { get; set; }
        public string VatId { get; set; }
        public string fplxdm { get; set; }
        public string fpdm { get; set; }
        public string fphm { get; set; }
        public string zfr { get; set; }
        public DateTime? zfrq { get; set; }
    }
}
