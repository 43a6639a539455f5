/*
 * Flat row holder for Tb_Budget_ImplementDetailTemp that gives one budget program a Budget and a
 * Complete value for each of twelve numbered Y slots, four Q slots, two half slots and an All
 * pair. Every amount is decimal?. The class does no summing, so nothing here keeps the Q, half or
 * All values consistent with the Y slots; whatever fills the row decides that.
 */
namespace ELBELIA.Model.Budget
{
    /// <summary>
    /// Tb_Budget_ImplementDetailTemp: one row of table Tb_Budget_ImplementDetailTemp, key ID.
    /// </summary>
    public class Tb_Budget_ImplementDetailTemp
    {
        /// <summary>
        /// The key is a string, as in the other budget rows.
        /// </summary>
        public string ID { get; set; }
        public string BudgetCompany { get; set; }
        public string BudgetYear { get; set; }
        public string BudgetProgram { get; set; }
        /// <summary>
        /// Each numbered slot comes as a Budget/Complete pair, and the Y slots run from 1 to 12.
        /// </summary>
        public decimal? BudgetValue1Y { get; set; }
        public decimal? CompleteValue1Y { get; set; }
        public decimal? BudgetValue2Y { get; set; }
        public decimal? CompleteValue2Y { get; set; }
        public decimal? BudgetValue3Y { get; set; }
        public decimal? CompleteValue3Y { get; set; }
        public decimal? BudgetValue4Y { get; set; }
        public decimal? CompleteValue4Y { get; set; }
        public decimal? BudgetValue5Y { get; set; }
        public decimal? CompleteValue5Y { get; set; }
        public decimal? BudgetValue6Y { get; set; }
        public decimal? CompleteValue6Y { get; set; }
        public decimal? BudgetValue7Y { get; set; }
        public decimal? CompleteValue7Y { get; set; }
        public decimal? BudgetValue8Y { get; set; }
        public decimal? CompleteValue8Y { get; set; }
        public decimal? BudgetValue9Y { get; set; }
        public decimal? CompleteValue9Y { get; set; }
        public decimal? BudgetValue10Y { get; set; }
        public decimal? CompleteValue10Y { get; set; }
        public decimal? BudgetValue11Y { get; set; }
        public decimal? CompleteValue11Y { get; set; }
        public decimal? BudgetValue12Y { get; set; }
        public decimal? CompleteValue12Y { get; set; }
        public decimal? BudgetValue1Q { get; set; }
        /// <summary>
        /// The quarter completion properties are named CompleteValule, so any code that builds
        /// property names from the Y pattern must use this exact spelling for the Q slots.
        /// </summary>
        public decimal? CompleteValule1Q { get; set; }
        public decimal? BudgetValue2Q { get; set; }
        public decimal? CompleteValule2Q { get; set; }
        public decimal? BudgetValue3Q { get; set; }
        public decimal? CompleteValule3Q { get; set; }
        public decimal? BudgetValue4Q { get; set; }
        public decimal? CompleteValule4Q { get; set; }
        public decimal? FirstHalfBudgetValue { get; set; }
        public decimal? FirstHalfCompleteValue { get; set; }
        public decimal? SecondHalfBudgetValue { get; set; }
        public decimal? SecondHalfCompleteValue { get; set; }
        /// <summary>
        /// AllBudgetValue and AllCompleteValue are stored values and are not computed from the
        /// slots above.
        /// </summary>
        public decimal? AllBudgetValue { get; set; }
        public decimal? AllCompleteValue { get; set; }
    }
}
