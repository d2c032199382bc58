/*
 * Defines the contract for a pluggable quantitative method, along with the value types and enums
 * that callers and implementers share. A caller holds an IQuantMethodInterface and an
 * IQuantParameters object and passes that object into most calls. Most calls report success as a
 * bool and return results through out or ref arguments. Results come back as MeasurementAnswers
 * lists, string lists, or the QuantResults property and the result interfaces in the report
 * region. Change notifications travel through the OnQuantMethodChangedHandler event as
 * QuantMethodChangedHandler calls. Every enum member has an explicit value, so both sides rely on
 * those numbers, not on declaration order.
 */
using System;
using System.Collections;          // GAC for IEnumerator
using System.Collections.Generic;  // native for List<>

using DataVectorInterfaces;

namespace QuantInterfaces
{
    /// <summary>
    /// C# requires an implementation to assign every out parameter before any normal return,
    /// including one that returns false. Callers therefore always get assigned values and must
    /// check the bool before trusting them.
    /// </summary>
    public interface IQuantMethodInterface
    {
        /// <summary>
        /// Many members below also take an IQuantParameters argument explicitly. The overloads that
        /// take none, such as PreExperiment(), Calibrate() and Predict(IDataVector), can only draw
        /// their parameters from state the implementing object holds itself.
        /// </summary>
        IQuantParameters QuantParameters { get; set; }   //please use this variable  

        /// <summary>
        /// The amount is passed as a string rather than a number, and the digit count comes back
        /// through the out parameter. The overload below takes a numerator and a denominator string
        /// and also returns a double Amount alongside the digits.
        /// </summary>
        bool ComputeDecimalDigits(IQuantParameters QuantParamObject, string AmountString, int ComponentNumber, out int NumberOfDecimalDigits);
        bool ComputeDecimalDigits(IQuantParameters QuantParamObject, string AmountNumerator, string AmountDenominator, int ComponentNumber, out double Amount, out int NumberOfDecimalDigits);

        bool CleanDuplicateNames(IQuantParameters QuantParamObject);
        /// <summary>
        /// Result is passed by ref, so the caller must initialize it, its current value goes in,
        /// and the implementation may overwrite it in place. Callers should not assume it is
        /// unchanged when false is returned.
        /// </summary>
        bool WgtVolCorrectSample(IQuantParameters QuantParamObject, int Component, ref double Result);

        /// <summary>
        /// The shorter overload below omits IgnoreUsage, and the implementation decides which value
        /// it implies for that flag.
        /// </summary>
        bool ReplicateStatus(IQuantParameters QuantParmObject, bool IgnoreUsage, int CurrentStd, out int FirstStd);               // From replicate routines - "want the first, not the usage"
        bool ReplicateStatus(IQuantParameters QuantParmObject, int CurrentStd, out int FirstStd);               // From replicate routines - "want the first, not the usage"
        /// <summary>
        /// These three return List&lt;int&gt; directly instead of a bool plus an out list. A
        /// failure can therefore only show in the list contents or a null return, so callers should
        /// handle both an empty list and null.
        /// </summary>
        List<int> PredefinedList(IQuantParameters QuantParamObject, int ParentNumber);
        List<int> PredefinedParentList(IQuantParameters QuantParamObject);
        List<int> PredefinedCalibrationList(IQuantParameters QuantParamObject);

        /// <summary>
        /// RegionStatus and ComponentStatus come back as int arrays, Error as an int code, and
        /// IsStandards as a flag. The implementation assigns all of them, so the caller needs no
        /// pre-sized arrays.
        /// </summary>
        bool CheckValidRegionsComponents(IQuantParameters QuantParmObject, out bool IsStandards, out int[] RegionStatus, out int[] ComponentStatus, out int Error);
        bool PointsInRegion(IQuantParameters QuantParmObject, int Region, out int Points);
        /// <summary>
        /// PtRegionStart and PtRegionCount are two separate arrays returned with TotalPoints.
        /// Nothing in the signature ties their lengths to each other or to the region count, so
        /// code that indexes them by region should check lengths first.
        /// </summary>
        bool SetPointsPerRegion(IQuantParameters QuantParmObject, bool IsStandards, out int TotalPoints, out int[] PtRegionStart, out int[] PtRegionCount);
        bool GetExtinction(IQuantParameters QuantParmObject, int ExtinctComponent, out double ExtCoeff);
        bool CorrectConcForStd(IQuantParameters QuantParmObject, int Component, double Path, double Conc, out double UpdatedConc);         // path-normalize conc to 1 cm
        bool UnCorrectConcForStd(IQuantParameters QuantParmObject, int Component, double Path, double Conc, out double UpdatedConc);       // unpath-normalize conc from 1 cm to measured pathlength
        bool UnitCorrect(IQuantParameters QuantParmObject, int Component, double Conc, out double UpdatedConc);

        /// <summary>
        /// The ref ErrorList overload takes a caller-owned list that the implementation may append
        /// to or replace, so it must be initialized before the call. The overload without it gives
        /// the caller no error text, and in both the result arrives in a separate UpdatedSpectrum.
        /// </summary>
        bool PreprocessSpectrum(IQuantParameters QuantParmObject, bool DoMeasure, IDataVector Spectrum, double Path, out IDataVector UpdatedSpectrum, ref List<string> ErrorList);
        bool PreprocessSpectrum(IQuantParameters QuantParmObject, bool DoMeasure, IDataVector Spectrum, double Path, out IDataVector UpdatedSpectrum);

        bool GetAverageLocation(IQuantParameters QuantParmObject, int Comp, out double XAvgLocation, out int XAvgDigits);
        bool GetAverageMeasLocation(IQuantParameters QuantParmObject, int Meas, out double XAvgLocation, out int XAvgDigits);

        /// <summary>
        /// YOffset is a single value and YBaseline an array, both outputs. DoMeasure and
        /// DoPathlength are separate flags, so measure handling and pathlength handling are chosen
        /// independently.
        /// </summary>
        bool DetermineBaseline(IQuantParameters QuantParmObject, bool DoMeasure, bool DoPathlength, IDataVector Spectrum, int Region, out double YOffset, out double[] YBaseline);
        /// <summary>
        /// The same pairing recurs here and on ExtractPathlengthPoint and ExtractAllMeasures: one
        /// overload returns no error text, and one takes a caller-owned list by ref.
        /// </summary>
        bool ExtractPointsInRegion(IQuantParameters QuantParmObject, bool DoMeasure, IDataVector Spectrum, int Region, out int Points, out double[] XExtract, out double[] YExtract);
        bool ExtractPointsInRegion(IQuantParameters QuantParmObject, bool DoMeasure, IDataVector Spectrum, int Region, out int Points, out double[] XExtract, out double[] YExtract, ref List<string> ErrorList);
        bool ExtractPathlengthPoint(IQuantParameters QuantParamObject, IDataVector Spectrum, bool SavePL, out double[] XExtract, out double[] YExtract);
        bool ExtractPathlengthPoint(IQuantParameters QuantParamObject, IDataVector Spectrum, bool SavePL, out double[] XExtract, out double[] YExtract, ref List<string> ErrorList);
        bool CountPointsInQuantRegion(IQuantParameters QuantParamObject, IDataVector Spectrum, int Region, out int Points);
        /// <summary>
        /// Returns only a bool and has no out parameters, so anything it extracts can only become
        /// visible through state reachable from QuantParmObject or the implementing object.
        /// </summary>
        bool ExtractAllMeasures(IQuantParameters QuantParmObject, IDataVector Spectrum, bool Correct);
        bool ExtractAllMeasures(IQuantParameters QuantParmObject, IDataVector Spectrum, bool Correct, ref List<string> ErrorList);
        bool RemoveMeasureContribution(IQuantParameters QuantParmObject, int Region, double YOriginal, out double YFinal);      //called by BACS Special Function and DO_Quant

        /// <summary>
        /// Returns an int rather than a bool, so callers get a numeric code rather than a yes/no
        /// answer.
        /// </summary>
        int IsReferenceSpectrumNeeded(IQuantParameters QuantParmObject);
        /// <summary>
        /// Takes an equation string and returns a string with no success flag. Through this
        /// signature alone, callers cannot tell a failure from an unchanged result.
        /// </summary>
        string PreParseEquation(IQuantParameters QuantParamObject, string equation);

        /// <summary>
        /// The lifecycle calls come in pairs of overloads: one uses parameters held by the
        /// implementation, and the other takes QuantParmObject explicitly.
        /// </summary>
        bool PreExperiment();
        bool PreExperiment(IQuantParameters QuantParmObject);
        bool PostExperiment();
        bool PostExperiment(IQuantParameters QuantParmObject);
        bool Calibrate();
        bool Calibrate(IQuantParameters QuantParmObject);
        /// <summary>
        /// The four Predict overloads cover every combination of an explicit parameters object and
        /// an out ErrorList. With out, the implementation supplies the list, so callers need not
        /// create one, unlike the ref ErrorList members above.
        /// </summary>
        bool Predict(IDataVector DataVector);
        bool Predict(IQuantParameters QuantParmObject, IDataVector DataVector, bool DoReport);
        bool Predict(IDataVector DataVector, out List<string> ErrorList);
        bool Predict(IQuantParameters QuantParmObject, IDataVector DataVector, bool DoReport, out List<string> ErrorList);
        /// <summary>
        /// Takes no arguments and returns only a bool, so it works entirely on state held by the
        /// implementation.
        /// </summary>
        bool PseudoPredictOutput();

        /// <summary>
        /// Returns three separate string lists with nothing in the signature tying their lengths
        /// together. Code that reads them by a shared index should compare counts first.
        /// </summary>
        bool ReportComponentValues(IQuantParameters QuantParmObject, out List<string> AnswerType, out List<string> AnswerTrans, out List<string> AnswerUnit);
        bool UpdateRegionUsedForFactorMethod();

        /// <summary>
        /// CanCalibrate is an int rather than a bool, so it can carry more than a yes/no answer. It
        /// is separate from the method's bool success result.
        /// </summary>
        bool CanMethodBeCalibrated(IQuantParameters QuantParmObject, int ComponentNum, int CorrectOrder, int CorrectZero, int PredefStdNum, int ReplicateNum, out int CanCalibrate);
        bool DoesMethodSupportStandards(IQuantParameters QuantParmObject, int ComponentNum, out bool SupportStandards, out bool DoStandardsAlreadyExist);
        /// <summary>
        /// These replicate and multiplet lookups take no parameters object, so they rely on state
        /// held by the implementation. Lookups by index and by name both return a list of ints.
        /// </summary>
        bool ListReplicatesByIndex(int CurrentIndex, out List<int> Replicates);
        bool ListReplicatesByName(string CurrentName, out List<int> Replicates);
        bool CountReplicatesByIndex(int CurrentIndex, out int ReplicateCount);
        bool ListMultipletsByIndex(int CurrentIndex, out List<int> Multiplets);
        bool CountMultipletsByIndex(int CurrentIndex, out int MultipletCount);
        bool ProcessRepeats(IQuantParameters QuantParmObject);
        bool ClearAllStandards(IQuantParameters QuantParmObject);

        bool FillInReport(IQuantParameters QuantParmObject, string MethodTitle);        //since FillInPeak-based calculations will disappear from the report when no peaks are found, these all have to be changed to the NEW for report access

        //  **  **  **  **  **  **  **  **  **  **  **  **
        //  routines for full DLL call, start        **
        //  **  **  **  **  **  **  **  **  **  **  **  **
        IQuantParameters MakeAMeasureMethod(string MeasureName, int SmoothingType, int DerivativeOrder, int SmoothPoints, int SmoothPolynomial, int SmoothGap, int SmoothSegment, int SmoothNegate,
                                            MeasureRegionTypes RegionType, double RegionStart, double RegionEnd, BaselineTypes BaselineType, BaselineRangeTypes BaselineRange, double Base1Start, double Base1End,
                                            double Base2Start, double Base2End, int PeakConsecPoints, MultiMeasureCalculationTypes MultiType, int MultiSize, double MultiScale, int DecimalDigits, ReportingTypes RptType,
                                            double InvalidResultValue, double MinMeasureThreshold, double MaxMeasureThreshold);
        /// <summary>
        /// Unlike MakeAMeasureMethod above, this takes the parameters object by ref and has no
        /// smoothing arguments. Because ref lets the implementation replace the caller's reference,
        /// callers should keep using the variable they passed rather than a saved copy of the old
        /// reference.
        /// </summary>
        bool AddMeasureMethod(ref IQuantParameters QuantParamObject, string MeasureName, MeasureRegionTypes RegionType, double RegionStart, double RegionEnd,
                              BaselineTypes BaselineType, BaselineRangeTypes BaselineRange, double Base1Start, double Base1End, double Base2Start, double Base2End, int PeakConsecPoints,
                              MultiMeasureCalculationTypes MultiType, int MultiSize, double MultiScale, int DecimalDigits, ReportingTypes RptType, double InvalidResultValue,
                              double MinMeasureThreshold, double MaxMeasureThreshold);
        /// <summary>
        /// These helpers work directly on an IDataVector without a parameters object and return
        /// their answer as text in AnswerStr, with DecimalDigits passed in. The second
        /// InflectionMeasure overload takes no region bounds.
        /// </summary>
        bool HorizontalInterceptMeasure(IDataVector Spectrum, string MeasureName, double RegionStart, double RegionEnd, int SmoothingType, int SmoothingLevel, int DecimalDigits, out string AnswerStr);
        bool SlopingInterceptMeasure(IDataVector Spectrum, string MeasureName, double RegionStart, double RegionEnd, double RegionFloater, int SmoothingType, int SmoothingLevel, int DecimalDigits, out string AnswerStr);
        bool InflectionMeasure(IDataVector Spectrum, string MeasureName, double RegionStart, double RegionEnd, int SmoothingType, int SmoothingLevel, int DecimalDigits, out string AnswerStr);
        bool InflectionMeasure(IDataVector Spectrum, string MeasureName, int SmoothingType, int SmoothingLevel, int DecimalDigits, out string AnswerStr);
        /// <summary>
        /// Of the two SaveMeasureAnswers overloads, one takes the spectrum explicitly and the other
        /// reads only from QuantParmObject and implementation state.
        /// </summary>
        bool SaveMeasureAnswers(IQuantParameters QuantParmObject, IDataVector Spectrum, out List<MeasurementAnswers> AnswerList);
        bool DoCenterOfGravityMeasurement(IDataVector Spectrum, double PercentThreshold, double RegionStart, double RegionEnd, int BaselinePoints, double Baseline1Point, double Baseline2Point, out string AnswerStr);
        bool SaveMeasureAnswers(IQuantParameters QuantParmObject, out List<MeasurementAnswers> AnswerList);
        bool SaveReportableStructure(IQuantParameters QuantParmObject, out List<MeasurementAnswers> ReportableStruct);
        bool SaveReportableAnswers(IQuantParameters QuantParmObject, out List<string> ReportableList);
        /// <summary>
        /// This overload exposes the AddUnit flag, while the implementation decides which value the
        /// shorter overload uses.
        /// </summary>
        bool SaveReportableAnswers(IQuantParameters QuantParmObject, bool AddUnit, out List<string> ReportableList);
        bool PassIfOneFails(IQuantParameters QuantParmObject);
        /// <summary>
        /// Returns the parameters object rather than a bool, so a failure can only surface through
        /// a null result or entries in ErrorList. ErrorList is an out parameter, so the
        /// implementation supplies it.
        /// </summary>
        IQuantParameters ReadTQMethod(string FileName, out List<string> ErrorList); // this tells UI method type and returns TQF structure
        IQuantParameters ReadTQMethod(string FileName, bool IsSimulated, out List<string> ErrorList); // Simulated is only for UI or ClusterStudio application.  do not set to simulated in API
        bool DoesTQMethodSupportStandards(IQuantParameters QuantParmObject);                 // Some methods don't support standards - yet
        bool TQMeasurementRange(IQuantParameters QuantParameters, out double StartRange, out double EndRange);       // this tells the UI "where to start DoQuant" (and vice versa to find all standard spectra sources)
        //  **  **  **  **  **  **  **  **  **  **  **  **
        //  routines for full DLL call, end          **
        //  **  **  **  **  **  **  **  **  **  **  **  **

        RobsonDefines.IReportable QuantResults { get; }
        /// <summary>
        /// Only the implementing class can raise this event; outside code can only add or remove
        /// handlers.
        /// </summary>
        event QuantMethodChangedHandler OnQuantMethodChangedHandler;
    }

    /// <summary>
    /// The sender is typed as the interface rather than object, so handlers can call back into the
    /// method that raised the change.
    /// </summary>
    public delegate void QuantMethodChangedHandler(IQuantMethodInterface QuantMethod, RobsonDefines.ChangeEventArgs Change);

    /// <summary>
    /// MethodType is the only member, matching the read-only Int32 of the same name on
    /// IQuantParameters below.
    /// </summary>
    public interface IQuantMethodPlugin
    {
        Int32 MethodType { get; }
    }

    public interface IQuantParameters
    {
        Int32 MethodType { get; }
    }

    /// <summary>
    /// This is a mutable struct, so it is copied on assignment and when read from a
    /// List&lt;MeasurementAnswers&gt;. Changing a field of list[i] directly does not compile;
    /// instead, change a copy and store it back. A default instance has null strings and zero
    /// numeric fields.
    /// </summary>
    public struct MeasurementAnswers
    {
        /// <summary>
        /// Nearly all fields are strings, so results arrive already as text; only DecimalDigits and
        /// ReferenceSubtractFactor are numeric.
        /// </summary>
        public string NameStr;
        public string ResultStr;
        public string UncertaintyStr;
        public string UnitStr;
        public string PassFailStr;
        public string UntransPassFailStr;
        public string PassFailLowerStr;
        public string PassFailUpperStr;
        public int DecimalDigits;
        public double ReferenceSubtractFactor;
        public string WarningLowerStr;
        public string WarningUpperStr;
    }


    #region BACS Report

    /// <summary>
    /// The Enumerate methods return non-generic IEnumerable, so each element comes out as object
    /// and the caller must cast it. GetResultsByType gives keyed access by a ResultType string
    /// instead of enumeration.
    /// </summary>
    public interface IQuantResultsInterface
    {
        string MethodTitle { get; }
        string MethodFilename { get; }
        string MethodDescription { get; }
        int NumberOfResults { get; }

        IEnumerable EnumerateResultHeaders();
        IEnumerable EnumerateResultsByType();
        IEnumerable EnumerateResultsByItem();
        IResultsByType GetResultsByType(string ResultType);
    }

    public interface IResultTypeHeader
    {
        string ResultType { get; }
        string ResultTitle { get; }
    }

    // convenience access by Result Type
    public interface IResultsByType
    {
        string ResultType { get; }

        /// <summary>
        /// ResultObjects is an untyped List&lt;Object&gt;, and ValueType supplies a Type the caller
        /// can check before casting the elements.
        /// </summary>
        Type ValueType { get; }

        List<Object> ResultObjects { get; }

        IEnumerable EnumerateResultTypes();
    }

    // convenience access by Result Item
    public interface IResultsByItem
    {
        /// <summary>
        /// These are three separate lists with no declared link between their lengths. Code that
        /// pairs ResultType, ValueType and ResultObjects by index should check that the counts
        /// match.
        /// </summary>
        List<string> ResultType { get; }
        List<Type> ValueType { get; }
        List<Object> ResultObjects { get; }
    }
    #endregion

    /// <summary>
    /// Each member is a single distinct bit, so options combine with bitwise OR. For example, Name
    /// | Answer | Unit is 0x1 | 0x2 | 0x4 = 0x7, and (options &amp; ReportingOptions.Unit) != 0
    /// tests one bit.
    /// </summary>
    [FlagsAttribute]
    public enum ReportingOptions : uint
    {
        Name = 0x00000001,
        Answer = 0x00000002,
        Unit = 0x00000004,
        AnswerAndUnit = 0x00000008,
        Factor = 0x00000010,
        Repeat_stddev = 0x00000020,
        Repeat_pctcv = 0x00000040,
        Repeat_display = 0x00000080,
        Special_A280 = 0x00000100,            // List the output as "AA280",
        Uncertainty = 0x00000200,
        PassFail = 0x00000400,
    }

    /// <summary>
    /// The values are not a contiguous run: 8, 42 and 43 exist in RegionTypes but not here, and
    /// CompositeValue jumps to 100. Casting such a missing number to this enum gives an undefined
    /// value, not an exception.
    /// </summary>
    public enum MeasureRegionTypes
    {
        // basic xcu/cp Regions only through version 3.04/4.01        - do not delete as these are used as IDs.  
        FixedLocationHeight = 0,
        AvgHeightInRange = 1,
        SimpleMaxHeightInRange = 2,
        SimpleMinHeightInRange = 3,
        Area = 4,

        // more sophisticated non-xcu/cp regions introduced in 3.10/4.20    - do not delete as these are used as IDs.  
        MaxHeightInRange = 5,
        MinHeightInRange = 6,
        AvgLocation = 7,
        RMSNoise = 9,
        EstPeakLocationUp = 10,
        EstPeakLocationDown = 11,
        PPNoise = 12,
        HeightInterpolated = 13,
        SimpleHeightInterpolated = 14,
        MaxMinRatioInRange = 15,
        SimpleMaxMinRatioInRange = 16,
        FindPeakAndReportHeight = 17,
        FindPeakAndReportLocation = 18,
        FindValleyAndReportHeight = 19,
        FindValleyAndReportLocation = 20,
        ThresholdMaxHeightInRange = 21,
        ThresholdPeakLocationUp = 22,
        ThresholdPeakLocationDown = 23,
        AbsoluteMaxHeightInRange = 24,
        FullWidthHalfMax = 25,
        LocIntensity1PctOfMax = 26,
        LocIntensity2PctOfMax = 27,
        LocIntensity5PctOfMax = 28,
        LocIntensity10PctOfMax = 29,
        LocIntensityXPctOfMax = 30,
        FullWidthHalfMaxFromZero = 31,
        LocIntensity1PctOfMaxFromZero = 32,
        LocIntensity2PctOfMaxFromZero = 33,
        LocIntensity5PctOfMaxFromZero = 34,
        LocIntensity10PctOfMaxFromZero = 35,
        LocIntensityXPctOfMaxFromZero = 36,
        FixedLocationHeightInterp = 37,
        MinHeightInRangeInterp = 38,
        MaxHeightInRangeInterp = 39,
        LocIntensityXPctOfMaxFixed = 41,
        /// <summary>
        /// CenterOfGravity is declared after LocIntensityXPctOfMaxFixed but has the lower value 40;
        /// only the assigned numbers matter, not source order.
        /// </summary>
        CenterOfGravity = 40,
        HeightInRangeInterp = 44,
        CompositeValue = 100,
    }

    /// <summary>
    /// Every name shared with MeasureRegionTypes carries the same number there, so casting between
    /// the two through int keeps those members matched. SpectrumRange, Spectrum1Derivative and
    /// Spectrum2Derivative have no counterpart in MeasureRegionTypes.
    /// </summary>
    public enum RegionTypes
    {
        FixedLocationHeight = 0,
        AvgHeightInRange = 1,
        SimpleMaxHeightInRange = 2,
        SimpleMinHeightInRange = 3,
        Area = 4,
        MaxHeightInRange = 5,
        MinHeightInRange = 6,
        AvgLocation = 7,
        SpectrumRange = 8,
        RMSNoise = 9,
        EstPeakLocationUp = 10,
        EstPeakLocationDown = 11,
        PPNoise = 12,
        HeightInterpolated = 13,
        SimpleHeightInterpolated = 14,
        MaxMinRatioInRange = 15,
        SimpleMaxMinRatioInRange = 16,
        FindPeakAndReportHeight = 17,
        FindPeakAndReportLocation = 18,
        FindValleyAndReportHeight = 19,
        FindValleyAndReportLocation = 20,
        ThresholdMaxHeightInRange = 21,
        ThresholdPeakLocationUp = 22,
        ThresholdPeakLocationDown = 23,
        AbsoluteMaxHeightInRange = 24,
        FullWidthHalfMax = 25,
        LocIntensity1PctOfMax = 26,
        LocIntensity2PctOfMax = 27,
        LocIntensity5PctOfMax = 28,
        LocIntensity10PctOfMax = 29,
        LocIntensityXPctOfMax = 30,
        FullWidthHalfMaxFromZero = 31,
        LocIntensity1PctOfMaxFromZero = 32,
        LocIntensity2PctOfMaxFromZero = 33,
        LocIntensity5PctOfMaxFromZero = 34,
        LocIntensity10PctOfMaxFromZero = 35,
        LocIntensityXPctOfMaxFromZero = 36,
        FixedLocationHeightInterp = 37,
        MinHeightInRangeInterp = 38,
        MaxHeightInRangeInterp = 39,
        CenterOfGravity = 40,
        LocIntensityXPctOfMaxFixed = 41,
        Spectrum1Derivative = 42,
        Spectrum2Derivative = 43,
        HeightInRangeInterp = 44,
        CompositeValue = 100
    }

    public enum PathlengthTypes
    {
        Constant = 0,
        Known = 1,
        Predict = 2,
        InternalReference = 3,
        PeakRatio = 4,
        MSC = 5,
        SNV = 6
    }

    /// <summary>
    /// Several names here also appear in RegionTypes but with different numbers; for example,
    /// MaxHeightInRange is 2 here and 5 there. Converting between the two enums through int
    /// therefore changes the meaning, so map them by name.
    /// </summary>
    public enum PathlengthRegionTypes
    {
        FixedLocationHeight = 0,
        AvgHeightInRange = 1,
        MaxHeightInRange = 2,
        MinHeightInRange = 3,
        Area = 4,
        FixedLocationHeightInterp = 5,
        MinHeightInRangeInterp = 6,
        MaxHeightInRangeInterp = 7,
    }

    /// <summary>
    /// None is 0, so a combination such as Average | StandardDeviation is 0x2 | 0x100 = 0x102.
    /// Because Enum.HasFlag(None) is true for any value, test for None with == instead.
    /// </summary>
    [FlagsAttribute]
    public enum MultiMeasureCalculationTypes : uint
    {
        // measure type
        None = 0x000000000,
        Count = 0x000000001,
        Average = 0x000000002,
        Maximum = 0x000000004,
        Minimum = 0x000000008,
        Range = 0x000000010,
        Slope = 0x000000020,
        AverageWithSlopeRemoved = 0x000000040,
        RMSNoise = 0x000000080,
        StandardDeviation = 0x000000100
    }

    /// <summary>
    /// This is not a flags enum: exactly one value applies, stored as a plain number from 0 to 5.
    /// </summary>
    public enum ReportingTypes
    {
        DoNotReport = 0,
        ReportAsAnswer = 1,
        ComputeAndReport = 2,
        ReportNotDefault = 3,
        ComputeAndReportNo = 4,
        ComputeOnlyNo = 5,
    }

    public enum StandardAveraging
    {
        None = 0,
        Replicates = 1,
        Duplicates = 2,
        Triplicates = 3,
    }

    /// <summary>
    /// Remove is 10, not 4, so code that loops over or range-checks the values 0 to 3 will not see
    /// it.
    /// </summary>
    public enum StandardUsageTypes
    {
        Calibration = 0,
        Validation = 1,
        Correction = 2,
        Ignore = 3,
        Remove = 10,
    }

    public enum PostCorrectionTypes
    {
        No = 0,
        Factor = 1,
        FactorEquation = 2,
        ExtinctionFactor = 3,
        ExtinctionEquation = 4,
    }

    public enum UnitGroupTypes
    {
        None = 0,
        Molarity = 1,
        WeightConc = 2
    }

    /// <summary>
    /// Zero is also the default for any enum field, so an unset WhyANaN field reads as NotSetToNaN.
    /// </summary>
    public enum WhyANaN
    {
        // reporting from ROBSON  (RobsonDefines.DefineBase)
        NotSetToNaN = 0,         // no answer available, implies NaN
        RegionIsNaN = 1,         // region was NaN, implies NaN
        OutOfRangeLow = 2,       // possible limits
        OutOfRangeHigh = 3,      // possible limits
        InvalidUnit = 4,         // cannot correct units from ANML to Structure

        // reporting from Quant
        AcceptanceLow = 5,    // possible filtering
        AcceptanceHigh = 6,    // possible filtering
    }
}
