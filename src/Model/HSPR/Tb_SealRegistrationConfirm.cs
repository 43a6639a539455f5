using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// Tb_SealRegistrationConfirm: one row of table Tb_SealRegistrationConfirm, key ID.
    /// </summary>
    public class Tb_SealRegistrationConfirm
    {
        public string ID { get; set; }
        public string OrganId { get; set; }
        public string CommId { get; set; }
        public string ConfirmUserCode { get; set; }
        public DateTime? ConfirmDate { get; set; }
        public int? ConfirmState { get; set; }
        public int? OverduedDay { get; set; }
    }
}
