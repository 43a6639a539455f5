/*
 * Row of Tb_CM_ContractChange that records one change to a contract. It holds Before and After
 * values for the period, begin and end dates, money, margin, penalty and pay type, plus who
 * started the change and its state.
 */
using System;

namespace ELBELIA.Model.Cost
{
    /// <summary>
    /// Tb_CM_ContractChange: one row of table Tb_CM_ContractChange, key ChangeId.
    /// </summary>
    public class Tb_CM_ContractChange
    {
        public string ChangeId { get; set; }
        public string CId { get; set; }
        /// <summary>
        /// ContractName repeats a contract field in this row, so it can drift from the contract row
        /// if either one is edited.
        /// </summary>
        public string ContractName { get; set; }
        public string CommId { get; set; }
        public string DepCode { get; set; }
        public string Principal { get; set; }
        public string ChangeType { get; set; }
        public string ChangeRemark { get; set; }
        /// <summary>
        /// Each changed field appears as a Before/After pair; nothing here checks that the two
        /// differ or copies the After value back to the contract.
        /// </summary>
        public string BeforeContractPeriod { get; set; }
        public string AfterContractPeriod { get; set; }
        public DateTime? BeforeContractBegin { get; set; }
        public DateTime? AfterContractBegin { get; set; }
        public DateTime? BeforeContractEnd { get; set; }
        public DateTime? AfterContractEnd { get; set; }
        public decimal? BeforeContractMoney { get; set; }
        public decimal? AfterContractMoney { get; set; }
        public decimal? BeforeMargin { get; set; }
        public decimal? AfterMargin { get; set; }
        public decimal? BeforePenalty { get; set; }
        public decimal? AfterPenalty { get; set; }
        public string BeforePayType { get; set; }
        public string AfterPayType { get; set; }
        public string StartPerson { get; set; }
        public DateTime? StartTime { get; set; }
        public string Statue { get; set; }
        public int? IsDelete { get; set; }
        public string Remark { get; set; }
    }
}
