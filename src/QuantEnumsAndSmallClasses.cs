/*
 * Declares the enumerations that quantitation methods share, for baseline kind, baseline range
 * selection, extinction coefficient handling and fit set requirements; they carry no behavior.
 */
namespace QuantInterfaces
{
    #region Local Enumerations
     /*
      * Quantitation methods use each of these enumerations
      * 
      */
    public enum BaselineTypes
    {
        None,
        OnePoint,
        TwoPoints,
        LinearRemoved,
        QuadraticRemoved,
        BaselineOffset
    }
    public enum BaselineRangeTypes
    {
        FixedLocation,
        AvgInRange,
        MaxInRange,
        MinInRange,
        /// <summary>
        /// Numbering jumps to 11 here, so AvgMinInRange is 11 and MaxMinInRange 16, and the values
        /// 4 to 10 are left unused; stored integer values depend on this.
        /// </summary>
        AvgMinInRange = 11,
        AvgMaxInRange,
        MinAvgInRange,
        MinMaxInRange,
        MaxAvgInRange,
        MaxMinInRange,
    }
    public enum ExtinctionCoefficientTypes
    {
        No,
        PathlengthNotIncluded,
        PathlengthIncluded,
        MassConcCorrectNeeded,
        MassNoCorrectNeeded,
        Factor,
        Equation,
    }
    public enum FitOrderRequirements
    {
        MinimumSetRequired,
        CompleteSetRequired,
    }
    #endregion
}
