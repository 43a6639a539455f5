/*
 * Row of Tb_HSPR_ContractInfo holding a contract's two parties and its scope, an area figure and a
 * charge figure for each property kind, three dates and a damages amount. All amounts are
 * decimal?.
 */
using System;

namespace ELBELIA.Model.HSPR
{
    /// <summary>
    /// Tb_HSPR_ContractInfo: one row of table Tb_HSPR_ContractInfo, key ContractID.
    /// </summary>
    public class Tb_HSPR_ContractInfo
    {
        public string ContractID { get; set; }
        public string PartyA { get; set; }
        public string PartyB { get; set; }
        public string ManageScope { get; set; }
        /// <summary>
        /// TotalManageArea is stored and is not summed from the per-kind areas below, so nothing
        /// here keeps them consistent.
        /// </summary>
        public decimal? TotalManageArea { get; set; }
        /// <summary>
        /// Areas and charges form parallel lists in the same kind order, but the names do not
        /// always match: the first area is LadderHouseArea, while the first charge is
        /// StepVillaCharges.
        /// </summary>
        public decimal? LadderHouseArea { get; set; }
        public decimal? ElevatorVillaArea { get; set; }
        public decimal? FamilyVillasArea { get; set; }
        public decimal? TownHouseArea { get; set; }
        public decimal? ThreeSpellVillaArea { get; set; }
        public decimal? FourSpellVillaArea { get; set; }
        public decimal? ApartmentArea { get; set; }
        public decimal? GardenArea { get; set; }
        public decimal? BasementArea { get; set; }
        public decimal? ShopsArea { get; set; }
        public decimal? ClubArea { get; set; }
        public decimal? OfficeBuildeArea { get; set; }
        public decimal? SchoolArea { get; set; }
        public decimal? UndergroundParkeArea { get; set; }
        public decimal? OpenParkeArea { get; set; }
        public decimal? ManageRoomArea { get; set; }
        public decimal? OtherArea { get; set; }
        /// <summary>
        /// The three dates are separate values, and no order between them is checked here.
        /// </summary>
        public DateTime? ContractCommDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public DateTime? ContractDate { get; set; }
        /// <summary>
        /// The charges follow the same seventeen-kind order as the areas, ending with OtherCharges.
        /// </summary>
        public decimal? StepVillaCharges { get; set; }
        public decimal? ElevatorVillaCharges { get; set; }
        public decimal? FamilyVillasCharges { get; set; }
        public decimal? TownHouseCharges { get; set; }
        public decimal? ThreeSpellVillaCharges { get; set; }
        public decimal? FourSpellVillaCharges { get; set; }
        public decimal? ApartmentCharges { get; set; }
        public decimal? GardenCharges { get; set; }
        public decimal? BasementCharges { get; set; }
        public decimal? ShopsCharges { get; set; }
        public decimal? ClubCharges { get; set; }
        public decimal? OfficeBuildeCharges { get; set; }
        public decimal? SchoolCharges { get; set; }
        public decimal? UndergroundParkeCharges { get; set; }
        public decimal? OpenParkeCharges { get; set; }
        public decimal? ManageRoomCharges { get; set; }
        public decimal? OtherCharges { get; set; }
        /// <summary>
        /// A single decimal? that is not tied to any area or charge field.
        /// </summary>
        public decimal? LiquidateDamage { get; set; }
    }
}
