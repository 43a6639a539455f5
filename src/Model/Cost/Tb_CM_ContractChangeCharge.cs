/*
 * Row of Tb_CM_ContractChangeCharge: one payment line under a change, with several string ids, a
 * pay month, amounts, a rate and a sort order.
 */
using System;

namespace ELBELIA.Model.Cost
{
    /// <summary>
    /// Tb_CM_ContractChangeCharge: one row of table Tb_CM_ContractChangeCharge, key CChargeId.
    /// </summary>
    public class Tb_CM_ContractChangeCharge
    {
        public string CChargeId { get; set; }
        public string ChangeId { get; set; }
        public string CId { get; set; }
        public string ChId { get; set; }
        public string CostId { get; set; }
        public string CsId { get; set; }
        public string PayMonth { get; set; }
        /// <summary>
        /// PayMoney and PayedMoney are separate decimal? values, and no remainder is derived from
        /// them here.
        /// </summary>
        public decimal? PayMoney { get; set; }
        public decimal? PayedMoney { get; set; }
        public DateTime? AddDate { get; set; }
        public string AddUser { get; set; }
        public string Statue { get; set; }
        public string Remark { get; set; }
        public int? IsDelete { get; set; }
        public int? Sort { get; set; }
        public decimal? Rate { get; set; }
    }
}
