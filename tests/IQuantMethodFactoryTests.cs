/*
 * Checks that IQuantMethodFactory.CreateMethod finds a plug-in by its method type number and
 * returns a fresh clone of it, and that it returns null for a number no test plug-in claims. Two
 * public plug-in classes with parameterless constructors share the number TestMethodType: one only
 * declares the type, the other is a full quant method that records each clone it makes in a static
 * field. The test compares the factory's result with that field by reference, so the clone must be
 * the object returned. Every quant method member other than MethodType and Clone throws, so the
 * test also fails if the factory calls any of them.
 */
using System;
using System.Collections.Generic;

using DataVectorInterfaces;
using QuantInterfaces;
using Xunit;

namespace QuantInterfaces.Tests
{
    /// <summary>
    /// A plug-in of the test type that is not a quant method, so the factory must pass it over.
    /// </summary>
    public class TestPluginOnly : IQuantMethodPlugin
    {
        /// <summary>
        /// Returns the same number as TestQuantMethod, so a search by method type alone finds both
        /// classes; this one implements neither IQuantMethodInterface nor ICloneable, so it can't
        /// be the object the test expects back.
        /// </summary>
        public Int32 MethodType { get { return IQuantMethodFactoryTests.TestMethodType; } }
    }

    /// <summary>
    /// A quant method plug-in found by PluginManager in the test's own folder.
    /// </summary>
    public class TestQuantMethod : IQuantMethodPlugin, IQuantMethodInterface, ICloneable
    {
        /// <summary>
        /// Set by every Clone call and never cleared; it is static so the test can reach the clone
        /// the factory made without a handle on the discovered plug-in instance. If Clone runs more
        /// than once before the assertions, only the latest clone is kept.
        /// </summary>
        public static object LastClone;

        /// <summary>
        /// Ties this plug-in to TestMethodType (9001), the number the test passes to CreateMethod.
        /// </summary>
        public Int32 MethodType { get { return IQuantMethodFactoryTests.TestMethodType; } }

        /// <summary>
        /// Makes a new instance on each call rather than returning this, so the object handed out
        /// differs from the one that plug-in discovery created.
        /// </summary>
        public object Clone()
        {
            // Recorded before returning so that Assert.Same can check that the factory returned
            // exactly this clone and not the original.
            LastClone = new TestQuantMethod();
            return LastClone;
        }

        /// <summary>
        /// Both accessors throw, so a factory that read or set QuantParameters on the plug-in or
        /// its clone would make the test fail with NotImplementedException.
        /// </summary>
        public IQuantParameters QuantParameters { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        /// <summary>
        /// The two ComputeDecimalDigits overloads differ in taking one amount string or a numerator
        /// and denominator, the second also giving back an Amount; like the members below, each
        /// throws when called.
        /// </summary>
        public bool ComputeDecimalDigits(IQuantParameters QuantParamObject, string AmountString, int ComponentNumber, out int NumberOfDecimalDigits) { throw new NotImplementedException(); }
        public bool ComputeDecimalDigits(IQuantParameters QuantParamObject, string AmountNumerator, string AmountDenominator, int ComponentNumber, out double Amount, out int NumberOfDecimalDigits) { throw new NotImplementedException(); }
        public bool CleanDuplicateNames(IQuantParameters QuantParamObject) { throw new NotImplementedException(); }
        public bool WgtVolCorrectSample(IQuantParameters QuantParamObject, int Component, ref double Result) { throw new NotImplementedException(); }
        public bool ReplicateStatus(IQuantParameters QuantParmObject, bool IgnoreUsage, int CurrentStd, out int FirstStd) { throw new NotImplementedException(); }
        public bool ReplicateStatus(IQuantParameters QuantParmObject, int CurrentStd, out int FirstStd) { throw new NotImplementedException(); }
        public List<int> PredefinedList(IQuantParameters QuantParamObject, int ParentNumber) { throw new NotImplementedException(); }
        public List<int> PredefinedParentList(IQuantParameters QuantParamObject) { throw new NotImplementedException(); }
        public List<int> PredefinedCalibrationList(IQuantParameters QuantParamObject) { throw new NotImplementedException(); }
        /// <summary>
        /// Out parameters here and below need no assignment because each body throws before
        /// returning, which C# accepts.
        /// </summary>
        public bool CheckValidRegionsComponents(IQuantParameters QuantParmObject, out bool IsStandards, out int[] RegionStatus, out int[] ComponentStatus, out int Error) { throw new NotImplementedException(); }
        public bool PointsInRegion(IQuantParameters QuantParmObject, int Region, out int Points) { throw new NotImplementedException(); }
        public bool SetPointsPerRegion(IQuantParameters QuantParmObject, bool IsStandards, out int TotalPoints, out int[] PtRegionStart, out int[] PtRegionCount) { throw new NotImplementedException(); }
        public bool GetExtinction(IQuantParameters QuantParmObject, int ExtinctComponent, out double ExtCoeff) { throw new NotImplementedException(); }
        public bool CorrectConcForStd(IQuantParameters QuantParmObject, int Component, double Path, double Conc, out double UpdatedConc) { throw new NotImplementedException(); }
        public bool UnCorrectConcForStd(IQuantParameters QuantParmObject, int Component, double Path, double Conc, out double UpdatedConc) { throw new NotImplementedException(); }
        public bool UnitCorrect(IQuantParameters QuantParmObject, int Component, double Conc, out double UpdatedConc) { throw new NotImplementedException(); }
        /// <summary>
        /// Several members come in pairs, one with a ref List&lt;string&gt; ErrorList and one
        /// without; both forms of each pair throw.
        /// </summary>
        public bool PreprocessSpectrum(IQuantParameters QuantParmObject, bool DoMeasure, IDataVector Spectrum, double Path, out IDataVector UpdatedSpectrum, ref List<string> ErrorList) { throw new NotImplementedException(); }
        public bool PreprocessSpectrum(IQuantParameters QuantParmObject, bool DoMeasure, IDataVector Spectrum, double Path, out IDataVector UpdatedSpectrum) { throw new NotImplementedException(); }
        public bool GetAverageLocation(IQuantParameters QuantParmObject, int Comp, out double XAvgLocation, out int XAvgDigits) { throw new NotImplementedException(); }
        public bool GetAverageMeasLocation(IQuantParameters QuantParmObject, int Meas, out double XAvgLocation, out int XAvgDigits) { throw new NotImplementedException(); }
        public bool DetermineBaseline(IQuantParameters QuantParmObject, bool DoMeasure, bool DoPathlength, IDataVector Spectrum, int Region, out double YOffset, out double[] YBaseline) { throw new NotImplementedException(); }
        public bool ExtractPointsInRegion(IQuantParameters QuantParmObject, bool DoMeasure, IDataVector Spectrum, int Region, out int Points, out double[] XExtract, out double[] YExtract) { throw new NotImplementedException(); }
        public bool ExtractPointsInRegion(IQuantParameters QuantParmObject, bool DoMeasure, IDataVector Spectrum, int Region, out int Points, out double[] XExtract, out double[] YExtract, ref List<string> ErrorList) { throw new NotImplementedException(); }
        public bool ExtractPathlengthPoint(IQuantParameters QuantParamObject, IDataVector Spectrum, bool SavePL, out double[] XExtract, out double[] YExtract) { throw new NotImplementedException(); }
        public bool ExtractPathlengthPoint(IQuantParameters QuantParamObject, IDataVector Spectrum, bool SavePL, out double[] XExtract, out double[] YExtract, ref List<string> ErrorList) { throw new NotImplementedException(); }
        public bool CountPointsInQuantRegion(IQuantParameters QuantParamObject, IDataVector Spectrum, int Region, out int Points) { throw new NotImplementedException(); }
        public bool ExtractAllMeasures(IQuantParameters QuantParmObject, IDataVector Spectrum, bool Correct) { throw new NotImplementedException(); }
        public bool ExtractAllMeasures(IQuantParameters QuantParmObject, IDataVector Spectrum, bool Correct, ref List<string> ErrorList) { throw new NotImplementedException(); }
        public bool RemoveMeasureContribution(IQuantParameters QuantParmObject, int Region, double YOriginal, out double YFinal) { throw new NotImplementedException(); }
        public int IsReferenceSpectrumNeeded(IQuantParameters QuantParmObject) { throw new NotImplementedException(); }
        public string PreParseEquation(IQuantParameters QuantParamObject, string equation) { throw new NotImplementedException(); }
        /// <summary>
        /// PreExperiment, PostExperiment and Calibrate each have a parameterless form and one
        /// taking an IQuantParameters; any call to them from the factory would throw.
        /// </summary>
        public bool PreExperiment() { throw new NotImplementedException(); }
        public bool PreExperiment(IQuantParameters QuantParmObject) { throw new NotImplementedException(); }
        public bool PostExperiment() { throw new NotImplementedException(); }
        public bool PostExperiment(IQuantParameters QuantParmObject) { throw new NotImplementedException(); }
        public bool Calibrate() { throw new NotImplementedException(); }
        public bool Calibrate(IQuantParameters QuantParmObject) { throw new NotImplementedException(); }
        /// <summary>
        /// Predict has four overloads, each with or without an IQuantParameters and DoReport, and
        /// with or without an out ErrorList; any call from the factory would throw.
        /// </summary>
        public bool Predict(IDataVector DataVector) { throw new NotImplementedException(); }
        public bool Predict(IQuantParameters QuantParmObject, IDataVector DataVector, bool DoReport) { throw new NotImplementedException(); }
        public bool Predict(IDataVector DataVector, out List<string> ErrorList) { throw new NotImplementedException(); }
        public bool Predict(IQuantParameters QuantParmObject, IDataVector DataVector, bool DoReport, out List<string> ErrorList) { throw new NotImplementedException(); }
        public bool PseudoPredictOutput() { throw new NotImplementedException(); }
        public bool ReportComponentValues(IQuantParameters QuantParmObject, out List<string> AnswerType, out List<string> AnswerTrans, out List<string> AnswerUnit) { throw new NotImplementedException(); }
        public bool UpdateRegionUsedForFactorMethod() { throw new NotImplementedException(); }
        public bool CanMethodBeCalibrated(IQuantParameters QuantParmObject, int ComponentNum, int CorrectOrder, int CorrectZero, int PredefStdNum, int ReplicateNum, out int CanCalibrate) { throw new NotImplementedException(); }
        public bool DoesMethodSupportStandards(IQuantParameters QuantParmObject, int ComponentNum, out bool SupportStandards, out bool DoStandardsAlreadyExist) { throw new NotImplementedException(); }
        public bool ListReplicatesByIndex(int CurrentIndex, out List<int> Replicates) { throw new NotImplementedException(); }
        public bool ListReplicatesByName(string CurrentName, out List<int> Replicates) { throw new NotImplementedException(); }
        public bool CountReplicatesByIndex(int CurrentIndex, out int ReplicateCount) { throw new NotImplementedException(); }
        public bool ListMultipletsByIndex(int CurrentIndex, out List<int> Multiplets) { throw new NotImplementedException(); }
        public bool CountMultipletsByIndex(int CurrentIndex, out int MultipletCount) { throw new NotImplementedException(); }
        public bool ProcessRepeats(IQuantParameters QuantParmObject) { throw new NotImplementedException(); }
        public bool ClearAllStandards(IQuantParameters QuantParmObject) { throw new NotImplementedException(); }
        public bool FillInReport(IQuantParameters QuantParmObject, string MethodTitle) { throw new NotImplementedException(); }
        /// <summary>
        /// MakeAMeasureMethod and AddMeasureMethod take the enum types MeasureRegionTypes,
        /// BaselineTypes, BaselineRangeTypes, MultiMeasureCalculationTypes and ReportingTypes, so
        /// this class compiles only where those types are visible.
        /// </summary>
        public IQuantParameters MakeAMeasureMethod(string MeasureName, int SmoothingType, int DerivativeOrder, int SmoothPoints, int SmoothPolynomial, int SmoothGap, int SmoothSegment, int SmoothNegate, MeasureRegionTypes RegionType, double RegionStart, double RegionEnd, BaselineTypes BaselineType, BaselineRangeTypes BaselineRange, double Base1Start, double Base1End, double Base2Start, double Base2End, int PeakConsecPoints, MultiMeasureCalculationTypes MultiType, int MultiSize, double MultiScale, int DecimalDigits, ReportingTypes RptType, double InvalidResultValue, double MinMeasureThreshold, double MaxMeasureThreshold) { throw new NotImplementedException(); }
        public bool AddMeasureMethod(ref IQuantParameters QuantParamObject, string MeasureName, MeasureRegionTypes RegionType, double RegionStart, double RegionEnd, BaselineTypes BaselineType, BaselineRangeTypes BaselineRange, double Base1Start, double Base1End, double Base2Start, double Base2End, int PeakConsecPoints, MultiMeasureCalculationTypes MultiType, int MultiSize, double MultiScale, int DecimalDigits, ReportingTypes RptType, double InvalidResultValue, double MinMeasureThreshold, double MaxMeasureThreshold) { throw new NotImplementedException(); }
        public bool HorizontalInterceptMeasure(IDataVector Spectrum, string MeasureName, double RegionStart, double RegionEnd, int SmoothingType, int SmoothingLevel, int DecimalDigits, out string AnswerStr) { throw new NotImplementedException(); }
        public bool SlopingInterceptMeasure(IDataVector Spectrum, string MeasureName, double RegionStart, double RegionEnd, double RegionFloater, int SmoothingType, int SmoothingLevel, int DecimalDigits, out string AnswerStr) { throw new NotImplementedException(); }
        public bool InflectionMeasure(IDataVector Spectrum, string MeasureName, double RegionStart, double RegionEnd, int SmoothingType, int SmoothingLevel, int DecimalDigits, out string AnswerStr) { throw new NotImplementedException(); }
        public bool InflectionMeasure(IDataVector Spectrum, string MeasureName, int SmoothingType, int SmoothingLevel, int DecimalDigits, out string AnswerStr) { throw new NotImplementedException(); }
        /// <summary>
        /// SaveMeasureAnswers has two overloads, with and without an IDataVector spectrum, both
        /// giving back a List&lt;MeasurementAnswers&gt;.
        /// </summary>
        public bool SaveMeasureAnswers(IQuantParameters QuantParmObject, IDataVector Spectrum, out List<MeasurementAnswers> AnswerList) { throw new NotImplementedException(); }
        public bool DoCenterOfGravityMeasurement(IDataVector Spectrum, double PercentThreshold, double RegionStart, double RegionEnd, int BaselinePoints, double Baseline1Point, double Baseline2Point, out string AnswerStr) { throw new NotImplementedException(); }
        public bool SaveMeasureAnswers(IQuantParameters QuantParmObject, out List<MeasurementAnswers> AnswerList) { throw new NotImplementedException(); }
        public bool SaveReportableStructure(IQuantParameters QuantParmObject, out List<MeasurementAnswers> ReportableStruct) { throw new NotImplementedException(); }
        public bool SaveReportableAnswers(IQuantParameters QuantParmObject, out List<string> ReportableList) { throw new NotImplementedException(); }
        public bool SaveReportableAnswers(IQuantParameters QuantParmObject, bool AddUnit, out List<string> ReportableList) { throw new NotImplementedException(); }
        public bool PassIfOneFails(IQuantParameters QuantParmObject) { throw new NotImplementedException(); }
        public IQuantParameters ReadTQMethod(string FileName, out List<string> ErrorList) { throw new NotImplementedException(); }
        public IQuantParameters ReadTQMethod(string FileName, bool IsSimulated, out List<string> ErrorList) { throw new NotImplementedException(); }
        public bool DoesTQMethodSupportStandards(IQuantParameters QuantParmObject) { throw new NotImplementedException(); }
        public bool TQMeasurementRange(IQuantParameters QuantParameters, out double StartRange, out double EndRange) { throw new NotImplementedException(); }
        /// <summary>
        /// Written with the full RobsonDefines name because that namespace has no using directive
        /// here.
        /// </summary>
        public RobsonDefines.IReportable QuantResults { get { throw new NotImplementedException(); } }
        /// <summary>
        /// The event's add and remove accessors both throw, so subscribing a handler to the plug-in
        /// or its clone fails; the factory must not attach to OnQuantMethodChangedHandler for the
        /// test to pass.
        /// </summary>
        public event QuantMethodChangedHandler OnQuantMethodChangedHandler { add { throw new NotImplementedException(); } remove { throw new NotImplementedException(); } }
    }

    public class IQuantMethodFactoryTests
    {
        /// <summary>
        /// Used by both plug-in classes; because it is const, their MethodType getters return 9001
        /// without touching this class's state. The test also uses 9001 + 1 = 9002 as a number that
        /// neither test plug-in claims.
        /// </summary>
        public const Int32 TestMethodType = 9001;

        [Fact]
        public void CreateMethodClonesTheMatchingQuantMethodPlugin()
        {
            // The assertions below hold when the factory takes the TestQuantMethod matching 9001
            // and returns what its Clone produced; returning the discovered instance itself fails
            // Assert.Same, since Clone always makes a new object.
            IQuantMethodInterface Method = IQuantMethodFactory.CreateMethod(TestMethodType);

            // Checked first so that a null result reports as a missing method rather than as a
            // failed reference comparison.
            Assert.NotNull(Method);
            // Reference equality, not value equality: the object must be the very clone stored in
            // LastClone.
            Assert.Same(TestQuantMethod.LastClone, Method);
            // 9002 matches neither test plug-in, and the test expects null rather than an
            // exception for it; this call comes after the clone check, so it cannot disturb that
            // comparison.
            Assert.Null(IQuantMethodFactory.CreateMethod(TestMethodType + 1));
        }
    }
}
