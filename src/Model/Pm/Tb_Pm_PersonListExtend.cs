/*
 * Holds one row of Tb_Pm_PersonListExtend as plain properties with no behaviour, keyed by PpId,
 * with PId as a field apart from that key. Only OPT, IsCertificate and the two dates are typed;
 * the insurance, fund and account fields are all strings.
 */
using System;

namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonListExtend: one row of table Tb_Pm_PersonListExtend, key PpId.
    /// </summary>
    public class Tb_Pm_PersonListExtend
    {
        public string PpId { get; set; }
        public string PId { get; set; }
        public decimal? OPT { get; set; }
        public string ContractSigningUnit { get; set; }
        public string SocialSecurityUnit { get; set; }
        public string SocialSecurityAccount { get; set; }
        public string ProvidentFundAccount { get; set; }
        /// <summary>
        /// DepositBase is a string, so any base amount taken from it must be parsed before
        /// arithmetic.
        /// </summary>
        public string DepositBase { get; set; }
        public string Medicaid { get; set; }
        public string MaternityInsurance { get; set; }
        public string InjuryInsurance { get; set; }
        public string UnemploymentInsurance { get; set; }
        public string SocialMedicalInsurance { get; set; }
        public string gsbxCompany { get; set; }
        public string zdjbbzCompany { get; set; }
        public string sybxCompany { get; set; }
        public string gjjjs { get; set; }
        public string AccumulationFundBuyPlace { get; set; }
        public string SocialSecurityBuyPlace { get; set; }
        public string BlacklistPerson { get; set; }
        public string UnitSocialSecurityNumber { get; set; }
        public string UnitRegistrationNumber { get; set; }
        public int? IsCertificate { get; set; }
        /// <summary>
        /// BlackAddTime, BlackAddUser and BlackAddBecouse are set apart from BlacklistPerson, and
        /// nothing here keeps them in step.
        /// </summary>
        public DateTime? BlackAddTime { get; set; }
        public string BlackAddUser { get; set; }
        public string BlackAddBecouse { get; set; }
        public string MilitaryService { get; set; }
        public string GraduationShcool { get; set; }
        public DateTime? GraduationDate { get; set; }
    }
}
