/*
 * Handles the project tree and the File menu of the main form. Selecting a node records its place
 * in the tree (category, subsystem type, system) in form fields, sets menu states and shows a page
 * in panel3. A level-3 node's text is stored in m_sSysName, and the label-edit handler later uses
 * it as the old name when it renames a system in the project lists. New, open, save and save-as
 * compare the string from StringProject with the m_sProjectValue snapshot to detect unsaved
 * changes. They refresh that snapshot only after a read or write that succeeds.
 */
using System;
using System.Windows.Forms;

namespace SmokeControl
{
    public partial class FormSmokeControl : Form
    {
        /// <summary>
        /// Checks a finished label edit and writes an accepted name into the project model. The
        /// grandparent node's text selects the category and the parent's text selects the subsystem
        /// list. That list is searched once for the new name. Only if the name is absent does a
        /// second pass rename the entries that still carry the old name from m_sSysName. Example:
        /// with systems "S1" and "S2", renaming S1 to "S2" is refused, and renaming it to "S3"
        /// changes S1's m_sSysName to "S3". Names are compared with string ==, which is ordinal and
        /// case-sensitive, so "s2" does not count as a duplicate of "S2".
        /// </summary>
        private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Becomes true when the new name already appears in the searched list. Only the one
            // list chosen by parent and grandparent text is searched, so the same name can still
            // exist under another subsystem type or category.
            bool bExit = false;

            // WinForms passes a null Label when the user cancels the edit. In that case nothing is
            // checked or renamed, CancelEdit stays false, and only the closing LabelEdit switch
            // runs.
            if (e.Label != null)
            {
                // Trim makes a name made only of spaces count as empty. A name that has other
                // characters is accepted as typed, including any leading or trailing spaces.
                if (e.Label.Trim() == String.Empty)
                {
                    MessageBox.Show("系统名称不可为空，请输入系统名称。", "警告");
                    // 取消编辑,仍然保留原有名称
                    e.CancelEdit = true;
                    // Reopens the in-place editor on the selected node. The user stays in edit
                    // mode until a non-empty, unused name is entered or the edit is cancelled,
                    // which arrives here as a null label.
                    treeView.SelectedNode.BeginEdit();
                }
                else if (e.Node.Parent.Parent.Text == m_sMechanicalSmokeGuardAgainst)
                {
                    // Every subsystem branch below uses the same two-pass pattern. The duplicate
                    // search stops at its first hit, and the rename pass runs only when there was
                    // no hit.
                    if (e.Node.Parent.Text == m_sAnteriorChamber)
                    {
                        // First pass: look for any entry in this list already named e.Label.
                        foreach (MechanicalSmokeGuardAgainst.UIAnteriorChamber uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber)
                        {
                            if (uiL.m_AC.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }

                        // The rename pass runs only after the whole list has been checked, so a
                        // refused name leaves every entry untouched.
                        if (!bExit)
                        {
                            foreach (MechanicalSmokeGuardAgainst.UIAnteriorChamber uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber)
                            {
                                // Matches on the old name captured when the node was selected.
                                // This loop does not break, so every entry with that name takes
                                // the new label.
                                if (uiL.m_AC.m_sSysName == m_sSysName)
                                {
                                    uiL.m_AC.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sSmokeProofStaircase)
                    {
                        // Duplicate search over the staircase list, read through each entry's
                        // m_SPS.
                        foreach (MechanicalSmokeGuardAgainst.UISmokeProofStaircase uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase)
                        {
                            if (uiL.m_SPS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }

                        if (!bExit)
                        {
                            // Renames in place. The entry stays in the list, so the page shown for
                            // it is found under its new name on the next selection.
                            foreach (MechanicalSmokeGuardAgainst.UISmokeProofStaircase uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase)
                            {
                                if (uiL.m_SPS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_SPS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sElevatorShaft)
                    {
                        // Elevator-shaft entries keep their name in m_ES.m_sSysName. The same
                        // search-then-rename steps apply.
                        foreach (MechanicalSmokeGuardAgainst.UIElevatorShaft uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft)
                        {
                            if (uiL.m_ES.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }

                        if (!bExit)
                        {
                            foreach (MechanicalSmokeGuardAgainst.UIElevatorShaft uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft)
                            {
                                if (uiL.m_ES.m_sSysName == m_sSysName)
                                {
                                    uiL.m_ES.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sRefugeLayer)
                    {
                        // Refuge-layer entries are read through m_RL. This is the last subsystem
                        // list of this category.
                        foreach (MechanicalSmokeGuardAgainst.UIRefugeLayer uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer)
                        {
                            if (uiL.m_RL.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }

                        if (!bExit)
                        {
                            foreach (MechanicalSmokeGuardAgainst.UIRefugeLayer uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer)
                            {
                                if (uiL.m_RL.m_sSysName == m_sSysName)
                                {
                                    uiL.m_RL.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                }
                else if (e.Node.Parent.Parent.Text == m_sMechanicalDischarge)
                {
                    if (e.Node.Parent.Text == m_sUndergroundGarage)
                    {
                        // Underground-garage duplicate search; entries are read through m_UG.
                        foreach (MechanicalDischarge.UIUndergroundGarage uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage)
                        {
                            if (uiL.m_UG.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }

                        if (!bExit)
                        {
                            foreach (MechanicalDischarge.UIUndergroundGarage uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage)
                            {
                                if (uiL.m_UG.m_sSysName == m_sSysName)
                                {
                                    uiL.m_UG.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sAtrium)
                    {
                        // Atrium entries are read through m_A.
                        foreach (MechanicalDischarge.UIAtrium uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium)
                        {
                            if (uiL.m_A.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }

                        if (!bExit)
                        {
                            foreach (MechanicalDischarge.UIAtrium uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium)
                            {
                                if (uiL.m_A.m_sSysName == m_sSysName)
                                {
                                    uiL.m_A.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sClosedWalkway)
                    {
                        // Closed-walkway entries are read through m_CW.
                        foreach (MechanicalDischarge.UIClosedWalkway uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway)
                        {
                            if (uiL.m_CW.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (MechanicalDischarge.UIClosedWalkway uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway)
                            {
                                if (uiL.m_CW.m_sSysName == m_sSysName)
                                {
                                    uiL.m_CW.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sAxisymmetricSmoke)
                    {
                        // Uses the mechanical-discharge axisymmetric list; the natural-discharge
                        // branch further down handles the same parent text from the other
                        // category.
                        foreach (MechanicalDischarge.UIAxisymmetricSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke)
                        {
                            if (uiL.m_AS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (MechanicalDischarge.UIAxisymmetricSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke)
                            {
                                if (uiL.m_AS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_AS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sBalconySmoke)
                    {
                        foreach (MechanicalDischarge.UIBalconySmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke)
                        {
                            if (uiL.m_BS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (MechanicalDischarge.UIBalconySmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke)
                            {
                                if (uiL.m_BS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_BS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sWindowSmoke)
                    {
                        // Window and wall entries both use a field named m_WS, but on different
                        // types in different lists, so the two are never compared with each other.
                        foreach (MechanicalDischarge.UIWindowSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke)
                        {
                            if (uiL.m_WS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (MechanicalDischarge.UIWindowSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke)
                            {
                                if (uiL.m_WS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_WS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sWallSmoke)
                    {
                        foreach (MechanicalDischarge.UIWallSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke)
                        {
                            if (uiL.m_WS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (MechanicalDischarge.UIWallSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke)
                            {
                                if (uiL.m_WS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_WS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sCornerSmoke)
                    {
                        // Corner entries are read through m_CS, the last list of this category.
                        foreach (MechanicalDischarge.UICornerSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke)
                        {
                            if (uiL.m_CS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (MechanicalDischarge.UICornerSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke)
                            {
                                if (uiL.m_CS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_CS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                }
                else if (e.Node.Parent.Parent.Text == m_sNaturalDischarge)
                {
                    if(e.Node.Parent.Text == m_sAxisymmetricSmoke)
                    {
                        // Duplicates are looked for only among natural-discharge axisymmetric
                        // systems.
                        foreach (NaturalDischarge.UIAxisymmetricSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke)
                        {
                            if (uiL.m_AS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (NaturalDischarge.UIAxisymmetricSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke)
                            {
                                if (uiL.m_AS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_AS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sBalconySmoke)
                    {
                        foreach (NaturalDischarge.UIBalconySmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke)
                        {
                            if (uiL.m_BS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (NaturalDischarge.UIBalconySmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke)
                            {
                                if (uiL.m_BS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_BS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sWindowSmoke)
                    {
                        foreach (NaturalDischarge.UIWindowSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke)
                        {
                            if (uiL.m_WS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (NaturalDischarge.UIWindowSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke)
                            {
                                if (uiL.m_WS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_WS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sWallSmoke)
                    {
                        foreach (NaturalDischarge.UIWallSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke)
                        {
                            if (uiL.m_WS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (NaturalDischarge.UIWallSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke)
                            {
                                if (uiL.m_WS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_WS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sCornerSmoke)
                    {
                        // Corner systems of natural discharge, the last list searched by this
                        // handler.
                        foreach (NaturalDischarge.UICornerSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke)
                        {
                            if (uiL.m_CS.m_sSysName == e.Label)
                            {
                                bExit = true;
                                break;
                            }
                        }
                        if (!bExit)
                        {
                            foreach (NaturalDischarge.UICornerSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke)
                            {
                                if (uiL.m_CS.m_sSysName == m_sSysName)
                                {
                                    uiL.m_CS.m_sSysName = e.Label;
                                }
                            }
                        }
                    }
                }
                // The empty-name case leaves bExit false but has already set CancelEdit, so the
                // else branch below skips it and m_sSysName keeps the old name.
                if (bExit)
                {
                    MessageBox.Show("系统名称已存在，请返回修改！", "警告");
                    // 取消编辑,仍然保留原有名称
                    e.CancelEdit = true;
                    // As with an empty name, the editor reopens and the node keeps its previous
                    // text.
                    treeView.SelectedNode.BeginEdit();
                }
                else if (!e.CancelEdit)
                {
                    // 重命名后，复制、删除与再次重命名都按新名称查找该系统
                    m_sSysName = e.Label;
                }
            }

            // Label editing stays off except while a rename is in progress, as it still is when a
            // refused name reopened the editor above. It has to be switched on again before the
            // next BeginEdit can open an editor.
            if (!e.CancelEdit)
            {
                treeView.LabelEdit = false;
            }
        }

        /// <summary>
        /// Records where the selected node sits for the menu handlers and shows its page. Level 0
        /// is the root, level 1 a category, level 2 a subsystem type and level 3 a single system.
        /// Only level 3 sets m_sSysName to a real name, and that is the value AfterLabelEdit treats
        /// as the old name.
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // m_tnNode always holds the most recently selected node.
            m_tnNode = e.Node;

            // For the root, the recorded system name is m_sMechanicalSmokeGuardAgainst rather than
            // the node's own text, and both lower names are cleared.
            if (e.Node.Level == 0)
            {
                m_sRecordSysName = m_sMechanicalSmokeGuardAgainst;
                m_sRecordSubSysName = "";
                m_sSysName = "";
                // Levels 0 to 2 call both state methods with false. At level 2 the two menu items
                // are enabled after these calls, so they stay enabled whatever the calls set them
                // to.
                RightClickState(false);
                EditState(false);
            }
            else if (e.Node.Level == 1)
            {
                m_sRecordSysName = e.Node.Text;
                m_sRecordSubSysName = "";
                m_sSysName = "";
                RightClickState(false);
                EditState(false);
            }
            else if(e.Node.Level == 2)
            {
                m_sRecordSysName = e.Node.Parent.Text;
                m_sRecordSubSysName = e.Node.Text;
                m_sSysName = "";
                RightClickState(false);
                EditState(false);
                // Enables item index 2 in both the tree context menu and the Edit drop-down for
                // subsystem-type nodes. The index follows item order, so adding menu items ahead
                // of it changes which item is enabled.
                menuStripTree.Items[2].Enabled = true;
                编辑ToolStripMenuItem.DropDownItems[2].Enabled = true;
            }
            else if (e.Node.Level == 3)
            {
                // For a system node the three recorded names come from grandparent, parent and
                // node, matching the lookups used by the rename handler and by the page search
                // below.
                m_sRecordSysName = e.Node.Parent.Parent.Text;
                m_sRecordSubSysName = e.Node.Parent.Text;
                m_sSysName = e.Node.Text;
                // Only level 3 passes true to both state methods.
                RightClickState(true);
                EditState(true);
            }

            // A root node shows the project page only when its text equals m_sProjectName. A root
            // with any other text falls through to the last branch and empties panel3.
            if (e.Node.Parent == null  && e.Node.Text == m_cScProject.m_sProjectName)
            {
                // The page it replaces is released with its window handles.
                if (pj != null)
                {
                    pj.Dispose();
                }
                // A new UIProject is built from m_cScProject on every root selection, so it shows
                // current project values. Its SendEvent is forwarded to EventAccept.
                pj = new UIProject(m_cScProject);
                pj.SendEvent += new UIProject.SendDele(EventAccept);
                pj.Dock = System.Windows.Forms.DockStyle.Fill;
                // Controls.Clear removes the previous page without disposing it. That is what lets
                // the subsystem pages below, which live in the project lists, be taken out and
                // shown again later.
                panel3.Controls.Clear();
                panel3.Controls.Add(pj);
            }
            else if (e.Node.Parent != null && e.Node.Level == 3)
            {
                if(e.Node.Parent.Parent.Text == m_sMechanicalSmokeGuardAgainst)
                {
                    if (e.Node.Parent.Text == m_sAnteriorChamber)
                    {
                        foreach (MechanicalSmokeGuardAgainst.UIAnteriorChamber uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber)
                        {
                            if (uiL.m_AC.m_sSysName == e.Node.Text)
                            {
                                // Fill docking sizes the reused control to panel3 each time it is
                                // shown.
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sSmokeProofStaircase)
                    {
                        foreach (MechanicalSmokeGuardAgainst.UISmokeProofStaircase uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase)
                        {
                            if (uiL.m_SPS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sElevatorShaft)
                    {
                        foreach (MechanicalSmokeGuardAgainst.UIElevatorShaft uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft)
                        {
                            if (uiL.m_ES.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sRefugeLayer)
                    {
                        foreach (MechanicalSmokeGuardAgainst.UIRefugeLayer uiL in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer)
                        {
                            if (uiL.m_RL.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                }
                else if (e.Node.Parent.Parent.Text == m_sMechanicalDischarge)
                {
                    // Mechanical-discharge pages are looked up in m_cMechanicalDischargeSys, one
                    // list per subsystem type.
                    if (e.Node.Parent.Text == m_sUndergroundGarage)
                    {
                        foreach (MechanicalDischarge.UIUndergroundGarage uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage)
                        {
                            if (uiL.m_UG.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sAtrium)
                    {
                        foreach (MechanicalDischarge.UIAtrium uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium)
                        {
                            if (uiL.m_A.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sClosedWalkway)
                    {
                        foreach (MechanicalDischarge.UIClosedWalkway uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway)
                        {
                            if (uiL.m_CW.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sAxisymmetricSmoke)
                    {
                        foreach (MechanicalDischarge.UIAxisymmetricSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke)
                        {
                            if (uiL.m_AS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sBalconySmoke)
                    {
                        foreach (MechanicalDischarge.UIBalconySmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke)
                        {
                            if (uiL.m_BS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sWindowSmoke)
                    {
                        foreach (MechanicalDischarge.UIWindowSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke)
                        {
                            if (uiL.m_WS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sWallSmoke)
                    {
                        foreach (MechanicalDischarge.UIWallSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke)
                        {
                            if (uiL.m_WS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sCornerSmoke)
                    {
                        foreach (MechanicalDischarge.UICornerSmoke uiL in m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke)
                        {
                            if (uiL.m_CS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                }
                else if (e.Node.Parent.Parent.Text == m_sNaturalDischarge)
                {
                    // Natural-discharge pages come from m_cNaturalDischargeSys, even though the
                    // parent texts equal those used under mechanical discharge.
                    if (e.Node.Parent.Text == m_sAxisymmetricSmoke)
                    {
                        foreach (NaturalDischarge.UIAxisymmetricSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke)
                        {
                            if (uiL.m_AS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sBalconySmoke)
                    {
                        foreach (NaturalDischarge.UIBalconySmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke)
                        {
                            if (uiL.m_BS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sWindowSmoke)
                    {
                        foreach (NaturalDischarge.UIWindowSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke)
                        {
                            if (uiL.m_WS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sWallSmoke)
                    {
                        foreach (NaturalDischarge.UIWallSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke)
                        {
                            if (uiL.m_WS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }
                    else if (e.Node.Parent.Text == m_sCornerSmoke)
                    {
                        foreach (NaturalDischarge.UICornerSmoke uiL in m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke)
                        {
                            if (uiL.m_CS.m_sSysName == e.Node.Text)
                            {
                                uiL.Dock = System.Windows.Forms.DockStyle.Fill;
                                panel3.Controls.Clear();
                                panel3.Controls.Add(uiL);
                            }
                        }
                    }

                }

            }
            else
            {
                // Levels 1 and 2, and a root not named after the project, leave panel3 empty.
                panel3.Controls.Clear();
            }
        }

        /// <summary>
        /// Selects the node on any mouse click, including a right click, which a TreeView does not
        /// select by itself. Selecting a different node raises AfterSelect, so the recorded names
        /// and menu states already match the clicked node when a context-menu command runs.
        /// </summary>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeView.SelectedNode = e.Node;
        }

        /// <summary>
        /// Asks about saving every time a new project is requested, without first checking for
        /// changes as opening does. Yes saves through Save As and goes on only if the snapshot then
        /// matches the project. No drops the current project unsaved, and Cancel returns at once.
        /// </summary>
        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("是否保存当前工程？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.Yes)
            {
                // If the Save As dialog is cancelled or the save fails, the project is kept.
                另存为ToolStripMenuItem_Click(sender, e);
                // Save As refreshes m_sProjectValue only after a successful write, so inequality
                // here means nothing was saved.
                if (m_sProjectValue != StringProject(m_cScProject))
                {
                    return;
                }
            }
            else if (dr == DialogResult.Cancel)
            {
                return;
            }

            // Reached after No, or after Yes with a completed save. Initialization runs before
            // TreeViewShow.
            Initialization();
            TreeViewShow();
        }

        /// <summary>
        /// Asks about saving only when the project differs from its snapshot. The open dialog is
        /// shown whatever the answer, except Cancel or an unsaved Yes. Afterwards the first root
        /// node is selected and the tree expanded, even when the dialog was cancelled or the read
        /// failed.
        /// </summary>
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_sProjectValue != StringProject(m_cScProject))
            {
                // No goes on to the open dialog. Cancel, or a save that did not happen, keeps
                // the current project.
                DialogResult dr = MessageBox.Show("是否保存当前工程？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.Yes)
                {
                    // Saves to the known path, or through Save As when there is none. The snapshot
                    // refresh done there is what lets the check below pass.
                    保存ToolStripMenuItem_Click(sender, e);
                    if (m_sProjectValue != StringProject(m_cScProject))
                    {
                        return;
                    }
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }

            // A new dialog is created for each open. The .tzsmk project filter is listed first, so
            // it is the filter shown by default.
            openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "天正防排烟计算工程数据文件|*.tzsmk|所有文件|*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (XmlRead(openFileDialog.FileName))
                {
                    // Takes a new snapshot so the loaded state counts as unchanged for the next
                    // prompt; a project kept open keeps its old snapshot.
                    m_sProjectValue = StringProject(m_cScProject);
                }
            }

            // The loop breaks on its first pass, so only the first root node is selected and an
            // empty tree selects nothing. Setting SelectedNode raises AfterSelect when it differs
            // from the current selection, which shows the project page for a root named after the
            // project.
            foreach (TreeNode uiL in treeView.Nodes)
            {
                treeView.SelectedNode = uiL;
                break;
            }

            // Expanding after selection shows every category, subsystem and system node of the
            // tree just shown.
            treeView.ExpandAll();
        }

        /// <summary>
        /// Saves to m_sPath when it holds a path, otherwise asks for a path through Save As.
        /// Success shows a message and refreshes the snapshot. A failed write only shows a message,
        /// so the project still counts as changed and the next new or open prompt appears again.
        /// </summary>
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both an empty and a null path count as a project with no file yet.
            if (m_cScProject.m_sPath != String.Empty && m_cScProject.m_sPath != null)
            {
                if (XmlWrite(m_cScProject.m_sPath))
                {
                    MessageBox.Show("保存成功!");
                    m_sProjectValue = StringProject(m_cScProject);
                }
                else
                {
                    MessageBox.Show("保存失败!");
                }
            }
            else
            {
                另存为ToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// Writes the project to a file the user picks. DefaultExt adds .tzsmk when the typed name
        /// has no extension, and the suggested file name is the project name. Closing the dialog
        /// without OK writes nothing and shows no message; callers notice this only through the
        /// unchanged snapshot.
        /// </summary>
        private void 另存为ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "tzsmk";
            saveFileDialog.Filter = "天正防排烟计算工程数据文件|*.tzsmk|所有文件|*.*";
            saveFileDialog.FileName = m_cScProject.m_sProjectName;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // XmlWrite reports success as a bool; a false result leaves m_sProjectValue as it
                // was.
                if (!XmlWrite(saveFileDialog.FileName))
                {
                    MessageBox.Show("保存错误!");
                }
                else
                {
                    MessageBox.Show("保存成功!");
                    // Only a completed save counts as saved for the change check.
                    m_sProjectValue = StringProject(m_cScProject);
                }
            }
        }

        /// <summary>
        /// Close raises the form's closing events rather than ending the process directly.
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 新建系统NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to 新建系统ToolStripMenuItem_Click with the same arguments, so both menu items
            // run one implementation.
            新建系统ToolStripMenuItem_Click(sender, e);
        }

        private void 复制系统CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copying runs through 复制系统ToolStripMenuItem_Click, so it acts on whatever AfterSelect
            // last recorded.
            复制系统ToolStripMenuItem_Click(sender, e);
        }

        private void 删除系统DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deleting runs through 删除系统ToolStripMenuItem_Click with the same sender and
            // arguments.
            删除系统ToolStripMenuItem_Click(sender, e);
        }
    }
}
