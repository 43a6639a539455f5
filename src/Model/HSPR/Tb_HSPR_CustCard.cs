/*
 * Row of Tb_HSPR_CustCard for one customer card record. It holds old and current card numbers and
 * states, card type and style, several dates, issuing and manager fields, a head image string and
 * an int? IsDelete.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// Tb_HSPR_CustCard: one row of table Tb_HSPR_CustCard, key Id.
    /// </summary>
    public class Tb_HSPR_CustCard
    {
        public string Id { get; set; }
        public string CustId { get; set; }
        public string HoldId { get; set; }
        /// <summary>
        /// The old and current number/state pairs sit side by side in one row; the class does not
        /// move values from one pair to the other.
        /// </summary>
        public string OldCardNum { get; set; }
        public string OldCardState { get; set; }
        public string CardType { get; set; }
        public string CardStyle { get; set; }
        public DateTime? CardDate { get; set; }
        public DateTime? ChargeDate { get; set; }
        public DateTime? MadeDate { get; set; }
        public string IsCardIssuing { get; set; }
        public DateTime? IssueDate { get; set; }
        public string CardNum { get; set; }
        public string CardState { get; set; }
        public string Managers { get; set; }
        public string Guarantor { get; set; }
        public string PropertyManagers { get; set; }
        public DateTime? PropertyIssueDate { get; set; }
        public string Memo { get; set; }
        public string HeadImg { get; set; }
        public int? IsDelete { get; set; }
    }
}
