/*
 * Holds one row of Tb_Pm_PersonList as plain properties with no behaviour; Tb_Pm_PersonList_1824
 * derives from it without adding members, so any property added here also appears there. Types
 * follow the field, not its meaning: Birthday and GraduateTime are strings while most other dates
 * are DateTime?, and Height, Weight and DiscountNum are strings beside int? and decimal? counts.
 * Yes/no fields such as IsMarry, IsLock and IsStopSalary are strings, while IsDelete is an int?.
 */
using System;

namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonList: one row of table Tb_Pm_PersonList, key Id.
    /// </summary>
    public class Tb_Pm_PersonList
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        /// <summary>
        /// Birthday is text, not a date, so age or range filters on it need a parse or depend on
        /// text order.
        /// </summary>
        public string Birthday { get; set; }
        public string IsMarry { get; set; }
        public string Political { get; set; }
        public string Nation { get; set; }
        public string NativePlace { get; set; }
        public string Education { get; set; }
        public string Degree { get; set; }
        public string Professional { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Borough { get; set; }
        public string Addr { get; set; }
        public string Email { get; set; }
        public string PaperType { get; set; }
        public string PaperCode { get; set; }
        public string PersonType { get; set; }
        public string AccountNature { get; set; }
        public DateTime? PaperValidDate { get; set; }
        public string FamilyTel { get; set; }
        public string MobilePhone { get; set; }
        public string ContactUser { get; set; }
        public string ContactTel { get; set; }
        public string AccountAddress { get; set; }
        public string LivingAddress { get; set; }
        public string BankAccount { get; set; }
        /// <summary>
        /// DepCode and RoleCode sit apart from DepName and RoleName further down, and nothing here
        /// keeps each code and its name in step.
        /// </summary>
        public string DepCode { get; set; }
        public string RoleCode { get; set; }
        public string PersonLevelCode { get; set; }
        public string WorkSign { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        /// <summary>
        /// ContractYears is stored on its own and is not derived from ContractStartDate and
        /// ContractEndDate in this class.
        /// </summary>
        public int? ContractYears { get; set; }
        public string Experience { get; set; }
        public string Memo { get; set; }
        public string Img { get; set; }
        public string PersonState { get; set; }
        public string Height { get; set; }
        public string Weight { get; set; }
        public string BloodType { get; set; }
        public string LeftEye { get; set; }
        public string RightEye { get; set; }
        public string MedicalHistory { get; set; }
        public string FamilyMedicalHistory { get; set; }
        public string GraduateSchool { get; set; }
        public string GraduateTime { get; set; }
        public string Mandarin { get; set; }
        public string ForeignLanguage { get; set; }
        public string IsDriving { get; set; }
        public string IsDiscount { get; set; }
        public string DiscountNum { get; set; }
        public string IsLabourUnion { get; set; }
        public DateTime? WorkStartDate { get; set; }
        public string LevelCode { get; set; }
        public string IsLock { get; set; }
        public string IsSalary { get; set; }
        public string RecommendUser { get; set; }
        public string RecruitDepart { get; set; }
        public string RecruitRole { get; set; }
        public string RecruitSalary { get; set; }
        public string RoleBond { get; set; }
        public string RecruitWay { get; set; }
        /// <summary>
        /// RecruitDate, EntryDate, FormalDate and the dimission dates are independent nullable
        /// values; nothing here enforces an order between them.
        /// </summary>
        public DateTime? RecruitDate { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? FormalDate { get; set; }
        public DateTime? DimissionDate { get; set; }
        public DateTime? EndCheckDate { get; set; }
        public DateTime? WorkDimissionDate { get; set; }
        public string IsStopSalary { get; set; }
        public string RecruitType { get; set; }
        public string DimissionType { get; set; }
        public string DimissionReason { get; set; }
        public int? TrialDays { get; set; }
        public string IsRole { get; set; }
        public string SalaryTemplateCode { get; set; }
        /// <summary>
        /// IsDelete is an int?, unlike the string flags above, so a test on it compares numbers,
        /// not text.
        /// </summary>
        public int? IsDelete { get; set; }
        public string Qualifications { get; set; }
        public string Occupation { get; set; }
        public string DepName { get; set; }
        public string RoleName { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// CommID is an int?, while DepCode and the other codes are strings.
        /// </summary>
        public int? CommID { get; set; }
        public string UserSource { get; set; }
        public DateTime? JoinDate { get; set; }
        public string SysAccount { get; set; }
        public string BackType { get; set; }
        public DateTime? PredictEntryDate { get; set; }
        public DateTime? PredictFormalDate { get; set; }
        public string FileList { get; set; }
        public DateTime? EffectDate { get; set; }
        public string EducationProfessional { get; set; }
        public string DegreeProfessional { get; set; }
        public DateTime? AddDate { get; set; }
        public string SalaryDepCode { get; set; }
        public DateTime? SocialSecurityDate { get; set; }
        /// <summary>
        /// SocialSecurityBeforNum and SocialSecurityNum are separate nullable ints; neither is
        /// computed from SocialSecurityDate here.
        /// </summary>
        public int? SocialSecurityBeforNum { get; set; }
        public int? SocialSecurityNum { get; set; }
        /// <summary>
        /// Performance is a decimal?, so an empty column can stay null instead of 0.
        /// </summary>
        public decimal? Performance { get; set; }
    }
}
