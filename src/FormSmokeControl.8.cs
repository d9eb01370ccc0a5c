/*
 * Writes one calculation sheet block into the shared Aspose.Cells worksheet for each configured
 * natural smoke-exhaust plume of the balcony, window, wall and corner kinds. Each method takes the
 * row to start at and returns the row after its last output, so the four can be chained and each
 * kind's blocks follow the previous ones. Every block has the same shape: a title from
 * Excel_TableTop, then three merged section headers for parameters, formulas and results. Under
 * each header, rows are written through Excel_NormalParaInput. All numbers are read ready-made
 * from the project's plume objects and formatted with m_sRD; nothing is calculated here.
 */
using Aspose.Cells;
using System;
using System.Windows.Forms;
using System.Data.OleDb;

using SmokeControl.NaturalDischarge;

namespace SmokeControl
{
    public partial class FormSmokeControl
    {
        #region excel自然系统

        /// <summary>
        /// 自然排烟系统阳台型excel
        /// </summary>
        /// <param name="nNowRow">当前行</param>
        /// <returns>当前行</returns>
        private int Excel_NDS_BalconySmoke(int nNowRow)
        {
            // A null list writes nothing and hands back the caller's row unchanged. An empty list
            // has the same effect, because the loop below runs zero times.
            if (this.m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke == null)
            {
                return nNowRow;
            }

            // One full block is written per entry, in list order. nNowRow is threaded through
            // every helper call, so each block starts where the previous one ended.
            foreach (var item in this.m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke)
            {

                // Every value printed below comes from this object's fields. The formula strings
                // are fixed labels, so a change to how a field is calculated elsewhere will not
                // update the text shown beside it.
                BalconySmoke Temp_BalconySmoke = item.m_BS;

                // Sets the height of the row that Excel_TableTop writes into next. The row it
                // returns gets its own height just below.
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                // The system name gets the plume kind in brackets, e.g. "S1【阳台型烟缕】". The fan
                // position and service region are passed through as they are. The returned row is
                // where the parameter section header goes.
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【阳台型烟缕】", Temp_BalconySmoke.m_sSysName), Temp_BalconySmoke.m_sFanPosition, Temp_BalconySmoke.m_sServiceRegion);

                //计算参数
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                // The range starts at the current row in column index 1 (zero-based) and covers 1
                // row by 6 columns. The section headers therefore span the same six columns as the
                // other rows in the block.
                Range Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                // Merging first and then writing to [0,0] puts the text into the top-left cell,
                // which is the cell a merged area displays.
                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算参数");
                // Styles every one of the ColumnCount (6) cells, not only the first, so the whole
                // merged strip gets the same bold left-aligned look. Styling just [0,0] would
                // leave the other five cells with their default style.
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                // The header takes exactly one row, so the counter is advanced by hand here. The
                // parameter rows then rely on Excel_NormalParaInput to return the next row.
                nNowRow++;
                // The second argument numbers the rows 1, 2, 3… and restarts in each section.
                // Inserting a row means renumbering the ones after it. m_sRD is the numeric format
                // string used for every value in the sheet.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"建筑高度 H = {0} m", Temp_BalconySmoke.m_dBuildingHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format(@"输入火灾热释放量 Q = {0} Mw", Temp_BalconySmoke.m_dQ_APlaceOfFire.ToString(this.m_sRD)));
                // The boolean only picks which word is printed after the colon. Both branches use
                // row number 3, so the numbering that follows stays the same either way.
                if (Temp_BalconySmoke.m_bHaveNozzle)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"有无快速响应喷头：{0}", "有"));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"有无快速响应喷头：{0}", "无"));
                }
                // These four inputs (H1, w, b, Zb) appear only for the balcony kind. They are why
                // this block has 14 parameter rows against 13 for windows and 11 for walls and
                // corners.
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format(@"燃料至阳台的高度 H1 = {0} m", Temp_BalconySmoke.m_dH1_FuelToBalconyHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format(@"火源区域开口宽度 w = {0} m", Temp_BalconySmoke.m_dw_FireSourceRegionOpeningWidth.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format(@"从开口到阳台边沿的距离 b = {0} m", Temp_BalconySmoke.m_db_OpeningToBalconyDist.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format(@"阳台之上的高度 Zb = {0} m", Temp_BalconySmoke.m_dZb_AboveBalconyHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format(@"空气定压比热 Cp = {0} kJ/kg*K", Temp_BalconySmoke.m_dCp_AirConstantPressure.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format(@"环境绝对温度 T0 = {0} K", Temp_BalconySmoke.m_dT0_AbsoluteTemperatureEnvironment.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format(@"环境温度下气体密度 ρ0 = {0} kg/m^3", Temp_BalconySmoke.m_dP0_GasDensityAtAmbientTemperature.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format(@"所有进气口的总面积 Ao = {0} m^2", Temp_BalconySmoke.m_dAo_AllAirIntakeArea.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 12, string.Format(@"排气口流量系数 Cv = {0}", Temp_BalconySmoke.m_dCv_FlowCoffExhaustPort.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 13, string.Format(@"进气口流量系数 Co = {0}", Temp_BalconySmoke.m_dCo_FlowCoffAorIntake.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 14, string.Format(@"排烟窗下烟气的厚度 db = {0} m", Temp_BalconySmoke.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(this.m_sRD)));

                //计算公式
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                // Range_Temp is reused for the formula header. The same create, merge, label and
                // style steps as above are repeated at the new row.
                Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算公式");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                // The first formula row shows W as w+b. The value comes from the stored field, not
                // from adding the two inputs printed above.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"烟缕扩散宽度 W = w+b = {0} m", Temp_BalconySmoke.m_dW_SmokeSpreadWidth.ToString(this.m_sRD)));
                // Switches only the label text, between the formula with the 0.6 factor and the
                // one without it. The mass-flow and Qc values printed are the same fields in both
                // branches.
                if (Temp_BalconySmoke.m_bHaveNozzle)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format(@"烟缕的质量流量(有喷头) Mρ= 0.41* (Q*0.6*W^2)^(1/3) * (Zb+0.3*H1) * [1+0.063*(Zb+0.6*H1)/W]^(2/3) = {0} kg/s", Temp_BalconySmoke.m_dMP_MassFlowOfTobacco.ToString(this.m_sRD)));
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", Temp_BalconySmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(this.m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format(@"烟缕的质量流量(无喷头) Mρ= 0.41* (Q*W^2)^(1/3) * (Zb+0.3*H1) * [1+0.063*(Zb+0.6*H1)/W]^(2/3) = {0} kg/s", Temp_BalconySmoke.m_dMP_MassFlowOfTobacco.ToString(this.m_sRD)));
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", Temp_BalconySmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(this.m_sRD)));
                }
                // ΔT and T are printed as stored, in the same order as the chain Qc, then Mρ, then
                // ΔT, then T shown in the labels.
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format(@"烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", Temp_BalconySmoke.m_dTT_SmokeTemperatureDifference.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format(@"烟气的绝对温度 T= T0+ΔT = {0} K", Temp_BalconySmoke.m_dT_AbsoluteTemperatureFlueGas.ToString(this.m_sRD)));
                // The doubled braces are string.Format escapes that print a single { and }. A
                // single brace here would make string.Format throw a FormatException. The
                // trial-calculation note is part of the label; no iteration happens here.
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format(@"排烟口的截面积(试算1000次) Av ={{Mρ/ρ0[(T^2 + [Av*Cv/Ao*Co]^2*T*T0)/(2*g*db*ΔT*T0)]^(1/2)}}/Cv = {0} m^2", Temp_BalconySmoke.m_dAv_ExhaustPortSectionalArea.ToString(this.m_sRD)));

                //计算结果
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算结果");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                // The result section repeats the same Av field already shown as the last formula
                // row, now on its own under the results header.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"排烟口的截面积 Av = {0} m^2", Temp_BalconySmoke.m_dAv_ExhaustPortSectionalArea.ToString(this.m_sRD)));

            }
            // The row after the last block's final result row, or the untouched input row when
            // there was nothing to write.
            return nNowRow;
        }

        /// <summary>
        /// 自然排烟系统窗口型excel
        /// </summary>
        /// <param name="nNowRow">当前行</param>
        /// <returns>当前行</returns>
        private int Excel_NDS_WindowSmoke(int nNowRow)
        {
            // Same null and empty handling as the balcony method: the row comes back unchanged and
            // nothing is written.
            if (this.m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke == null)
            {
                return nNowRow;
            }

            foreach (var item in this.m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke)
            {

                // The window plume data object. Its fields feed every row of this block in the
                // same way as the balcony version.
                WindowSmoke Temp_WindowSmoke = item.m_WS;

                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                // Same title layout as the other kinds; only the bracketed kind name differs.
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【窗口型烟缕】", Temp_WindowSmoke.m_sSysName), Temp_WindowSmoke.m_sFanPosition, Temp_WindowSmoke.m_sServiceRegion);

                //计算参数
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算参数");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"建筑高度 H = {0} m", Temp_WindowSmoke.m_dBuildingHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format(@"输入火灾热释放量 Q = {0} Mw", Temp_WindowSmoke.m_dQ_APlaceOfFire.ToString(this.m_sRD)));
                if (Temp_WindowSmoke.m_bHaveNozzle)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"有无快速响应喷头：{0}", "有"));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"有无快速响应喷头：{0}", "无"));
                }
                // The window-specific inputs Aw, Hw and Zw take the place of the balcony's H1, w,
                // b and Zb. That leaves 13 numbered parameter rows.
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format(@"窗口的开口面积 Aw = {0} m^2", Temp_WindowSmoke.m_dAw_WindowOpeningArea.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format(@"窗口的开口高度 Hw = {0} m", Temp_WindowSmoke.m_dHw_WindowOpeningHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format(@"开口的顶部到烟层的高度 Zw = {0} m", Temp_WindowSmoke.m_dZw_OpeningTopToSmokeHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format(@"空气定压比热 Cp = {0} kJ/kg*K", Temp_WindowSmoke.m_dCp_AirConstantPressure.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format(@"环境温度下气体密度 ρ0 = {0} kg/m^3", Temp_WindowSmoke.m_dP0_GasDensityAtAmbientTemperature.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format(@"环境绝对温度 T0 = {0} K", Temp_WindowSmoke.m_dT0_AbsoluteTemperatureEnvironment.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format(@"所有进气口的总面积 Ao = {0} m^2", Temp_WindowSmoke.m_dAo_AllAirIntakeArea.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format(@"排气口流量系数 Cv = {0}", Temp_WindowSmoke.m_dCv_FlowCoffExhaustPort.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 12, string.Format(@"进气口流量系数 Co = {0}", Temp_WindowSmoke.m_dCo_FlowCoffAorIntake.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 13, string.Format(@"排烟窗下烟气的厚度 db = {0} m", Temp_WindowSmoke.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(this.m_sRD)));

                //计算公式
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算公式");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                // Unlike the balcony block, the formula section opens with Qc because there is no
                // spread-width row. Qc is therefore row 1 and the mass flow moves to row 3.
                if (Temp_WindowSmoke.m_bHaveNozzle)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", Temp_WindowSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(this.m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", Temp_WindowSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(this.m_sRD)));
                }
                // The correction coefficient αw is printed before the mass flow, matching the
                // label's dependency order, where Mρ uses (Zw+αw).
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format(@"窗口烟缕型修正系数 αw= 2.4* Aw^(2/5) *Hw^(1/5) -2.1*Hw = {0}", Temp_WindowSmoke.m_daw_WindowSmokeCoff.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"烟缕的质量流量 Mρ= 0.68*[Aw* Hw^(1/2)]^(1/3) * (Zw+αw)^(5/3) +1.59*Aw*Hw^(1/2) = {0} kg/s", Temp_WindowSmoke.m_dMP_MassFlowOfTobacco.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format(@"烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", Temp_WindowSmoke.m_dTT_SmokeTemperatureDifference.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format(@"烟气的绝对温度 T= T0+ΔT = {0} K", Temp_WindowSmoke.m_dT_AbsoluteTemperatureFlueGas.ToString(this.m_sRD)));
                // Same escaped-brace Av label as in the other plume kinds. Its value is the stored
                // window Av field.
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format(@"排烟口的截面积(试算1000次) Av ={{Mρ/ρ0[(T^2 + [Av*Cv/Ao*Co]^2*T*T0)/(2*g*db*ΔT*T0)]^(1/2)}}/Cv = {0} m^2", Temp_WindowSmoke.m_dAv_ExhaustPortSectionalArea.ToString(this.m_sRD)));

                //计算结果
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算结果");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                // The final Av result row. The loop then continues with the next window entry at
                // the returned row.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"排烟口的截面积 Av = {0} m^2", Temp_WindowSmoke.m_dAv_ExhaustPortSectionalArea.ToString(this.m_sRD)));

            }
            // This is the next free row after all window blocks, used by whatever is written after
            // them.
            return nNowRow;
        }

        /// <summary>
        /// 自然排烟系统墙型excel
        /// </summary>
        /// <param name="nNowRow">当前行</param>
        /// <returns>当前行</returns>
        private int Excel_NDS_WallSmoke(int nNowRow)
        {
            // A null wall list leaves the sheet and row untouched.
            if (this.m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke == null)
            {
                return nNowRow;
            }

            foreach (var item in this.m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke)
            {
                // The wall plume data object. Its Z and Z1 fields also decide which mass-flow
                // label is written below.
                WallSmoke Temp_WallSmoke = item.m_WS;

                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【墙型烟缕】", Temp_WallSmoke.m_sSysName), Temp_WallSmoke.m_sFanPosition, Temp_WallSmoke.m_sServiceRegion);

                //计算参数
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算参数");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"建筑高度 H = {0} m", Temp_WallSmoke.m_dBuildingHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format(@"输入火灾热释放量 Q = {0} Mw", Temp_WallSmoke.m_dQ_APlaceOfFire.ToString(this.m_sRD)));
                if (Temp_WallSmoke.m_bHaveNozzle)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"有无快速响应喷头：{0}", "有"));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"有无快速响应喷头：{0}", "无"));
                }
                // Z is the single height input for walls. This block has 11 parameter rows, the
                // same count as the corner kind.
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format(@"燃料面到烟层底部的高度 Z = {0} m", Temp_WallSmoke.m_dZ_FuelToSomkeHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format(@"空气定压比热 Cp = {0} kJ/kg*K", Temp_WallSmoke.m_dCp_AirConstantPressure.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format(@"环境温度下气体密度 ρ0 = {0} kg/m^3", Temp_WallSmoke.m_dP0_GasDensityAtAmbientTemperature.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format(@"环境绝对温度 T0 = {0} K", Temp_WallSmoke.m_dT0_AbsoluteTemperatureEnvironment.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format(@"所有进气口的总面积 Ao = {0} m^2", Temp_WallSmoke.m_dAo_AllAirIntakeArea.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format(@"排气口流量系数 Cv = {0}", Temp_WallSmoke.m_dCv_FlowCoffExhaustPort.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format(@"进气口流量系数 Co = {0}", Temp_WallSmoke.m_dCo_FlowCoffAorIntake.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format(@"排烟窗下烟气的厚度 db = {0} m", Temp_WallSmoke.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(this.m_sRD)));

                //计算公式
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算公式");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                if (Temp_WallSmoke.m_bHaveNozzle)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", Temp_WallSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(this.m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", Temp_WallSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(this.m_sRD)));
                }
                // Z1 is printed before the branch that compares it with Z, so the reader sees both
                // numbers the choice is based on.
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format(@"火焰的极限高度 Z1= 0.166* Qc^(2/5) = {0} m", Temp_WallSmoke.m_dZ1_FlameLimitHeight.ToString(this.m_sRD)));
                // Only the label follows this three-way choice; the printed value is the same
                // stored field in every case. Example: Z = 3.0 and Z1 = 2.5 take this first branch
                // and print the Z>Z1 formula.
                if (Temp_WallSmoke.m_dZ_FuelToSomkeHeight > Temp_WallSmoke.m_dZ1_FlameLimitHeight)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"烟缕的质量流量(Z>Z1) Mρ= 0.035*(2*Qc)^(1/3) * Z^(5/3) +0.0018*Qc = {0} kg/s", Temp_WallSmoke.m_dMP_MassFlowOfTobacco.ToString(this.m_sRD)));
                }
                else if (Temp_WallSmoke.m_dZ_FuelToSomkeHeight < Temp_WallSmoke.m_dZ1_FlameLimitHeight)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"烟缕的质量流量(Z<Z1) Mρ= 0.016*(2*Qc)^(3/5) *Z = {0} kg/s", Temp_WallSmoke.m_dMP_MassFlowOfTobacco.ToString(this.m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"烟缕的质量流量(Z=Z1) Mρ= 0.035*Qc = {0} kg/s", Temp_WallSmoke.m_dMP_MassFlowOfTobacco.ToString(this.m_sRD)));
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format(@"烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", Temp_WallSmoke.m_dTT_SmokeTemperatureDifference.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format(@"烟气的绝对温度 T= T0+ΔT = {0} K", Temp_WallSmoke.m_dT_AbsoluteTemperatureFlueGas.ToString(this.m_sRD)));
                // Rows 4 to 6 follow the branch and are numbered the same whichever mass-flow
                // label was chosen.
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format(@"排烟口的截面积(试算1000次) Av ={{Mρ/ρ0[(T^2 + [Av*Cv/Ao*Co]^2*T*T0)/(2*g*db*ΔT*T0)]^(1/2)}}/Cv = {0} m^2", Temp_WallSmoke.m_dAv_ExhaustPortSectionalArea.ToString(this.m_sRD)));

                //计算结果
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算结果");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                // A single result row for Av, matching the other three kinds.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"排烟口的截面积 Av = {0} m^2", Temp_WallSmoke.m_dAv_ExhaustPortSectionalArea.ToString(this.m_sRD)));

            }
            // The next free row after all wall blocks.
            return nNowRow;
        }

        /// <summary>
        /// 自然排烟系统角型excel
        /// </summary>
        /// <param name="nNowRow">当前行</param>
        /// <returns>当前行</returns>
        private int Excel_NDS_CornerSmoke(int nNowRow)
        {
            // The corner list gets the same null guard; an empty list also writes nothing.
            if (this.m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke == null)
            {
                return nNowRow;
            }

            foreach (var item in this.m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke)
            {
                // The corner plume data object. Its fields and layout mirror the wall kind,
                // differing only in the bracketed name and the formula coefficients in the labels.
                CornerSmoke Temp_CornerSmoke = item.m_CS;

                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【角型烟缕】", Temp_CornerSmoke.m_sSysName), Temp_CornerSmoke.m_sFanPosition, Temp_CornerSmoke.m_sServiceRegion);

                //计算参数
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算参数");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"建筑高度 H = {0} m", Temp_CornerSmoke.m_dBuildingHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format(@"输入火灾热释放量 Q = {0} Mw", Temp_CornerSmoke.m_dQ_APlaceOfFire.ToString(this.m_sRD)));
                if (Temp_CornerSmoke.m_bHaveNozzle)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"有无快速响应喷头：{0}", "有"));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"有无快速响应喷头：{0}", "无"));
                }
                // Parameter rows 4 to 11 carry the same field names and order as in the wall
                // block.
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format(@"燃料面到烟层底部的高度 Z = {0} m", Temp_CornerSmoke.m_dZ_FuelToSomkeHeight.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format(@"空气定压比热 Cp = {0} kJ/kg*K", Temp_CornerSmoke.m_dCp_AirConstantPressure.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format(@"环境温度下气体密度 ρ0 = {0} kg/m^3", Temp_CornerSmoke.m_dP0_GasDensityAtAmbientTemperature.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format(@"环境绝对温度 T0 = {0} K", Temp_CornerSmoke.m_dT0_AbsoluteTemperatureEnvironment.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 8, string.Format(@"所有进气口的总面积 Ao = {0} m^2", Temp_CornerSmoke.m_dAo_AllAirIntakeArea.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 9, string.Format(@"排气口流量系数 Cv = {0}", Temp_CornerSmoke.m_dCv_FlowCoffExhaustPort.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 10, string.Format(@"进气口流量系数 Co = {0}", Temp_CornerSmoke.m_dCo_FlowCoffAorIntake.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 11, string.Format(@"排烟窗下烟气的厚度 db = {0} m", Temp_CornerSmoke.m_ddb_FlueGasUnderSmokeExhaustPortThick.ToString(this.m_sRD)));

                //计算公式
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算公式");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                // Row 1 of the formula section is the Qc label, chosen by the sprinkler flag
                // exactly as in the other kinds.
                if (Temp_CornerSmoke.m_bHaveNozzle)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"火灾热释放量的对流部分(有喷头) Qc = 0.7*Q*0.6 = {0} kw", Temp_CornerSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(this.m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"火灾热释放量的对流部分(无喷头) Qc = 0.7*Q = {0} kw", Temp_CornerSmoke.m_dQc_ConvectivePartOfHeatRelease.ToString(this.m_sRD)));
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format(@"火焰的极限高度 Z1= 0.166* Qc^(2/5) = {0} m", Temp_CornerSmoke.m_dZ1_FlameLimitHeight.ToString(this.m_sRD)));
                // The same Z against Z1 selection as for walls. The labels here use 4*Qc and
                // halved leading coefficients (0.01775, 0.008), against the wall's 2*Qc with 0.035
                // and 0.016.
                if (Temp_CornerSmoke.m_dZ_FuelToSomkeHeight > Temp_CornerSmoke.m_dZ1_FlameLimitHeight)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"烟缕的质量流量(Z>Z1) Mρ= 0.01775*(4*Qc)^(1/3) * Z^(5/3) +0.0018*Qc = {0} kg/s", Temp_CornerSmoke.m_dMP_MassFlowOfTobacco.ToString(this.m_sRD)));
                }
                else if (Temp_CornerSmoke.m_dZ_FuelToSomkeHeight < Temp_CornerSmoke.m_dZ1_FlameLimitHeight)
                {
                    // Example: Z = 1.0 with Z1 = 1.4 prints this linear form.
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"烟缕的质量流量(Z<Z1) Mρ= 0.008*(4*Qc)^(3/5)*Z = {0} kg/s", Temp_CornerSmoke.m_dMP_MassFlowOfTobacco.ToString(this.m_sRD)));
                }
                else
                {
                    // The equal-or-NaN fallback label. Its text is the same as the wall kind's
                    // Z=Z1 label.
                    nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format(@"烟缕的质量流量(Z=Z1) Mρ= 0.035*Qc = {0} kg/s", Temp_CornerSmoke.m_dMP_MassFlowOfTobacco.ToString(this.m_sRD)));
                }
                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format(@"烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp) = {0} K", Temp_CornerSmoke.m_dTT_SmokeTemperatureDifference.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format(@"烟气的绝对温度 T= T0+ΔT = {0} K", Temp_CornerSmoke.m_dT_AbsoluteTemperatureFlueGas.ToString(this.m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format(@"排烟口的截面积(试算1000次) Av ={{Mρ/ρ0[(T^2 + [Av*Cv/Ao*Co]^2*T*T0)/(2*g*db*ΔT*T0)]^(1/2)}}/Cv = {0} m^2", Temp_CornerSmoke.m_dAv_ExhaustPortSectionalArea.ToString(this.m_sRD)));

                //计算结果
                this.m_sheet.Cells.SetRowHeight(nNowRow, 25);
                Range_Temp = this.m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);

                Range_Temp.Merge();
                Range_Temp[0, 0].PutValue("计算结果");
                for (int i = 0; i < Range_Temp.ColumnCount; i++)
                {
                    Range_Temp[0, i].SetStyle(CellStyle(this.m_book, true, true, false, TextAlignmentType.Left));
                }
                nNowRow++;
                // The Av result for this corner plume. Whatever follows in the next loop pass or
                // caller starts on the returned row.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format(@"排烟口的截面积 Av = {0} m^2", Temp_CornerSmoke.m_dAv_ExhaustPortSectionalArea.ToString(this.m_sRD)));

            }
            // The last of the four chained writers. Its return value is the first row free for
            // whatever comes after the natural-exhaust section.
            return nNowRow;
        }

        #endregion
    }
}
