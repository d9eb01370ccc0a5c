/*
 * Builds the smoke-control calculation report and handles the tree menu commands that add, copy,
 * delete and rename systems. Report output runs in a fixed order. OutputReport asks for a path,
 * then runs the full calculation so every system page stores its box values and refreshes its
 * results, then hands the path to OutputExcel or OutputWord. OutputExcel creates a fresh workbook
 * and stores it and its first sheet in the shared m_book and m_sheet fields; Excel_Main then fills
 * that sheet row by row, passing a running row index through one helper per system type. The
 * system commands use the recorded system, subsystem and name fields and keep the three-level tree
 * under each root in step with AddSystem, CopySys and DelSys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Aspose.Cells;

namespace SmokeControl
{
    public partial class FormSmokeControl : Form
    {
        /// <summary>
        /// Fills m_sheet, which must already be set along with m_book. nCount is always the row
        /// being written: each block advances it first, and every helper returns the row after its
        /// own block. Row 0 stays empty. Columns 0 to 6 make up the full width: headings merge from
        /// column 0, table labels start at column 1, and values start at column 3.
        /// </summary>
        void Excel_Main()
        {
            // Zero-based row index. As traced below, the title goes in row 1, the project section
            // starts at row 3 and the calculation section at row 16.
            int nCount = 0;
            Aspose.Cells.Cells cells = m_sheet.Cells;
            // Column 0 is narrow because only headings use it, merged from there. Columns 3 to 6
            // are wide because they hold the values and the labels of the split floor row.
            cells.SetColumnWidth(0, 2.63);
            cells.SetColumnWidth(1, 6.63);
            cells.SetColumnWidth(2, 8);
            cells.SetColumnWidth(3, 20);
            cells.SetColumnWidth(4, 20);
            cells.SetColumnWidth(5, 20);
            cells.SetColumnWidth(6, 20);

            //章节count1
            nCount += 1;
            //自动建一个Range
            Aspose.Cells.Range range = m_sheet.Cells.CreateRange(nCount, 0, 1, 7);
            // Row 1 holds the title across all seven columns. The style is set on the first cell
            // before the merge and the value after it.
            cells.SetRowHeight(nCount, 20);
            // range[0, 0] is the top-left cell of the range, which is the cell a merge shows.
            Aspose.Cells.Cell cell = range[0, 0];
            cell.SetStyle(CellStyle(m_book, false, true, false, TextAlignmentType.Center));
            range.Merge();
            // For a project named A楼, the title reads A楼 防排烟计算书.
            cell.PutValue(string.Format("{0} 防排烟计算书",m_cScProject.m_sProjectName));
           
            //章节count2
            nCount += 2;
            
            //工程信息
            //L1
            cells.SetRowHeight(nCount, 20);
            // Headings call CellStyle with the first flag false and the second true, the reverse
            // of the table rows below.
            range = m_sheet.Cells.CreateRange(nCount, 0, 1, 3);
            cell = range[0, 0];
            cell.SetStyle(CellStyle(m_book, false, true, false, TextAlignmentType.Left));
            range.Merge();
            cell.PutValue("1、工程概况");
            //L2
            nCount += 1;
            // Six rows, 4 to 9, one per project field. i picks both the label in columns 1 to 2
            // and the project value in columns 3 to 6, so the two if-chains must list the fields
            // in the same order.
            for (int i = 0; i < 6; i++)
            {
                cells.SetRowHeight(nCount, 20);
                range = m_sheet.Cells.CreateRange(nCount, 1, 1, 2);
                cell = range[0, 0];
                if (i == 0)
                {
                    cell.PutValue("工程名称");
                }
                else if (i == 1)
                {
                    cell.PutValue("工程编号");
                }
                else if (i == 2)
                {
                    cell.PutValue("建设单位");
                }
                else if (i == 3)
                {
                    cell.PutValue("设计单位");
                }
                else if (i == 4)
                {
                    cell.PutValue("工程地点");
                }
                else if (i == 5)
                {
                    cell.PutValue("建筑面积(m^2)");
                }
          
                range.Merge();
                // range[0, j] reaches each underlying cell of the merge, so j covers both label
                // columns and not only the one holding the text.
                for (int j = 0; j < range.ColumnCount; j++)
                {
                    cell = range[0, j];
                    cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
                }

                // The value area is columns 3 to 6 merged, filled from the project field chosen by
                // the same i.
                range = m_sheet.Cells.CreateRange(nCount, 3, 1, 4);
                cell = range[0, 0];
                if (i == 0)
                {
                    cell.PutValue(m_cScProject.m_sProjectName);
                }
                else if (i == 1)
                {
                    cell.PutValue(m_cScProject.m_sProjectNumber);
                }
                else if (i == 2)
                {
                    cell.PutValue(m_cScProject.m_sArchitectureCompany);
                }
                else if (i == 3)
                {
                    cell.PutValue(m_cScProject.m_sDesignCompany);
                }
                else if (i == 4)
                {
                    cell.PutValue(m_cScProject.m_sProjectPlace);
                }
                else if (i == 5)
                {
                    // A number goes in as a number; empty or other text goes in as it is.
                    cell.PutValue(NumberOrText(m_cScProject.m_sBuildingArea));
                }
                range.Merge();
                for (int j = 0; j < range.ColumnCount; j++)
                {
                    cell = range[0, j];
                    cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
                }
                // After the last pass nCount is 10, the row for the floor counts.
                nCount += 1;
            }

            //L8
            cells.SetRowHeight(nCount, 20);
            // The 建筑层数 label covers rows 10 to 11 and columns 1 to 2, so it sits beside both the
            // total on row 10 and the split on row 11. Each of its four cells is styled one by
            // one.
            range = m_sheet.Cells.CreateRange(nCount, 1, 2, 2);
            range.Merge();
            cell = range[0, 0];
            cell.PutValue("建筑层数");
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            cell = range[0, 1];
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            cell = range[1, 0];
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            cell = range[1, 1];
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));

            // The total floor count fills columns 3 to 6 of row 10, beside the upper half of the
            // label.
            range = m_sheet.Cells.CreateRange(nCount, 3, 1, 4);
            range.Merge();
            cell = range[0, 0];
            // Same rule as the building area: a number, else the text as it is.
            cell.PutValue(NumberOrText(m_cScProject.m_sBuildingNumber));
            // Every cell of this four-column merge is styled, as on the other rows.
            for (int j = 0; j < range.ColumnCount; j++)
            {
                cell = range[0, j];
                cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            }

            //L9
            nCount += 1;
            // Row 11 splits the floor count into four single cells. Columns 3 and 4 hold the label
            // and value for floors above ground; columns 5 and 6 do the same below ground.
            cells.SetRowHeight(nCount, 20);
            range = m_sheet.Cells.CreateRange(nCount, 3, 1, 1);
            cell = range[0, 0];
            cell.PutValue("地上层数");
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            range = m_sheet.Cells.CreateRange(nCount, 4, 1, 1);
            cell = range[0, 0];
            cell.PutValue(NumberOrText(m_cScProject.m_sTopNumber));
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            range = m_sheet.Cells.CreateRange(nCount, 5, 1, 1);
            cell = range[0, 0];
            cell.PutValue("地下层数");
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            range = m_sheet.Cells.CreateRange(nCount, 6, 1, 1);
            cell = range[0, 0];
            cell.PutValue(NumberOrText(m_cScProject.m_sBottomNumber));
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));

            //L10
            nCount += 1;
            cells.SetRowHeight(nCount, 20);
            // The 工程小计 label covers rows 12 to 14 in columns 1 to 2, one row for each of the three
            // system counts written beside it.
            range = m_sheet.Cells.CreateRange(nCount, 1, 3, 2);
            range.Merge();
            cell = range[0, 0];
            cell.PutValue("工程小计");
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            cell = range[0, 1];
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            cell = range[1, 0];
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            cell = range[1, 1];
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            cell = range[2, 0];
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            cell = range[2, 1];
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            int nMSGAS_Count = 0;
            int nMDS_Count = 0;
            int nNDS_Count = 0;
            // The three counts come back through out parameters. Each is written as the number
            // followed by 个, so 3 becomes 3个.
            Excel_GetRowCount(out nMSGAS_Count, out nMDS_Count, out nNDS_Count);
            range = m_sheet.Cells.CreateRange(nCount, 3, 1, 1);
            cell = range[0, 0];
            cell.PutValue("机械防烟系统");
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            range = m_sheet.Cells.CreateRange(nCount, 4, 1, 3);
            range.Merge();
            cell = range[0, 0];
            cell.PutValue(string.Format("{0}个", nMSGAS_Count));
            for (int j = 0; j < range.ColumnCount; j++)
            {
                cell = range[0, j];
                cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            }

            // Row 13 repeats the row-12 layout for the mechanical smoke exhaust count.
            nCount += 1;
            cells.SetRowHeight(nCount, 20);
            range = m_sheet.Cells.CreateRange(nCount, 3, 1, 1);
            cell = range[0, 0];
            cell.PutValue("机械排烟系统");
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            range = m_sheet.Cells.CreateRange(nCount, 4, 1, 3);
            range.Merge();
            cell = range[0, 0];
            cell.PutValue(string.Format("{0}个", nMDS_Count));
            for (int j = 0; j < range.ColumnCount; j++)
            {
                cell = range[0, j];
                cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            }

            // Row 14 does the same for the natural smoke exhaust count, leaving nCount at 14.
            nCount += 1;
            cells.SetRowHeight(nCount, 20);
            range = m_sheet.Cells.CreateRange(nCount, 3, 1, 1);
            cell = range[0, 0];
            cell.PutValue("自然排烟系统");
            cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            range = m_sheet.Cells.CreateRange(nCount, 4, 1, 3);
            range.Merge();
            cell = range[0, 0];
            cell.PutValue(string.Format("{0}个", nNDS_Count));
            for (int j = 0; j < range.ColumnCount; j++)
            {
                cell = range[0, j];
                cell.SetStyle(CellStyle(m_book, true, false, false, TextAlignmentType.Left));
            }

            //计算方案
            nCount += 2;
            //L1
            cells.SetRowHeight(nCount, 20);
            // Skipping one row puts the calculation heading in row 16 and the 2.1 heading in row
            // 17.
            range = m_sheet.Cells.CreateRange(nCount, 0, 1, 3);
            cell = range[0, 0];
            cell.SetStyle(CellStyle(m_book, false, true, false, TextAlignmentType.Left));
            range.Merge();
            cell.PutValue("2、防排烟系统计算");
            //L2
            nCount += 1;
            cells.SetRowHeight(nCount, 20);
            range = m_sheet.Cells.CreateRange(nCount, 0, 1, 3);
            cell = range[0, 0];
            cell.SetStyle(CellStyle(m_book, false, true, false, TextAlignmentType.Left));
            range.Merge();
            cell.PutValue("2.1、机械防烟系统");
            // Row 18 is the first row handed to the smoke-guard helpers.
            nCount += 1;

            // The helpers run in report order. Each returns the row after what it wrote, and that
            // value must be passed on, or the next block would start on rows already written.
            nCount = Excel_MSGAS_AnteriorChamber(nCount);
            nCount = Excel_MSGAS_SmokeProofStaircase(nCount);
            nCount = Excel_MSGAS_ElevatorShaft(nCount);
            nCount = Excel_MSGAS_RefugeLayer(nCount);

            // The 2.2 heading goes at the row the last smoke-guard helper returned, so its place
            // depends on how much the four helpers above wrote.
            cells.SetRowHeight(nCount, 20);
            range = m_sheet.Cells.CreateRange(nCount, 0, 1, 3);
            cell = range[0, 0];
            cell.SetStyle(CellStyle(m_book, false, true, false, TextAlignmentType.Left));
            range.Merge();
            cell.PutValue("2.2、机械排烟系统");
            nCount += 1;
            nCount = Excel_MDS_UndergroundGarage(nCount);
            nCount = Excel_MDS_Atrium(nCount);
            nCount = Excel_MDS_ClosedWalkway(nCount);
            nCount = Excel_MDS_AxisymmetricSmoke(nCount);
            nCount = Excel_MDS_BalconySmoke(nCount);
            nCount = Excel_MDS_WindowSmoke(nCount);
            nCount = Excel_MDS_WallSmoke(nCount);
            nCount = Excel_MDS_CornerSmoke(nCount);

            cells.SetRowHeight(nCount, 20);
            range = m_sheet.Cells.CreateRange(nCount, 0, 1, 3);
            cell = range[0, 0];
            cell.SetStyle(CellStyle(m_book, false, true, false, TextAlignmentType.Left));
            range.Merge();
            cell.PutValue("2.3、自然排烟系统");
            nCount += 1;
            // The natural smoke exhaust blocks follow their heading in the same way. The last
            // returned row is not used, since nothing is written after them.
            nCount = Excel_NDS_AxisymmetricSmoke(nCount);
            nCount = Excel_NDS_BalconySmoke(nCount);
            nCount = Excel_NDS_WindowSmoke(nCount);
            nCount = Excel_NDS_WallSmoke(nCount);
            nCount = Excel_NDS_CornerSmoke(nCount);
        }
        /// <summary>
        /// 工程信息的数值：可读作数字时为数字，否则为原文本（如空白）
        /// </summary>
        object NumberOrText(string str)
        {
            // double.TryParse uses the current culture and accepts group separators. So 1200.5
            // gives the number 1200.5, and 1,200 gives 1200 where the comma is the group
            // separator. Null or blank text fails and is returned unchanged.
            double d;
            if (double.TryParse(str, out d))
            {
                return d;
            }
            return str;
        }

        /// <summary>
        /// Writes the report to sPath. Any existing file at that path is deleted once the new
        /// workbook is built, so a failure while building leaves it as it was.
        /// </summary>
        private void OutputExcel(String sPath)
        {
            // A new workbook on each call, so every report starts from an empty sheet.
            Workbook newBook = new Workbook();
            Worksheet newSheet = newBook.Worksheets[0];
            // Excel_Main and its helpers write only through these fields, so both must be set
            // before it runs.
            m_book = newBook;
            m_sheet = newSheet;
            newSheet.Name = "工程信息及计算依据";
            Excel_Main();   
            if (System.IO.File.Exists(sPath))
            {
                System.IO.File.Delete(sPath);
            }
            newBook.Save(sPath);
            // The message appears only after Save returns. An exception while building or saving
            // leaves the method before this line.
            System.Windows.Forms.MessageBox.Show(string.Format("生成成功!"));
        }

        /// <summary>
        /// 全部计算：每个系统页面先写入参数，再显示结果。保存时也调用（sender 与 e 为 null），故不弹出提示
        /// </summary>
        private void 全部计算AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Short names for the three system groups whose page lists are gathered below.
            MechanicalSmokeGuardAgainstSys sga = m_cScProject.m_cMechanicalSmokeGuardAgainstSys;
            MechanicalDischargeSys md = m_cScProject.m_cMechanicalDischargeSys;
            NaturalDischargeSys nd = m_cScProject.m_cNaturalDischargeSys;
            // A menu item takes no focus, so the boxes are validated here, as leaving a box would:
            // a box left blank gets its initial value before it is read.
            this.ValidateChildren();
            // Seventeen lists in report order: four smoke-guard, eight mechanical exhaust and five
            // natural exhaust. A list of any page type that implements IUILimit fits this array,
            // because IEnumerable<T> is covariant for reference types.
            IEnumerable<IUILimit>[] arrUI = {
                sga.lstUIAnteriorChamber, sga.lstUISmokeProofStaircase, sga.lstUIElevatorShaft, sga.lstUIRefugeLayer,
                md.lstUIUndergroundGarage, md.lstUIAtrium, md.lstUIClosedWalkway, md.lstUIAxisymmetricSmoke,
                md.lstUIBalconySmoke, md.lstUIWindowSmoke, md.lstUIWallSmoke, md.lstUICornerSmoke,
                nd.lstUIAxisymmetricSmoke, nd.lstUIBalconySmoke, nd.lstUIWindowSmoke, nd.lstUIWallSmoke, nd.lstUICornerSmoke };
            foreach (IEnumerable<IUILimit> lstUI in arrUI)
            {
                // A null list is skipped, so that group adds no pages to the pass.
                if (lstUI == null)
                {
                    continue;
                }
                foreach (IUILimit ui in lstUI)
                {
                    ui.ParameterWrite();
                    ui.ResultUpdata();
                }
            }
        }

        /// <summary>
        /// The Excel item passes the xlsx extension, its filter and OutputExcel as the writer.
        /// </summary>
        private void 输出Excel计算书EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OutputReport("xlsx", "Excel计算书|*.xlsx", OutputExcel);
        }

        /// <summary>
        /// Same flow as the Excel item, with OutputWord receiving the chosen path.
        /// </summary>
        private void 输出Word计算书WToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OutputReport("docx", "Word计算书|*.docx", OutputWord);
        }

        /// <summary>
        /// 询问计算书的保存路径，全部计算后输出
        /// </summary>
        private void OutputReport(string sExt, string sFilter, Action<string> output)
        {
            // A new dialog each time, stored in the form's saveFileDialog field, so settings from
            // an earlier save do not carry over.
            saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = sExt;
            saveFileDialog.Filter = sFilter;
            // The proposed name is the project name plus 计算书, for example A楼计算书. The dialog adds
            // DefaultExt when the user types a name without an extension.
            saveFileDialog.FileName = m_cScProject.m_sProjectName + "计算书";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The recalculation runs only after the path is confirmed, so Cancel changes
                // nothing. The report then reflects the current boxes. The handler is called with
                // null sender and e, which it does not read.
                全部计算AToolStripMenuItem_Click(null, null);
                output(saveFileDialog.FileName);
            }
        }
        ////---------报表-----------//
        string GetValue(Object obj, string str)
        {
            // Appends to str the value of every public property of obj, then every public field,
            // with no separator and in the order reflection returns them. A null value adds
            // nothing. For an object with property A = 1 and field B = x, GetValue(obj, "p")
            // returns p1x.
            Type type = obj.GetType();
            PropertyInfo[] oProperty = type.GetProperties();
            foreach (PropertyInfo oPro in oProperty)
            {
                 // A null index list reads a plain property. Concatenation turns the value into
                 // its ToString text.
                 str += oPro.GetValue(obj, null);
            }
            FieldInfo[] oField = type.GetFields();
            foreach (FieldInfo oFie in oField)
            {
                str += oFie.GetValue(obj);
            }
            return str;
        }

        /// <summary>
        /// Joins ten project strings, including the saved path, then the public values of each
        /// page's calculation object, group by group. Null lists are skipped, and no separator is
        /// placed between values.
        /// </summary>
        string StringProject(ScProject pro)
        {
            string str = "";
            str += pro.m_sProjectName;
            str += pro.m_sProjectNumber;
            str += pro.m_sProjectPlace;
            str += pro.m_sBuildingArea;
            str += pro.m_sBuildingNumber;
            str += pro.m_sTopNumber;
            str += pro.m_sBottomNumber;
            str += pro.m_sPath;
            str += pro.m_sArchitectureCompany;
            str += pro.m_sDesignCompany;
            if (pro.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber != null)
            {
                foreach (MechanicalSmokeGuardAgainst.UIAnteriorChamber uiSGC in pro.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber)
                {
                    // The page holds its calculation object in a field (m_AC here), and that
                    // object, not the page control, is what GetValue reads.
                    MechanicalSmokeGuardAgainst.AnteriorChamber sgc = uiSGC.m_AC;
                    str = GetValue(sgc,str);
                }
            }
            if (pro.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase != null)
            {
                foreach (MechanicalSmokeGuardAgainst.UISmokeProofStaircase uiSPS in pro.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase)
                {
                    MechanicalSmokeGuardAgainst.SmokeProofStaircase sps = uiSPS.m_SPS;
                    str = GetValue(sps, str);
                }
            }
            if (pro.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft != null)
            {
                foreach (MechanicalSmokeGuardAgainst.UIElevatorShaft uiES in pro.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft)
                {
                    MechanicalSmokeGuardAgainst.ElevatorShaft es = uiES.m_ES;
                    str = GetValue(es, str);
                }
            }
            if (pro.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer != null)
            {
                foreach (MechanicalSmokeGuardAgainst.UIRefugeLayer uiRL in pro.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer)
                {
                    MechanicalSmokeGuardAgainst.RefugeLayer rl = uiRL.m_RL;
                    str = GetValue(rl, str);
                }
            }
            if (pro.m_cMechanicalDischargeSys.lstUIUndergroundGarage != null)
            {
                foreach (MechanicalDischarge.UIUndergroundGarage uiUG in pro.m_cMechanicalDischargeSys.lstUIUndergroundGarage)
                {
                    MechanicalDischarge.UndergroundGarage ug = uiUG.m_UG;
                    str = GetValue(ug, str);
                }
            }
            if (pro.m_cMechanicalDischargeSys.lstUIAtrium != null)
            {
                foreach (MechanicalDischarge.UIAtrium uiA in pro.m_cMechanicalDischargeSys.lstUIAtrium)
                {
                    MechanicalDischarge.Atrium a = uiA.m_A;
                    str = GetValue(a, str);
                }
            }
            if (pro.m_cMechanicalDischargeSys.lstUIClosedWalkway != null)
            {
                foreach (MechanicalDischarge.UIClosedWalkway uiCW in pro.m_cMechanicalDischargeSys.lstUIClosedWalkway)
                {
                    MechanicalDischarge.ClosedWalkway cw = uiCW.m_CW;
                    str = GetValue(cw, str);
                }
            }
            if (pro.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke != null)
            {
                foreach (MechanicalDischarge.UIAxisymmetricSmoke uiAS in pro.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke)
                {
                    MechanicalDischarge.AxisymmetricSmoke uas = uiAS.m_AS;
                    str = GetValue(uas, str);
                }
            }
            if (pro.m_cMechanicalDischargeSys.lstUIBalconySmoke != null)
            {
                foreach (MechanicalDischarge.UIBalconySmoke uiBS in pro.m_cMechanicalDischargeSys.lstUIBalconySmoke)
                {
                    MechanicalDischarge.BalconySmoke bs = uiBS.m_BS;
                    str = GetValue(bs, str);
                }
            }
            // In this method the wall list is read before the window list, unlike the calculation
            // pass. Reordering these blocks changes the resulting string.
            if (pro.m_cMechanicalDischargeSys.lstUIWallSmoke != null)
            {
                foreach (MechanicalDischarge.UIWallSmoke uiWS in pro.m_cMechanicalDischargeSys.lstUIWallSmoke)
                {
                    MechanicalDischarge.WallSmoke ws = uiWS.m_WS;
                    str = GetValue(ws, str);
                }
            }
            if (pro.m_cMechanicalDischargeSys.lstUIWindowSmoke != null)
            {
                foreach (MechanicalDischarge.UIWindowSmoke uiWS in pro.m_cMechanicalDischargeSys.lstUIWindowSmoke)
                {
                    MechanicalDischarge.WindowSmoke ws = uiWS.m_WS;
                    str = GetValue(ws, str);
                }
            }
            if (pro.m_cMechanicalDischargeSys.lstUICornerSmoke != null)
            {
                foreach (MechanicalDischarge.UICornerSmoke uiCS in pro.m_cMechanicalDischargeSys.lstUICornerSmoke)
                {
                    MechanicalDischarge.CornerSmoke cs = uiCS.m_CS;
                    str = GetValue(cs, str);
                }
            }
            if (pro.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke != null)
            {
                foreach (NaturalDischarge.UIAxisymmetricSmoke uiAS in pro.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke)
                {
                    NaturalDischarge.AxisymmetricSmoke uas = uiAS.m_AS;
                    str = GetValue(uas, str);
                }
            }
            if (pro.m_cNaturalDischargeSys.lstUIBalconySmoke != null)
            {
                foreach (NaturalDischarge.UIBalconySmoke uiBS in pro.m_cNaturalDischargeSys.lstUIBalconySmoke)
                {
                    NaturalDischarge.BalconySmoke bs = uiBS.m_BS;
                    str = GetValue(bs, str);
                }
            }
            if (pro.m_cNaturalDischargeSys.lstUIWallSmoke != null)
            {
                foreach (NaturalDischarge.UIWallSmoke uiWS in pro.m_cNaturalDischargeSys.lstUIWallSmoke)
                {
                    NaturalDischarge.WallSmoke ws = uiWS.m_WS;
                    str = GetValue(ws, str);
                }
            }
            if (pro.m_cNaturalDischargeSys.lstUIWindowSmoke != null)
            {
                foreach (NaturalDischarge.UIWindowSmoke uiWS in pro.m_cNaturalDischargeSys.lstUIWindowSmoke)
                {
                    NaturalDischarge.WindowSmoke ws = uiWS.m_WS;
                    str = GetValue(ws, str);
                }
            }
            if (pro.m_cNaturalDischargeSys.lstUICornerSmoke != null)
            {
                foreach (NaturalDischarge.UICornerSmoke uiCS in pro.m_cNaturalDischargeSys.lstUICornerSmoke)
                {
                    NaturalDischarge.CornerSmoke cs = uiCS.m_CS;
                    str = GetValue(cs, str);
                }
            }
            return str;
        }

        /// <summary>
        /// Looks three levels below each root for a child whose text is sSys, then its child with
        /// text sSubSys, then its child with text sName, and selects the first match. Setting
        /// SelectedNode raises the tree's selection events as a click would. If there is no match,
        /// the selection stays as it was.
        /// </summary>
        void SkipNewSys(string sSys, string sSubSys, string sName)
        {
            foreach (TreeNode xTs in treeView.Nodes)
            {
                foreach (TreeNode xTp in xTs.Nodes)
                {
                    if (xTp.Text == sSys)
                    {
                        foreach (TreeNode xT in xTp.Nodes)
                        {
                            if (xT.Text == sSubSys)
                            {
                                foreach (TreeNode x in xT.Nodes)
                                {
                                    if (x.Text == sName)
                                    {
                                        treeView.SelectedNode = x;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 新建系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 新建系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // boo and sName go back into the dialog after a name is rejected. On the first open
            // they are false and empty.
            bool boo = false;
            string sName = "";
            while (true)
            {
                // The using block disposes each dialog before the loop opens a new one, and a
                // continue from inside it does this too.
                using (FormNewSys xForm = FormNewSys.OpenForm(m_sRecordSysName, m_sRecordSubSysName, boo, sName))
                {

                    if (xForm.ShowDialog() == DialogResult.OK)
                    {
                        // AddSystem returns false when the name already exists. The dialog then
                        // reopens with the typed name and boo set, so the user can correct the
                        // name instead of starting over.
                        if (!AddSystem(xForm.m_sSyS, xForm.m_sSubSys, xForm.m_sName, xForm.m_sFP, xForm.m_sSR))
                        {
                            MessageBox.Show(string.Format("系统名称已存在，请返回修改！"), "警告");
                            sName = xForm.m_sName;
                            boo = true;
                            continue;
                        }
                        // On success, the new node is found by its three texts and selected.
                        SkipNewSys(xForm.m_sSyS, xForm.m_sSubSys, xForm.m_sName);
                    }
                }
                // Reached after a successful add or when the dialog closes without OK. Only a
                // rejected name loops.
                break;
            }
        }

        /// <summary>
        /// 复制系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 复制系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As in 全部计算, a box left blank gets its initial value first.
            this.ValidateChildren();
            // Each control in panel3 whose exact type is one of the seventeen page types stores
            // its box values through ParameterWrite, so CopySys copies what is on screen. Types
            // are compared with ==, so a subclass of these types would not match.
            foreach (System.Windows.Forms.Control xControl in panel3.Controls )
            {
                Type oType = xControl.GetType();
                if (oType == typeof(MechanicalSmokeGuardAgainst.UIAnteriorChamber))
                {
                    (xControl as MechanicalSmokeGuardAgainst.UIAnteriorChamber).ParameterWrite();
                }
                else if (oType == typeof(MechanicalSmokeGuardAgainst.UISmokeProofStaircase))
                {
                    (xControl as MechanicalSmokeGuardAgainst.UISmokeProofStaircase).ParameterWrite();
                }
                else if (oType == typeof(MechanicalSmokeGuardAgainst.UIElevatorShaft))
                {
                    (xControl as MechanicalSmokeGuardAgainst.UIElevatorShaft).ParameterWrite();
                }
                else if (oType == typeof(MechanicalSmokeGuardAgainst.UIRefugeLayer))
                {
                    (xControl as MechanicalSmokeGuardAgainst.UIRefugeLayer).ParameterWrite();
                }
                else if (oType == typeof(MechanicalDischarge.UIAtrium))
                {
                    (xControl as MechanicalDischarge.UIAtrium).ParameterWrite();
                }
                else if (oType == typeof(MechanicalDischarge.UIAxisymmetricSmoke))
                {
                    (xControl as MechanicalDischarge.UIAxisymmetricSmoke).ParameterWrite();
                }
                else if (oType == typeof(MechanicalDischarge.UIBalconySmoke))
                {
                    (xControl as MechanicalDischarge.UIBalconySmoke).ParameterWrite();
                }
                else if (oType == typeof(MechanicalDischarge.UIClosedWalkway))
                {
                    (xControl as MechanicalDischarge.UIClosedWalkway).ParameterWrite();
                }
                else if (oType == typeof(MechanicalDischarge.UICornerSmoke))
                {
                    (xControl as MechanicalDischarge.UICornerSmoke).ParameterWrite();
                }
                else if (oType == typeof(MechanicalDischarge.UIUndergroundGarage))
                {
                    (xControl as MechanicalDischarge.UIUndergroundGarage).ParameterWrite();
                }
                else if (oType == typeof(MechanicalDischarge.UIWallSmoke))
                {
                    (xControl as MechanicalDischarge.UIWallSmoke).ParameterWrite();
                }
                else if (oType == typeof(MechanicalDischarge.UIWindowSmoke))
                {
                    (xControl as MechanicalDischarge.UIWindowSmoke).ParameterWrite();
                }
                else if (oType == typeof(NaturalDischarge.UIAxisymmetricSmoke))
                {
                    (xControl as NaturalDischarge.UIAxisymmetricSmoke).ParameterWrite();
                }
                else if (oType == typeof(NaturalDischarge.UIBalconySmoke))
                {
                    (xControl as NaturalDischarge.UIBalconySmoke).ParameterWrite();
                }
                else if (oType == typeof(NaturalDischarge.UICornerSmoke))
                {
                    (xControl as NaturalDischarge.UICornerSmoke).ParameterWrite();
                }
                else if (oType == typeof(NaturalDischarge.UIWallSmoke))
                {
                    (xControl as NaturalDischarge.UIWallSmoke).ParameterWrite();
                }
                else if (oType == typeof(NaturalDischarge.UIWindowSmoke))
                {
                    (xControl as NaturalDischarge.UIWindowSmoke).ParameterWrite();
                }
            }

            // Copies the system identified by the recorded system, subsystem and name fields.
            CopySys(m_sRecordSysName, m_sRecordSubSysName, m_sSysName);
            return;
        }
        
        /// <summary>
        /// 删除系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens unless OK is chosen.
            if (MessageBox.Show(string.Format("确定删除该系统？"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information)== DialogResult .OK )
            {
                // Deletes the recorded system's data, then removes its tree node.
                DelSys(m_sRecordSysName, m_sRecordSubSysName, m_sSysName);
                m_tnNode.Remove();

                // Then, under every system node, each subsystem node left with no children is
                // removed. DelSys is called for it with the system and subsystem texts and an
                // empty name. The sweep covers all subsystems, not only the one that held the
                // deleted node.
                foreach (TreeNode node in treeView.Nodes)
                {
                    foreach (TreeNode x in node.Nodes)
                    {
                        // Backwards, so that a removal does not skip the node after it.
                        for (int i = x.Nodes.Count - 1; i >= 0; i--)
                        {
                            TreeNode xTn = x.Nodes[i];
                            if (xTn != null)
                            {
                                if (xTn.Nodes.Count == 0)
                                {
                                    DelSys(x.Text, xTn.Text, "");
                                    xTn.Remove();
                                }
                            }
                        }
                    }
                }

                return;
            }
        }

        /// <summary>
        /// 重命名系统ToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 重命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TreeNode.BeginEdit needs label editing turned on for the tree, so it is enabled
            // first. This method does not turn it off again.
            treeView.LabelEdit = true;
            treeView.SelectedNode.BeginEdit();
        }
    }
}
