/*
 * Rebuilds a smoke-control project from an XML file and makes it the form's current project.
 * XmlRead walks the tree Project, then system section, then category group, then Data, with door
 * elements under some Data nodes. Each Data element becomes a calculation object filled from its
 * attributes, wrapped in its matching UI wrapper and appended to a list on the section object.
 * Texts are copied as they stand, integers and booleans are parsed, and decimals are read in the
 * invariant culture. A project reaches m_cScProject and TreeViewShow only once all of its
 * attributes have parsed, and any exception aborts the read, shows a message box and returns
 * false.
 */
using SmokeControl.MechanicalDischarge;
using SmokeControl.NaturalDischarge;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using SmokeControl.MechanicalSmokeGuardAgainst;
using Aspose.Cells;

namespace SmokeControl
{
    public partial class FormSmokeControl : Form
    {
        /// <summary>
        /// Returns true when the file exists and the whole read finishes without an exception, and
        /// false when the file is missing or any step throws. A true result does not mean a project
        /// was loaded: a well-formed file whose root has no Project child still returns true and
        /// leaves m_cScProject as it was. The path passed in is checked, loaded and also stored on
        /// each project built from it.
        /// </summary>
        bool XmlRead(string sPath)
        {
            // File.Exists also returns false for a null or empty path, for a directory, and for a
            // path the process may not inspect, so all of those cases end here.
            if (!File.Exists(sPath))
            {
                // Nothing is shown to the user on this path, unlike the catch below, so the caller
                // alone decides how to report a missing file.
                return false;
            }
            // Everything after the existence check runs inside this try. A file removed between
            // the check and Load, broken markup, a missing attribute and an unparsable number all
            // end in the same catch, with the same message and result.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Load reads and parses the whole file into memory in one call. An empty file, a
                // file with no root element or one with unbalanced tags throws XmlException here,
                // which the catch reports as a format error.
                xmlDoc.Load(sPath);
                // DocumentElement is the root element whatever its name. The root's own name and
                // attributes are never checked; only its children are examined.
                XmlNode rootNode = xmlDoc.DocumentElement;
                // The root's direct children are visited in document order. Each Project child
                // builds and installs a separate project, so with two Project elements the second
                // ends up in m_cScProject and TreeViewShow runs twice, once per project.
                foreach (XmlNode childNode in rootNode.ChildNodes)
                {
                    // Names are compared exactly and case-sensitively. Comments (named #comment),
                    // text nodes and elements with any other name are skipped without error, and
                    // the same rule holds at every nested level below, so unknown elements in a
                    // file are ignored.
                    if (childNode.Name == "Project")
                    {
                        // The project is built in this local variable and reaches the form only at
                        // the end of the block. If an exception is thrown while it is read, the
                        // form keeps the project it had before.
                        ScProject cScProject = new ScProject();
                        // The path comes from the caller rather than from the file, so the project
                        // records the location it was actually opened from.
                        cScProject.m_sPath = sPath;
                        // Header attributes are copied as plain strings with no parsing or
                        // checking. An attribute that is present but empty gives an empty string;
                        // one that is absent makes Attributes["name"] return null, the .Value
                        // access then throws, and the load ends in the catch.
                        cScProject.m_sProjectName = childNode.Attributes["name"].Value;
                        cScProject.m_sProjectNumber = childNode.Attributes["number"].Value;
                        cScProject.m_sProjectPlace = childNode.Attributes["place"].Value;
                        // The area and the three number attributes that follow are kept as text
                        // too, so a value such as 1200.5 is stored exactly as written and no
                        // culture rule applies to it here.
                        cScProject.m_sBuildingArea = childNode.Attributes["area"].Value;
                        cScProject.m_sBuildingNumber = childNode.Attributes["buildingNumber"].Value;
                        cScProject.m_sTopNumber = childNode.Attributes["topNumber"].Value;
                        cScProject.m_sBottomNumber = childNode.Attributes["bottomNumber"].Value;
                        // All nine header attributes, ac and dc included, are required; none has a
                        // default, and any one missing fails the whole file.
                        cScProject.m_sArchitectureCompany = childNode.Attributes["ac"].Value;
                        cScProject.m_sDesignCompany = childNode.Attributes["dc"].Value;
                        // Each child of the Project element is treated as a system section. The
                        // three recognised names are tested one after another, so a section
                        // matching none is ignored and the sections may appear in any order.
                        foreach (XmlNode dataNode in childNode)
                        {
                            // The children of this section are read as AnteriorChamber,
                            // SmokeProofStaircase, ElevatorShaft and RefugeLayer groups, each
                            // holding Data elements.
                            if (dataNode.Name == "MechanicalSmokeGuardAgainstSys")
                            {
                                // A new section object replaces whatever this field held after the
                                // ScProject constructor. If this section element appears twice in
                                // one Project, the second one replaces the first and everything
                                // read from the first is dropped.
                                cScProject.m_cMechanicalSmokeGuardAgainstSys = new MechanicalSmokeGuardAgainstSys();
                                // Each child is a category group; a group with an unrecognised
                                // name is skipped, and groups may come in any order.
                                foreach (XmlNode childDataNode in dataNode)
                                {
                                    // AnteriorChamber and SmokeProofStaircase are read from the
                                    // same attribute names and the same nested door elements, in
                                    // two parallel blocks; a change to one format needs the same
                                    // change in the other.
                                    if (childDataNode.Name == "AnteriorChamber")
                                    {
                                        // The list is created as soon as the group element is met,
                                        // so a group with no Data children still yields an empty
                                        // list. A second group element with this name replaces the
                                        // list built from the first.
                                        cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber = new List<UIAnteriorChamber>();
                                        // Only children named Data become items, appended in
                                        // document order, so the list order follows the file: the
                                        // third Data element becomes index 2.
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // The sName attribute goes to the constructor; every
                                                // other field is assigned after construction and so
                                                // overwrites any value the constructor set.
                                                AnteriorChamber cAnteriorChamber = new AnteriorChamber(node.Attributes["sName"].Value);
                                                // sFP and sSR are kept as strings and accept any
                                                // text, including empty; the fields below are parsed
                                                // and throw on malformed text.
                                                cAnteriorChamber.m_sFanPosition = node.Attributes["sFP"].Value;
                                                cAnteriorChamber.m_sServiceRegion = node.Attributes["sSR"].Value;
                                                // Decimals are read in the invariant culture, as
                                                // XmlWrite writes them, whatever the machine's
                                                // decimal separator.
                                                cAnteriorChamber.m_nBurdenLayerNumber = int.Parse(node.Attributes["nBLN"].Value);
                                                // bool.Parse accepts True or False in any letter
                                                // case, with surrounding spaces trimmed, so true and
                                                // TRUE both work, while 1, 0, yes or an empty value
                                                // throw FormatException and abort the whole load.
                                                cAnteriorChamber.m_bTuyereType = bool.Parse(node.Attributes["bTT"].Value);
                                                // Decimals use the default Float and AllowThousands
                                                // styles, and the invariant group separator is a
                                                // comma. So 0.05 gives 0.05, 5E-2 is also accepted
                                                // and gives 0.05, and 0,05 does not fail but is read
                                                // as 5 because the comma is taken as a thousands
                                                // separator.
                                                cAnteriorChamber.m_dPressureDifference = double.Parse(node.Attributes["dPD"].Value, CultureInfo.InvariantCulture);
                                                cAnteriorChamber.m_dn_Index = double.Parse(node.Attributes["dn"].Value, CultureInfo.InvariantCulture);
                                                // Integers are parsed without a format provider, so
                                                // the current culture's sign symbols apply. Only
                                                // whole digits with an optional sign are accepted: 2
                                                // parses, while 2.0, an empty value or a number
                                                // beyond the int range throws and ends the load.
                                                cAnteriorChamber.m_nN1_VentilationLeakageDoorNum = int.Parse(node.Attributes["nN1"].Value);
                                                cAnteriorChamber.m_dV_DoorwayAvgWindSpeed = double.Parse(node.Attributes["dV"].Value, CultureInfo.InvariantCulture);
                                                cAnteriorChamber.m_nN2_OperDoorNumber = int.Parse(node.Attributes["nN2"].Value);
                                                cAnteriorChamber.m_dAF_EachLayerWindSupplyValve = double.Parse(node.Attributes["dAF"].Value, CultureInfo.InvariantCulture);
                                                cAnteriorChamber.m_nN3_VentilationLeakagValveNumber = int.Parse(node.Attributes["nN3"].Value);
                                                cAnteriorChamber.m_dCompressionSupplyDuctWindSpeed = double.Parse(node.Attributes["dCSDWS"].Value, CultureInfo.InvariantCulture);
                                                cAnteriorChamber.m_dCompressionSupplyTuyereWindSpeed = double.Parse(node.Attributes["dCSTWS"].Value, CultureInfo.InvariantCulture);
                                                cAnteriorChamber.m_dCompressionSupplyTuyereCoefficient = double.Parse(node.Attributes["dCSTC"].Value, CultureInfo.InvariantCulture);
                                                // nCF is stored as whatever integer the file holds;
                                                // nothing here checks it against a set of allowed
                                                // values.
                                                cAnteriorChamber.m_nCalculationFormula = int.Parse(node.Attributes["nCF"].Value);
                                                cAnteriorChamber.m_dQueryTableValue = double.Parse(node.Attributes["dQTV"].Value, CultureInfo.InvariantCulture);
                                                // Emptying lstDoor first makes it hold exactly the
                                                // door elements of this Data node, whatever the
                                                // constructor put in it. The list object itself is
                                                // kept and only emptied, so anything already holding
                                                // a reference to it sees the same list.
                                                cAnteriorChamber.lstDoor.Clear();
                                                // The Data node's children are scanned for door
                                                // elements; other children are skipped, and a Data
                                                // node with no door child leaves lstDoor empty.
                                                foreach (XmlNode node2 in node)
                                                {
                                                    // The element name here is lower-case door, unlike
                                                    // the capitalised group and Data names, and the
                                                    // comparison is case-sensitive, so Door would be
                                                    // skipped.
                                                    if (node2.Name == "door")
                                                    {
                                                        // Each door element yields a new Door filled field
                                                        // by field. Nothing checks that sizes or counts are
                                                        // positive, so zero or negative values are stored as
                                                        // read.
                                                        Door door = new Door();
                                                        door.m_sDoorType = node2.Attributes["sDT"].Value;
                                                        door.m_sOpenDoorMode = node2.Attributes["sODM"].Value;
                                                        // Height, width and seam width use the same
                                                        // invariant decimal rules as the chamber fields: 2.1
                                                        // gives 2.1, and a comma decimal is read as a
                                                        // thousands separator.
                                                        door.m_dDoorHeight = double.Parse(node2.Attributes["dDH"].Value, CultureInfo.InvariantCulture);
                                                        door.m_dDoorWidth = double.Parse(node2.Attributes["dDW"].Value, CultureInfo.InvariantCulture);
                                                        door.m_dDoorSeamWidth = double.Parse(node2.Attributes["dDSW"].Value, CultureInfo.InvariantCulture);
                                                        // nN is an int, so a count written as 2 parses but
                                                        // 2.0 throws and ends the load.
                                                        door.m_nNumber = int.Parse(node2.Attributes["nN"].Value);
                                                        // Doors are appended in file order, so lstDoor[0] is
                                                        // the first door element under this Data node.
                                                        cAnteriorChamber.lstDoor.Add(door);
                                                    }
                                                }
                                                // The wrapper is built only after the chamber and
                                                // all of its doors are complete, so it receives the
                                                // finished object. If any attribute fails, no
                                                // wrapper is built and nothing is added.
                                                UIAnteriorChamber uiAnteriorChamber = new UIAnteriorChamber(cAnteriorChamber);
                                                // The item joins the list on the section object of
                                                // the project being built; the form sees it only
                                                // once that project is installed in m_cScProject.
                                                cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber.Add(uiAnteriorChamber);
                                            }
                                        }
                                    }
                                    // Read exactly like the AnteriorChamber group: the same
                                    // attribute names and door children, filled into a
                                    // SmokeProofStaircase instead.
                                    if (childDataNode.Name == "SmokeProofStaircase")
                                    {
                                        // As with the chamber list, an empty group yields an empty
                                        // list and a repeated group replaces the list from the
                                        // earlier one.
                                        cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase = new List<UISmokeProofStaircase>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // Attributes are read in the same order and by the
                                                // same rules as for the chamber; the first missing
                                                // or malformed one throws and stops the whole file.
                                                SmokeProofStaircase cSmokeProofStaircase = new SmokeProofStaircase(node.Attributes["sName"].Value);
                                                cSmokeProofStaircase.m_sFanPosition = node.Attributes["sFP"].Value;
                                                cSmokeProofStaircase.m_sServiceRegion = node.Attributes["sSR"].Value;
                                                // Integer fields again take whole digits only; the
                                                // four ints here, nBLN, nN1, nN2 and nN3, and nCF
                                                // all follow that rule.
                                                cSmokeProofStaircase.m_nBurdenLayerNumber = int.Parse(node.Attributes["nBLN"].Value);
                                                cSmokeProofStaircase.m_bTuyereType = bool.Parse(node.Attributes["bTT"].Value);
                                                cSmokeProofStaircase.m_dPressureDifference = double.Parse(node.Attributes["dPD"].Value, CultureInfo.InvariantCulture);
                                                cSmokeProofStaircase.m_dn_Index = double.Parse(node.Attributes["dn"].Value, CultureInfo.InvariantCulture);
                                                cSmokeProofStaircase.m_nN1_VentilationLeakageDoorNum = int.Parse(node.Attributes["nN1"].Value);
                                                cSmokeProofStaircase.m_dV_DoorwayAvgWindSpeed = double.Parse(node.Attributes["dV"].Value, CultureInfo.InvariantCulture);
                                                cSmokeProofStaircase.m_nN2_OperDoorNumber = int.Parse(node.Attributes["nN2"].Value);
                                                cSmokeProofStaircase.m_dAF_EachLayerWindSupplyValve = double.Parse(node.Attributes["dAF"].Value, CultureInfo.InvariantCulture);
                                                cSmokeProofStaircase.m_nN3_VentilationLeakagValveNumber = int.Parse(node.Attributes["nN3"].Value);
                                                cSmokeProofStaircase.m_dCompressionSupplyDuctWindSpeed = double.Parse(node.Attributes["dCSDWS"].Value, CultureInfo.InvariantCulture);
                                                cSmokeProofStaircase.m_dCompressionSupplyTuyereWindSpeed = double.Parse(node.Attributes["dCSTWS"].Value, CultureInfo.InvariantCulture);
                                                cSmokeProofStaircase.m_dCompressionSupplyTuyereCoefficient = double.Parse(node.Attributes["dCSTC"].Value, CultureInfo.InvariantCulture);
                                                cSmokeProofStaircase.m_nCalculationFormula = int.Parse(node.Attributes["nCF"].Value);
                                                cSmokeProofStaircase.m_dQueryTableValue = double.Parse(node.Attributes["dQTV"].Value, CultureInfo.InvariantCulture);
                                                // lstDoor is emptied first so it ends with only this
                                                // node's door elements, whatever the constructor
                                                // left in it.
                                                cSmokeProofStaircase.lstDoor.Clear();
                                                // Non-door children are skipped, and doors are
                                                // appended in the order they appear.
                                                foreach (XmlNode node2 in node)
                                                {
                                                    if (node2.Name == "door")
                                                    {
                                                        Door door = new Door();
                                                        door.m_sDoorType = node2.Attributes["sDT"].Value;
                                                        door.m_sOpenDoorMode = node2.Attributes["sODM"].Value;
                                                        door.m_dDoorHeight = double.Parse(node2.Attributes["dDH"].Value, CultureInfo.InvariantCulture);
                                                        door.m_dDoorWidth = double.Parse(node2.Attributes["dDW"].Value, CultureInfo.InvariantCulture);
                                                        door.m_dDoorSeamWidth = double.Parse(node2.Attributes["dDSW"].Value, CultureInfo.InvariantCulture);
                                                        door.m_nNumber = int.Parse(node2.Attributes["nN"].Value);
                                                        cSmokeProofStaircase.lstDoor.Add(door);
                                                    }
                                                }
                                                // The wrapper takes the finished staircase with its
                                                // doors already attached.
                                                UISmokeProofStaircase uiSmokeProofStaircase = new UISmokeProofStaircase(cSmokeProofStaircase);
                                                cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase.Add(uiSmokeProofStaircase);
                                            }
                                        }
                                    }
                                    // Elevator shaft entries have no door children; every value is
                                    // an attribute on the Data element itself.
                                    if (childDataNode.Name == "ElevatorShaft")
                                    {
                                        // Created when the group element is met, so an empty group
                                        // gives an empty list and a repeated group replaces the
                                        // earlier list.
                                        cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft = new List<UIElevatorShaft>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // The name constructor runs first and the
                                                // initializer then assigns fields top to bottom, so
                                                // the first missing or malformed attribute throws
                                                // before the wrapper constructor runs and nothing is
                                                // added. Four of these values, bHAC, bODM, bC1 and
                                                // bC2, go through bool.Parse and must read True or
                                                // False; nd4 is an int and the rest are decimals.
                                                UIElevatorShaft uiElevatorShaft = new UIElevatorShaft(
                                                    new ElevatorShaft(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_bHaveAC = bool.Parse(node.Attributes["bHAC"].Value),
                                                        m_bOpenDoorMode = bool.Parse(node.Attributes["bODM"].Value),
                                                        m_bC1_ElevatorDoorDevice = bool.Parse(node.Attributes["bC1"].Value),
                                                        m_bC2_EnclosureWall = bool.Parse(node.Attributes["bC2"].Value),
                                                        m_dElevatorDoorHeight = double.Parse(node.Attributes["dEDH"].Value, CultureInfo.InvariantCulture),
                                                        m_dElevatorDoorWidth = double.Parse(node.Attributes["dEDW"].Value, CultureInfo.InvariantCulture),
                                                        m_dF4_ElevatorShaftAirSupplyCoff = double.Parse(node.Attributes["dF4"].Value, CultureInfo.InvariantCulture),
                                                        m_nd4_OpenElevatorDoorTotal = int.Parse(node.Attributes["nd4"].Value),
                                                        m_da4_ElevatorShaftEnclosureWallArea = double.Parse(node.Attributes["da4"].Value, CultureInfo.InvariantCulture),
                                                        m_dA4_ElevatorShaftACArea = double.Parse(node.Attributes["dA4"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in document order, as for every group in
                                                // this method.
                                                cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft.Add(uiElevatorShaft);
                                            }
                                        }
                                    }
                                    // RefugeLayer Data elements need only the name, the two text
                                    // attributes and the two decimals dRL and dPSMAS.
                                    if (childDataNode.Name == "RefugeLayer")
                                    {
                                        // Same list rules as the other groups: created on sight of
                                        // the group element and replaced if the group repeats.
                                        cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer = new List<UIRefugeLayer>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // Both decimals go through the invariant culture, so
                                                // a dRL of 120.5 gives 120.5, and a missing dPSMAS
                                                // makes the .Value access throw and ends the load.
                                                UIRefugeLayer uiRefugeLayer = new UIRefugeLayer(
                                                    new RefugeLayer(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dRefugeLayer = double.Parse(node.Attributes["dRL"].Value, CultureInfo.InvariantCulture),
                                                        m_dPerSquareMeterAirSupply = double.Parse(node.Attributes["dPSMAS"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Items are appended in file order.
                                                cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer.Add(uiRefugeLayer);
                                            }
                                        }
                                    }
                                }
                            }
                            // The second recognised section. Its groups are UndergroundGarage,
                            // Atrium and ClosedWalkway, plus five plume groups whose item types
                            // are taken from the MechanicalDischarge namespace.
                            if (dataNode.Name == "MechanicalDischargeSys")
                            {
                                // As with the first section, a new object replaces the field, so a
                                // repeated section element keeps only what the last one held.
                                cScProject.m_cMechanicalDischargeSys = new MechanicalDischargeSys();
                                // Groups may appear in any order, since each name is tested on its
                                // own.
                                foreach (XmlNode childDataNode in dataNode)
                                {
                                    if (childDataNode.Name == "UndergroundGarage")
                                    {
                                        // Created when the group is met; an empty group yields an
                                        // empty list.
                                        cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage = new List<UIUndergroundGarage>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // dS and dH are decimals, while nn is an int, so an
                                                // air change count of 6 parses but 6.5 throws and
                                                // stops the load.
                                                UIUndergroundGarage uiUndergroundGarage = new UIUndergroundGarage(
                                                    new UndergroundGarage(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dS_UndergroundGarageArea = double.Parse(node.Attributes["dS"].Value, CultureInfo.InvariantCulture),
                                                        m_dH_UndergroundGarageHeight = double.Parse(node.Attributes["dH"].Value, CultureInfo.InvariantCulture),
                                                        m_nn_AirChangeTimes = int.Parse(node.Attributes["nn"].Value),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage.Add(uiUndergroundGarage);
                                            }
                                        }
                                    }
                                    // Atrium entries carry a single decimal, dVo, and the integer
                                    // nn.
                                    if (childDataNode.Name == "Atrium")
                                    {
                                        // A repeated Atrium group replaces the list from the
                                        // earlier one.
                                        cScProject.m_cMechanicalDischargeSys.lstUIAtrium = new List<UIAtrium>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // The same nn rule applies as for the garage: whole
                                                // digits only.
                                                UIAtrium uiAtrium = new UIAtrium(
                                                    new Atrium(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dVo_AtriumVolume = double.Parse(node.Attributes["dVo"].Value, CultureInfo.InvariantCulture),
                                                        m_nn_AirChangeTimes = int.Parse(node.Attributes["nn"].Value),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cMechanicalDischargeSys.lstUIAtrium.Add(uiAtrium);
                                            }
                                        }
                                    }
                                    // ClosedWalkway entries carry one boolean and two decimals.
                                    if (childDataNode.Name == "ClosedWalkway")
                                    {
                                        // Created when the group is met, so an empty group still
                                        // gives an empty list.
                                        cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway = new List<UIClosedWalkway>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // bSCZN is read with bool.Parse, so the file must
                                                // hold True or False here, and a digit such as 2
                                                // throws. dVu and dS are invariant-culture decimals.
                                                UIClosedWalkway uiClosedWalkway = new UIClosedWalkway(
                                                    new ClosedWalkway(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_bSmokeControlZoneNumber = bool.Parse(node.Attributes["bSCZN"].Value),
                                                        m_dVu_SmokeEmissionPerUnitArea = double.Parse(node.Attributes["dVu"].Value, CultureInfo.InvariantCulture),
                                                        m_dS_MaxSmokeControlZoneArea = double.Parse(node.Attributes["dS"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway.Add(uiClosedWalkway);
                                            }
                                        }
                                    }
                                    // Both MechanicalDischarge and NaturalDischarge are imported,
                                    // and both define the plume types, so the names here carry
                                    // their namespace to pick the mechanical ones; an unqualified
                                    // name would be ambiguous.
                                    if (childDataNode.Name == "AxisymmetricSmoke")
                                    {
                                        // The list element type is the mechanical wrapper,
                                        // matching the section object's field.
                                        cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke = new List<MechanicalDischarge.UIAxisymmetricSmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // The mechanical plume types share a core of
                                                // attributes: dBH, dQ with its text companion sQ,
                                                // bHN, dCp, dP0, dT0, dP, ddb, da and db1. They
                                                // differ only in their geometry fields, and this one
                                                // adds dZ. dQ is parsed as a decimal while sQ is
                                                // stored as text, and nothing here checks that the
                                                // two agree.
                                                MechanicalDischarge.UIAxisymmetricSmoke uiAxisymmetricSmoke = new MechanicalDischarge.UIAxisymmetricSmoke(
                                                    new MechanicalDischarge.AxisymmetricSmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dZ_FuelToSomkeHeight = double.Parse(node.Attributes["dZ"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dP_DimensionlessCoff = double.Parse(node.Attributes["dP"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                        m_da_SmokeExhaustPortLength = double.Parse(node.Attributes["da"].Value, CultureInfo.InvariantCulture),
                                                        m_db1_SmokeExhaustPortWidth = double.Parse(node.Attributes["db1"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke.Add(uiAxisymmetricSmoke);
                                            }
                                        }
                                    }
                                    // Balcony entries take four geometry decimals, dH1, dZb, dw
                                    // and db, in place of dZ; db and db1 are separate attributes
                                    // and both are required.
                                    if (childDataNode.Name == "BalconySmoke")
                                    {
                                        // Qualified with MechanicalDischarge, as in the other
                                        // plume groups of this section.
                                        cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke = new List<MechanicalDischarge.UIBalconySmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // Each of the fifteen attributes is required. The
                                                // rest of the set, from dCp through db1, is read
                                                // exactly as for the axisymmetric entries.
                                                MechanicalDischarge.UIBalconySmoke uiBalconySmoke = new MechanicalDischarge.UIBalconySmoke(
                                                    new MechanicalDischarge.BalconySmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dH1_FuelToBalconyHeight = double.Parse(node.Attributes["dH1"].Value, CultureInfo.InvariantCulture),
                                                        m_dZb_AboveBalconyHeight = double.Parse(node.Attributes["dZb"].Value, CultureInfo.InvariantCulture),
                                                        m_dw_FireSourceRegionOpeningWidth = double.Parse(node.Attributes["dw"].Value, CultureInfo.InvariantCulture),
                                                        m_db_OpeningToBalconyDist = double.Parse(node.Attributes["db"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dP_DimensionlessCoff = double.Parse(node.Attributes["dP"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                        m_da_SmokeExhaustPortLength = double.Parse(node.Attributes["da"].Value, CultureInfo.InvariantCulture),
                                                        m_db1_SmokeExhaustPortWidth = double.Parse(node.Attributes["db1"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke.Add(uiBalconySmoke);
                                            }
                                        }
                                    }
                                    // Window entries read dAw, dHw and dZw in place of dZ; the
                                    // rest of the set matches the other mechanical plume types.
                                    if (childDataNode.Name == "WindowSmoke")
                                    {
                                        // Created when the group is met and replaced if the group
                                        // repeats.
                                        cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke = new List<MechanicalDischarge.UIWindowSmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // All three window geometry values are
                                                // invariant-culture decimals, so an opening area of
                                                // 4.5 is read as 4.5 while 4,5 becomes 45.
                                                MechanicalDischarge.UIWindowSmoke uiWindowSmoke = new MechanicalDischarge.UIWindowSmoke(
                                                    new MechanicalDischarge.WindowSmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dAw_WindowOpeningArea = double.Parse(node.Attributes["dAw"].Value, CultureInfo.InvariantCulture),
                                                        m_dHw_WindowOpeningHeight = double.Parse(node.Attributes["dHw"].Value, CultureInfo.InvariantCulture),
                                                        m_dZw_OpeningTopToSmokeHeight = double.Parse(node.Attributes["dZw"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dP_DimensionlessCoff = double.Parse(node.Attributes["dP"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                        m_da_SmokeExhaustPortLength = double.Parse(node.Attributes["da"].Value, CultureInfo.InvariantCulture),
                                                        m_db1_SmokeExhaustPortWidth = double.Parse(node.Attributes["db1"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke.Add(uiWindowSmoke);
                                            }
                                        }
                                    }
                                    // Wall entries read exactly the same attributes as the
                                    // mechanical axisymmetric ones; only the types built differ.
                                    if (childDataNode.Name == "WallSmoke")
                                    {
                                        // Same list rules as the other groups.
                                        cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke = new List<MechanicalDischarge.UIWallSmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // An axisymmetric Data element would parse here
                                                // without error because the attribute names are
                                                // identical; only the enclosing group name decides
                                                // which type is built.
                                                MechanicalDischarge.UIWallSmoke uiWallSmoke = new MechanicalDischarge.UIWallSmoke(
                                                    new MechanicalDischarge.WallSmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dZ_FuelToSomkeHeight = double.Parse(node.Attributes["dZ"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dP_DimensionlessCoff = double.Parse(node.Attributes["dP"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                        m_da_SmokeExhaustPortLength = double.Parse(node.Attributes["da"].Value, CultureInfo.InvariantCulture),
                                                        m_db1_SmokeExhaustPortWidth = double.Parse(node.Attributes["db1"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke.Add(uiWallSmoke);
                                            }
                                        }
                                    }
                                    // Corner entries also use the axisymmetric attribute set, with
                                    // dZ as their only geometry value.
                                    if (childDataNode.Name == "CornerSmoke")
                                    {
                                        // Same list rules as the other groups.
                                        cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke = new List<MechanicalDischarge.UICornerSmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // Built the same way as the wall entry: the name
                                                // constructor first, then every field from its
                                                // attribute, throwing at the first missing one.
                                                MechanicalDischarge.UICornerSmoke uiCornerSmoke = new MechanicalDischarge.UICornerSmoke(
                                                    new MechanicalDischarge.CornerSmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dZ_FuelToSomkeHeight = double.Parse(node.Attributes["dZ"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dP_DimensionlessCoff = double.Parse(node.Attributes["dP"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                        m_da_SmokeExhaustPortLength = double.Parse(node.Attributes["da"].Value, CultureInfo.InvariantCulture),
                                                        m_db1_SmokeExhaustPortWidth = double.Parse(node.Attributes["db1"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // The last mechanical group; after it the loop moves
                                                // on to the next child of the section.
                                                cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke.Add(uiCornerSmoke);
                                            }
                                        }
                                    }
                                }
                            }
                            // The third recognised section, with five plume groups whose types
                            // come from NaturalDischarge.
                            if (dataNode.Name == "NaturalDischargeSys")
                            {
                                // A new object replaces the field, so a repeated section element
                                // keeps only the last one's contents.
                                cScProject.m_cNaturalDischargeSys = new NaturalDischargeSys();
                                // Groups may come in any order and unrecognised ones are skipped.
                                foreach (XmlNode childDataNode in dataNode)
                                {
                                    // These group names repeat those of the mechanical section;
                                    // which types are built depends only on the section element
                                    // enclosing them.
                                    if (childDataNode.Name == "AxisymmetricSmoke")
                                    {
                                        // Qualified with NaturalDischarge so the natural types are
                                        // built rather than the mechanical ones above.
                                        cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke = new List<NaturalDischarge.UIAxisymmetricSmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // Natural plume entries keep dBH, dQ, sQ, bHN, dCp,
                                                // dP0, dT0 and ddb but read dAo, dCv and dCo in
                                                // place of dP, da and db1. A Data element laid out
                                                // for the mechanical type has no dAo attribute and
                                                // so throws here.
                                                NaturalDischarge.UIAxisymmetricSmoke uiAxisymmetricSmoke = new NaturalDischarge.UIAxisymmetricSmoke(
                                                    new NaturalDischarge.AxisymmetricSmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dZ_FuelToSomkeHeight = double.Parse(node.Attributes["dZ"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dAo_AllAirIntakeArea = double.Parse(node.Attributes["dAo"].Value, CultureInfo.InvariantCulture),
                                                        m_dCv_FlowCoffExhaustPort = double.Parse(node.Attributes["dCv"].Value, CultureInfo.InvariantCulture),
                                                        m_dCo_FlowCoffAorIntake = double.Parse(node.Attributes["dCo"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke.Add(uiAxisymmetricSmoke);
                                            }
                                        }
                                    }
                                    // Balcony entries here combine the balcony geometry dH1, dZb,
                                    // dw and db with the natural attributes dAo, dCv and dCo.
                                    if (childDataNode.Name == "BalconySmoke")
                                    {
                                        // Same list rules as the other groups.
                                        cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke = new List<NaturalDischarge.UIBalconySmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // Each of the sixteen attributes is required; a
                                                // missing one throws, the load stops and no later
                                                // Data element is read.
                                                NaturalDischarge.UIBalconySmoke uiBalconySmoke = new NaturalDischarge.UIBalconySmoke(
                                                    new NaturalDischarge.BalconySmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dH1_FuelToBalconyHeight = double.Parse(node.Attributes["dH1"].Value, CultureInfo.InvariantCulture),
                                                        m_dZb_AboveBalconyHeight = double.Parse(node.Attributes["dZb"].Value, CultureInfo.InvariantCulture),
                                                        m_dw_FireSourceRegionOpeningWidth = double.Parse(node.Attributes["dw"].Value, CultureInfo.InvariantCulture),
                                                        m_db_OpeningToBalconyDist = double.Parse(node.Attributes["db"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dAo_AllAirIntakeArea = double.Parse(node.Attributes["dAo"].Value, CultureInfo.InvariantCulture),
                                                        m_dCv_FlowCoffExhaustPort = double.Parse(node.Attributes["dCv"].Value, CultureInfo.InvariantCulture),
                                                        m_dCo_FlowCoffAorIntake = double.Parse(node.Attributes["dCo"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke.Add(uiBalconySmoke);
                                            }
                                        }
                                    }
                                    // Window entries combine dAw, dHw and dZw with the natural
                                    // attributes.
                                    if (childDataNode.Name == "WindowSmoke")
                                    {
                                        // Created when the group is met; an empty group gives an
                                        // empty list.
                                        cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke = new List<NaturalDischarge.UIWindowSmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // Decimals follow the invariant rules above, so a
                                                // dCv of 0.6 is read as 0.6 and a malformed value
                                                // fails the whole file.
                                                NaturalDischarge.UIWindowSmoke uiWindowSmoke = new NaturalDischarge.UIWindowSmoke(
                                                    new NaturalDischarge.WindowSmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dAw_WindowOpeningArea = double.Parse(node.Attributes["dAw"].Value, CultureInfo.InvariantCulture),
                                                        m_dHw_WindowOpeningHeight = double.Parse(node.Attributes["dHw"].Value, CultureInfo.InvariantCulture),
                                                        m_dZw_OpeningTopToSmokeHeight = double.Parse(node.Attributes["dZw"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dAo_AllAirIntakeArea = double.Parse(node.Attributes["dAo"].Value, CultureInfo.InvariantCulture),
                                                        m_dCv_FlowCoffExhaustPort = double.Parse(node.Attributes["dCv"].Value, CultureInfo.InvariantCulture),
                                                        m_dCo_FlowCoffAorIntake = double.Parse(node.Attributes["dCo"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke.Add(uiWindowSmoke);
                                            }
                                        }
                                    }
                                    // Wall entries use the same attributes as the natural
                                    // axisymmetric ones, with dZ as their only geometry value.
                                    if (childDataNode.Name == "WallSmoke")
                                    {
                                        // Same list rules as the other groups.
                                        cScProject.m_cNaturalDischargeSys.lstUIWallSmoke = new List<NaturalDischarge.UIWallSmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // The type built is decided by the group name alone,
                                                // since the attribute set matches the axisymmetric
                                                // entry.
                                                NaturalDischarge.UIWallSmoke uiWallSmoke = new NaturalDischarge.UIWallSmoke(
                                                    new NaturalDischarge.WallSmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dZ_FuelToSomkeHeight = double.Parse(node.Attributes["dZ"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dAo_AllAirIntakeArea = double.Parse(node.Attributes["dAo"].Value, CultureInfo.InvariantCulture),
                                                        m_dCv_FlowCoffExhaustPort = double.Parse(node.Attributes["dCv"].Value, CultureInfo.InvariantCulture),
                                                        m_dCo_FlowCoffAorIntake = double.Parse(node.Attributes["dCo"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cNaturalDischargeSys.lstUIWallSmoke.Add(uiWallSmoke);
                                            }
                                        }
                                    }
                                    // Corner entries read the same attribute set as the natural
                                    // axisymmetric and wall entries.
                                    if (childDataNode.Name == "CornerSmoke")
                                    {
                                        // The last natural group; a repeat of it replaces this
                                        // list.
                                        cScProject.m_cNaturalDischargeSys.lstUICornerSmoke = new List<NaturalDischarge.UICornerSmoke>();
                                        foreach (XmlNode node in childDataNode)
                                        {
                                            if (node.Name == "Data")
                                            {
                                                // Built like the other natural plume entries: the
                                                // name constructor first, then each field from its
                                                // attribute.
                                                NaturalDischarge.UICornerSmoke uiCornerSmoke = new NaturalDischarge.UICornerSmoke(
                                                    new NaturalDischarge.CornerSmoke(node.Attributes["sName"].Value)
                                                    {
                                                        m_sFanPosition = node.Attributes["sFP"].Value,
                                                        m_sServiceRegion = node.Attributes["sSR"].Value,
                                                        m_dBuildingHeight = double.Parse(node.Attributes["dBH"].Value, CultureInfo.InvariantCulture),
                                                        m_dQ_APlaceOfFire = double.Parse(node.Attributes["dQ"].Value, CultureInfo.InvariantCulture),
                                                        m_sQ = node.Attributes["sQ"].Value,
                                                        m_bHaveNozzle = bool.Parse(node.Attributes["bHN"].Value),
                                                        m_dZ_FuelToSomkeHeight = double.Parse(node.Attributes["dZ"].Value, CultureInfo.InvariantCulture),
                                                        m_dCp_AirConstantPressure = double.Parse(node.Attributes["dCp"].Value, CultureInfo.InvariantCulture),
                                                        m_dP0_GasDensityAtAmbientTemperature = double.Parse(node.Attributes["dP0"].Value, CultureInfo.InvariantCulture),
                                                        m_dT0_AbsoluteTemperatureEnvironment = double.Parse(node.Attributes["dT0"].Value, CultureInfo.InvariantCulture),
                                                        m_dAo_AllAirIntakeArea = double.Parse(node.Attributes["dAo"].Value, CultureInfo.InvariantCulture),
                                                        m_dCv_FlowCoffExhaustPort = double.Parse(node.Attributes["dCv"].Value, CultureInfo.InvariantCulture),
                                                        m_dCo_FlowCoffAorIntake = double.Parse(node.Attributes["dCo"].Value, CultureInfo.InvariantCulture),
                                                        m_ddb_FlueGasUnderSmokeExhaustPortThick = double.Parse(node.Attributes["ddb"].Value, CultureInfo.InvariantCulture),
                                                    });
                                                // Appended in file order.
                                                cScProject.m_cNaturalDischargeSys.lstUICornerSmoke.Add(uiCornerSmoke);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Reached only when every attribute of this Project has parsed; the
                        // finished project then replaces the form's current one. The field is set
                        // before TreeViewShow is called, so that call runs with the field already
                        // holding this project.
                        m_cScProject = cScProject;
                        // TreeViewShow runs inside the try, so an exception from it is also
                        // reported as a format error and the method returns false, even though
                        // m_cScProject has already been replaced.
                        TreeViewShow();
                    }
                }
                // Reached after every root child has been processed, including when there was no
                // Project element and nothing changed.
                return true;
            }
            catch
            {
                // The bare catch treats every exception type the same way and keeps no details.
                // The message box is modal, so the method returns only after the user closes it.
                MessageBox.Show("格式有误!");
                // Projects installed from earlier Project elements in the same file stay
                // installed; only the one being read when the exception occurred is lost.
                return false;
            }
        }
    }
}
