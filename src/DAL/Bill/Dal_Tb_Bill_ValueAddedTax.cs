using System.Data.SqlClient;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Bill
{
    /// <summary>
    /// 数据访问类Dal_Tb_Bill_ValueAddedTax: table Tb_Bill_ValueAddedTax, key Id.
    /// </summary>
    public class Dal_Tb_Bill_ValueAddedTax : DalBase<ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax>
    {
        public Dal_Tb_Bill_ValueAddedTax() : base("Tb_Bill_ValueAddedTax", "Id")
        {
        }

        /// <summary>
        /// 增加一条数据; rows receives the rows inserted.
        /// </summary>
        public void Add(ELBELIA.Model.Bill.Tb_Bill_ValueAddedTax model, out int rows)
        {
            rows = Add(model);
        }

        /// <summary>
        /// Inserts an invoice detail line.
        /// </summary>
        public void Add(global::Model.Bill.Tb_Bill_ValueAddedTaxDetail model)
        {
            Insert("Tb_Bill_ValueAddedTaxDetail", model);
        }

        /// <summary>
        /// Inserts a void record; rows receives the rows inserted.
        /// </summary>
        public void Add(global::Model.Bill.Tb_Bill_ValueAddedTaxDelete model, out int rows)
        {
            rows = Insert("Tb_Bill_ValueAddedTaxDelete", model);
        }

        /// <summary>
        /// 更新增值税申报的状态: column State of that invoice.
        /// </summary>
        public void UpdateVat(string Id, int state)
        {
            DbHelperSQL.ExecuteSql("UPDATE Tb_Bill_ValueAddedTax SET State=@State WHERE Id=@Id", new SqlParameter("@State", state), new SqlParameter("@Id", Id));
        }
    }
}
