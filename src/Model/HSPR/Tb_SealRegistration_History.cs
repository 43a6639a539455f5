/*
 * Row of Tb_SealRegistration_History. It repeats every Tb_SR_SealRegistration property in the same
 * order and with the same types, then adds borrow details, an update id and name, and record and
 * operator fields. Nothing here copies a registration into a history row. A field added to
 * Tb_SR_SealRegistration therefore has no counterpart here until it is added to this class as
 * well.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// Tb_SealRegistration_History: one row of table Tb_SealRegistration_History, key Id.
    /// </summary>
    public class Tb_SealRegistration_History
    {
        /// <summary>
        /// Id is this history row's own key; SRID further down is a separate string of the same
        /// type as the registration Id.
        /// </summary>
        public string Id { get; set; }
        public string OrganId { get; set; }
        public string CommId { get; set; }
        public string SealName { get; set; }
        public string Type { get; set; }
        public string Property { get; set; }
        public string Status { get; set; }
        public string RecordsStatus { get; set; }
        public DateTime? BeginTime { get; set; }
        public string CustodyDepartment { get; set; }
        public string CustodyMan { get; set; }
        public string ContactPhone { get; set; }
        public string BIPOdd { get; set; }
        public string Remark { get; set; }
        public string FileURL { get; set; }
        public string FileURLName { get; set; }
        public string SignInPath { get; set; }
        public string SignInPathName { get; set; }
        public string RecordPath { get; set; }
        public string RecordPathName { get; set; }
        public string SealNumber { get; set; }
        public string OldSealNumber { get; set; }
        public DateTime? ScrapDateTime { get; set; }
        public bool? IsHandOver { get; set; }
        public string BIPDestroyOdd { get; set; }
        public string DestroyTableFileName { get; set; }
        public string DestroyTableFilePath { get; set; }
        public string DestroyProveFileName { get; set; }
        public string DestroyProveFilePath { get; set; }
        public bool? IsDelete { get; set; }
        public string ConfirmUserCode { get; set; }
        public DateTime? ConfirmDate { get; set; }
        public int? ConfirmState { get; set; }
        public bool? IsBorrow { get; set; }
        public string ConfirmUserCodeName { get; set; }
        public string IsBorrowName { get; set; }
        public string IsDeleteName { get; set; }
        public string IsHandOverName { get; set; }
        public string OrganName { get; set; }
        public string CommName { get; set; }
        public string StatusName { get; set; }
        public string RecordName { get; set; }
        public string TypeName { get; set; }
        public string PropertyName { get; set; }
        /// <summary>
        /// From SRID on, the properties exist only in the history class.
        /// </summary>
        public string SRID { get; set; }
        /// <summary>
        /// BorrowType is int?, and BorrowTypeName is its separate display string.
        /// </summary>
        public int? BorrowType { get; set; }
        public string BorrowTypeName { get; set; }
        public string BorrowDepartment { get; set; }
        public string BorrowDepartmentName { get; set; }
        public string BorrowPeople { get; set; }
        public string BorrowPeopleName { get; set; }
        public string BIPBorrowOdd { get; set; }
        public string Contact { get; set; }
        /// <summary>
        /// DateOfLanDate, ExpectedReturnDate and ActualReturnDate are independent DateTime? values,
        /// and no order among them is checked here.
        /// </summary>
        public DateTime? DateOfLanDate { get; set; }
        public DateTime? ExpectedReturnDate { get; set; }
        public DateTime? ActualReturnDate { get; set; }
        public string BorrowRemark { get; set; }
        public string UpID { get; set; }
        public string UpdateOptName { get; set; }
        public string RecordID { get; set; }
        /// <summary>
        /// RecordDate and the OptUser pair sit beside RecordID; the class does not stamp them
        /// itself.
        /// </summary>
        public DateTime? RecordDate { get; set; }
        public string OptUserID { get; set; }
        public string OptUserName { get; set; }
    }
}
