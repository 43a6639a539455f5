/*
 * Row of Tb_HI_CheckRoomProblem: one problem text and type under the string DefinitionId, with the
 * same add and delete audit fields as the definition row.
 */
using System;

namespace Model.HI
{
    /// <summary>
    /// Tb_HI_CheckRoomProblem: one row of table Tb_HI_CheckRoomProblem, key Id.
    /// </summary>
    public class Tb_HI_CheckRoomProblem
    {
        public string Id { get; set; }
        public string DefinitionId { get; set; }
        public string ProblemType { get; set; }
        public string Problem { get; set; }
        public int? IsDelete { get; set; }
        public string AddPid { get; set; }
        public DateTime? AddDate { get; set; }
        public string DeletePid { get; set; }
        public DateTime? DeleteDate { get; set; }
    }
}
