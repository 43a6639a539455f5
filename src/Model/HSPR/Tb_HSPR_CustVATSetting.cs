namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// Tb_HSPR_CustVATSetting: one row of table Tb_HSPR_CustVATSetting, key VATCode.
    /// </summary>
    public class Tb_HSPR_CustVATSetting
    {
        public string VATCode { get; set; }
        public long? VATCustID { get; set; }
        public string VATName { get; set; }
        public string VATNumber { get; set; }
        public string VATAddLinkTel { get; set; }
        public string VATBankAccoutNumber { get; set; }
    }
}
