/*
 * Writes the mechanical smoke-exhaust calculation report into the shared Excel worksheet for three
 * plume types: axisymmetric, balcony and window. Each method walks one list on
 * m_cScProject.m_cMechanicalDischargeSys. For each entry it emits a title block, then three merged
 * section headers (calculation parameters, formulas, results), each followed by numbered text
 * rows. The methods do no calculation themselves: every number is read precomputed from the plume
 * object and formatted with m_sRD. They share m_sheet, m_book and a running row index that each
 * method takes in and hands back, so calls can be chained and the blocks stack down the sheet
 * without overlap.
 */
using Aspose.Cells;
using SmokeControl.MechanicalDischarge;
using System;
using System.Windows.Forms;

namespace SmokeControl
{
    public partial class FormSmokeControl : Form
    {
        ////////////////////////////////////////////////////////////////////////////////////
        //UI::机械排烟系统
        ////////////////////////////////////////////////////////////////////////////////////

        #region AxisymmetricSmoke
        /// <summary>
        /// excel导入:轴对称型烟缕
        /// </summary>
        /// <param name="nNowRow"></param>
        /// <returns></returns>
        private int Excel_MDS_AxisymmetricSmoke(int nNowRow)
        {
            // A null list writes nothing and returns the caller's row unchanged; an empty list
            // falls through the loop with the same result.
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke == null)
                return nNowRow;

            // Each system gets its own complete block, placed directly below the previous one,
            // because nNowRow carries over between iterations.
            foreach (UIAxisymmetricSmoke Item in m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke)
            {
                // Every value written below is read from this wrapped calculation object, never
                // from the UI wrapper itself.
                AxisymmetricSmoke cAxisymmetricSmoke = Item.m_AS;

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                // Excel_TableTop writes the system title (name plus plume type), fan position and
                // service region, and returns the next free row. That return value must replace
                // nNowRow, or the header below would overwrite the title.
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【轴对称型烟缕】", cAxisymmetricSmoke.m_sSysName), cAxisymmetricSmoke.m_sFanPosition, cAxisymmetricSmoke.m_sServiceRegion);

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                // The range starts at the current row, column index 1, and spans 1 row by 6
                // columns. It is merged into one header cell, and the same shape is reused for the
                // formula and result headers.
                Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                // The style goes onto every cell under the merge, not only the top-left cell that
                // holds the text, so the whole merged area looks the same.
                for (int col = 0; col < range.ColumnCount; col++)
                    range[0, col].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Center));

                // The header is written straight to the sheet rather than through a helper that
                // returns the next row, so the row has to be advanced by hand here.
                nNowRow++;
                // Each Excel_NormalParaInput call writes one line and returns the next row. The
                // second argument counts 1, 2, 3… and restarts at 1 after every section header.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("建筑高度 H = {0} m", cAxisymmetricSmoke.m_dBuildingHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("输入火灾热释放量 Q = {0} Mw", cAxisymmetricSmoke.m_dQ_APlaceOfFire.ToString(m_sRD)));

                // The sprinkler flag is only shown here as a yes/no word. It also decides which Qc
                // formula text appears in the formula section.
                if (cAxisymmetricSmoke.m_bHaveNozzle == true)
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "有"));
                else
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "无"));

                // From here on the rows echo the remaining stored inputs: fuel-to-smoke height Z,
                // Cp, ρ0, T0, β, db and the port size a × b1. These are the terms the formula
                // lines refer to.
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("燃料面到烟层底部的高度 Z = {0} m", cAxisymmetricSmoke.m_dZ_FuelToSomkeHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("空气定压比热 Cp = {0} kJ/kg*K", cAxisymmetricSmoke.m_dCp_AirConstantPressure.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("环境温度下气体密度 ρ0 = {0} kg/m^3", cAxisymmetricSmoke.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("环境绝对温度 T0 = {0} K", cAxisymmetricSmoke.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("无因次系数 β = {0}", cAxisymmetricSmoke.m_dP_DimensionlessCoff.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format("排烟口下的烟气厚度 db = {0} m", cAxisymmetricSmoke.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format("排烟口的长 a = {0} m", cAxisymmetricSmoke.m_da_SmokeExhaustPortLength.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format("排烟口的宽 b1 = {0} m", cAxisymmetricSmoke.m_db1_SmokeExhaustPortWidth.ToString(m_sRD)));

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                // The second merged header opens the formula section. The same 1×6 range variable
                // is rebuilt at the current row.
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int col = 0; col < range.ColumnCount; col++)
                    range[0, col].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Center));

                // The formula lines are fixed text with the stored result appended. Changing a
                // formula string alters only the report, not the value shown beside it.
                nNowRow++;
                // The Qc label follows the sprinkler flag: with sprinklers the text shows the
                // extra 0.6 factor (0.7*Q*0.6), without them just 0.7*Q.
                if (cAxisymmetricSmoke.m_bHaveNozzle == true)
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", cAxisymmetricSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                else
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", cAxisymmetricSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));

                // Z1 is written before the mass-flow line because the mass-flow label chosen below
                // depends on how Z compares with Z1.
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("火焰的极限高度 Z1= 0.166* Qc^(2/5) = {0} m", cAxisymmetricSmoke.m_dZ1_FlameLimitHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("最小清晰高度 Hq= H*0.1+1.6 = {0} m", cAxisymmetricSmoke.m_dHq_MinClearHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", cAxisymmetricSmoke.m_dTT_SmokeTemperatureDifference.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("烟气的绝对温度 T= T0+ΔT = {0} K", cAxisymmetricSmoke.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD)));

                // The label is picked by comparing the stored heights. For example, Z = 6 and Z1 =
                // 3 gives the Z＞Z1 expression. Z = 3 and Z1 = 3 is not strictly greater, so it
                // falls to the Z≤Z1 expression.
                if (cAxisymmetricSmoke.m_dZ_FuelToSomkeHeight > cAxisymmetricSmoke.m_dZ1_FlameLimitHeight)
                    nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("烟缕的质量流量(Z＞Z1) Mρ= 0.071* Qc^(1/3) * Z^(5/3) +0.0018*Qc = {0} kg/s", cAxisymmetricSmoke.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                else
                    nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("烟缕的质量流量(Z≤Z1) Mρ= 0.032*Qc^(3/5)*Z = {0} kg/s", cAxisymmetricSmoke.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));

                // V is shown in m^3/h; the formula text carries the *3600 step that turns
                // kg/s-based flow into an hourly volume.
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("排烟量 V = Mρ*T/(T0*ρ0)*3600 = {0} m^3/h", cAxisymmetricSmoke.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("排烟口的当量直径 D = 2*a*b1/(a+b1) = {0} m", cAxisymmetricSmoke.m_dD_SmokeExhaustPortDiameter.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format("临界排烟量 Vcrit = 0.00887*β*(db^(5/2))*(ΔT*T0)^(1/2)*3600 = {0} m^3/h", cAxisymmetricSmoke.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                // The third merged header opens the results section, which repeats only the two
                // figures the check compares.
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int col = 0; col < range.ColumnCount; col++)
                    range[0, col].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Center));

                // Manual advance past the results header, for the same reason as after the earlier
                // headers.
                nNowRow++;
                // V and Vcrit are written again here, so they appear both in the formula section
                // and in the results.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量 V = {0} m^3/h", cAxisymmetricSmoke.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("临界排烟量 Vcrit = {0} m^3/h", cAxisymmetricSmoke.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));

                // Only a strict V > Vcrit prints the stored check text alone. V ≤ Vcrit, including
                // equality, prefixes it with "校核成功！". For example, V = 30000 and Vcrit = 25000
                // takes the first branch, while V = 25000 and Vcrit = 25000 takes the second.
                if (cAxisymmetricSmoke.m_dV_SmokeEmission > cAxisymmetricSmoke.m_dVcrit_NearSmokeEmission)
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("{0}。", cAxisymmetricSmoke.m_sProofreadingResults));
                else
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("校核成功！{0}。", cAxisymmetricSmoke.m_sProofreadingResults));

            }
            // Returns the first row after the last block, so the next writer can continue from
            // there.
            return nNowRow;
        }
        #endregion

        #region BalconySmoke
        /// <summary>
        /// excel导入:阳台型烟缕
        /// </summary>
        /// <param name="nNowRow"></param>
        /// <returns></returns>
        private int Excel_MDS_BalconySmoke(int nNowRow)
        {
            // Same guard as the axisymmetric export: a null list leaves the row index untouched.
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke == null)
                return nNowRow;

            // Walks the balcony entries in list order, stacking one block per entry below the
            // previous one.
            foreach (UIBalconySmoke Item in m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke)
            {
                // The block has the same layout as the axisymmetric one, but the inputs and
                // formulas are balcony-specific, read from this object.
                BalconySmoke cBalconySmoke = Item.m_BS;

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                // The title reuses Excel_TableTop with the balcony type tag, and nNowRow must take
                // its return value.
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【阳台型烟缕】", cBalconySmoke.m_sSysName), cBalconySmoke.m_sFanPosition, cBalconySmoke.m_sServiceRegion);

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int col = 0; col < range.ColumnCount; col++)
                    range[0, col].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Center));

                // The parameter rows here number 1 to 14, three more than in the axisymmetric
                // block. They add the balcony geometry H1, w, b and Zb.
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("建筑高度 H = {0} m", cBalconySmoke.m_dBuildingHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("输入火灾热释放量 Q = {0} Mw", cBalconySmoke.m_dQ_APlaceOfFire.ToString(m_sRD)));

                if (cBalconySmoke.m_bHaveNozzle == true)
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "有"));
                else
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "无"));

                // H1, w, b and Zb are the terms the balcony mass-flow and width formulas below
                // refer to.
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("燃料至阳台的高度 H1 = {0} m", cBalconySmoke.m_dH1_FuelToBalconyHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("火源区域开口宽度 w = {0} m", cBalconySmoke.m_dw_FireSourceRegionOpeningWidth.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("从开口到阳台边沿的距离 b = {0} m", cBalconySmoke.m_db_OpeningToBalconyDist.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("阳台之上的高度 Zb = {0} m", cBalconySmoke.m_dZb_AboveBalconyHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("空气定压比热 Cp = {0} kJ/kg*K", cBalconySmoke.m_dCp_AirConstantPressure.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format("环境绝对温度 T0 = {0} K", cBalconySmoke.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format("环境温度下气体密度 ρ0 = {0} kg/m^3", cBalconySmoke.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format("无因次系数 β = {0}", cBalconySmoke.m_dP_DimensionlessCoff.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 12, string.Format("排烟口下的烟气厚度 db = {0} m", cBalconySmoke.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 13, string.Format("排烟口的长 a = {0} m", cBalconySmoke.m_da_SmokeExhaustPortLength.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 14, string.Format("排烟口的宽 b1 = {0} m", cBalconySmoke.m_db1_SmokeExhaustPortWidth.ToString(m_sRD)));

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int col = 0; col < range.ColumnCount; col++)
                    range[0, col].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Center));

                nNowRow++;
                // Spread width W is listed first because the mass-flow expression below is written
                // in terms of W.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("烟缕扩散宽度 W = w+b = {0} m", cBalconySmoke.m_dW_SmokeSpreadWidth.ToString(m_sRD)));

                // Both the mass-flow label and the Qc label switch on the sprinkler flag. With
                // sprinklers the text multiplies Q by 0.6 in both, so the two lines are swapped as
                // a pair.
                if (cBalconySmoke.m_bHaveNozzle == true)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("烟缕的质量流量(有喷头) Mρ= 0.41* (Q*0.6*W^2)^(1/3) * (Zb+0.3*H1) * [1+0.063*(Zb+0.6*H1)/W]^(2/3) = {0} kg/s", cBalconySmoke.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", cBalconySmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("烟缕的质量流量(无喷头) Mρ= 0.41* (Q*W^2)^(1/3) * (Zb+0.3*H1) * [1+0.063*(Zb+0.6*H1)/W]^(2/3) = {0} kg/s", cBalconySmoke.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", cBalconySmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                }

                // The temperature-rise and flow lines are the same text as in the other plume
                // types, filled with this object's stored values.
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", cBalconySmoke.m_dTT_SmokeTemperatureDifference.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("烟气的绝对温度 T= T0+ΔT = {0} K", cBalconySmoke.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("排烟量 V = Mρ*T/(T0*ρ0)*3600 = {0} m^3/h", cBalconySmoke.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("排烟口的当量直径 D = 2*a*b1/(a+b1) = {0} m", cBalconySmoke.m_dD_SmokeExhaustPortDiameter.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("临界排烟量 Vcrit = 0.00887*β*(db^(5/2))*(ΔT*T0)^(1/2)*3600 = {0} m^3/h", cBalconySmoke.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                // Results header for the balcony block, built with the same 1×6 merge and per-cell
                // styling as the earlier headers.
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int col = 0; col < range.ColumnCount; col++)
                    range[0, col].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Center));

                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量 V = {0} m^3/h", cBalconySmoke.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("临界排烟量 Vcrit = {0} m^3/h", cBalconySmoke.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));

                // Same strict V > Vcrit test as the axisymmetric block: only when V does not
                // exceed Vcrit does the "校核成功！" prefix appear.
                if (cBalconySmoke.m_dV_SmokeEmission > cBalconySmoke.m_dVcrit_NearSmokeEmission)
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("{0}。", cBalconySmoke.m_sProofreadingResults));
                else
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("校核成功！{0}。", cBalconySmoke.m_sProofreadingResults));

            }
            // Hands back the row after the last balcony block for the next section.
            return nNowRow;
        }
        #endregion

        #region WindowSmoke
        /// <summary>
        /// excel导入:窗口型烟缕
        /// </summary>
        /// <param name="nNowRow"></param>
        /// <returns></returns>
        private int Excel_MDS_WindowSmoke(int nNowRow)
        {
            // A null window list returns immediately, so callers can chain this export regardless.
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke == null)
                return nNowRow;
            foreach (UIWindowSmoke Item in m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke)
            {
                // Window blocks have no Z-versus-Z1 branch. The only conditional text comes from
                // the sprinkler flag and the final V/Vcrit check.
                WindowSmoke cWindowSmoke = Item.m_WS;

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                // The title row uses the window type tag, and the returned row index is taken
                // over.
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【窗口型烟缕】", cWindowSmoke.m_sSysName), cWindowSmoke.m_sFanPosition, cWindowSmoke.m_sServiceRegion);
                
                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int col = 0; col < range.ColumnCount; col++)
                    range[0, col].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Center));

                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("建筑高度 H = {0} m", cWindowSmoke.m_dBuildingHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("输入火灾热释放量 Q = {0} Mw", cWindowSmoke.m_dQ_APlaceOfFire.ToString(m_sRD)));

                if (cWindowSmoke.m_bHaveNozzle == true)
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "有"));
                else
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("有无快速响应喷头：{0}", "无"));

                // The window geometry Aw, Hw and Zw replaces the heights used by the other two
                // types. These feed the αw and mass-flow formula lines.
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("窗口的开口面积 Aw = {0} m^2", cWindowSmoke.m_dAw_WindowOpeningArea.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("窗口的开口高度 Hw = {0} m", cWindowSmoke.m_dHw_WindowOpeningHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("开口的顶部到烟层的高度 Zw = {0} m", cWindowSmoke.m_dZw_OpeningTopToSmokeHeight.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("空气定压比热 Cp = {0} kJ/kg*K", cWindowSmoke.m_dCp_AirConstantPressure.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("环境温度下气体密度 ρ0 = {0} kg/m^3", cWindowSmoke.m_dP0_GasDensityAtAmbientTemperature.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format("环境绝对温度 T0 = {0} K", cWindowSmoke.m_dT0_AbsoluteTemperatureEnvironment.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format("无因次系数 β = {0}", cWindowSmoke.m_dP_DimensionlessCoff.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format("排烟口下的烟气厚度 db ={0} m", cWindowSmoke.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 12, string.Format("排烟口的长 a = {0} m", cWindowSmoke.m_da_SmokeExhaustPortLength.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 13, string.Format("排烟口的宽 b1 = {0} m", cWindowSmoke.m_db1_SmokeExhaustPortWidth.ToString(m_sRD)));

                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int col = 0; col < range.ColumnCount; col++)
                    range[0, col].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Center));

                nNowRow++;
                // The Qc label switches on the sprinkler flag exactly as in the axisymmetric
                // block.
                if (cWindowSmoke.m_bHaveNozzle == true)
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", cWindowSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));
                else
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", cWindowSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(m_sRD)));

                // αw is a correction coefficient without units, so unlike the neighbouring lines
                // no unit is appended.
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("窗口烟缕型修正系数 αw= 2.4* Aw^(2/5) *Hw^(1/5) -2.1*Hw = {0}", cWindowSmoke.m_daw_WindowSmokeCoff.ToString(m_sRD)));
                // The mass-flow text is written after αw because the expression uses Zw+αw.
                nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("烟缕的质量流量 Mρ= 0.68*[Aw* Hw^(1/2)]^(1/3) * (Zw+αw)^(5/3) +1.59*Aw*Hw^(1/2) = {0} kg/s", cWindowSmoke.m_dMP_MassFlowOfTobacco.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", cWindowSmoke.m_dTT_SmokeTemperatureDifference.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("烟气的绝对温度 T= T0+ΔT = {0} K", cWindowSmoke.m_dT_AbsoluteTemperatureFlueGas.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("排烟量 V = Mρ*T/(T0*ρ0)*3600 = {0} m^3/h", cWindowSmoke.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("排烟口的当量直径 D = 2*a*b1/(a+b1) = {0} m", cWindowSmoke.m_dD_SmokeExhaustPortDiameter.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format("临界排烟量 Vcrit = 0.00887*β*(db^(5/2))*(ΔT*T0)^(1/2)*3600 = {0} m^3/h", cWindowSmoke.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));


                //行高
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int col = 0; col < range.ColumnCount; col++)
                    range[0, col].SetStyle(CellStyle(m_book, true, true, false, TextAlignmentType.Center));

                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量 V = {0} m^3/h", cWindowSmoke.m_dV_SmokeEmission.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("临界排烟量 Vcrit = {0} m^3/h", cWindowSmoke.m_dVcrit_NearSmokeEmission.ToString(m_sRD)));

                // Window result check: strictly greater V gives the plain stored text; equal or
                // lower V adds the success prefix.
                if (cWindowSmoke.m_dV_SmokeEmission > cWindowSmoke.m_dVcrit_NearSmokeEmission)
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("{0}。", cWindowSmoke.m_sProofreadingResults));
                else
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("校核成功！{0}。", cWindowSmoke.m_sProofreadingResults));

            }
            // Returns the row after the final window block, or the untouched input row when the
            // list was null or empty.
            return nNowRow;
        }
        #endregion
        
    }
}
