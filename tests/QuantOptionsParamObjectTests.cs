/*
 * Checks that LoadDefaults fills each option list with its built-in entries and that a second call
 * adds nothing, then spot-checks three units, the UserDefined flags, and one component against its
 * formula.
 */
using System.Linq;

using QuantInterfaces;
using Xunit;

namespace QuantInterfaces.Tests
{
    public class QuantOptionsParamObjectTests
    {
        [Fact]
        public void LoadDefaultsFillsEachListOnce()
        {
            QuantOptionsParamObject Options = new QuantOptionsParamObject();
            Options.LoadDefaults();
            // The counts below must still match a single fill after this second call, so
            // LoadDefaults has to skip or reset lists that are already filled.
            Options.LoadDefaults();

            // In order: 9 method types, 6 equations, 6 groups, 16 units, no extinction-coefficient
            // units, 1 factor unit, 2 coefficient units, 17 formulas and 17 components.
            Assert.Equal(new[] { 9, 6, 6, 16, 0, 1, 2, 17, 17 }, new[]
            {
                Options.MethodTypeList.Count, Options.AdvancedEquationList.Count, Options.GroupList.Count,
                Options.UnitList.Count, Options.ExtCoeffUnitList.Count, Options.FactorUnitList.Count,
                Options.CoeffUnitList.Count, Options.FormulaList.Count, Options.ComponentList.Count
            });

            // Single throws if no entry or more than one entry has the name, so these lines also
            // check that each of these internal names appears once.
            QuantOptionsUnitParamObject MicroMolar = Options.UnitList.Single(u => u.InternalName == "µM");
            QuantOptionsUnitParamObject GramPerMilliliter = Options.UnitList.Single(u => u.InternalName == "g/mL");
            QuantOptionsUnitParamObject Percent = Options.UnitList.Single(u => u.InternalName == "%");
            Assert.Equal((UnitGroupTypes.Molarity, 6.0), (MicroMolar.UnitGroupID, MicroMolar.LogMultiplier));
            Assert.Equal((UnitGroupTypes.WeightConc, -3.0), (GramPerMilliliter.UnitGroupID, GramPerMilliliter.LogMultiplier));
            Assert.Equal((UnitGroupTypes.None, 0.0), (Percent.UnitGroupID, Percent.LogMultiplier));

            Assert.DoesNotContain(Options.GroupList, g => g.UserDefined);
            Assert.DoesNotContain(Options.AdvancedEquationList, e => e.UserDefined);
            Assert.DoesNotContain(Options.UnitList, u => u.UserDefined);
            Assert.DoesNotContain(Options.FactorUnitList.Concat(Options.CoeffUnitList), c => c.UserDefined);
            Assert.DoesNotContain(Options.FormulaList, f => f.UserDefined);
            Assert.DoesNotContain(Options.ComponentList, c => c.UserDefined);

            QuantOptionsComponentParamObject Lysozyme = Options.ComponentList.Single(c => c.Name == "Lysozyme");
            QuantOptionsFormulaParamObject LysozymeFormula = Options.FormulaList.Single(f => f.FormulaName == "Lysozyme");
            // Ties the component's Frequency to its formula: the equation must contain "Y("
            // followed by that value, as string concatenation formats it, and then a comma.
            Assert.Contains("Y(" + Lysozyme.Frequency + ",", LysozymeFormula.FormulaEquation);
        }
    }
}
