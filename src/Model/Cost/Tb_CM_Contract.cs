/*
 * Row of Tb_CM_Contract holding one contract's parties, supplier, period, money amounts, page and
 * file counts, its start, signing and closing steps, and several int? status flags. The class has
 * no behavior, so it checks no relation among the date fields or among the money fields.
 */
using System;

namespace ELBELIA.Model.Cost
{
    /// <summary>
    /// Tb_CM_Contract: one row of table Tb_CM_Contract, key CId.
    /// </summary>
    public class Tb_CM_Contract
    {
        /// <summary>
        /// String key; Tb_CM_ContractChange and Tb_CM_ContractChangeCharge each carry a CId of the
        /// same string type.
        /// </summary>
        public string CId { get; set; }
        public string CommId { get; set; }
        public string DepCode { get; set; }
        public string Principal { get; set; }
        public string ContractName { get; set; }
        public string ContractCategory { get; set; }
        public string ContractType { get; set; }
        public string SignedType { get; set; }
        public string SupplierId { get; set; }
        public string LinkMan { get; set; }
        public string LinkTel { get; set; }
        /// <summary>
        /// This flag and IsUpdate through IsClose are int?, so null differs from 0.
        /// </summary>
        public int? IsStrategySupplier { get; set; }
        public string StrategySupplierNo { get; set; }
        public string OtherUnit { get; set; }
        /// <summary>
        /// ContractPeriod is a string kept beside the ContractBegin and ContractEnd dates; neither
        /// is computed from the other.
        /// </summary>
        public string ContractPeriod { get; set; }
        public DateTime? ContractBegin { get; set; }
        public DateTime? ContractEnd { get; set; }
        public string ContractContent { get; set; }
        public string ContractDesc { get; set; }
        public string ContractSource { get; set; }
        public string SourceEditContent { get; set; }
        public string SourceEditReason { get; set; }
        public decimal? PriorPeriodMoney { get; set; }
        /// <summary>
        /// Amounts are decimal? for exact values; ContractPayedMoney is stored and is not summed
        /// from payments here.
        /// </summary>
        public decimal? ContractMoney { get; set; }
        public decimal? ContractPayedMoney { get; set; }
        public decimal? MarginMoney { get; set; }
        public decimal? PenaltyMoneh { get; set; }
        public string PayType { get; set; }
        public int? ContractNum { get; set; }
        public int? ContractPages { get; set; }
        public int? FilesNum { get; set; }
        public string ReviewLimit { get; set; }
        public string Remark { get; set; }
        public string StartPerson { get; set; }
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// State is held as a string in a property named Statue, the same name the change and
        /// charge rows use.
        /// </summary>
        public string Statue { get; set; }
        public string ContractNo { get; set; }
        public string SignPerson { get; set; }
        public DateTime? SignTime { get; set; }
        public int? IsUpdate { get; set; }
        public int? IsPastDue { get; set; }
        public int? IsEnd { get; set; }
        public int? IsSettleAccounts { get; set; }
        public int? IsClose { get; set; }
        public string ClosePerson { get; set; }
        public DateTime? CloseTime { get; set; }
        public string CloseReason { get; set; }
        public int? IsDelete { get; set; }
        /// <summary>
        /// SupplierName sits next to SupplierId, and the class does not keep the two in step.
        /// </summary>
        public string SupplierName { get; set; }
        public string UnifyContractNo { get; set; }
        public string ResultDescription { get; set; }
        public int? IsSend { get; set; }
        public string PayDepCode { get; set; }
        public string ContractUnit { get; set; }
    }
}
