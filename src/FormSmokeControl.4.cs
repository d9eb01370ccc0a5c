/*
 * Part of the smoke-control form that tallies the configured systems and writes per-system
 * calculation sheets through Aspose.Cells into the form's shared m_book workbook and m_sheet
 * worksheet, reading from m_cScProject and formatting decimals with m_sRD. The writers pass a row
 * cursor: each takes the row to start on, writes one or more rows, and returns the next free row,
 * which the caller must feed into the next writer so blocks stack without overlapping.
 * Excel_MSGAS_AnteriorChamber builds each block from Excel_TableTop (the three heading rows) and
 * Excel_NormalParaInput (one numbered row), and every styled cell gets a fresh style from
 * CellStyle.
 */
using System;
using System.Windows.Forms;
using Aspose.Cells;
using System.Drawing;
using SmokeControl.NaturalDischarge;
using SmokeControl.MechanicalDischarge;
using SmokeControl.MechanicalSmokeGuardAgainst;

namespace SmokeControl
{
    public partial class FormSmokeControl:Form
    {       

        /// <summary>
        /// Puts the given text on the first root node of the tree view only; the return inside the
        /// loop ends it after that one node, and an empty tree is left unchanged.
        /// </summary>
        private void EventAccept(string str)
        {
            // The foreach serves only to reach Nodes[0] without indexing, so no exception is
            // thrown when the tree has no nodes.
            foreach(TreeNode treeNode  in  treeView.Nodes)
            {             
                treeNode.Text = str;
                return;
            }
        }
        //excel
        private void GetSysNumber(out int nJXFY,out int nJXPY,out int nZRPY)
        {
            // Three totals are summed here: nJXFY from the four smoke-prevention lists, nJXPY from
            // the eight mechanical-discharge lists and nZRPY from the five natural-discharge
            // lists. A null list adds nothing, so a project whose only list is two anterior
            // chambers returns 2, 0, 0.
            nJXFY = 0;
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber != null)
            {
                nJXFY += m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber.Count;
            }

            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase != null)
            {
                nJXFY += m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase.Count;
            }

            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft != null)
            {
                nJXFY += m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft.Count;
            }

            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer != null)
            {
                nJXFY += m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer.Count;
            }

            // The mechanical-discharge total starts at zero before any of its lists is read, so a
            // null or empty group reports 0 rather than being left unassigned.
            nJXPY = 0;
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke.Count;
            }

            // Only the five natural-discharge lists count toward this total; the discharge system
            // has no garage, atrium or walkway list here.
            nZRPY = 0;
            if (m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke.Count;
            }

            if (m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke.Count;
            }

            if (m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke.Count;
            }

            if (m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke.Count;
            }

            if (m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke.Count;
            }           
        }

        //word


        private void OutputWord(string sPath)
        {
            // The workbook is saved as a Word document when the path ends in .docx.
            OutputExcel(sPath);
        }
        /// <summary>
        /// Returns the same three totals as GetSysNumber, from the same seventeen lists in the same
        /// groups, with every null list counted as zero.
        /// </summary>
        private void Excel_GetRowCount(out int nJXFY, out int nJXPY, out int nZRPY)
        {
            // All three out values are zeroed up front, since C# requires each to be assigned
            // before return even when every list is null.
            nJXFY = 0;
            nJXPY = 0;
            nZRPY = 0;
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber != null)
            {
                nJXFY += m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber.Count;
            }

            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase != null)
            {
                nJXFY += m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase.Count;
            }

            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft != null)
            {
                nJXFY += m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft.Count;
            }

            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer != null)
            {
                nJXFY += m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer.Count;
            }
            if (m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke.Count;
            }

            if (m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke != null)
            {
                nJXPY += m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke.Count;
            }
            if (m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke.Count;
            }

            if (m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke.Count;
            }

            if (m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke.Count;
            }

            if (m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke.Count;
            }

            if (m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke != null)
            {
                nZRPY += m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke.Count;
            }    
        
        }
        /// <summary>
        /// Builds a style for one cell: chosen horizontal alignment, vertical centering, text
        /// wrapping, optional thin border on all four sides, optional bold and a light gray fill,
        /// in a 10-point font.
        /// </summary>
        private Aspose.Cells.Style CellStyle(Workbook book,bool bIsBorder=true,bool bIsBold=false,bool bIsColor=false,TextAlignmentType hE=TextAlignmentType.Left)
        {
            // Styles.Add appends a new style to the workbook and returns its index, so each call
            // grows the workbook's style collection by one; the caller gets that entry from the
            // indexer and changes it.
            int sNum = book.Styles.Add();
            Style s = book.Styles[sNum];

            s.HorizontalAlignment = hE;

            s.VerticalAlignment = TextAlignmentType.Center;

            //设置自动换行
            s.IsTextWrapped = true;

            // When borders are requested, all four edges get thin lines, which keeps the outlines
            // of adjacent merged cells continuous in the grid.
            if (bIsBorder)
            {
                s.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                s.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                s.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                s.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            }

            // The gray fill shows only because the pattern is set to Solid as well; in the other
            // branch no pattern is assigned there.
            if (bIsColor)
            {
                s.ForegroundColor = Color.LightGray;
                s.Pattern = BackgroundType.Solid;
            }
            else
            {
                s.ForegroundColor = SystemColors.Control;
            }

            s.Font.IsBold = bIsBold;
            s.Font.Name = "宋体";
            s.Font.Size = 10;

            return s;
        }

        /// <summary>
        /// Writes the three heading rows of one system block, holding the system name, the fan
        /// position and the service region. Each row has a bold gray label merged over columns 1 to
        /// 2 and its value merged over columns 3 to 6. Starting at row 5 it fills rows 5, 6 and 7
        /// and returns 8.
        /// </summary>
        private int Excel_TableTop(int nNowRow,string sName ,string sFP,string sSR)
        {
            // Rows are fixed at height 25 so the wrapped text stays in a uniform grid.
            m_sheet.Cells.SetRowHeight(nNowRow, 25);

             // CreateRange takes first row, first column, row count and column count, so this
             // covers row nNowRow, columns 1 and 2; column 0 is never written.
             Aspose.Cells.Range range= m_sheet.Cells.CreateRange(nNowRow, 1, 1, 2);
             range.Merge();
             range[0,0].PutValue("系统名称");
             // The style is set on every cell of the merged range and not only the top-left one,
             // so borders and fill appear along its whole width.
             for (int i = 0; i < range.ColumnCount; i++)
             {
                 range[0, i].SetStyle(CellStyle(m_book, true, true, true, Aspose.Cells.TextAlignmentType.Left));
             }

             // The value cell starts at column 3 and spans four columns, ending at column 6, the
             // same right edge as the section and parameter rows.
             range = m_sheet.Cells.CreateRange(nNowRow, 3, 1, 4);
             range.Merge();
             range[0, 0].PutValue(sName);
             for (int i = 0; i < range.ColumnCount; i++)
             {
                 range[0, i].SetStyle(CellStyle(m_book, true, true, true, Aspose.Cells.TextAlignmentType.Left));
             }
             // The cursor moves down one row before the fan-position pair is written, so the three
             // pairs stack on consecutive rows.
             nNowRow++;
             m_sheet.Cells.SetRowHeight(nNowRow, 25);
             range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 2);
             range.Merge();
             range[0, 0].PutValue("风机位置");
             for (int i = 0; i < range.ColumnCount; i++)
             {
                 range[0, i].SetStyle(CellStyle(m_book, true, true, true, Aspose.Cells.TextAlignmentType.Left));
             }

             range = m_sheet.Cells.CreateRange(nNowRow, 3, 1, 4);
             range.Merge();
             range[0, 0].PutValue(sFP);
             for (int i = 0; i < range.ColumnCount; i++)
             {
                 range[0, i].SetStyle(CellStyle(m_book, true, true, true, Aspose.Cells.TextAlignmentType.Left));
             }
             nNowRow++;
             m_sheet.Cells.SetRowHeight(nNowRow, 25);
             range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 2);
             range.Merge();
             range[0, 0].PutValue("服务区域");
             for (int i = 0; i < range.ColumnCount; i++)
             {
                 range[0, i].SetStyle(CellStyle(m_book, true, true, true, Aspose.Cells.TextAlignmentType.Left));
             }

             range = m_sheet.Cells.CreateRange(nNowRow, 3, 1, 4);
             range.Merge();
             range[0, 0].PutValue(sSR);
             for (int i = 0; i < range.ColumnCount; i++)
             {
                 range[0, i].SetStyle(CellStyle(m_book, true, true, true, Aspose.Cells.TextAlignmentType.Left));
             }

             // Moves one row past the service-region row so that the returned value is the first
             // free row for the caller.
             nNowRow++;
             return nNowRow;
        }


        /// <summary>
        /// Writes one numbered line: the index number in column 1 and the text merged over columns
        /// 2 to 6, all bordered, not bold and with no fill. It always uses exactly one row, so a
        /// call at row 12 returns 13.
        /// </summary>
        private int Excel_NormalParaInput(int nNowRow, int nIndex, string sValue)
        {
            m_sheet.Cells.SetRowHeight(nNowRow,25);

            // A 1-by-1 range is only a way to get the single cell at column 1; it is never merged.
            Range range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 1);
            Cell cellIndex = range[0, 0];
            cellIndex.PutValue(nIndex);
            cellIndex.SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));


            // Five columns from column 2 run through column 6, which matches the right edge of the
            // section headers and of the heading rows.
            range = m_sheet.Cells.CreateRange(nNowRow, 2, 1, 5);
            range.Merge();
            range[0, 0].PutValue(sValue);
            for (int i = 0; i < range.ColumnCount; i++)
            {
                range[0, i].SetStyle(CellStyle(m_book, true, false, false, Aspose.Cells.TextAlignmentType.Left));
            }
            // Each call moves the cursor by exactly one row, which is what lets callers chain
            // these calls and keep adding to their own numbering.
            nNowRow++;
            return nNowRow;
        }

        /// <summary>
        /// For each anterior chamber, writes a block of heading rows, a parameter section, a
        /// formula section and a result row. It returns the first row after the last block, or
        /// nNowRow unchanged when the list is null or empty.
        /// </summary>
        private int Excel_MSGAS_AnteriorChamber(int nNowRow)
        {
            if (m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber == null)
            {
                return nNowRow;
            }
            // Every value written is read from the AnteriorChamber held in uiAC.m_AC; the computed
            // fields such as L1, L2, L3 and the final result are only printed here, never
            // calculated.
            foreach (UIAnteriorChamber uiAC in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber)
            {
                Aspose.Cells.Range range;
                AnteriorChamber ac = uiAC.m_AC;

                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                // The system name gets the chamber marker appended before it goes into the heading
                // rows, and the cursor comes back three rows further down.
                nNowRow = Excel_TableTop(nNowRow, string.Format("{0}【前室】", ac.m_sSysName), ac.m_sFanPosition, ac.m_sServiceRegion);

                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                // Section header rows merge columns 1 to 6 into one bold, bordered cell without
                // fill, so they stand apart from the gray heading rows above.
                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算参数");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // xh numbers the parameter rows across all doors and the fixed parameters that
                // follow, so the numbering runs on without restarting between them.
                int xh = 1;

                  foreach (Door door in ac.lstDoor)
                  {
                      // Doors with a count of zero write no rows and do not advance xh.
                      if(door.m_nNumber!=0)
                      {

                         // The door type and opening mode are compared as exact strings. Only the
                         // four combinations of evacuation or elevator door with single or double
                         // opening write rows (height, width, seam width and count, four rows
                         // each), and a door matching none of them is skipped. Two matched doors
                         // use numbers 1 to 8.
                         if(door.m_sDoorType=="疏散门"&&door.m_sOpenDoorMode =="双开")
                         {                            
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层双开疏散门高度 H = {0} m", door.m_dDoorHeight.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层双开疏散门宽度 W = {0} m", door.m_dDoorWidth.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层双开疏散门门缝宽度 WL = {0} m", door.m_dDoorSeamWidth.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层双开疏散门数量 NUM = {0}", door.m_nNumber));
                             xh++;

                         }
                         else  if(door.m_sDoorType=="疏散门"&&door.m_sOpenDoorMode =="单开")
                         {
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层单开疏散门高度 H = {0} m", door.m_dDoorHeight.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层单开疏散门宽度 W = {0} m", door.m_dDoorWidth.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层单开疏散门门缝宽度 WL = {0} m", door.m_dDoorSeamWidth.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层单开疏散门数量 NUM = {0}", door.m_nNumber));
                             xh++;
                         }                                  
                         else if (door.m_sDoorType == "电梯门" && door.m_sOpenDoorMode == "单开")
                         {
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层单开电梯门高度 H = {0} m", door.m_dDoorHeight.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层单开电梯门宽度 W = {0} m", door.m_dDoorWidth.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层单开电梯门门缝宽度 WL = {0} m", door.m_dDoorSeamWidth.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层单开电梯门数量 NUM = {0}", door.m_nNumber));
                             xh++;
                         }
                         else if (door.m_sDoorType == "电梯门" && door.m_sOpenDoorMode == "双开")
                         {
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层双开电梯门高度 H = {0} m", door.m_dDoorHeight.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层双开电梯门宽度 W = {0} m", door.m_dDoorWidth.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层双开电梯门门缝宽度 WL = {0} m", door.m_dDoorSeamWidth.ToString(m_sRD)));
                             xh++;
                             nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层双开电梯门数量 NUM = {0}", door.m_nNumber));
                             xh++;
                         }
                      }
                  }

                  // The twelve fixed parameters from here to FKXS go on after the door rows. With
                  // two matched doors, A is number 9 and FKXS is number 20, and with no doors they
                  // are numbers 1 to 12.
                  nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层电梯门及疏散门的总有效漏风面积 A = {0} m^2", ac.m_dA_AllVentilationLeakageArea.ToString(m_sRD)));
                  xh++;

                // ΔP and n are the pressure difference and exponent used in the L1 formula text
                // printed below.
                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("压力差 △P = {0} Pa", ac.m_dPressureDifference.ToString(m_sRD)));
                xh++;


                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("指数 n = {0}", ac.m_dn_Index));
                xh++;

                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("漏风门数量 N1 = {0}", ac.m_nN1_VentilationLeakageDoorNum));
                xh++;

                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层开启门的总断面积 F = {0} m^2", ac.m_dF_EachLayerAllDoorArea.ToString(m_sRD)));
                xh++;

                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("保持门洞处的平均风速 V = {0} m/s", ac.m_dV_DoorwayAvgWindSpeed.ToString(m_sRD)));
                xh++;

                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("开启门数量 N2 = {0}", ac.m_nN2_OperDoorNumber));
                xh++;

                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("每层送风阀门的总面积 AF = {0} m^2", ac.m_dAF_EachLayerWindSupplyValve.ToString(m_sRD)));
                xh++;

                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("漏风阀门的数量 N3 = {0}", ac.m_nN3_VentilationLeakagValveNumber));
                xh++;

                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("加压送风管风速 FGFS = {0} m/s", ac.m_dCompressionSupplyDuctWindSpeed.ToString(m_sRD)));
                xh++;

                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("加压送风口风速 FKFS = {0} m/s", ac.m_dCompressionSupplyTuyereWindSpeed.ToString(m_sRD)));
                xh++;

                nNowRow = Excel_NormalParaInput(nNowRow, xh, string.Format("加压送风口遮挡系数 FKXS = {0}", ac.m_dCompressionSupplyTuyereCoefficient.ToString(m_sRD)));
                xh++;

                  m_sheet.Cells.SetRowHeight(nNowRow, 25);


                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算公式");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // Each formula line prints the symbolic expression and then the stored result. For
                // example, L1 shows 0.827·A·ΔP^(1/n)·1.25·N1·3600 next to m_dL1_WindSupply, so any
                // change to how the value is computed elsewhere must be matched in this text.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("保持固定加压值所需的送风量(m^3/h) L1 = 0.827*A*ΔP^(1/n) *1.25*N1*3600 = {0} m^3/h", ac.m_dL1_WindSupply.ToString(m_sRD)));

                nNowRow = Excel_NormalParaInput(nNowRow, 2, string.Format("保持门洞处风速所需风量(m^3/h) L2 = F*V*N2*3600 = {0} m^3/h", ac.m_dL2_DoorwayWindSpeed.ToString(m_sRD)));

                nNowRow = Excel_NormalParaInput(nNowRow, 3, string.Format("送风阀门总漏风风量(m^3/h) L3 = 0.083*N3*AF*3600 = {0} m^3/h", ac.m_dL3_SupplyWindValve.ToString(m_sRD)));

                nNowRow = Excel_NormalParaInput(nNowRow, 4, string.Format("总送风量 L = L1+L2+L3 = {0} m^3/h", ac.m_dL_AntertiorChamberSupplyWind.ToString(m_sRD)));

                nNowRow = Excel_NormalParaInput(nNowRow, 5, string.Format("加压送风管截面积 FGMJ = L/FGFS/3600 = {0} m^2", ac.m_dCompressionSupplyDuctArea.ToString(m_sRD)));

                nNowRow = Excel_NormalParaInput(nNowRow, 6, string.Format("加压送风口面积 FKMJ = L2/FKFS/FKXS/3600 = {0} m^2", ac.m_dCompressionSupplyTuyereArea.ToString(m_sRD)));

                nNowRow = Excel_NormalParaInput(nNowRow, 7, string.Format("总送风量(查表值) L = {0} m^3/h", ac.m_dQueryTableValue.ToString(m_sRD)));

               
               

                // The result section header goes on the row right after the seventh formula line,
                // and one numbered result row follows it.
                m_sheet.Cells.SetRowHeight(nNowRow, 25);

                range = m_sheet.Cells.CreateRange(nNowRow, 1, 1, 6);
                range.Merge();
                range[0, 0].PutValue("计算结果");
                for (int i = 0; i < range.ColumnCount; i++)
                {
                    range[0, i].SetStyle(CellStyle(m_book, true, true, false, Aspose.Cells.TextAlignmentType.Left));
                }
                nNowRow++;

                // Only m_dFinalResult is listed as the result. It is printed apart from the
                // computed total L and the table lookup value shown above, and the next chamber's
                // block starts on the row right after it.
                nNowRow = Excel_NormalParaInput(nNowRow, 1, string.Format("总送风量 L = {0} m^3/h", ac.m_dFinalResult.ToString(m_sRD)));
            }
            // The returned row is the first one after the last chamber's result row, ready for
            // whichever writer the caller runs next.
            return nNowRow;
        }


    
    }

}
