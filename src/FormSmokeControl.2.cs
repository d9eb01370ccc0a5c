/*
 * Writes the whole project held in m_cScProject to one XML file. It first runs the calculate-all
 * menu handler. It then copies each entry's fields into attributes of a SmokeControlConfig root
 * holding a Project element, which has three branches: MechanicalSmokeGuardAgainstSys,
 * MechanicalDischargeSys and NaturalDischargeSys. Each branch holds one group element per
 * category, and each group holds one Data element per entry, taken from the object wrapped by each
 * UI item in that category's list. The document is saved beside the target as a .tmp file and then
 * moved over the target. Every exception along the way is turned into a false result.
 */
using SmokeControl.MechanicalSmokeGuardAgainst;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SmokeControl
{
    /// <summary>
    /// 防排烟系统工具接口
    /// </summary>
    public partial class FormSmokeControl : Form
    {

        #region Xml电子表格

        /// <summary>
        /// 将数据打包成单个xml文件
        /// </summary>
        /// <param name="sPath">路径</param>
        /// <returns></returns>
        private bool XmlWrite(string sPath)
        {
            // Every step sits inside this try, including the calculation call and the file
            // operations. The caller therefore only ever sees true or false, never an exception,
            // and the cause of a failure is not kept anywhere.
            try
            {
                // The whole tree is built in memory and written to disk by a single save near the
                // end. Nothing reaches the file system until every category has been serialized.
                XmlDocument doc = new XmlDocument();

                // The project's path is updated before anything else runs. It stays updated even
                // when a later step throws and the method returns false.
                m_cScProject.m_sPath = sPath;
                // Runs the calculate-all menu handler with a null sender and null event arguments
                // before any field is read. The values copied below are therefore whatever the
                // project holds after that handler finishes. If the handler throws, the catch
                // returns false and no file is written.
                this.全部计算AToolStripMenuItem_Click(null, null); //调用计算公式

                XmlNode xmlnode;
                XmlElement xmlelem;

                //<?xml version="1.0" encoding="GB2312"?>
                xmlnode = doc.CreateXmlDeclaration("1.0", "GB2312", null);

                // An XML declaration may only be a document's first node, so it is appended before
                // the root element. XmlDocument.Save takes its output encoding from this
                // declaration, so the saved file is written in GB2312.
                doc.AppendChild(xmlnode);
                //<SmokeControlConfig name="示例防排烟配置">
                xmlelem = doc.CreateElement("SmokeControlConfig");
                // This name attribute is a fixed label, the same for every project. The project's
                // own name goes on the Project element instead.
                xmlelem.SetAttribute("name", "示例防排烟配置");

                // A document can hold only one element at its top level, so all other content is
                // nested under this root. The Project element is attached to it only after
                // Project's whole subtree has been built.
                doc.AppendChild(xmlelem);

                //<Project name="**大楼" number="TP2011060722" place="北京市" area="120000㎡">
                XmlElement xmlelem2;
                // Project carries the identifying strings as attributes. Its three children are
                // the system branches built below, in the fixed order
                // MechanicalSmokeGuardAgainstSys, MechanicalDischargeSys, NaturalDischargeSys.
                xmlelem2 = doc.CreateElement("Project");
                xmlelem2.SetAttribute("name", m_cScProject.m_sProjectName);
                xmlelem2.SetAttribute("number", m_cScProject.m_sProjectNumber);
                xmlelem2.SetAttribute("place", m_cScProject.m_sProjectPlace);
                xmlelem2.SetAttribute("area", m_cScProject.m_sBuildingArea);
                // These string fields are stored unchanged, an empty string included. Escaping of
                // characters such as & or < is left to the XML writer, so the text reads back as
                // it was.
                xmlelem2.SetAttribute("buildingNumber", m_cScProject.m_sBuildingNumber);
                xmlelem2.SetAttribute("topNumber", m_cScProject.m_sTopNumber);
                xmlelem2.SetAttribute("bottomNumber", m_cScProject.m_sBottomNumber);
                xmlelem2.SetAttribute("ac", m_cScProject.m_sArchitectureCompany);
                xmlelem2.SetAttribute("dc", m_cScProject.m_sDesignCompany);

                
                //<MechanicalSmokeGuardAgainstSys >

                XmlElement xmlelemSGA;
                // The branch element is created and later attached unconditionally. It therefore
                // appears even when all four of its category lists are null, and in that case it
                // is written empty.
                xmlelemSGA = doc.CreateElement("MechanicalSmokeGuardAgainstSys");

                //<AnteriorChamber>
                if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber != null)
                {
                    // A category whose list is null produces no element at all. A non-null but
                    // empty list still produces an empty AnteriorChamber element, so a reader has
                    // to accept both shapes.
                    XmlElement xmlelemAC;
                    xmlelemAC = doc.CreateElement("AnteriorChamber");
                    // Entries are written in list order, one Data element each. The list holds UI
                    // wrappers, and only the wrapped object m_AC is serialized, never the wrapper
                    // itself.
                    foreach (UIAnteriorChamber cUIAC in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber)
                    {
                        AnteriorChamber cAC = cUIAC.m_AC;
                        XmlElement xmlelemCAC;
                        // Every category names its entries Data. An entry's kind is known only
                        // from its parent group element and, for the smoke categories that exist
                        // in two branches, from the branch above that.
                        xmlelemCAC = doc.CreateElement("Data");

                        //系统名称  
                        xmlelemCAC.SetAttribute("sName", cAC.m_sSysName);

                        //送风位置  
                        xmlelemCAC.SetAttribute("sFP", cAC.m_sFanPosition);

                        //适用范围 sServiceRegion
                        xmlelemCAC.SetAttribute("sSR", cAC.m_sServiceRegion);

                        //负担层数 nBurdenLayerNumber  
                        xmlelemCAC.SetAttribute("nBLN", cAC.m_nBurdenLayerNumber.ToString());

                        //风口类型 bTuyereType                           
                        xmlelemCAC.SetAttribute("bTT", cAC.m_bTuyereType.ToString());

                        // lstDoor is enumerated without a null check, so every chamber must carry
                        // a door list, possibly an empty one. A null list throws here, and the
                        // catch turns the whole save into false.
                        foreach (Door cDoor in cAC.lstDoor) //声明该类可以用来承装所有出口大小的Door属性
                        {
                            //出口尺寸
                            XmlElement xmlelemCD = doc.CreateElement("door");
                            xmlelemCD.SetAttribute("sDT", cDoor.m_sDoorType);       //门种类 m_sDoorType                   
                            xmlelemCD.SetAttribute("sODM", cDoor.m_sOpenDoorMode);    //开门形式/常开 m_sOpenDoorMode      
                            // Numbers are written in the invariant culture, so the file reads
                            // back the same on a machine with another decimal separator.
                            xmlelemCD.SetAttribute("dDH", cDoor.m_dDoorHeight.ToString(CultureInfo.InvariantCulture));    //门高 m_dDoorHeight                 
                            xmlelemCD.SetAttribute("dDW", cDoor.m_dDoorWidth.ToString(CultureInfo.InvariantCulture));     //门宽 m_dDoorWidth                  
                            xmlelemCD.SetAttribute("dDSW", cDoor.m_dDoorSeamWidth.ToString(CultureInfo.InvariantCulture));  //门缝宽度  m_dDoorSeamWidth      
                            // Counts like this one use the parameterless ToString, which takes no
                            // culture argument. The double values around it all name the invariant
                            // culture explicitly.
                            xmlelemCD.SetAttribute("nN", cDoor.m_nNumber.ToString());             //门数量 m_nNumber

                            // Doors become child elements rather than attributes. A chamber with
                            // three doors therefore yields a Data element holding three door
                            // elements, in lstDoor order.
                            xmlelemCAC.AppendChild(xmlelemCD);   // 写入CD元素中
                        }

                        // These attributes are set after the door children were appended. XML
                        // keeps attributes and child elements apart, so setting them late changes
                        // nothing in how the element reads back.
                        xmlelemCAC.SetAttribute("dPD", cAC.m_dPressureDifference.ToString(CultureInfo.InvariantCulture));       //防火分区余压值 m_dPressureDifference
                        xmlelemCAC.SetAttribute("dn", cAC.m_dn_Index.ToString(CultureInfo.InvariantCulture));                   //阻火安全指数 m_dn_Index
                        // The keys nN1, nN2 and nN3 here are separate attributes from the door's
                        // nN, because XML compares names whole. Each of the three is converted
                        // with the parameterless ToString.
                        xmlelemCAC.SetAttribute("nN1", cAC.m_nN1_VentilationLeakageDoorNum.ToString());  //防火门漏风量 m_nN1_VentilationLeakageDoorNum       
                        xmlelemCAC.SetAttribute("dV", cAC.m_dV_DoorwayAvgWindSpeed.ToString(CultureInfo.InvariantCulture));      //门洞平均风速 m_dV_DoorwayAvgWindSpeed
                        xmlelemCAC.SetAttribute("nN2", cAC.m_nN2_OperDoorNumber.ToString());      //开启门个数 m_nN2_OperDoorNumber
                        // With the invariant culture a value such as 0.75 is always written as
                        // 0.75, never as 0,75, whatever the culture of the machine doing the save.
                        xmlelemCAC.SetAttribute("dAF", cAC.m_dAF_EachLayerWindSupplyValve.ToString(CultureInfo.InvariantCulture));  //各层送风阀容量 m_dAF_EachLayerWindSupplyValve
                        xmlelemCAC.SetAttribute("nN3", cAC.m_nN3_VentilationLeakagValveNumber.ToString());    //各层送风阀漏风量 m_nN3_VentilationLeakagValveNumber           
                        xmlelemCAC.SetAttribute("dCSDWS", cAC.m_dCompressionSupplyDuctWindSpeed.ToString(CultureInfo.InvariantCulture));  // 抗压送风机的送风系统防火阀的风速 m_dCompressionSupplyDuctWindSpeed                                          
                        xmlelemCAC.SetAttribute("dCSTWS", cAC.m_dCompressionSupplyTuyereWindSpeed.ToString(CultureInfo.InvariantCulture));     //抗压送风机送风口有效面积的风速    m_dCompressionSupplyTuyereWindSpeed
                        xmlelemCAC.SetAttribute("dCSTC", cAC.m_dCompressionSupplyTuyereCoefficient.ToString(CultureInfo.InvariantCulture));   //抗压送风机送风口有效面积系数                   m_dCompressionSupplyTuyereCoefficient
                        // The n- and b-prefixed values in this entry go through the parameterless
                        // ToString. Only the d-prefixed doubles carry the culture argument.
                        xmlelemCAC.SetAttribute("nCF", cAC.m_nCalculationFormula.ToString());                     //计算公式 m_nCalculationFormula
                        xmlelemCAC.SetAttribute("dQTV", cAC.m_dQueryTableValue.ToString(CultureInfo.InvariantCulture));                     //查表值 m_dQueryTableValue
                        // The finished entry is attached only after all its doors and attributes
                        // are set. An exception part-way through leaves the tree unsaved, because
                        // the method then returns false before reaching the save.
                        xmlelemAC.AppendChild(xmlelemCAC);
                    }

                    // The group is attached once its loop is done. It sits inside
                    // MechanicalSmokeGuardAgainstSys ahead of SmokeProofStaircase, ElevatorShaft
                    // and RefugeLayer, the same order as these if blocks.
                    xmlelemSGA.AppendChild(xmlelemAC);
                }
                //<SmokeProofStaircase>
                if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase != null)
                {
                    XmlElement xmlelemSPS;
                    xmlelemSPS = doc.CreateElement("SmokeProofStaircase");
                    // The staircase block mirrors the AnteriorChamber block key for key, door
                    // children included. The two entry shapes differ only in the name of their
                    // parent group element.
                    foreach (UISmokeProofStaircase cUISPS in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase)
                    {
                        SmokeProofStaircase cSPS = cUISPS.m_SPS;
                        XmlElement xmlelemCSPS;
                        // The Data element is created fresh for each staircase entry. It is
                        // attached to the group only after its doors and attributes are complete.
                        xmlelemCSPS = doc.CreateElement("Data");

                        //系统名称  
                        xmlelemCSPS.SetAttribute("sName", cSPS.m_sSysName);
                        //送风位置  
                        xmlelemCSPS.SetAttribute("sFP", cSPS.m_sFanPosition);
                        //适用范围 sServiceRegion
                        xmlelemCSPS.SetAttribute("sSR", cSPS.m_sServiceRegion);
                        //负担层数 nBurdenLayerNumber 
                        xmlelemCSPS.SetAttribute("nBLN", cSPS.m_nBurdenLayerNumber.ToString());
                        //风口类型 bTuyereType                           
                        xmlelemCSPS.SetAttribute("bTT", cSPS.m_bTuyereType.ToString());


                        // As with the chambers, each staircase must carry a non-null lstDoor. A
                        // null list throws and makes the whole save return false.
                        foreach (Door cDoor in cSPS.lstDoor) //声明该类可以用来承装所有出口大小的Door属性
                        {
                            //出口尺寸
                            XmlElement xmlelemCD = doc.CreateElement("door");
                            xmlelemCD.SetAttribute("sDT", cDoor.m_sDoorType);       //门种类 m_sDoorType                   
                            xmlelemCD.SetAttribute("sODM", cDoor.m_sOpenDoorMode);    //开门形式/常开 m_sOpenDoorMode      
                            xmlelemCD.SetAttribute("dDH", cDoor.m_dDoorHeight.ToString(CultureInfo.InvariantCulture));    //门高 m_dDoorHeight                 
                            xmlelemCD.SetAttribute("dDW", cDoor.m_dDoorWidth.ToString(CultureInfo.InvariantCulture));     //门宽 m_dDoorWidth                  
                            xmlelemCD.SetAttribute("dDSW", cDoor.m_dDoorSeamWidth.ToString(CultureInfo.InvariantCulture));  //门缝宽度  m_dDoorSeamWidth      
                            xmlelemCD.SetAttribute("nN", cDoor.m_nNumber.ToString());             //门数量 m_nNumber
                            
                            xmlelemCSPS.AppendChild(xmlelemCD);   // 写入CD元素中
                        }

                        // The keys from dPD through dQTV match the AnteriorChamber entries
                        // exactly. Changing a key in only one of the two blocks makes the two
                        // entry shapes diverge.
                        xmlelemCSPS.SetAttribute("dPD", cSPS.m_dPressureDifference.ToString(CultureInfo.InvariantCulture));       //防火分区余压值 m_dPressureDifference
                        xmlelemCSPS.SetAttribute("dn", cSPS.m_dn_Index.ToString(CultureInfo.InvariantCulture));                   //阻火安全指数 m_dn_Index
                        xmlelemCSPS.SetAttribute("nN1", cSPS.m_nN1_VentilationLeakageDoorNum.ToString());  //防火门漏风量 m_nN1_VentilationLeakageDoorNum       
                        xmlelemCSPS.SetAttribute("dV", cSPS.m_dV_DoorwayAvgWindSpeed.ToString(CultureInfo.InvariantCulture));      //门洞平均风速 m_dV_DoorwayAvgWindSpeed
                        xmlelemCSPS.SetAttribute("nN2", cSPS.m_nN2_OperDoorNumber.ToString());      //开启门个数 m_nN2_OperDoorNumber
                        xmlelemCSPS.SetAttribute("dAF", cSPS.m_dAF_EachLayerWindSupplyValve.ToString(CultureInfo.InvariantCulture));  //各层送风阀容量 m_dAF_EachLayerWindSupplyValve
                        xmlelemCSPS.SetAttribute("nN3", cSPS.m_nN3_VentilationLeakagValveNumber.ToString());    //各层送风阀漏风量 m_nN3_VentilationLeakagValveNumber           
                        xmlelemCSPS.SetAttribute("dCSDWS", cSPS.m_dCompressionSupplyDuctWindSpeed.ToString(CultureInfo.InvariantCulture));  // 抗压送风机的送风系统防火阀的风速 m_dCompressionSupplyDuctWindSpeed                                          
                        xmlelemCSPS.SetAttribute("dCSTWS", cSPS.m_dCompressionSupplyTuyereWindSpeed.ToString(CultureInfo.InvariantCulture));     //抗压送风机送风口有效面积的风速    m_dCompressionSupplyTuyereWindSpeed
                        xmlelemCSPS.SetAttribute("dCSTC", cSPS.m_dCompressionSupplyTuyereCoefficient.ToString(CultureInfo.InvariantCulture));   //抗压送风机送风口有效面积系数                   m_dCompressionSupplyTuyereCoefficient
                        xmlelemCSPS.SetAttribute("nCF", cSPS.m_nCalculationFormula.ToString());                     //计算公式 m_nCalculationFormula
                        xmlelemCSPS.SetAttribute("dQTV", cSPS.m_dQueryTableValue.ToString(CultureInfo.InvariantCulture));                       //查表值 m_dQueryTableValue


                        xmlelemSPS.AppendChild(xmlelemCSPS);
                    }

                    // Appended second, after AnteriorChamber when that group exists. Like that
                    // group, it is omitted entirely when its list is null.
                    xmlelemSGA.AppendChild(xmlelemSPS);
                }

                //<ElevatorShaft>
                if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft != null)
                {
                    XmlElement xmlelemES;
                    xmlelemES = doc.CreateElement("ElevatorShaft");
                    // Elevator shaft entries have no door children. All their data goes into
                    // attributes of a single Data element, including the elevator door height and
                    // width.
                    foreach (UIElevatorShaft cUIES in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft)
                    {
                        ElevatorShaft cES = cUIES.m_ES;
                        XmlElement xmlelemCES;
                        xmlelemCES = doc.CreateElement("Data");
                        
                        // The keys sName, sFP and sSR appear first on every entry in this file,
                        // whatever its category. The keys after them depend on the category.
                        xmlelemCES.SetAttribute("sName", cES.m_sSysName);
                        xmlelemCES.SetAttribute("sFP", cES.m_sFanPosition);
                        xmlelemCES.SetAttribute("sSR", cES.m_sServiceRegion);
                        // The b-prefixed values here use the parameterless ToString, like the
                        // counts, with no culture argument.
                        xmlelemCES.SetAttribute("bHAC", cES.m_bHaveAC.ToString());
                        xmlelemCES.SetAttribute("bODM", cES.m_bOpenDoorMode.ToString());
                        xmlelemCES.SetAttribute("bC1", cES.m_bC1_ElevatorDoorDevice.ToString());
                        xmlelemCES.SetAttribute("bC2", cES.m_bC2_EnclosureWall.ToString());
                        // The door size uses its own keys, dEDH and dEDW, not the dDH and dDW of
                        // the door elements. With the invariant culture a height of 2.1 is written
                        // as 2.1 on every machine.
                        xmlelemCES.SetAttribute("dEDH", cES.m_dElevatorDoorHeight.ToString(CultureInfo.InvariantCulture));
                        xmlelemCES.SetAttribute("dEDW", cES.m_dElevatorDoorWidth.ToString(CultureInfo.InvariantCulture));
                        xmlelemCES.SetAttribute("dF4", cES.m_dF4_ElevatorShaftAirSupplyCoff.ToString(CultureInfo.InvariantCulture));
                        xmlelemCES.SetAttribute("nd4", cES.m_nd4_OpenElevatorDoorTotal.ToString());
                        // XML attribute names are case-sensitive, so da4 here and dA4 on the next
                        // line are two distinct attributes on the same element.
                        xmlelemCES.SetAttribute("da4", cES.m_da4_ElevatorShaftEnclosureWallArea.ToString(CultureInfo.InvariantCulture));
                        xmlelemCES.SetAttribute("dA4", cES.m_dA4_ElevatorShaftACArea.ToString(CultureInfo.InvariantCulture));

                        xmlelemES.AppendChild(xmlelemCES);
                    }
                    // ElevatorShaft is the third group in this branch when present, and is omitted
                    // when its list is null.
                    xmlelemSGA.AppendChild(xmlelemES);
                }
                //<RefugeLayer>
                if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer != null)
                {
                    XmlElement xmlelemRL;
                    xmlelemRL = doc.CreateElement("RefugeLayer");
                    foreach (UIRefugeLayer cUIRL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer)
                    {
                        RefugeLayer cRL = cUIRL.m_RL;
                        XmlElement xmlelemCRL;
                        // Refuge layer entries carry only the three shared keys plus two numbers,
                        // dRL and dPSMAS.
                        xmlelemCRL = doc.CreateElement("Data");

                        xmlelemCRL.SetAttribute("sName", cRL.m_sSysName);
                        xmlelemCRL.SetAttribute("sFP", cRL.m_sFanPosition);
                        xmlelemCRL.SetAttribute("sSR", cRL.m_sServiceRegion);
                        xmlelemCRL.SetAttribute("dRL", cRL.m_dRefugeLayer.ToString(CultureInfo.InvariantCulture));
                        xmlelemCRL.SetAttribute("dPSMAS", cRL.m_dPerSquareMeterAirSupply.ToString(CultureInfo.InvariantCulture));
                        

                        xmlelemRL.AppendChild(xmlelemCRL);
                    }
                    // RefugeLayer is the last group that can appear under
                    // MechanicalSmokeGuardAgainstSys.
                    xmlelemSGA.AppendChild(xmlelemRL);
                }

                // The branch joins Project only after all four of its category blocks have run, so
                // it is complete when it enters the tree.
                xmlelem2.AppendChild(xmlelemSGA);                
                // </MechanicalSmokeGuardAgainstSys >


                //<MechanicalDischargeSys>

                XmlElement xmlelemMD;
                // Like the first branch, this one is always created and attached. It may be empty
                // if all its lists are null.
                xmlelemMD = doc.CreateElement("MechanicalDischargeSys");

                //<UndergroundGarage>
                if (m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage != null)
                {
                    XmlElement xmlelemUG;
                    xmlelemUG = doc.CreateElement("UndergroundGarage");

                    // Types in this branch are qualified with MechanicalDischarge because
                    // NaturalDischarge has classes of the same names, such as UIAxisymmetricSmoke.
                    // The using directives at the top import neither namespace, so the prefix is
                    // what picks the class.
                    foreach (SmokeControl.MechanicalDischarge.UIUndergroundGarage cUIUG in m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage)
                    {
                        // Only the wrapped m_UG object is read; its fields become the attributes
                        // below.
                        MechanicalDischarge.UndergroundGarage cUG = cUIUG.m_UG;
                        XmlElement xmlelemCUG;
                        xmlelemCUG = doc.CreateElement("Data");

                        xmlelemCUG.SetAttribute("sName", cUG.m_sSysName);
                        xmlelemCUG.SetAttribute("sFP", cUG.m_sFanPosition);
                        xmlelemCUG.SetAttribute("sSR", cUG.m_sServiceRegion);
                        // The key dS holds this garage area field here. ClosedWalkway entries use
                        // the same key for a different field, and only the parent group tells the
                        // two apart.
                        xmlelemCUG.SetAttribute("dS", cUG.m_dS_UndergroundGarageArea.ToString(CultureInfo.InvariantCulture));
                        xmlelemCUG.SetAttribute("dH", cUG.m_dH_UndergroundGarageHeight.ToString(CultureInfo.InvariantCulture));
                        // nn is converted with the parameterless ToString and reappears with the
                        // same key on Atrium entries.
                        xmlelemCUG.SetAttribute("nn", cUG.m_nn_AirChangeTimes.ToString());
                     
                        xmlelemUG.AppendChild(xmlelemCUG);
                    }
                    // UndergroundGarage is the first group in this branch when its list is
                    // non-null.
                    xmlelemMD.AppendChild(xmlelemUG);
                }
                //<Atrium>
                if (m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium != null)
                {
                    XmlElement xmlelemA;
                    xmlelemA = doc.CreateElement("Atrium");
                    foreach (SmokeControl.MechanicalDischarge.UIAtrium cUIA in m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium)
                    {
                        // Atrium entries store a volume under dVo and an air-change count under
                        // nn. That nn is the same key the garage entries use.
                        MechanicalDischarge.Atrium cA = cUIA.m_A;
                        XmlElement xmlelemCA;
                        xmlelemCA = doc.CreateElement("Data");

                        xmlelemCA.SetAttribute("sName", cA.m_sSysName);
                        xmlelemCA.SetAttribute("sFP", cA.m_sFanPosition);
                        xmlelemCA.SetAttribute("sSR", cA.m_sServiceRegion);
                        xmlelemCA.SetAttribute("dVo", cA.m_dVo_AtriumVolume.ToString(CultureInfo.InvariantCulture));
                        xmlelemCA.SetAttribute("nn", cA.m_nn_AirChangeTimes.ToString());
                     
                        xmlelemA.AppendChild(xmlelemCA);
                    }
                    // Appended second in the branch, after UndergroundGarage when that group
                    // exists.
                    xmlelemMD.AppendChild(xmlelemA);
                }

                //<ClosedWalkway>
                if (m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway != null)
                {
                    XmlElement xmlelemCW;
                    xmlelemCW = doc.CreateElement("ClosedWalkway");
                    foreach (SmokeControl.MechanicalDischarge.UIClosedWalkway cUICW in m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway)
                    {
                        // Walkway entries add one flag and two numbers to the three shared keys.
                        MechanicalDischarge.ClosedWalkway cCW = cUICW.m_CW;
                        XmlElement xmlelemCCW;
                        xmlelemCCW = doc.CreateElement("Data");

                        xmlelemCCW.SetAttribute("sName", cCW.m_sSysName);
                        xmlelemCCW.SetAttribute("sFP", cCW.m_sFanPosition);
                        xmlelemCCW.SetAttribute("sSR", cCW.m_sServiceRegion);
                        // bSCZN uses the parameterless ToString, like the other b- and n-prefixed
                        // values.
                        xmlelemCCW.SetAttribute("bSCZN", cCW.m_bSmokeControlZoneNumber.ToString());
                        xmlelemCCW.SetAttribute("dVu", cCW.m_dVu_SmokeEmissionPerUnitArea.ToString(CultureInfo.InvariantCulture));
                        // Here dS carries the maximum smoke control zone area, not the garage area
                        // that the same key holds under UndergroundGarage.
                        xmlelemCCW.SetAttribute("dS", cCW.m_dS_MaxSmokeControlZoneArea.ToString(CultureInfo.InvariantCulture));
                     
                        xmlelemCW.AppendChild(xmlelemCCW);
                    }
                    // ClosedWalkway is the last of the three categories that exist only in this
                    // branch. The five smoke categories after it also appear under
                    // NaturalDischargeSys.
                    xmlelemMD.AppendChild(xmlelemCW);
                }

                //<AxisymmetricSmoke>
                if (m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke != null)
                {
                    XmlElement xmlelemAS;
                    xmlelemAS = doc.CreateElement("AxisymmetricSmoke");
                    foreach (SmokeControl.MechanicalDischarge.UIAxisymmetricSmoke cUIAS in m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke)
                    {
                        // Only the wrapped m_AS object is read. The UI wrapper type and the object
                        // type both come from MechanicalDischarge.
                        MechanicalDischarge.AxisymmetricSmoke cAS = cUIAS.m_AS;
                        XmlElement xmlelemCAS;
                        xmlelemCAS = doc.CreateElement("Data");

                        xmlelemCAS.SetAttribute("sName", cAS.m_sSysName);
                        xmlelemCAS.SetAttribute("sFP", cAS.m_sFanPosition);
                        xmlelemCAS.SetAttribute("sSR", cAS.m_sServiceRegion);
                        // All five smoke categories in this branch share the keys from sName to
                        // bHN, and the tail dCp, dP0, dT0, dP, ddb, da, db1. Only the keys between
                        // those two runs differ by category.
                        xmlelemCAS.SetAttribute("dBH", cAS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("dQ", cAS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));
                        // m_sQ goes through ToString with no culture argument, while the dQ double
                        // beside it uses the invariant culture.
                        xmlelemCAS.SetAttribute("sQ", cAS.m_sQ.ToString());
                        xmlelemCAS.SetAttribute("bHN", cAS.m_bHaveNozzle.ToString());
                        xmlelemCAS.SetAttribute("dZ", cAS.m_dZ_FuelToSomkeHeight.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("dCp", cAS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("dP0", cAS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("dT0", cAS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));
                        // dP and dP0 are separate attributes, and both are written. Names are
                        // compared whole, so neither replaces the other.
                        xmlelemCAS.SetAttribute("dP", cAS.m_dP_DimensionlessCoff.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("ddb", cAS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("da", cAS.m_da_SmokeExhaustPortLength.ToString(CultureInfo.InvariantCulture));
                        // The exhaust port size, da and db1, closes each mechanical smoke entry.
                        // The natural smoke entries further down do not write these two keys.
                        xmlelemCAS.SetAttribute("db1", cAS.m_db1_SmokeExhaustPortWidth.ToString(CultureInfo.InvariantCulture));
                     
                        xmlelemAS.AppendChild(xmlelemCAS);
                    }
                    // AxisymmetricSmoke is appended fourth in this branch, after whichever of the
                    // first three groups exist.
                    xmlelemMD.AppendChild(xmlelemAS);
                }

                //<BalconySmoke>
                if (m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke != null)
                {
                    XmlElement xmlelemBS;
                    xmlelemBS = doc.CreateElement("BalconySmoke");
                    foreach (SmokeControl.MechanicalDischarge.UIBalconySmoke cUIBS in m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke)
                    {
                        // Balcony entries come from the MechanicalDischarge list, not from the
                        // natural list of the same name.
                        MechanicalDischarge.BalconySmoke cBS = cUIBS.m_BS;
                        XmlElement xmlCBS;
                        xmlCBS = doc.CreateElement("Data");

                        xmlCBS.SetAttribute("sName", cBS.m_sSysName);
                        xmlCBS.SetAttribute("sFP", cBS.m_sFanPosition);
                        xmlCBS.SetAttribute("sSR", cBS.m_sServiceRegion);
                        xmlCBS.SetAttribute("dBH", cBS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dQ", cBS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("sQ", cBS.m_sQ.ToString());
                        xmlCBS.SetAttribute("bHN", cBS.m_bHaveNozzle.ToString());
                        // Balcony entries replace the single dZ height with four geometry keys,
                        // dH1, dZb, dw and db, all written before the shared tail.
                        xmlCBS.SetAttribute("dH1", cBS.m_dH1_FuelToBalconyHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dZb", cBS.m_dZb_AboveBalconyHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dw", cBS.m_dw_FireSourceRegionOpeningWidth.ToString(CultureInfo.InvariantCulture));
                        // db here and db1 at the end of this entry are two separate attributes on
                        // the same element, each holding its own field.
                        xmlCBS.SetAttribute("db", cBS.m_db_OpeningToBalconyDist.ToString(CultureInfo.InvariantCulture));                        
                        xmlCBS.SetAttribute("dCp", cBS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dP0", cBS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dT0", cBS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dP", cBS.m_dP_DimensionlessCoff.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("ddb", cBS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("da", cBS.m_da_SmokeExhaustPortLength.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("db1", cBS.m_db1_SmokeExhaustPortWidth.ToString(CultureInfo.InvariantCulture));
                     
                        xmlelemBS.AppendChild(xmlCBS);
                    }
                    // BalconySmoke is appended after AxisymmetricSmoke when both lists are
                    // non-null.
                    xmlelemMD.AppendChild(xmlelemBS);
                }
                //<WindowSmoke>
                if (m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke != null)
                {
                    XmlElement xmlelemWS;
                    xmlelemWS = doc.CreateElement("WindowSmoke");
                    foreach (SmokeControl.MechanicalDischarge.UIWindowSmoke cUIWS in m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke)
                    {
                        // Only the wrapped m_WS object of each UI item is serialized.
                        MechanicalDischarge.WindowSmoke cWS = cUIWS.m_WS;
                        XmlElement xmlCWS;
                        xmlCWS = doc.CreateElement("Data");

                        xmlCWS.SetAttribute("sName", cWS.m_sSysName);
                        xmlCWS.SetAttribute("sFP", cWS.m_sFanPosition);
                        xmlCWS.SetAttribute("sSR", cWS.m_sServiceRegion);
                        xmlCWS.SetAttribute("dBH", cWS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dQ", cWS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("sQ", cWS.m_sQ.ToString());
                        xmlCWS.SetAttribute("bHN", cWS.m_bHaveNozzle.ToString());
                        // Window entries write dAw, dHw and dZw in place of the dZ height that
                        // axisymmetric entries use.
                        xmlCWS.SetAttribute("dAw", cWS.m_dAw_WindowOpeningArea.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dHw", cWS.m_dHw_WindowOpeningHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dZw", cWS.m_dZw_OpeningTopToSmokeHeight.ToString(CultureInfo.InvariantCulture));                        
                        xmlCWS.SetAttribute("dCp", cWS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dP0", cWS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dT0", cWS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dP", cWS.m_dP_DimensionlessCoff.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("ddb", cWS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("da", cWS.m_da_SmokeExhaustPortLength.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("db1", cWS.m_db1_SmokeExhaustPortWidth.ToString(CultureInfo.InvariantCulture));
                     
                        xmlelemWS.AppendChild(xmlCWS);
                    }
                    // WindowSmoke follows BalconySmoke in the branch.
                    xmlelemMD.AppendChild(xmlelemWS);
                }
                //<WallSmoke>
                if (m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke != null)
                {
                    // xmlelemWS is declared again here. The earlier variable belongs to the
                    // WindowSmoke block's scope, so this one is a fresh element named WallSmoke.
                    XmlElement xmlelemWS;
                    xmlelemWS = doc.CreateElement("WallSmoke");
                    foreach (SmokeControl.MechanicalDischarge.UIWallSmoke cUIWS in m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke)
                    {
                        MechanicalDischarge.WallSmoke cWS = cUIWS.m_WS;
                        XmlElement xmlCWS;
                        xmlCWS = doc.CreateElement("Data");

                        xmlCWS.SetAttribute("sName", cWS.m_sSysName);
                        xmlCWS.SetAttribute("sFP", cWS.m_sFanPosition);
                        xmlCWS.SetAttribute("sSR", cWS.m_sServiceRegion);
                        xmlCWS.SetAttribute("dBH", cWS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dQ", cWS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("sQ", cWS.m_sQ.ToString());
                        xmlCWS.SetAttribute("bHN", cWS.m_bHaveNozzle.ToString());
                        // Wall entries write the same keys in the same order as axisymmetric
                        // entries. Only the group element tells the two kinds apart.
                        xmlCWS.SetAttribute("dZ", cWS.m_dZ_FuelToSomkeHeight.ToString(CultureInfo.InvariantCulture));                        
                        xmlCWS.SetAttribute("dCp", cWS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dP0", cWS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dT0", cWS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dP", cWS.m_dP_DimensionlessCoff.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("ddb", cWS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("da", cWS.m_da_SmokeExhaustPortLength.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("db1", cWS.m_db1_SmokeExhaustPortWidth.ToString(CultureInfo.InvariantCulture));
                     
                        xmlelemWS.AppendChild(xmlCWS);
                    }
                    // WallSmoke follows WindowSmoke.
                    xmlelemMD.AppendChild(xmlelemWS);
                }
                //<CornerSmoke>
                if (m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke != null)
                {
                    XmlElement xmlelemCS;
                    xmlelemCS = doc.CreateElement("CornerSmoke");
                    foreach (SmokeControl.MechanicalDischarge.UICornerSmoke cUICS in m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke)
                    {
                        // Corner entries also have the axisymmetric key set, so CornerSmoke is the
                        // only thing that marks them.
                        MechanicalDischarge.CornerSmoke cCS = cUICS.m_CS;
                        XmlElement xmlCCS;
                        xmlCCS = doc.CreateElement("Data");

                        xmlCCS.SetAttribute("sName", cCS.m_sSysName);
                        xmlCCS.SetAttribute("sFP", cCS.m_sFanPosition);
                        xmlCCS.SetAttribute("sSR", cCS.m_sServiceRegion);
                        xmlCCS.SetAttribute("dBH", cCS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dQ", cCS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("sQ", cCS.m_sQ.ToString());
                        xmlCCS.SetAttribute("bHN", cCS.m_bHaveNozzle.ToString());
                        // dZ is shared by the axisymmetric, wall and corner entries. Balcony and
                        // window entries use dZb and dZw instead.
                        xmlCCS.SetAttribute("dZ", cCS.m_dZ_FuelToSomkeHeight.ToString(CultureInfo.InvariantCulture));                        
                        xmlCCS.SetAttribute("dCp", cCS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dP0", cCS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dT0", cCS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dP", cCS.m_dP_DimensionlessCoff.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("ddb", cCS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("da", cCS.m_da_SmokeExhaustPortLength.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("db1", cCS.m_db1_SmokeExhaustPortWidth.ToString(CultureInfo.InvariantCulture));
                     
                        xmlelemCS.AppendChild(xmlCCS);
                    }
                    // CornerSmoke is the last group in this branch.
                    xmlelemMD.AppendChild(xmlelemCS);
                }
              
                // This branch joins Project only after all eight of its categories have run, as
                // the second of Project's three children.
                xmlelem2.AppendChild(xmlelemMD);
                // </MechanicalDischargeSys>

                //<NaturalDischargeSys>

                XmlElement xmlelemND;
                // This branch holds the same five smoke categories as the mechanical one but no
                // garage, atrium or walkway. Because the group names are reused, only this branch
                // element separates a natural AxisymmetricSmoke group from a mechanical one.
                xmlelemND = doc.CreateElement("NaturalDischargeSys");

                //<AxisymmetricSmoke>
                if (m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke != null)
                {
                    XmlElement xmlelemAS;
                    xmlelemAS = doc.CreateElement("AxisymmetricSmoke");
                    // These are the NaturalDischarge classes, read from the separate lists on
                    // m_cNaturalDischargeSys.
                    foreach (SmokeControl.NaturalDischarge.UIAxisymmetricSmoke cUIAS in m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke)
                    {
                        NaturalDischarge.AxisymmetricSmoke cAS = cUIAS.m_AS;
                        XmlElement xmlelemCAS;
                        xmlelemCAS = doc.CreateElement("Data");

                        xmlelemCAS.SetAttribute("sName", cAS.m_sSysName);
                        xmlelemCAS.SetAttribute("sFP", cAS.m_sFanPosition);
                        xmlelemCAS.SetAttribute("sSR", cAS.m_sServiceRegion);
                        xmlelemCAS.SetAttribute("dBH", cAS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("dQ", cAS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));

                        xmlelemCAS.SetAttribute("sQ", cAS.m_sQ.ToString());
                        xmlelemCAS.SetAttribute("bHN", cAS.m_bHaveNozzle.ToString());
                        xmlelemCAS.SetAttribute("dZ", cAS.m_dZ_FuelToSomkeHeight.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("dCp", cAS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("dP0", cAS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));

                        xmlelemCAS.SetAttribute("dT0", cAS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));                        
                        // In place of the mechanical dP, da and db1, natural entries write dAo,
                        // dCv and dCo after dT0. They end with ddb, as the mechanical entries do.
                        xmlelemCAS.SetAttribute("dAo", cAS.m_dAo_AllAirIntakeArea.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("dCv", cAS.m_dCv_FlowCoffExhaustPort.ToString(CultureInfo.InvariantCulture));
                        xmlelemCAS.SetAttribute("dCo", cAS.m_dCo_FlowCoffAorIntake.ToString(CultureInfo.InvariantCulture));
                        // ddb is the one key after dT0 shared by mechanical and natural smoke
                        // entries.
                        xmlelemCAS.SetAttribute("ddb", cAS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));

                     
                        xmlelemAS.AppendChild(xmlelemCAS);
                    }
                    // AxisymmetricSmoke is the first group in this branch when its list is
                    // non-null.
                    xmlelemND.AppendChild(xmlelemAS);
                }

                //<BalconySmoke>
                if (m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke != null)
                {
                    XmlElement xmlelemBS;
                    xmlelemBS = doc.CreateElement("BalconySmoke");
                    foreach (SmokeControl.NaturalDischarge.UIBalconySmoke cUIBS in m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke)
                    {
                        // Only the wrapped m_BS object is read; the list holds the natural balcony
                        // wrappers.
                        NaturalDischarge.BalconySmoke cBS = cUIBS.m_BS;
                        XmlElement xmlCBS;
                        xmlCBS = doc.CreateElement("Data");

                        xmlCBS.SetAttribute("sName", cBS.m_sSysName);
                        xmlCBS.SetAttribute("sFP", cBS.m_sFanPosition);
                        xmlCBS.SetAttribute("sSR", cBS.m_sServiceRegion);
                        xmlCBS.SetAttribute("dBH", cBS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dQ", cBS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));

                        xmlCBS.SetAttribute("sQ", cBS.m_sQ.ToString());
                        xmlCBS.SetAttribute("bHN", cBS.m_bHaveNozzle.ToString());
                        // The balcony geometry keys dH1, dZb, dw and db match those of the
                        // mechanical balcony entries. Only the tail differs.
                        xmlCBS.SetAttribute("dH1", cBS.m_dH1_FuelToBalconyHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dZb", cBS.m_dZb_AboveBalconyHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dw", cBS.m_dw_FireSourceRegionOpeningWidth.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("db", cBS.m_db_OpeningToBalconyDist.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dCp", cBS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dP0", cBS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));

                        xmlCBS.SetAttribute("dT0", cBS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dAo", cBS.m_dAo_AllAirIntakeArea.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dCv", cBS.m_dCv_FlowCoffExhaustPort.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("dCo", cBS.m_dCo_FlowCoffAorIntake.ToString(CultureInfo.InvariantCulture));
                        xmlCBS.SetAttribute("ddb", cBS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));
                     
                        xmlelemBS.AppendChild(xmlCBS);
                    }
                    // BalconySmoke follows AxisymmetricSmoke here, as it does in the mechanical
                    // branch.
                    xmlelemND.AppendChild(xmlelemBS);
                }
                //<WindowSmoke>
                if (m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke != null)
                {
                    XmlElement xmlelemWS;
                    xmlelemWS = doc.CreateElement("WindowSmoke");
                    foreach (SmokeControl.NaturalDischarge.UIWindowSmoke cUIWS in m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke)
                    {
                        // Each window entry again comes from the wrapped object of one UI item.
                        NaturalDischarge.WindowSmoke cWS = cUIWS.m_WS;
                        XmlElement xmlCWS;
                        xmlCWS = doc.CreateElement("Data");

                        xmlCWS.SetAttribute("sName", cWS.m_sSysName);
                        xmlCWS.SetAttribute("sFP", cWS.m_sFanPosition);
                        xmlCWS.SetAttribute("sSR", cWS.m_sServiceRegion);
                        xmlCWS.SetAttribute("dBH", cWS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dQ", cWS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));

                        xmlCWS.SetAttribute("sQ", cWS.m_sQ.ToString());
                        xmlCWS.SetAttribute("bHN", cWS.m_bHaveNozzle.ToString());
                        // The window geometry keys dAw, dHw and dZw are the same as in the
                        // mechanical window entries.
                        xmlCWS.SetAttribute("dAw", cWS.m_dAw_WindowOpeningArea.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dHw", cWS.m_dHw_WindowOpeningHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dZw", cWS.m_dZw_OpeningTopToSmokeHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dCp", cWS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dP0", cWS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));

                        xmlCWS.SetAttribute("dT0", cWS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dAo", cWS.m_dAo_AllAirIntakeArea.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dCv", cWS.m_dCv_FlowCoffExhaustPort.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dCo", cWS.m_dCo_FlowCoffAorIntake.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("ddb", cWS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));


                        xmlelemWS.AppendChild(xmlCWS);
                    }
                    // WindowSmoke is the third group in this branch.
                    xmlelemND.AppendChild(xmlelemWS);
                }
                //<WallSmoke>
                if (m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke != null)
                {
                    // Another block-scoped xmlelemWS, separate from the WindowSmoke one above,
                    // creating the natural WallSmoke group.
                    XmlElement xmlelemWS;
                    xmlelemWS = doc.CreateElement("WallSmoke");
                    foreach (SmokeControl.NaturalDischarge.UIWallSmoke cUIWS in m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke)
                    {
                        NaturalDischarge.WallSmoke cWS = cUIWS.m_WS;
                        XmlElement xmlCWS;
                        xmlCWS = doc.CreateElement("Data");

                        xmlCWS.SetAttribute("sName", cWS.m_sSysName);
                        xmlCWS.SetAttribute("sFP", cWS.m_sFanPosition);
                        xmlCWS.SetAttribute("sSR", cWS.m_sServiceRegion);
                        xmlCWS.SetAttribute("dBH", cWS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dQ", cWS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));

                        xmlCWS.SetAttribute("sQ", cWS.m_sQ.ToString());
                        xmlCWS.SetAttribute("bHN", cWS.m_bHaveNozzle.ToString());
                        xmlCWS.SetAttribute("dZ", cWS.m_dZ_FuelToSomkeHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dCp", cWS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dP0", cWS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));

                        xmlCWS.SetAttribute("dT0", cWS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));
                        // Wall entries use dZ plus the natural tail of dAo, dCv, dCo and ddb.
                        xmlCWS.SetAttribute("dAo", cWS.m_dAo_AllAirIntakeArea.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dCv", cWS.m_dCv_FlowCoffExhaustPort.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("dCo", cWS.m_dCo_FlowCoffAorIntake.ToString(CultureInfo.InvariantCulture));
                        xmlCWS.SetAttribute("ddb", cWS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));

                        
                        xmlelemWS.AppendChild(xmlCWS);
                    }
                    // WallSmoke precedes CornerSmoke, matching the order in the mechanical branch.
                    xmlelemND.AppendChild(xmlelemWS);
                }
                
                //<CornerSmoke>
                if (m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke != null)
                {
                    XmlElement xmlelemCS;
                    xmlelemCS = doc.CreateElement("CornerSmoke");
                    foreach (SmokeControl.NaturalDischarge.UICornerSmoke cUICS in m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke)
                    {
                        // Corner entries write the same key set as natural axisymmetric and wall
                        // entries.
                        NaturalDischarge.CornerSmoke cCS = cUICS.m_CS;
                        XmlElement xmlCCS;
                        xmlCCS = doc.CreateElement("Data");

                        xmlCCS.SetAttribute("sName", cCS.m_sSysName);
                        xmlCCS.SetAttribute("sFP", cCS.m_sFanPosition);
                        xmlCCS.SetAttribute("sSR", cCS.m_sServiceRegion);
                        xmlCCS.SetAttribute("dBH", cCS.m_dBuildingHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dQ", cCS.m_dQ_APlaceOfFire.ToString(CultureInfo.InvariantCulture));

                        xmlCCS.SetAttribute("sQ", cCS.m_sQ.ToString());
                        xmlCCS.SetAttribute("bHN", cCS.m_bHaveNozzle.ToString());
                        xmlCCS.SetAttribute("dZ", cCS.m_dZ_FuelToSomkeHeight.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dCp", cCS.m_dCp_AirConstantPressure.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dP0", cCS.m_dP0_GasDensityAtAmbientTemperature.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dT0", cCS.m_dT0_AbsoluteTemperatureEnvironment.ToString(CultureInfo.InvariantCulture));
                        // The intake area and the two flow coefficients are written the same way
                        // for all five natural smoke categories.
                        xmlCCS.SetAttribute("dAo", cCS.m_dAo_AllAirIntakeArea.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dCv", cCS.m_dCv_FlowCoffExhaustPort.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("dCo", cCS.m_dCo_FlowCoffAorIntake.ToString(CultureInfo.InvariantCulture));
                        xmlCCS.SetAttribute("ddb", cCS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(CultureInfo.InvariantCulture));
                     
                        xmlelemCS.AppendChild(xmlCCS);
                    }
                    // CornerSmoke is the last group in the file.
                    xmlelemND.AppendChild(xmlelemCS);
                }
                
                // This is the third and last branch. After it, Project is attached to the root and
                // the tree is complete.
                xmlelem2.AppendChild(xmlelemND);
                //</NaturalDischargeSys>

                xmlelem.AppendChild(xmlelem2);
                //</Project>

                doc.Save(sPath + ".tmp");   //保存         

                // The existing file is replaced only once the new one is written in full, so a
                // failure in the calculations, the build or the save leaves it as it was.
                if (File.Exists(sPath))
                {
                    // By this point the document has been saved to sPath + ".tmp", overwriting any
                    // earlier file of that name. File.Move refuses to overwrite an existing
                    // destination, so the old file has to be deleted first.
                    File.Delete(sPath);
                }
                // For sPath "a.xml" the temporary file is "a.xml.tmp" in the same folder, and this
                // move renames it to "a.xml". The .tmp name is formed by appending, not by
                // replacing the extension.
                File.Move(sPath + ".tmp", sPath);

                // True is returned only after the move succeeds. A true result therefore means the
                // file at sPath holds the document just built.
                return true;
            }
            catch
            {
                // Any exception ends here: from the calculation, a null system object or door
                // list, the save, the delete or the move. If the failure came after the save, the
                // .tmp file stays on disk.
                return false;
            }
        }
        #endregion
    }
}
