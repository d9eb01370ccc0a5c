/*
 * Writes the mechanical smoke exhaust part of the calculation sheet. It produces one block for
 * each underground garage, atrium and closed walkway/room system held in
 * m_cScProject.m_cMechanicalDischargeSys. Each method takes the current worksheet row and writes
 * every system of its kind as a title from Excel_TableTop. Three merged headings follow
 * (parameters, formulas, results), each with numbered lines from Excel_NormalParaInput, and the
 * method returns the row after the last one written. All three methods share m_sheet, m_book and
 * the format string m_sRD, and each returned row must be passed into the next call so blocks don't
 * overlap.
 */
using System;
using System.Windows.Forms;

namespace SmokeControl
{
    public partial class FormSmokeControl : Form
    {
        /// <summary>
        /// 输出 机械防排烟 排烟系统 地下汽车库
        /// </summary>
        /// <param name="nNowRow"></param>
        /// <returns></returns>
        private int Excel_MDS_UndergroundGarage(int nNowRow)
        {
            // A null list means nothing to write, so the row comes back unchanged; an empty list
            // has the same effect because ForEach then never calls the delegate.
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage == null)
            {
                return nNowRow;
            }

            // The anonymous delegate captures nNowRow and reassigns it on every pass; List.ForEach
            // runs synchronously, so by the return below nNowRow already points past every
            // system's block.
            m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage.ForEach(delegate (MechanicalDischarge.UIUndergroundGarage ui)
            {
                MechanicalDischarge.UndergroundGarage cCurrent = ui.m_UG;

                // The title row gets height 25 before Excel_TableTop writes it, and
                // Excel_TableTop's return value becomes the row for the parameter heading.
                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                nNowRow = Excel_TableTop(nNowRow, cCurrent.m_sSysName + "【地下汽车库】", cCurrent.m_sFanPosition, cCurrent.m_sServiceRegion);
                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置              

                // One row, six columns starting at column index 1, merged into a single heading
                // cell; the text goes into the top-left cell, which is the one a merged range
                // displays.
                Aspose.Cells.Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                // The style is set on every cell of the range, not only the first, so the whole
                // merged block is formatted alike.
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("地下车库的面积 S = {0} m^2", cCurrent.m_dS_UndergroundGarageArea.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("地下车库的高度 H = {0} m", cCurrent.m_dH_UndergroundGarageHeight.ToString(m_sRD)));
                // The air change count is printed without m_sRD, so it appears in string.Format's
                // default form.
                nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("换气次数 n = {0} 次/h", cCurrent.m_nn_AirChangeTimes));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // The formula text is fixed and the number is read from m_dV_SmokeEmission rather
                // than computed here, so S*H*n matches it only if that field was filled from the
                // same inputs: S = 1000, H = 4, n = 6 would need 24000 stored.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量 V = S*H*n = {0} m^3/h", cCurrent.m_dV_SmokeEmission.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                // The result heading repeats the same m_dV_SmokeEmission value already shown on
                // the formula line.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量 V = {0} m^3/h", cCurrent.m_dV_SmokeEmission.ToString(m_sRD)));
            });

            return nNowRow;
        }

        /// <summary>
        /// 输出 机械防排烟 排烟系统 中庭
        /// </summary>
        /// <param name="nNowRow"></param>
        /// <returns></returns>
        private int Excel_MDS_Atrium(int nNowRow)
        {
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium == null)
            {
                return nNowRow;
            }

            // Same layout as the garage block, but the parameter section has only two lines,
            // volume and air changes.
            m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium.ForEach(delegate (MechanicalDischarge.UIAtrium ui)
            {
                MechanicalDischarge.Atrium cCurrent = ui.m_A;

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                nNowRow = Excel_TableTop(nNowRow, cCurrent.m_sSysName + "【中庭】", cCurrent.m_sFanPosition, cCurrent.m_sServiceRegion);
                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置  

                Aspose.Cells.Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("中庭体积 Vo = {0} m^3", cCurrent.m_dVo_AtriumVolume.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("换气次数 n = {0} 次/h", cCurrent.m_nn_AirChangeTimes));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                // The bracketed case in the label is fixed text, and the figure is the stored
                // m_dV_SmokeEmission: Vo = 3000 and n = 6 show as 18000 only if that is the stored
                // value.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量(Vo<=17000) V = Vo*n = {0} m^3/h", cCurrent.m_dV_SmokeEmission.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量 V = {0} m^3/h", cCurrent.m_dV_SmokeEmission.ToString(m_sRD)));
            });

            return nNowRow;
        }

        /// <summary>
        /// 输出 机械防排烟 排烟系统 封闭内走道/房间
        /// </summary>
        /// <param name="nNowRow"></param>
        /// <returns></returns>
        private int Excel_MDS_ClosedWalkway(int nNowRow)
        {
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway == null)
            {
                return nNowRow;
            }

            // Same three-heading layout again; only the parameters and the choice of formula
            // wording differ.
            m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway.ForEach(delegate (MechanicalDischarge.UIClosedWalkway ui)
            {
                MechanicalDischarge.ClosedWalkway cCurrent = ui.m_CW;

                m_sheet.Cells.SetRowHeight(nNowRow, 25);
                nNowRow = Excel_TableTop(nNowRow, cCurrent.m_sSysName + "【封闭内走道/房间】", cCurrent.m_sFanPosition, cCurrent.m_sServiceRegion);
                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置     

                Aspose.Cells.Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("单位面积的排烟量 Vu = {0} m^3/h", cCurrent.m_dVu_SmokeEmissionPerUnitArea.ToString(m_sRD)));
                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("最大防烟分区面积 S = {0} m^2", cCurrent.m_dS_MaxSmokeControlZoneArea.ToString(m_sRD)));

                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // m_bSmokeControlZoneNumber picks only the label, with true giving the one-zone
                // wording and false the two-or-more-zones wording; both print the same
                // m_dV_SmokeEmission, so S = 500 and Vu = 60 show 30000 when that field holds
                // S*Vu.
                if (cCurrent.m_bSmokeControlZoneNumber)
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量(担负一个防烟分区，排烟量不小于7200) V = S*Vu = {0} m^3/h", cCurrent.m_dV_SmokeEmission.ToString(m_sRD)));
                }
                else
                {
                    nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量(担负两个或两个以上分区，排烟量不大于60000) V = S*Vu = {0} m^3/h", cCurrent.m_dV_SmokeEmission.ToString(m_sRD)));
                }
                // The result heading follows directly after whichever formula line was written,
                // since both branches advance nNowRow the same way.
                m_sheet.Cells.SetRowHeight(nNowRow, 25);  //参数行高设置
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("排烟量 V = {0} m^3/h", cCurrent.m_dV_SmokeEmission.ToString(m_sRD)));
            });

            return nNowRow;
        }
    }
}
