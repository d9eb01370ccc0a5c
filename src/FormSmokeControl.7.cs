/*
 * Writes worked smoke-exhaust calculation reports into an Aspose.Cells worksheet, one block per
 * calculation object. Two routines cover mechanical plume types (wall and corner) and one covers
 * an axisymmetric natural-vent type. Each method takes the row index to start at and walks a list
 * held by m_cScProject. It passes the row index through Excel_TableTop and Excel_NormalParaInput,
 * using each return value as the next row to write, and returns the final index so the caller can
 * chain the next method below. Every figure arrives precomputed on the objects and is only
 * formatted with m_sRD; nothing here calculates.
 */
using System.Windows.Forms;
using Aspose.Cells;

namespace SmokeControl
{
    public partial class FormSmokeControl : Form
    {
        #region 机械排烟

        /// <summary>
        /// 墙型烟缕
        /// </summary>
        private int Excel_MDS_WallSmoke(int nNowRow)
        {
            // A null list returns the incoming row untouched, so the caller's next block starts at
            // the same place. An empty list gives the same result because the loop body never
            // runs.
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke == null)
            {
                return nNowRow;
            }

            // Each item adds one complete block (title, parameters, formulas, results) directly
            // below the previous one, because nNowRow carries over between iterations.
            foreach (SmokeControl.MechanicalDischarge.UIWallSmoke item in m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke)
            {
                // Only the inner calculation object of each UI wrapper is read; the wrapper
                // supplies nothing else to the sheet.
                SmokeControl.MechanicalDischarge.WallSmoke m_WallSmoke = item.m_WS;

                // Height is set on the row where the title begins, before Excel_TableTop writes
                // there. The row it returns is then sized separately for the section header.
                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                // The system name is combined with a fixed type tag, so blocks from different
                // plume types stay distinguishable even when names repeat.
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【墙型烟缕】", m_WallSmoke.m_sSysName), m_WallSmoke.m_sFanPosition, m_WallSmoke.m_sServiceRegion);//标题
                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                // The range is one row by six columns starting at column 1, which is column B in
                // zero-based Aspose indexing. Merging lets the header text span the table width,
                // while the value is put in the top-left cell only.
                Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                // Style is applied to every cell of the merged range, not just the first, so
                // borders and fill cover the full width of the merged header.
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    range[0, c].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Left));    //设置单元格样式
                }
                // The header range is written directly rather than through a helper that returns a
                // row, so the index must be advanced by hand. Skipping this would let the first
                // parameter row overwrite the header.
                nNowRow++;
                // The second argument runs 1, 2, 3 … and restarts in each section. Each call's
                // return value becomes the row for the next entry.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("建筑高度 H = {0} m", m_WallSmoke.m_dBuildingHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("输入火灾热释放量 Q = {0} Mw", m_WallSmoke.m_dQ_APlaceOfFire.ToString(m_sRD)));
                // Both branches emit entry 3, so the numbering after it is the same whether or not
                // a sprinkler is present; only the text 有 or 无 differs.
                if (m_WallSmoke.m_bHaveNozzle==true)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "有"));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "无"));
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("燃料面到烟层底部的高度 Z = {0} m", m_WallSmoke.m_dZ_FuelToSomkeHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("空气定压比热 Cp = {0} kJ/kg*K", m_WallSmoke.m_dCp_AirConstantPressure.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("环境温度下气体密度 ρ0 = {0} kg/m^3", m_WallSmoke.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("环境绝对温度 T0 = {0} K", m_WallSmoke.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("无因次系数 β = {0}", m_WallSmoke.m_dP_DimensionlessCoff.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format("排烟口下的烟气厚度 db ={0} m", m_WallSmoke.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format("排烟口的长 a = {0} m", m_WallSmoke.m_da_SmokeExhaustPortLength.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format("排烟口的宽 b1 = {0} m", m_WallSmoke.m_db1_SmokeExhaustPortWidth.ToString(m_sRD)));

                // The formulas header reuses the range variable and repeats the parameters-header
                // steps, starting at whatever row the last parameter call returned.
                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    range[0, c].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Left));    //设置单元格样式
                }
                nNowRow++;
                // The branch chooses only the label text; the figure shown is the stored Qc field.
                // Editing the formula text here does not change the number and could make the two
                // disagree.
                if (m_WallSmoke.m_bHaveNozzle == true)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", m_WallSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", m_WallSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                }
                
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("火焰的极限高度 Z1= 0.166* Qc^(2/5) = {0} m", m_WallSmoke.m_dZ1_FlameLimitHeight.ToString(m_sRD)));
                // This is a three-way comparison with exact equality of the stored values. For Z =
                // 5 and Z1 = 3 the first label is used; for Z = 2 and Z1 = 3 the second; only when
                // Z equals Z1 exactly does the third appear. The printed Mρ is the same field in
                // every case.
                if (m_WallSmoke.m_dZ_FuelToSomkeHeight>m_WallSmoke.m_dZ1_FlameLimitHeight)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("烟缕的质量流量(Z>Z1) Mρ= 0.035*(2*Qc)^(1/3) * Z^(5/3) +0.0018*Qc = {0} kg/s", m_WallSmoke.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                }
                else if (m_WallSmoke.m_dZ_FuelToSomkeHeight<m_WallSmoke.m_dZ1_FlameLimitHeight)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("烟缕的质量流量(Z<Z1) Mρ= 0.016*(2*Qc)^(3/5) *Z = {0} kg/s", m_WallSmoke.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("烟缕的质量流量(Z=Z1) Mρ= 0.035*Qc = {0} kg/s", m_WallSmoke.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                }                
                // ΔT, T, V and Vcrit below are each shown as stored, in the order the labels chain
                // them (Mρ → ΔT → T → V).
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", m_WallSmoke.m_dTT_SmokeTemperatureDifference.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("烟气的绝对温度 T= T0+ΔT = {0} K", m_WallSmoke.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("排烟量 V = Mρ*T/(T0*ρ0)*3600 = {0} m^3/h", m_WallSmoke.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("排烟口的当量直径 D = 2*a*b1/(a+b1) = {0} m", m_WallSmoke.m_dD_SmokeExhaustPortDiameter.ToString(m_sRD)));
                // The Vcrit printed here and the one in the results section are the same stored
                // value, so both always match.
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("临界排烟量 Vcrit = 0.00887*β*(db^(5/2))*(ΔT*T0)^(1/2)*3600 = {0} m^3/h", m_WallSmoke.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));

                // The results header follows the same merge-and-style steps, placed at the row
                // returned after the last formula entry.
                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    range[0, c].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Left));    //设置单元格样式
                }
                nNowRow++;
                // The results section repeats V and Vcrit from the formulas section, with entry
                // numbering restarting at 1.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量 V = {0} m^3/h", m_WallSmoke.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("临界排烟量 Vcrit = {0} m^3/h", m_WallSmoke.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));
                // If V is strictly greater than Vcrit, the check text is written bare; if V is
                // equal or smaller, it gets the 校核成功！ prefix. For V = 30000 and Vcrit = 25000 the
                // prefix is dropped; for V = 25000 and Vcrit = 25000 it is kept. Both forms end
                // with 。 added here.
                if (m_WallSmoke.m_dV_SmokeEmission > m_WallSmoke.m_dVcrit_NearSmokeEmission)//算的临界排烟量小
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("{0}。", m_WallSmoke.m_sProofreadingResults));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("校核成功！{0}。", m_WallSmoke.m_sProofreadingResults));
                }                
            }
            // The returned index is the first free row after the last block, or the input row when
            // nothing was written.
            return nNowRow;
        }

        /// <summary>
        /// 角烟缕量
        /// </summary>
        private int Excel_MDS_CornerSmoke(int nNowRow)
        {
            // Null and empty lists are handled as in the wall routine: the row index comes back
            // unchanged.
            if (m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke == null)
            {
                return nNowRow;
            }

            foreach (SmokeControl.MechanicalDischarge.UICornerSmoke item in m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke)
            {
                // The layout mirrors the wall routine row for row. Only the title tag and the Mρ
                // coefficient labels differ, so layout changes must be made in both places to keep
                // the reports aligned.
                SmokeControl.MechanicalDischarge.CornerSmoke m_CS = item.m_CS;

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                // The corner tag in the title is the only visible marker separating these blocks
                // from wall blocks with identical parameter lists.
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【角型烟缕】", m_CS.m_sSysName), m_CS.m_sFanPosition, m_CS.m_sServiceRegion);//标题
                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    range[0, c].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Left));    //设置单元格样式
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("建筑高度 H = {0} m", m_CS.m_dBuildingHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("输入火灾热释放量 Q = {0} Mw", m_CS.m_dQ_APlaceOfFire.ToString(m_sRD)));
                if (m_CS.m_bHaveNozzle==true)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "有"));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "无"));
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("燃料面到烟层底部的高度 Z = {0} m", m_CS.m_dZ_FuelToSomkeHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("空气定压比热 Cp = {0} kJ/kg*K", m_CS.m_dCp_AirConstantPressure.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("环境温度下气体密度 ρ0 = {0} kg/m^3", m_CS.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("环境绝对温度 T0 = {0} K", m_CS.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("无因次系数 β = {0}", m_CS.m_dP_DimensionlessCoff.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format("排烟口下的烟气厚度 db ={0} m", m_CS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format("排烟口的长 a = {0} m", m_CS.m_da_SmokeExhaustPortLength.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format("排烟口的宽 b1 = {0} m", m_CS.m_db1_SmokeExhaustPortWidth.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    range[0, c].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Left));    //设置单元格样式
                }
                nNowRow++;
                // As with wall plumes, the nozzle flag picks only the Qc label text; the number is
                // the stored field.
                if (m_CS.m_bHaveNozzle == true)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", m_CS.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", m_CS.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("火焰的极限高度 Z1= 0.166* Qc^(2/5) = {0} m", m_CS.m_dZ1_FlameLimitHeight.ToString(m_sRD)));
                // This is the same exact three-way comparison as for wall plumes. Here the Z>Z1
                // and Z<Z1 labels carry corner coefficients based on 4*Qc, in place of the 2*Qc
                // used by the wall routine.
                if (m_CS.m_dZ_FuelToSomkeHeight > m_CS.m_dZ1_FlameLimitHeight)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("烟缕的质量流量(Z>Z1) Mρ= 0.01775*(4*Qc)^(1/3) * Z^(5/3) +0.0018*Qc = {0} kg/s", m_CS.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                }
                else if (m_CS.m_dZ_FuelToSomkeHeight < m_CS.m_dZ1_FlameLimitHeight)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("烟缕的质量流量(Z<Z1) Mρ= 0.008*(4*Qc)^(3/5)*Z = {0} kg/s", m_CS.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("烟缕的质量流量(Z=Z1) Mρ= 0.035*Qc = {0} kg/s", m_CS.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", m_CS.m_dTT_SmokeTemperatureDifference.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("烟气的绝对温度 T= T0+ΔT = {0} K", m_CS.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("排烟量 V = Mρ*T/(T0*ρ0)*3600 = {0} m^3/h", m_CS.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("排烟口的当量直径 D = 2*a*b1/(a+b1) = {0} m", m_CS.m_dD_SmokeExhaustPortDiameter.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("临界排烟量 Vcrit = 0.00887*β*(db^(5/2))*(ΔT*T0)^(1/2)*3600 = {0} m^3/h", m_CS.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    range[0, c].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Left));    //设置单元格样式
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量 V = {0} m^3/h", m_CS.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("临界排烟量 Vcrit = {0} m^3/h", m_CS.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));
                // The pass rule matches the wall routine: only V at or below Vcrit gets the 校核成功！
                // prefix.
                if (m_CS.m_dV_SmokeEmission > m_CS.m_dVcrit_NearSmokeEmission)//算的临界排烟量小
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("{0}。", m_CS.m_sProofreadingResults));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("校核成功！{0}。", m_CS.m_sProofreadingResults));
                }                
            }
            // The returned row lets the caller place the next report section immediately after the
            // last corner block.
            return nNowRow;
        }
        #endregion

        #region 自然排烟

        /// <summary>
        /// 轴对称性排烟窗
        /// </summary>
        private int Excel_NDS_AxisymmetricSmoke(int nNowRow)
        {
            // This reads the natural-discharge project list rather than the mechanical one; a null
            // list returns the row unchanged.
            if (m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke == null)
            {
                return nNowRow;
            }

            foreach (SmokeControl.NaturalDischarge.UIAxisymmetricSmoke item in m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke)
            {
                // Each wrapper's inner object supplies every value written for its block.
                SmokeControl.NaturalDischarge.AxisymmetricSmoke m_AS = item.m_AS;

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                // The fan position and service region fields are passed to the title exactly as in
                // the mechanical routines.
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【轴对称型烟缕】", m_AS.m_sSysName), m_AS.m_sFanPosition, m_AS.m_sServiceRegion);//标题
                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    range[0, c].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Left));    //设置单元格样式
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("建筑高度 H = {0} m", m_AS.m_dBuildingHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("输入火灾热释放量 Q = {0} Mw", m_AS.m_dQ_APlaceOfFire.ToString(m_sRD)));
                if (m_AS.m_bHaveNozzle == true)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "有"));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "无"));
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("燃料面到烟层底部的高度 Z = {0} m", m_AS.m_dZ_FuelToSomkeHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("空气定压比热 Cp = {0} kJ/kg*K", m_AS.m_dCp_AirConstantPressure.ToString(m_sRD)));
                // T0 is listed before ρ0 here, the reverse of the mechanical layouts. Ao, Cv and
                // Co take the place of the exhaust-port dimensions a and b1.
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("环境绝对温度 T0 = {0} K", m_AS.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("环境温度下气体密度 ρ0 = {0} kg/m^3", m_AS.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD)));
                // Per the Av label, the intake area and the two flow coefficients enter through
                // the ratio Av*Cv/(Ao*Co).
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("所有进气口的总面积 Ao = {0} m^2", m_AS.m_dAo_AllAirIntakeArea.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format("排气口流量系数 Cv = {0}", m_AS.m_dCv_FlowCoffExhaustPort.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format("进气口流量系数 Co = {0}", m_AS.m_dCo_FlowCoffAorIntake.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format("排烟窗下烟气的厚度 db = {0} m", m_AS.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    range[0, c].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Left));    //设置单元格样式
                }
                nNowRow++;
                if (m_AS.m_bHaveNozzle == true)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", m_AS.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", m_AS.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                }
                // The Hq entry exists only in this layout. It shifts the following formula entries
                // down by one number compared with the mechanical ones.
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("最小清晰高度 Hq= H*0.1+1.6 = {0} m", m_AS.m_dHq_MinClearHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("火焰的极限高度 Z1= 0.166* Qc^(2/5) = {0} m", m_AS.m_dZ1_FlameLimitHeight.ToString(m_sRD)));
                // This split has two ways, not three. Equality falls to the Z≤Z1 label, so Z = 3
                // and Z1 = 3 prints the second label.
                if (m_AS.m_dZ_FuelToSomkeHeight > m_AS.m_dZ1_FlameLimitHeight)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("烟缕的质量流量(Z＞Z1) Mρ= 0.071* Qc^(1/3) * Z^(5/3) +0.0018*Qc = {0} kg/s", m_AS.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("烟缕的质量流量(Z≤Z1) Mρ= 0.032*Qc^(3/5)*Z = {0} kg/s", m_AS.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", m_AS.m_dTT_SmokeTemperatureDifference.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("烟气的绝对温度 T= T0+ΔT = {0} K", m_AS.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD)));
                // The doubled braces are string.Format escapes that print as single { and }. A
                // single unescaped brace would make string.Format throw FormatException when the
                // row is written. The label shows Av on both sides, but the printed value is the
                // stored field.
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("排烟口的截面积(试算1000次) Av ={{Mρ/ρ0[(T^2 + [Av*Cv/Ao*Co]^2*T*T0)/(2*g*db*ΔT*T0)]^(1/2)}}/Cv = {0} m^2", m_AS.m_dAv_ExhaustPortSectionalArea.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    range[0, c].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Left));    //设置单元格样式
                }
                nNowRow++;
                // The results section holds a single entry, Av, with no pass/fail line, unlike the
                // mechanical routines.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟口的截面积 Av = {0} m^2", m_AS.m_dAv_ExhaustPortSectionalArea.ToString(m_sRD)));
            }

            // As in the other routines, the caller gets the first free row after the last
            // axisymmetric block, or the input row if the list was empty.
            return nNowRow;
        }
        #endregion
    }
}
