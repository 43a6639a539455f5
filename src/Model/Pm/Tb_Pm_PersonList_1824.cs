namespace ELBELIA.Model.Pm
{
    /// <summary>
    /// Tb_Pm_PersonList_1824: a person of the 1824 version, stored in table Tb_Pm_PersonList, key Id.
    /// </summary>
    public class Tb_Pm_PersonList_1824 : Tb_Pm_PersonList
    {
    }
}
