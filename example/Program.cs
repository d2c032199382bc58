/*
 * Prints the size of each built-in option list filled by LoadDefaults, then one row per unit and
 * one per component. It then asks IQuantMethodFactory for a quant method for each number given on
 * the command line. The lists must be loaded before any printing, and the arguments are handled in
 * order, with one output line each.
 */
using System;

using QuantInterfaces;

namespace QuantInterfaces.Example
{
    /// <summary>
    /// Loads the built-in option lists and prints them, then makes a quant method for each method
    /// type number given on the command line.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            QuantOptionsParamObject Options = new QuantOptionsParamObject();
            // Without this call the lists are not filled from the built-in defaults; the unit test
            // expects counts such as 16 units and 17 components after it.
            Options.LoadDefaults();

            Console.WriteLine("Method types: " + Options.MethodTypeList.Count);
            Console.WriteLine("Advanced equations: " + Options.AdvancedEquationList.Count);
            Console.WriteLine("Groups: " + Options.GroupList.Count);
            Console.WriteLine("Units: " + Options.UnitList.Count);
            Console.WriteLine("Ext. coeff units: " + Options.ExtCoeffUnitList.Count);
            Console.WriteLine("Factor units: " + Options.FactorUnitList.Count);
            Console.WriteLine("Coeff units: " + Options.CoeffUnitList.Count);
            Console.WriteLine("Formulas: " + Options.FormulaList.Count);
            Console.WriteLine("Components: " + Options.ComponentList.Count);

            Console.WriteLine();
            Console.WriteLine("Units (display | group | group ID | power of ten):");
            foreach (QuantOptionsUnitParamObject Unit in Options.UnitList)
            {
                Console.WriteLine("  {0} | {1} | {2} | {3}", Unit.DisplayName, Unit.UnitGroup, Unit.UnitGroupID, Unit.LogMultiplier);
            }

            Console.WriteLine();
            Console.WriteLine("Components (name | unit | mode | coefficient | coefficient unit | curve | wavelength | baseline | point one | point two | percent 260 | percent 280):");
            foreach (QuantOptionsComponentParamObject Component in Options.ComponentList)
            {
                // string.Join takes these twelve values as an object array and writes each through
                // its ToString, so enum values appear by name and numbers in the current culture's
                // format.
                Console.WriteLine("  " + string.Join(" | ", Component.Name, Component.Unit, Component.QuantMode, Component.CoeffFactor, Component.CoeffFactorUnit,
                                  Component.CurveType, Component.Frequency, Component.BaselineType, Component.PointOne, Component.PointTwo,
                                  Component.Percent260, Component.Percent280));
            }

            foreach (string Arg in args)
            {
                // int.Parse throws on an argument that is not a whole number or is outside the
                // Int32 range, which ends the run before later arguments are tried; the lists
                // above are already printed by then.
                int MethodType = int.Parse(Arg);
                IQuantMethodInterface Method = IQuantMethodFactory.CreateMethod(MethodType);
                Console.WriteLine();
                // A null result means no quant method of that type was found, and it is reported
                // rather than dereferenced.
                if (Method != null)
                {
                    Console.WriteLine("Method type {0}: {1}", MethodType, Method.GetType().FullName);
                }
                else
                {
                    Console.WriteLine("Method type {0}: no plug-in has that type", MethodType);
                }
            }
        }
    }
}
