/*
 * Row of Tb_CM_BorrowManager for one borrowing record. It holds who borrows and for what, the
 * amount, payment and bank details, a state, the transaction, sponsor and refund steps each with a
 * time, and attached-file fields.
 */
using System;

namespace ELBELIA.Model.Cost
{
    /// <summary>
    /// Tb_CM_BorrowManager: one row of table Tb_CM_BorrowManager, key ID.
    /// </summary>
    public class Tb_CM_BorrowManager
    {
        public string ID { get; set; }
        public string BorrowNum { get; set; }
        public string CommId { get; set; }
        public string DepCode { get; set; }
        public string BorrowMan { get; set; }
        public string BorrowType { get; set; }
        public string BorrowTheme { get; set; }
        public string BorrowPurpose { get; set; }
        /// <summary>
        /// BorrowMoney is decimal? and BorrowMoneyBig is a separate string; the class does not
        /// derive one from the other, so whoever sets one sets the other.
        /// </summary>
        public decimal? BorrowMoney { get; set; }
        public string BorrowMoneyBig { get; set; }
        public string Remark { get; set; }
        public string State { get; set; }
        public string TransactionMan { get; set; }
        public DateTime? TransactionTime { get; set; }
        public string SponsorMan { get; set; }
        public DateTime? SponsorTime { get; set; }
        /// <summary>
        /// TransactionIs and RefundIs are strings rather than bool, so their flag values are
        /// whatever text the writer stores.
        /// </summary>
        public string TransactionIs { get; set; }
        public string PayType { get; set; }
        public string RefundIs { get; set; }
        public DateTime? RefundTime { get; set; }
        public string BankName { get; set; }
        public string Account { get; set; }
        public string AccountNum { get; set; }
        public int? IsDelete { get; set; }
        public string Accessory { get; set; }
        public string RefundType { get; set; }
        /// <summary>
        /// The HTML fragments are stored as plain strings; the class neither builds nor encodes
        /// them.
        /// </summary>
        public string AccessoryHtml { get; set; }
        public string FilesHtml { get; set; }
    }
}
