/*
 * Holds the option lists a quantitation setup chooses from (method type names, advanced equation
 * texts, groups, concentration units, coefficient units, formulas and components) and three count
 * limits, all exposed as read-write properties of one ParamObject. LoadDefaults clears eight of
 * the nine lists and refills them with hard-coded entries; ExtCoeffUnitList is left as it is. The
 * properties and the Load methods share the private m_ fields, so a list assigned through a setter
 * is the one a later LoadDefaults refills. The entry classes below only hold fields, and their
 * constructors copy their arguments; the unit entry also derives UnitGroupID from its group text.
 */
using System;

using NorleriaUtilities;

/*
 * Each Quantitation method have the same set of parameters. We need to keep track of those without forcing each method to be a Quantitation Method.
 */
using ParamObj;

namespace QuantInterfaces
{
    public class QuantOptionsParamObject : ParamObject
    {
        /// <summary>
        /// Each list starts empty and only LoadDefaults fills it. The properties below hand out
        /// these same references, so code holding a list sees the Clear and Add calls the Load
        /// methods later make on it. A list swapped out through a setter is no longer touched by
        /// this class.
        /// </summary>
        ListWithEvents<QuantOptionsMethodTypeParamObject> m_MethodTypeList = new ListWithEvents<QuantOptionsMethodTypeParamObject>();
        ListWithEvents<QuantOptionsAdvancedEquationParamObject> m_AdvancedEquationList = new ListWithEvents<QuantOptionsAdvancedEquationParamObject>();
        ListWithEvents<QuantOptionsGroupParamObject> m_GroupList = new ListWithEvents<QuantOptionsGroupParamObject>();
        ListWithEvents<QuantOptionsUnitParamObject> m_UnitList = new ListWithEvents<QuantOptionsUnitParamObject>();
        /// <summary>
        /// Same entry type as UnitList, but no Load method fills it, so after LoadDefaults it still
        /// holds whatever a caller put or assigned there; it is empty by default.
        /// </summary>
        ListWithEvents<QuantOptionsUnitParamObject> m_ExtCoeffUnitList = new ListWithEvents<QuantOptionsUnitParamObject>();
        /// <summary>
        /// FactorUnitList and CoeffUnitList share one entry type, which pairs a coefficient unit
        /// with a default concentration unit; LoadDefaults gives the first one entry and the second
        /// two.
        /// </summary>
        ListWithEvents<QuantOptionsCoeffUnitParamObject> m_FactorUnitList = new ListWithEvents <QuantOptionsCoeffUnitParamObject> ();
        ListWithEvents<QuantOptionsCoeffUnitParamObject> m_CoeffUnitList = new ListWithEvents <QuantOptionsCoeffUnitParamObject> ();
        ListWithEvents<QuantOptionsFormulaParamObject> m_FormulaList = new ListWithEvents<QuantOptionsFormulaParamObject>();
        ListWithEvents<QuantOptionsComponentParamObject> m_ComponentList = new ListWithEvents<QuantOptionsComponentParamObject>();
        /// <summary>
        /// Stored limits of 5 components, 50 formulas and 50 standards. Nothing in this class
        /// compares the list counts with them, so they take effect only where other code reads
        /// them.
        /// </summary>
        int m_NumberComponentAllowed = 5;
        int m_NumberFormulaAllowed = 50;
        int m_NumberStandardAllowed = 50;

        /// <summary>
        /// Leaves every list empty; the built-in entries appear only after LoadDefaults is called.
        /// </summary>
        public QuantOptionsParamObject()
        {
        }

        [Param()]
        public int NumberComponentAllowed
        {
            get { return m_NumberComponentAllowed; }
            set { m_NumberComponentAllowed = value; }
        }
        [Param()]
        public int NumberFormulaAllowed
        {
            get { return m_NumberFormulaAllowed; }
            set { m_NumberFormulaAllowed = value; }
        }
        [Param()]
        public int NumberStandardAllowed
        {
            get { return m_NumberStandardAllowed; }
            set { m_NumberStandardAllowed = value; }
        }

        [Param()]
        public ListWithEvents<QuantOptionsGroupParamObject> GroupList
        {
            get
            {
                return m_GroupList;
            }
            // Replaces the list reference outright, with no copy or check. Assigning null here, or
            // to any other list property that has a Load method, makes that Load method throw
            // NullReferenceException at Clear.
            set
            {
                m_GroupList = value;
            }
        }

        [Param()]
        public ListWithEvents<QuantOptionsMethodTypeParamObject> MethodTypeList
        {
            get
            {
                return m_MethodTypeList;
            }
            set
            {
                m_MethodTypeList = value;
            }
        }

        [Param()]
        public ListWithEvents<QuantOptionsAdvancedEquationParamObject> AdvancedEquationList
        {
            get
            {
                return m_AdvancedEquationList;
            }
            set
            {
                m_AdvancedEquationList = value;
            }
        }

        [Param()]
        public ListWithEvents<QuantOptionsUnitParamObject> UnitList
        {
            get
            {
                return m_UnitList;
            }
            set
            {
                m_UnitList = value;
            }
        }
        [Param()]
        public ListWithEvents<QuantOptionsUnitParamObject> ExtCoeffUnitList
        {
            get
            {
                return m_ExtCoeffUnitList;
            }
            set
            {
                m_ExtCoeffUnitList = value;
            }
        }

        [Param()]
        public ListWithEvents <QuantOptionsCoeffUnitParamObject> FactorUnitList
        {
            get
            {
                return m_FactorUnitList;
            }
            set
            {
                m_FactorUnitList = value;
            }
        }
        [Param()]
        public ListWithEvents<QuantOptionsCoeffUnitParamObject> CoeffUnitList
        {
            get
            {
                return m_CoeffUnitList;
            }
            set
            {
                m_CoeffUnitList = value;
            }
        }
        [Param()]
        public ListWithEvents<QuantOptionsFormulaParamObject> FormulaList
        {
            get
            {
                return m_FormulaList;
            }
            set
            {
                m_FormulaList = value;
            }
        }

        [Param()]
        public ListWithEvents<QuantOptionsComponentParamObject> ComponentList
        {
            get
            {
                return m_ComponentList;
            }
            set
            {
                m_ComponentList = value;
            }
        }

        /// <summary>
        /// Fills every list that has a Load method with its built-in entries.
        /// </summary>
        public void LoadDefaults()
        {
            // Each call touches only its own list, so the order of the calls does not change the
            // result; ExtCoeffUnitList has no Load method and keeps its contents.
            LoadMethodTypeList();
            LoadAdvancedEquationList();
            LoadGroupList();
            LoadUnitList();
            LoadFactorUnitList();
            LoadCoeffUnitList();
            LoadFormulaList();
            LoadComponentList();
        }

        private void LoadMethodTypeList()
        {
            // Clearing first makes LoadDefaults repeatable: a second call leaves the same nine
            // method types rather than eighteen. It also removes every entry a caller added,
            // whatever its flags.
            m_MethodTypeList.Clear();
            m_MethodTypeList.Add(new QuantOptionsMethodTypeParamObject("Nucleic Acid"));
            m_MethodTypeList.Add(new QuantOptionsMethodTypeParamObject("MicroArray"));
            m_MethodTypeList.Add(new QuantOptionsMethodTypeParamObject("Protein Direct UV"));
            m_MethodTypeList.Add(new QuantOptionsMethodTypeParamObject("1-Component Direct UV"));
            m_MethodTypeList.Add(new QuantOptionsMethodTypeParamObject("1-Component Direct UV-Vis"));
            m_MethodTypeList.Add(new QuantOptionsMethodTypeParamObject("1-Component UV with Standards"));
            m_MethodTypeList.Add(new QuantOptionsMethodTypeParamObject("1-Component UV-Vis with Standards"));
            m_MethodTypeList.Add(new QuantOptionsMethodTypeParamObject("2-Component Direct UV"));
            m_MethodTypeList.Add(new QuantOptionsMethodTypeParamObject("2-Component Direct UV-Vis"));
        }
        private void LoadAdvancedEquationList()
        {
            m_AdvancedEquationList.Clear();
            // Equations are stored as plain text, with Show true and UserDefined false; nothing in
            // this class parses them.
            m_AdvancedEquationList.Add(new QuantOptionsAdvancedEquationParamObject("A(w1) + k * A(w2)"));
            m_AdvancedEquationList.Add(new QuantOptionsAdvancedEquationParamObject("R(w1) + k * R(w2)"));
            m_AdvancedEquationList.Add(new QuantOptionsAdvancedEquationParamObject("(A(w1) + k * A(w2)) / A(w3)"));
            m_AdvancedEquationList.Add(new QuantOptionsAdvancedEquationParamObject("(A(w1) + k1 * A(w2)) / (A(w3) + k2 * A(w4))"));
            m_AdvancedEquationList.Add(new QuantOptionsAdvancedEquationParamObject("log( A(w1) )"));
            m_AdvancedEquationList.Add(new QuantOptionsAdvancedEquationParamObject("A(w1) * A(w2)"));
        }
        private void LoadGroupList()
        {
            m_GroupList.Clear();
            // Six group names, each created with Show true and UserDefined false.
            m_GroupList.Add(new QuantOptionsGroupParamObject("Classic"));
            m_GroupList.Add(new QuantOptionsGroupParamObject("Nucleic Acid"));
            m_GroupList.Add(new QuantOptionsGroupParamObject("Protein"));
            m_GroupList.Add(new QuantOptionsGroupParamObject("Cmpnding Phrm"));
            m_GroupList.Add(new QuantOptionsGroupParamObject("Group 1"));
            m_GroupList.Add(new QuantOptionsGroupParamObject("Group 2"));
        }
        private void LoadUnitList()
        {
            m_UnitList.Clear();
            // Each row passes the same text as display name and internal name. The group text sets
            // UnitGroupID: the five Molarity rows get Molarity, the nine Mass/Volume rows get
            // WeightConc, and the % and IU rows get None. The last argument goes unchanged into
            // LogMultiplier, for example 6 for µM and -3 for g/mL.
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "M", "M", "Molarity", 0));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "µM", "µM", "Molarity", 6));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "nM", "nM", "Molarity", 9));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "mM", "mM", "Molarity", 3));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "pmole/µL", "pmole/µL", "Molarity", 6));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "g/L", "g/L", "Mass/Volume", 0));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "mg/L", "mg/L", "Mass/Volume", 3));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "µg/L", "µg/L", "Mass/Volume", 6));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "g/mL", "g/mL", "Mass/Volume", -3));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "mg/mL", "mg/mL", "Mass/Volume", 0));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "µg/mL", "µg/mL", "Mass/Volume", 3));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "µg/µL", "µg/µL", "Mass/Volume", 0));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "ng/µL", "ng/µL", "Mass/Volume", 3));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "ng/nL", "ng/nL", "Mass/Volume", 0));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "%", "%", "None", 0));
            m_UnitList.Add(new QuantOptionsUnitParamObject(true, "IU", "IU", "None", 0));
        }
        private void LoadFactorUnitList()
        {
            m_FactorUnitList.Clear();
            // Pairs the coefficient unit l/mole-cm with M, which is also the text of the first
            // UnitList entry.
            m_FactorUnitList.Add(new QuantOptionsCoeffUnitParamObject("l/mole-cm", "M"));
        }
        private void LoadCoeffUnitList()
        {
            m_CoeffUnitList.Clear();
            // The same pairs appear again in the component rows: DNA, RNA, ssDNA and the Oligo
            // Calc row use cm-ng/µL with unit ng/µL, and BSA, lgG and Lysozyme use cm-mg/mL with
            // mg/mL.
            m_CoeffUnitList.Add(new QuantOptionsCoeffUnitParamObject("cm-ng/µL", "ng/µL"));
            m_CoeffUnitList.Add(new QuantOptionsCoeffUnitParamObject("cm-mg/mL", "mg/mL"));
        }
        private void LoadFormulaList()
        {
            m_FormulaList.Clear();
            // Arguments are formula type, name, equation text and result unit, and this
            // constructor sets Show true. Equation strings are stored as written and nothing here
            // evaluates them. The Custom row's unit is a single space, not an empty string, so a
            // test for empty text does not match it.
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Custom", "A260/A280", "A(260)/A(280)", " "));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Factor", "DNA", "Y(260,340) * 50 / Path()", "ng/µL"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Factor", "BSA", "(Y(280) * 10 / 6.7) / Path()", "mg/mL"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Factor", "lgG", "(Y(280) * 10 / 13.7) / Path()", "mg/mL"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Factor", "Lysozyme", "(Y(280,340) * 10 / 26.4) / Path()", "mg/mL"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Factor", "RNA", "Y(260,340) * 40 / Path()", "ng/µL"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Factor", "ssDNA", "Y(260,340) * 33 / Path()", "ng/µL"));
            // Every Chromophore row calls Y with 400 and 750 as its second and third arguments,
            // the same pair that the Sloping baseline component rows carry in PointOne and
            // PointTwo. The Factor rows use 340 where they give a second argument.
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Cy3", "(Y(550,400,750) / 150000) * (1000000 / Path())", "µmoles/L"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Cy5", "(Y(650,400,750) / 250000) * (1000000 / Path())", "µmoles/L"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Alexa Fluor 488", "(Y(495,400,750) / 71000) * (1000000 / Path())", "µmoles/L"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Alexa Fluor 546", "(Y(556,400,750) / 104000) * (1000000 / Path())", "µmoles/L"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Alexa Fluor 555", "(Y(555,400,750) / 150000) * (1000000 / Path())", "µmoles/L"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Alexa Fluor 594", "(Y(590,400,750) / 73000) * (1000000 / Path())", "µmoles/L"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Alexa Fluor 647", "(Y(650,400,750) / 239000) * (1000000 / Path())", "µmoles/L"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Alexa Fluor 660", "(Y(663,400,750) / 132000) * (1000000 / Path())", "µmoles/L"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Cy3.5", "(Y(581,400,750) / 150000) * (1000000 / Path())", "µmoles/L"));
            m_FormulaList.Add(new QuantOptionsFormulaParamObject("Chromophore", "Cy5.5", "(Y(675,400,750) / 250000) * (1000000 / Path())", "µmoles/L"));
        }
        private void LoadComponentList()
        {
            m_ComponentList.Clear();
            // Arguments fill the fields in order, all as strings. For DNA they give Unit ng/µL,
            // QuantMode Factor, CoeffFactor "50", CoeffFactorUnit cm-ng/µL, CurveType None,
            // Frequency 260, BaselineType Single point and PointOne 340, with PointTwo, Percent260
            // and Percent280 empty. Numbers stay text, so readers must parse them, and the empty
            // strings on Single point rows do not parse as numbers.
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "DNA", "ng/µL", "Factor", "50", "cm-ng/µL", "None", "260", "Single point", "340", "", "", ""));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "BSA", "mg/mL", "Factor", "1.5", "cm-mg/mL", "None", "280", "Single point", "340", "", "", ""));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "lgG", "mg/mL", "Factor", "0.735", "cm-mg/mL", "None", "280", "Single point", "340", "", "", ""));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Lysozyme", "mg/mL", "Factor", "0.379", "cm-mg/mL", "None", "280", "Single point", "340", "", "", ""));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "RNA", "ng/µL", "Factor", "40", "cm-ng/µL", "None", "260", "Single point", "340", "", "", ""));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "ssDNA", "ng/µL", "Factor", "33", "cm-ng/µL", "None", "260", "Single point", "340", "", "", ""));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Nucleic Acid (Oligo Calc)", "ng/µL", "Factor", "50", "cm-ng/µL", "None", "260", "Single point", "340", "", "", ""));
            // Ext. coeff rows differ from the Factor rows: they use Sloping baseline with points
            // 400 and 750 and fill both percent fields; Cy3, for example, stores "0.04" as
            // Percent260 and "0.05" as Percent280.
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Cy3", "pmole/µL", "Ext. coeff", "150000", "L/mole-cm", "None", "550", "Sloping baseline", "400", "750", "0.04", "0.05"));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Cy5", "pmole/µL", "Ext. coeff", "250000", "L/mole-cm", "None", "650", "Sloping baseline", "400", "750", "0.00", "0.05"));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Alexa Fluor 488", "pmole/µL", "Ext. coeff", "71000", "L/mole-cm", "None", "495", "Sloping baseline", "400", "750", "0.30", "0.11"));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Alexa Fluor 546", "pmole/µL", "Ext. coeff", "104000", "L/mole-cm", "None", "556", "Sloping baseline", "400", "750", "0.21", "0.12"));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Alexa Fluor 555", "pmole/µL", "Ext. coeff", "150000", "L/mole-cm", "None", "555", "Sloping baseline", "400", "750", "0.04", "0.08"));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Alexa Fluor 594", "pmole/µL", "Ext. coeff", "73000", "L/mole-cm", "None", "590", "Sloping baseline", "400", "750", "0.43", "0.56"));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Alexa Fluor 647", "pmole/µL", "Ext. coeff", "239000", "L/mole-cm", "None", "650", "Sloping baseline", "400", "750", "0.00", "0.03"));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Alexa Fluor 660", "pmole/µL", "Ext. coeff", "132000", "L/mole-cm", "None", "663", "Sloping baseline", "400", "750", "0.00", "0.10"));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Cy3.5", "pmole/µL", "Ext. coeff", "150000", "L/mole-cm", "None", "581", "Sloping baseline", "400", "750", "0.08", "0.24"));
            m_ComponentList.Add(new QuantOptionsComponentParamObject(true, "Cy5.5", "pmole/µL", "Ext. coeff", "250000", "L/mole-cm", "None", "675", "Sloping baseline", "400", "750", "0.05", "0.18"));
        }
    }

    /*
     * Each Method type has a name. Some are builtin, others are user defineable
     */
    public class QuantOptionsMethodTypeParamObject : ParamObject
    {
        [Param()]
        public bool Show = true;

        [Param()]
        public string MethodTypeName = "";

        public QuantOptionsMethodTypeParamObject()
        {
        }

        /// <summary>
        /// Gives the same result as the two-argument form with show true, since Show already
        /// defaults to true.
        /// </summary>
        public QuantOptionsMethodTypeParamObject(string text)
        {
            Show = true;
            MethodTypeName = text;
        }

        public QuantOptionsMethodTypeParamObject(bool show, string text)
        {
            Show = show;
            MethodTypeName = text;
        }
    }


    /*
        * Each Equation has a name. Some are builtin, others are user defineable
        */
    public class QuantOptionsAdvancedEquationParamObject : ParamObject
    {
        /// <summary>
        /// No constructor here sets UserDefined, so every built-in entry from LoadDefaults keeps
        /// false, and code adding a user equation must set it after construction. The same holds
        /// for the group, unit, coefficient unit, formula and component entries.
        /// </summary>
        [Param()]
        public bool UserDefined = false;

        [Param()]
        public bool Show = true;

        [Param()]
        public string Equation = "";

        /// <summary>
        /// Keeps the field defaults: shown, not user defined, empty equation text.
        /// </summary>
        public QuantOptionsAdvancedEquationParamObject()
        {
        }

        public QuantOptionsAdvancedEquationParamObject(string text)
        {
            Show = true;
            Equation = text;
        }

        public QuantOptionsAdvancedEquationParamObject(bool show, string text)
        {
            Show = show;
            Equation = text;
        }
    }


    /*
        * Each Group has a name. Some are builtin, others are user defineable
        */
    public class QuantOptionsGroupParamObject : ParamObject
    {
        [Param()]
        public bool Show = true;

        [Param()]
        public bool UserDefined = false;

        [Param()]
        public string GroupName = "";

        /// <summary>
        /// Keeps the defaults: shown, not user defined, empty name.
        /// </summary>
        public QuantOptionsGroupParamObject()
        {
        }

        public QuantOptionsGroupParamObject(string text)
        {
            Show = true;
            GroupName = text;
        }

        public QuantOptionsGroupParamObject(bool show, string text)
        {
            Show = show;
            GroupName = text;
        }
    }

    /*
     * Units depend in the component
     */
    public class QuantOptionsCoeffUnitParamObject : ParamObject
    {
        [Param()]
        public bool UserDefined = false;

        [Param()]
        public bool Show = true;

        [Param()]
        public string CoeffUnit = "";
        
        /// <summary>
        /// Concentration unit text paired with CoeffUnit, for example ng/µL for cm-ng/µL; it is
        /// stored as given and not looked up in UnitList.
        /// </summary>
        [Param()]
        public string DefaultUnit = "";

        public QuantOptionsCoeffUnitParamObject()
        {
        }

        public QuantOptionsCoeffUnitParamObject(string coeffUnit, string defaultUnit)
        {
            Show = true;
            CoeffUnit = coeffUnit;
            DefaultUnit = defaultUnit;
        }

        /// <summary>
        /// Same as the two-string form, except that Show comes from the caller.
        /// </summary>
        public QuantOptionsCoeffUnitParamObject(bool show, string coeffUnit, string defaultUnit)
        {
            Show = show;
            CoeffUnit = coeffUnit;
            DefaultUnit = defaultUnit;
        }
    }

    /*
    * Units depend in the component
    */
    public class QuantOptionsUnitParamObject : ParamObject
    {
        [Param()]
        public bool UserDefined = false;

        [Param()]
        public bool Show = true;

        [Param()]
        public string InternalName = "";
        
        [Param()]
        public string DisplayName = "";

        /// <summary>
        /// UnitGroup keeps the caller's text, and the constructors derive UnitGroupID from it;
        /// setting one field later does not update the other.
        /// </summary>
        [Param()]
        public string UnitGroup = "None";

        [Param()]
        public UnitGroupTypes UnitGroupID = UnitGroupTypes.None;

        /// <summary>
        /// Stored as a double, exactly as given. LoadUnitList passes whole numbers from -3 to 9,
        /// and nothing in this class computes with the value.
        /// </summary>
        [Param()]
        public double LogMultiplier = 0;

        /// <summary>
        /// Leaves both names empty and the group None, which matches the default UnitGroupID.
        /// </summary>
        public QuantOptionsUnitParamObject()
        {
        }

        /// <summary>
        /// Leaves InternalName empty. The group test lowercases the text first, so Molarity,
        /// MOLARITY or molarity all give Molarity, and any casing of mass/volume gives WeightConc.
        /// Any other text, such as None, gives None, while UnitGroup keeps the text as passed. A
        /// null group throws NullReferenceException at ToLower.
        /// </summary>
        public QuantOptionsUnitParamObject(bool show, string display, string group, double multiplier)
        {
            Show = show;
            DisplayName = display;
            UnitGroup = group;
            if (group.ToLower() == "molarity")
            {
                UnitGroupID = UnitGroupTypes.Molarity;
            }
            else if (group.ToLower() == "mass/volume")
            {
                UnitGroupID = UnitGroupTypes.WeightConc;
            }
            else
            {
                UnitGroupID = UnitGroupTypes.None;
            }
            LogMultiplier = multiplier;
        }

        /// <summary>
        /// Uses the same group mapping as the four-argument constructor and also sets InternalName.
        /// Display comes before internalName, so swapping these two strings still compiles without
        /// error.
        /// </summary>
        public QuantOptionsUnitParamObject(bool show, string display, string internalName, string group, double multiplier)
        {
            Show = show;
            DisplayName = display;
            InternalName = internalName;
            UnitGroup = group;
            if (group.ToLower() == "molarity")
            {
                UnitGroupID = UnitGroupTypes.Molarity;
            }
            else if (group.ToLower() == "mass/volume")
            {
                UnitGroupID = UnitGroupTypes.WeightConc;
            }
            else
            {
                UnitGroupID = UnitGroupTypes.None;
            }
            LogMultiplier = multiplier;
        }
    }

    /*
     * Each Formula has a name
     */
    public class QuantOptionsFormulaParamObject : ParamObject
    {
        [Param()]
        public bool UserDefined = false;

        [Param()]
        public bool Show = true;

        [Param()]
        public string FormulaType = "";

        [Param()]
        public string FormulaName = "";
        
        [Param()]
        public string FormulaEquation = "";

        [Param()]
        public string FormulaUnit = "";

        /// <summary>
        /// Keeps the defaults: shown, not user defined, all four texts empty.
        /// </summary>
        public QuantOptionsFormulaParamObject()
        {
        }

        /// <summary>
        /// The two filled constructors differ only in Show: this one takes it from the caller, and
        /// the four-argument one always sets it to true.
        /// </summary>
        public QuantOptionsFormulaParamObject(bool show, string type, string name, string equation, string unit)
        {
            Show = show;
            FormulaType = type;
            FormulaName = name;
            FormulaEquation = equation;
            FormulaUnit = unit;
        }

        public QuantOptionsFormulaParamObject(string type, string name, string equation, string unit)
        {
            Show = true;
            FormulaType = type;
            FormulaName = name;
            FormulaEquation = equation;
            FormulaUnit = unit;
        }
    }

    /*
     * Each Component has a name
     */
    public class QuantOptionsComponentParamObject : ParamObject
    {
        [Param()]
        public bool UserDefined = false;

        [Param()]
        public bool Show = true;

        [Param()]
        public string Name = "";
        
        /// <summary>
        /// These starting values, from Name to Percent280, reach an object only through the
        /// parameterless constructor, because the thirteen-argument constructor assigns every one
        /// of these fields.
        /// </summary>
        [Param()]
        public string Unit = "ng/µl";

        [Param()]
        public string QuantMode = "Factor";

        [Param()]
        public string CoeffFactor = "";

        [Param()]
        public string CoeffFactorUnit = "ng/nl";

        [Param()]
        public string CurveType = "None";

        [Param()]
        public string Frequency = "260";

        [Param()]
        public string BaselineType = "Single point";

        [Param()]
        public string PointOne = "340";

        [Param()]
        public string PointTwo = "750";

        /// <summary>
        /// Empty by default; LoadComponentList fills them only on Sloping baseline rows, with
        /// decimal text such as 0.30.
        /// </summary>
        [Param()]
        public string Percent260 = "";

        [Param()]
        public string Percent280 = "";

        /// <summary>
        /// Sets Show true, as the field initializer already does; the other fields keep their
        /// defaults, for example Frequency 260 and PointTwo 750.
        /// </summary>
        public QuantOptionsComponentParamObject()
        {
            Show = true;
        }

        /// <summary>
        /// Copies all thirteen arguments by position into the matching fields. Twelve of them are
        /// strings, so swapping two, such as coeff and coeffUnit or point1 and point2, compiles and
        /// stores the wrong text; keep to the parameter order.
        /// </summary>
        public QuantOptionsComponentParamObject(bool show, string name, string unit, string quantMode, string coeff, string coeffUnit, string curveType, string frequency, string baseline, string point1, string point2, string percent260, string percent280)
        {
            Show = show;
            Name = name;
            Unit = unit;
            QuantMode = quantMode;
            CoeffFactor = coeff;
            CoeffFactorUnit = coeffUnit;
            CurveType = curveType;
            Frequency = frequency;
            BaselineType = baseline;
            PointOne = point1;
            PointTwo = point2;
            Percent260 = percent260;
            Percent280 = percent280;
        }
    }


}
