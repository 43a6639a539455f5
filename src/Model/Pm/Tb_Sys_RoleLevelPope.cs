namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Sys_RoleLevelPope: one row of table Tb_Sys_RoleLevelPope, key Id.
    /// </summary>
    public class Tb_Sys_RoleLevelPope
    {
        public string Id { get; set; }
        public string RoleCode { get; set; }
        public string CLevelCode { get; set; }
    }
}
