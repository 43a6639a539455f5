/*
 * Row of Tb_HSPR_ContractImplement: one period with begin, end, fee and due dates, a price, a
 * count and an amount, plus the initiate and audit steps.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// Tb_HSPR_ContractImplement: one row of table Tb_HSPR_ContractImplement, key IID.
    /// </summary>
    public class Tb_HSPR_ContractImplement
    {
        public string IID { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? FeeDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string Remark { get; set; }
        public decimal? ContPrice { get; set; }
        public decimal? ContNum { get; set; }
        /// <summary>
        /// Amount is stored on its own; the class does not multiply ContPrice by ContNum.
        /// </summary>
        public decimal? Amount { get; set; }
        public string CostID { get; set; }
        public DateTime? InitiateTime { get; set; }
        public string InittiateUserCode { get; set; }
        public string AuditState { get; set; }
        public string AuditUserCode { get; set; }
        public DateTime? AuditTime { get; set; }
    }
}
