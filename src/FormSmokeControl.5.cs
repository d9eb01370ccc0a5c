/*
 * Writes the mechanical pressurised air supply part of the calculation sheet, one block for each
 * smoke-proof staircase, elevator shaft and refuge floor held in
 * m_cScProject.m_cMechanicalSmokeGuardAgainstSys. As with the exhaust writers, each method takes
 * the current worksheet row and emits a title through Excel_TableTop. Parameter, formula and
 * result sections follow under merged headings, and the method returns the row below its last line
 * for the caller to pass on. Every figure is read from fields already stored on the system
 * objects, so the printed formulas are labels beside those stored values. The staircase writer
 * adds a variable-length door listing, and the elevator writer chooses labels and formula lines
 * from boolean flags.
 */
using SmokeControl.MechanicalSmokeGuardAgainst;
using System;
using System.Windows.Forms;

namespace SmokeControl
{
    public partial class FormSmokeControl : Form
    {
        /// <summary>
        /// 输出 机械防排烟 送风系统 防烟楼梯间
        /// </summary>
        /// <param name="nNowRow"></param>
        /// <returns></returns>
        private int Excel_MSGAS_SmokeProofStaircase(int nNowRow)
        {
            // A null list leaves the row unchanged; an empty list does too, because ForEach then
            // never runs the delegate.
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase == null)
            {
                return nNowRow;
            }

            // The delegate reassigns the captured nNowRow, and ForEach finishes before the return
            // below, so the returned row is past every staircase block.
            m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase.ForEach(delegate (UISmokeProofStaircase ui)
            {
                SmokeProofStaircase cCurrent = ui.m_SPS;

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                // The bracketed suffix tags the system kind in the title, and the fan position and
                // service region are passed to Excel_TableTop with it.
                nNowRow = Excel_TableTop(nNowRow, cCurrent.m_sSysName + "【防烟楼梯间】", cCurrent.m_sFanPosition, cCurrent.m_sServiceRegion);
                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置               

                // One-row, six-column merged heading starting at column index 1; every cell gets
                // the style so the merged block is formatted alike.
                Aspose.Cells.Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                // NumRef numbers the parameter lines and, unlike the other sections, keeps
                // counting from the door rows into the fixed parameters, so numbering stays
                // continuous however many doors are listed.
                int NumRef = 1;

                // A door adds four lines (height, width, gap width, count) only when its count is
                // non-zero and its type/opening pair is one of the four matched below; any other
                // pair writes nothing and leaves NumRef unchanged. One double-opening evacuation
                // door plus one single-opening elevator door take items 1 to 8, so total leakage
                // area becomes item 9.
                foreach (Door cD in cCurrent.lstDoor)
                {
                    if (cD.m_nNumber != 0)
                    {
                        // String == compares ordinally, so the type and mode text must match these
                        // literals exactly.
                        if (cD.m_sDoorType == "疏散门" && cD.m_sOpenDoorMode == "双开")
                        {
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层双开疏散门高度 H = {0} m", cD.m_dDoorHeight.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层双开疏散门宽度 W = {0} m", cD.m_dDoorWidth.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层双开疏散门门缝宽度 WL = {0} m", cD.m_dDoorSeamWidth.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层双开疏散门数量 NUM = {0}", cD.m_nNumber));
                            NumRef++;
                        }
                        else if (cD.m_sDoorType == "疏散门" && cD.m_sOpenDoorMode == "单开")
                        {
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层单开疏散门高度 H = {0} m", cD.m_dDoorHeight.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层单开疏散门宽度 W = {0} m", cD.m_dDoorWidth.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层单开疏散门门缝宽度 WL = {0} m", cD.m_dDoorSeamWidth.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层单开疏散门数量 NUM = {0}", cD.m_nNumber));
                            NumRef++;
                        }
                        else if (cD.m_sDoorType == "电梯门" && cD.m_sOpenDoorMode == "单开")
                        {
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层单开电梯门高度 H = {0} m", cD.m_dDoorHeight.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层单开电梯门宽度 W = {0} m", cD.m_dDoorWidth.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层单开电梯门门缝宽度 WL = {0} m", cD.m_dDoorSeamWidth.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层单开电梯门数量 NUM = {0}", cD.m_nNumber));
                            NumRef++;
                        }
                        else if (cD.m_sDoorType == "电梯门" && cD.m_sOpenDoorMode == "双开")
                        {
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层双开电梯门高度 H = {0} m", cD.m_dDoorHeight.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层双开电梯门宽度 W = {0} m", cD.m_dDoorWidth.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层双开电梯门门缝宽度 WL = {0} m", cD.m_dDoorSeamWidth.ToString(m_sRD)));
                            NumRef++;
                            nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层双开电梯门数量 NUM = {0}", cD.m_nNumber));
                            NumRef++;
                        }
                    }
                }
                // Twelve fixed parameter lines follow the doors, from total leakage area A through
                // the outlet blocking coefficient FKXS, each one advancing NumRef.
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层电梯门及疏散门的总有效漏风面积 A = {0} m^2", cCurrent.m_dA_AllVentilationLeakageArea.ToString(m_sRD)));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("压力差 △P = {0} Pa", cCurrent.m_dPressureDifference.ToString(m_sRD)));
                NumRef++;
                // The exponent n and the counts N1, N2 and N3 are printed without m_sRD, in
                // string.Format's default form.
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("指数 n = {0}", cCurrent.m_dn_Index));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("漏风门数量 N1 = {0}", cCurrent.m_nN1_VentilationLeakageDoorNum));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层开启门的总断面积 F = {0} m^2", cCurrent.m_dF_EachLayerAllDoorArea.ToString(m_sRD)));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("保持门洞处的平均风速 V = {0} m/s", cCurrent.m_dV_DoorwayAvgWindSpeed.ToString(m_sRD)));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("开启门数量 N2 = {0}", cCurrent.m_nN2_OperDoorNumber));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("每层送风阀门的总面积 AF = {0} m^2", cCurrent.m_dAF_EachLayerWindSupplyValve.ToString(m_sRD)));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("漏风阀门的数量 N3 = {0}", cCurrent.m_nN3_VentilationLeakagValveNumber));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("加压送风管风速 FGFS = {0} m/s", cCurrent.m_dCompressionSupplyDuctWindSpeed.ToString(m_sRD)));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("加压送风口风速 FKFS = {0} m/s", cCurrent.m_dCompressionSupplyTuyereWindSpeed.ToString(m_sRD)));
                NumRef++;
                nNowRow = Excel_NormalParaInput(nNowRow, NumRef, string.Format("加压送风口遮挡系数 FKXS = {0}", cCurrent.m_dCompressionSupplyTuyereCoefficient.ToString(m_sRD)));
                NumRef++;

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                // Formula numbering restarts at 1 and runs to 7, each line printing a stored field
                // beside its formula text. L1 comes from A, ΔP, n and N1, L2 from F, V and N2, and
                // L3 from N3 and AF, followed by their sum L and then the duct and outlet areas
                // from L and L2. F = 2, V = 0.7, N2 = 2 read as L2 = 2*0.7*2*3600 = 10080 when the
                // stored field agrees.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("保持固定加压值所需的送风量(m^3/h) L1 = 0.827*A*ΔP^(1/n) *1.25*N1*3600 = {0} m^3/h", cCurrent.m_dL1_WindSupply.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("保持门洞处风速所需风量(m^3/h) L2 = F*V*N2*3600 = {0} m^3/h", cCurrent.m_dL2_DoorwayWindSpeed.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("送风阀门总漏风风量(m^3/h) L3 = 0.083*N3*AF*3600 = {0} m^3/h", cCurrent.m_dL3_SupplyWindValve.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("总送风量 L = L1+L2+L3 = {0} m^3/h", cCurrent.m_dL_AntertiorChamberSupplyWind.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("加压送风管截面积 FGMJ = L/FGFS/3600 = {0} m^2", cCurrent.m_dCompressionSupplyDuctArea.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("加压送风口面积 FKMJ = L2/FKFS/FKXS/3600 = {0} m^2", cCurrent.m_dCompressionSupplyTuyereArea.ToString(m_sRD)));
                // The table-lookup total is a separate field from the computed L and is listed
                // next to it.
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("总送风量(查表值) L = {0} m^3/h", cCurrent.m_dQueryTableValue.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                // The result line shows m_dFinalResult, a field distinct from both the computed L
                // and the table value listed above.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("总送风量 L = {0} m^3/h", cCurrent.m_dFinalResult.ToString(m_sRD)));
            });

            return nNowRow;
        }

        /// <summary>
        /// 输出 机械防排烟 送风系统 电梯井
        /// </summary>
        /// <param name="nNowRow"></param>
        /// <returns></returns>
        private int Excel_MSGAS_ElevatorShaft(int nNowRow)
        {
            // Null or empty list writes nothing and returns the row unchanged.
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft == null)
            {
                return nNowRow;
            }

            m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft.ForEach(delegate (UIElevatorShaft ui)
            {
                ElevatorShaft cCurrent = ui.m_ES;

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                nNowRow = Excel_TableTop(nNowRow, cCurrent.m_sSysName + "【电梯井】", cCurrent.m_sFanPosition, cCurrent.m_sServiceRegion);
                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置 

                Aspose.Cells.Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // strTmp is reused for the four flag lines below, each flag turned into a code
                // plus bracketed wording instead of true/false.
                string strTmp = "";
                // m_bHaveAC false prints code 0 with the no-anteroom wording; true prints code 1
                // with the anteroom wording.
                if (!cCurrent.m_bHaveAC)
                {
                    strTmp = "0（无前室）";
                }
                else
                {
                    strTmp = "1（有前室）";
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("电梯井有无前室：{0}", strTmp));

                // The codes run the other way from the anteroom flag: m_bOpenDoorMode true prints
                // 0 with the double-opening wording, false prints 1 with single-opening.
                if (cCurrent.m_bOpenDoorMode)
                {
                    strTmp = "0 (双开)";
                }
                else
                {
                    strTmp = "1 (单开)";
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("电梯门开门方式 k = {0}", strTmp));

                // The sealing and concrete-wall flags print the coefficient value itself, 0.5 when
                // true and 1.0 when false.
                if (cCurrent.m_bC1_ElevatorDoorDevice)
                {
                    strTmp = "0.5(有密封)";
                }
                else
                {
                    strTmp = "1.0(无密封)";
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("电梯门缝隙采用密封装置 C1 = {0}", strTmp));

                if (cCurrent.m_bC2_EnclosureWall)
                {
                    strTmp = "0.5(是)";
                }
                else
                {
                    strTmp = "1.0(否)";
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("围护墙采用混凝土墙体 C2 = {0}", strTmp));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("电梯门的高度 H = {0} m", cCurrent.m_dElevatorDoorHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("电梯门的宽度 W = {0} m", cCurrent.m_dElevatorDoorWidth.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("电梯井机械加压送风系数 F4 = {0}", cCurrent.m_dF4_ElevatorShaftAirSupplyCoff.ToString(m_sRD)));
                // The door total d4 is printed without m_sRD, in string.Format's default form.
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("开向电梯井门的总数 d4 = {0}", cCurrent.m_nd4_OpenElevatorDoorTotal));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format("电梯井围护墙的面积 a4 = {0} m^2", cCurrent.m_da4_ElevatorShaftEnclosureWallArea.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // nRef numbers the formula lines. With a double-opening door, the gap length f is
                // item 1 and the total item 2; otherwise the total is item 1 and no gap-length
                // line appears. W = 1.0, H = 2.1 gives f = 2*1.0+3*2.1 = 8.3.
                int nRef = 1;
                if (cCurrent.m_bOpenDoorMode)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, nRef, string.Format("电梯门的缝隙长度(双开) f = 2*W+3*H = {0} m", cCurrent.m_df_EachElevatorDoorCreviceLength.ToString(m_sRD)));
                    nRef++;
                }
                // The anteroom flag chooses only the formula text for the total; both branches
                // print m_dElevatorShaftAirSupplyNumber, and nothing else follows in this section.
                if (!cCurrent.m_bHaveAC)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, nRef, string.Format("总送风量(无前室) L = F4*(0.0038*C1*f*d4＋0.0014*C2*a4)*3600= {0} m^3/h", cCurrent.m_dElevatorShaftAirSupplyNumber.ToString(m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, nRef, string.Format("总送风量(有前室) L= 0.0014*F4*(C2*a4 + A4)*3600= {0} m^3/h", cCurrent.m_dElevatorShaftAirSupplyNumber.ToString(m_sRD)));
                }

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                // The same field as the formula line, repeated under the result heading.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("总送风量 L = {0} m^3/h", cCurrent.m_dElevatorShaftAirSupplyNumber.ToString(m_sRD)));
            });

            return nNowRow;
        }

        /// <summary>
        /// 输出 机械防排烟 送风系统 避难层
        /// </summary>
        /// <param name="nNowRow"></param>
        /// <returns></returns>
        private int Excel_MSGAS_RefugeLayer(int nNowRow)
        {
            // Null or empty list writes nothing and returns the row unchanged.
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer == null)
            {
                return nNowRow;
            }

            m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer.ForEach(delegate (UIRefugeLayer ui)
            {
                RefugeLayer cCurrent = ui.m_RL;

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                nNowRow = Excel_TableTop(nNowRow, cCurrent.m_sSysName + "【避难层】", cCurrent.m_sFanPosition, cCurrent.m_sServiceRegion);
                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置            

                Aspose.Cells.Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // Two inputs: net area S and supply per square metre V.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("封闭避难层(间)净面积 S = {0} m^2", cCurrent.m_dRefugeLayer.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("每平方米的送风量 V = {0} m^3/h", cCurrent.m_dPerSquareMeterAirSupply.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // L = S*V is a label beside the stored m_dRefugeLayerAirSupplyNumber: S = 200 and
                // V = 30 read as 6000 m^3/h when the field agrees.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("总送风量 L = S*V = {0} m^3/h", cCurrent.m_dRefugeLayerAirSupplyNumber.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // The result heading repeats the same stored total, and the returned row starts
                // after it.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("总送风量 L = {0} m^3/h", cCurrent.m_dRefugeLayerAirSupplyNumber.ToString(m_sRD)));
            });

            return nNowRow;
        }
    }
}
