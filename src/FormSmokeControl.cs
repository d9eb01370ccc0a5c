/*
 * Copies and deletes smoke-control system entries held by m_cScProject, chosen by a category
 * string and a subcategory string, and switches menu items on the form. Each category string
 * selects one of three holders on the project (mechanical smoke guarding, mechanical discharge,
 * natural discharge), and the subcategory string selects the list or content kind inside it.
 * CopySys passes the copy to the holder's SysCopy, then adds the returned name as a node in
 * treeView under the position named by m_sRecordSysName and m_sRecordSubSysName, so those two
 * fields must match the tree before it is called. DelSys either drops a whole subcategory list or
 * removes one entry by its system name, and leaves the tree alone. RightClickState and EditState
 * switch menu items by index.
 */
using System.Windows.Forms;
using SmokeControl.MechanicalDischarge;
using SmokeControl.MechanicalSmokeGuardAgainst;
using SmokeControl.NaturalDischarge;

namespace SmokeControl {
    public partial class FormSmokeControl : Form {
        /// <summary>按中类，小类拷贝系统</summary>
        /// <param name="sSys">系统中类</param>
        /// <param name="sSubSys">系统小类</param>
        /// <param name="sName">拷贝系统名称</param>
        private string CopySys(string sSys, string sSubSys, string sName) {
            // Stays empty when sSys or sSubSys matches none of the branches below; the tree step
            // further down runs in either case, so the empty string is then what it uses and what
            // the method returns.
            string sNameReturn = "";

            // Categories and subcategories are compared as plain strings against the form's m_s
            // fields, so sSys and sSubSys must be exactly those values; any other text falls
            // through every branch.
            if (sSys == m_sMechanicalSmokeGuardAgainst) {
                // Each subcategory maps to one ScSystem.MechanicalSmokeGuardAgainstContent value,
                // and SysCopy on the smoke-guarding holder performs the copy; the name it returns,
                // not sName, is what the tree and the caller receive.
                if (sSubSys == m_sAnteriorChamber) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.SysCopy(
                            ScSystem.MechanicalSmokeGuardAgainstContent.AnteriorChamber,
                            sName);
                }
                else if (sSubSys == m_sSmokeProofStaircase) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.SysCopy(
                            ScSystem.MechanicalSmokeGuardAgainstContent.SmokeProofStaircase,
                            sName);
                }
                else if (sSubSys == m_sElevatorShaft) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.SysCopy(
                            ScSystem.MechanicalSmokeGuardAgainstContent.ElevatorShaft,
                            sName);
                }
                else if (sSubSys == m_sRefugeLayer) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.SysCopy(
                            ScSystem.MechanicalSmokeGuardAgainstContent.RefugeLayer,
                            sName);
                }
            }
            else if (sSys == m_sMechanicalDischarge) {
                // Underground garage, atrium and closed walkway exist only in this category; the
                // five smoke-type subcategories below share their m_s strings with natural
                // discharge, so only sSys decides which holder makes the copy.
                if (sSubSys == m_sUndergroundGarage) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalDischargeSys.SysCopy(
                            ScSystem.MechanicalDischargeContent.UndergroundGarage, sName);
                }
                else if (sSubSys == m_sAtrium) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalDischargeSys.SysCopy(ScSystem.MechanicalDischargeContent.Atrium,
                                                                       sName);
                }
                else if (sSubSys == m_sClosedWalkway) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalDischargeSys.SysCopy(ScSystem.MechanicalDischargeContent.ClosedWalkway,
                                                                       sName);
                }
                else if (sSubSys == m_sAxisymmetricSmoke) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalDischargeSys.SysCopy(
                            ScSystem.MechanicalDischargeContent.AxisymmetricSmoke, sName);
                }
                else if (sSubSys == m_sBalconySmoke) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalDischargeSys.SysCopy(
                            ScSystem.MechanicalDischargeContent.BalconySmoke, sName);
                }
                else if (sSubSys == m_sWindowSmoke) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalDischargeSys.SysCopy(
                            ScSystem.MechanicalDischargeContent.WindowSmoke, sName);
                }
                else if (sSubSys == m_sWallSmoke) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalDischargeSys.SysCopy(ScSystem.MechanicalDischargeContent.WallSmoke,
                                                                       sName);
                }
                else if (sSubSys == m_sCornerSmoke) {
                    sNameReturn =
                        m_cScProject.m_cMechanicalDischargeSys.SysCopy(
                            ScSystem.MechanicalDischargeContent.CornerSmoke, sName);
                }
            }
            else if (sSys == m_sNaturalDischarge) {
                // Same five smoke-type strings as in the mechanical branch, but mapped to
                // ScSystem.NaturalDischargeContent and the natural-discharge holder; garage,
                // atrium and walkway strings fall through here and copy nothing.
                if (sSubSys == m_sAxisymmetricSmoke) {
                    sNameReturn =
                        m_cScProject.m_cNaturalDischargeSys.SysCopy(
                            ScSystem.NaturalDischargeContent.AxisymmetricSmoke, sName);
                }
                else if (sSubSys == m_sBalconySmoke) {
                    sNameReturn =
                        m_cScProject.m_cNaturalDischargeSys.SysCopy(ScSystem.NaturalDischargeContent.BalconySmoke,
                                                                    sName);
                }
                else if (sSubSys == m_sWindowSmoke) {
                    sNameReturn =
                        m_cScProject.m_cNaturalDischargeSys.SysCopy(ScSystem.NaturalDischargeContent.WindowSmoke,
                                                                    sName);
                }
                else if (sSubSys == m_sWallSmoke) {
                    sNameReturn =
                        m_cScProject.m_cNaturalDischargeSys.SysCopy(ScSystem.NaturalDischargeContent.WallSmoke, sName);
                }
                else if (sSubSys == m_sCornerSmoke) {
                    sNameReturn =
                        m_cScProject.m_cNaturalDischargeSys.SysCopy(ScSystem.NaturalDischargeContent.CornerSmoke,
                                                                    sName);
                }
            }

            // The tree position comes from m_sRecordSysName and m_sRecordSubSysName, not from sSys
            // and sSubSys, so the new node goes under whichever nodes those recorded names match
            // at the time of the call.
            foreach (TreeNode cRootNode in treeView.Nodes) {
                foreach (TreeNode cSysNode in cRootNode.Nodes) {
                    // Matching is by exact node Text; the first category node whose text equals
                    // m_sRecordSysName is used, and later ones with the same text are not reached.
                    if (m_sRecordSysName == cSysNode.Text) {
                        foreach (TreeNode cSubSysNode in cSysNode.Nodes) {
                            // Likewise the first subcategory node whose text equals
                            // m_sRecordSubSysName receives the copy; if none matches, no node is
                            // added, but the copy made by SysCopy above remains.
                            if (m_sRecordSubSysName == cSubSysNode.Text) {
                                // Nodes.Add appends the copied name as a new leaf at the end of
                                // the subcategory node's children.
                                cSubSysNode.Nodes.Add(sNameReturn);
                                // Because Add appends, LastNode is the node just created, so
                                // selecting it moves the tree selection to the copy.
                                treeView.SelectedNode = cSubSysNode.LastNode; //选中最新的节点。
                                break;
                            }
                        }
                        // Leaves the category loop once the matching category node has been
                        // handled, whether or not a subcategory node matched inside it.
                        break;
                    }
                }
                // This break ends the outer loop after its first pass, so only the first root node
                // of treeView is searched; nodes under any later root node never get the new
                // child.
                break;
            }

            // Returns the name produced by SysCopy, or the empty string when no category and
            // subcategory pair matched.
            return sNameReturn;
        }

        /// <summary>按中类，小类删除系统</summary>
        /// <param name="sSys">系统中类</param>
        /// <param name="sSubSys">系统小类</param>
        /// <param name="sName">删除系统名称</param>
        private void DelSys(string sSys, string sSubSys, string sName) {
            // An empty sName means delete every system of the subcategory: the list field itself
            // is set to null instead of being emptied, and the method returns before any search by
            // name.
            if (sName == "") {
                if (sSys == m_sMechanicalSmokeGuardAgainst) {
                    if (sSubSys == m_sAnteriorChamber) {
                        // Assigning null drops the holder's reference to the whole list; code
                        // reading this field afterwards sees null, not an empty list.
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber = null;
                    }

                    else if (sSubSys == m_sSmokeProofStaircase) {
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase = null;
                    }
                    else if (sSubSys == m_sElevatorShaft) {
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft = null;
                    }
                    else if (sSubSys == m_sRefugeLayer) {
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer = null;
                    }
                }
                else if (sSys == m_sMechanicalDischarge) {
                    // Each mechanical-discharge subcategory has its own list on the holder; only
                    // the one matched by sSubSys is set to null, the others keep their entries.
                    if (sSubSys == m_sUndergroundGarage) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage = null;
                    }
                    else if (sSubSys == m_sAtrium) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium = null;
                    }
                    else if (sSubSys == m_sClosedWalkway) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway = null;
                    }
                    else if (sSubSys == m_sAxisymmetricSmoke) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke = null;
                    }
                    else if (sSubSys == m_sBalconySmoke) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke = null;
                    }
                    else if (sSubSys == m_sWindowSmoke) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke = null;
                    }
                    else if (sSubSys == m_sWallSmoke) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke = null;
                    }
                    else if (sSubSys == m_sCornerSmoke) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke = null;
                    }
                }
                else if (sSys == m_sNaturalDischarge) {
                    // Garage, atrium and walkway strings have no branch under natural discharge,
                    // so an empty name with those subcategories clears nothing here.
                    if (sSubSys == m_sAxisymmetricSmoke) {
                        m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke = null;
                    }
                    else if (sSubSys == m_sBalconySmoke) {
                        m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke = null;
                    }
                    else if (sSubSys == m_sWindowSmoke) {
                        m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke = null;
                    }
                    else if (sSubSys == m_sWallSmoke) {
                        m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke = null;
                    }
                    else if (sSubSys == m_sCornerSmoke) {
                        m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke = null;
                    }
                }
                // Without this return, the search below would enumerate the list just set to null,
                // and foreach over a null reference throws NullReferenceException.
                return;
            }


            // With a name given, each branch scans one list for an entry whose system name equals
            // sName and removes at most that one entry; unknown category or subcategory strings do
            // nothing, and treeView is not changed here.
            if (sSys == m_sMechanicalSmokeGuardAgainst) {
                if (sSubSys == m_sAnteriorChamber) {
                    // Holds the match found by the loop; it stays null when no entry carries
                    // sName.
                    UIAnteriorChamber cUIAnteriorChamber = null;
                    // The loop has no break, so when several entries carry the same system name
                    // the last one found is kept; with names A, B, A in that order and sName A,
                    // the third element is chosen and the first stays in the list.
                    foreach (UIAnteriorChamber cUI in m_cScProject.m_cMechanicalSmokeGuardAgainstSys
                                                                  .lstUIAnteriorChamber) {
                        if (cUI.m_AC.m_sSysName == sName) {
                            cUIAnteriorChamber = cUI;
                        }
                    }
                    // Remove is given the object found above and is skipped when nothing matched,
                    // so an unknown name leaves the list unchanged.
                    if (cUIAnteriorChamber != null) {
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIAnteriorChamber.Remove(
                            cUIAnteriorChamber);
                    }
                }
                else if (sSubSys == m_sSmokeProofStaircase) {
                    UISmokeProofStaircase cUISmokeProofStaircase = null;
                    foreach (UISmokeProofStaircase cUI in m_cScProject.m_cMechanicalSmokeGuardAgainstSys
                                                                      .lstUISmokeProofStaircase) {
                        if (cUI.m_SPS.m_sSysName == sName) {
                            cUISmokeProofStaircase = cUI;
                        }
                    }
                    if (cUISmokeProofStaircase != null) {
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUISmokeProofStaircase.Remove(
                            cUISmokeProofStaircase);
                    }
                }
                else if (sSubSys == m_sElevatorShaft) {
                    UIElevatorShaft cUIElevatorShaft = null;
                    foreach (UIElevatorShaft cUI in m_cScProject.m_cMechanicalSmokeGuardAgainstSys
                                                                .lstUIElevatorShaft) {
                        if (cUI.m_ES.m_sSysName == sName) {
                            cUIElevatorShaft = cUI;
                        }
                    }
                    if (cUIElevatorShaft != null) {
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIElevatorShaft.Remove(cUIElevatorShaft);
                    }
                }
                else if (sSubSys == m_sRefugeLayer) {
                    UIRefugeLayer cUIRefugeLayer = null;
                    foreach (UIRefugeLayer cUI in m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer) {
                        if (cUI.m_RL.m_sSysName == sName) {
                            cUIRefugeLayer = cUI;
                        }
                    }
                    if (cUIRefugeLayer != null) {
                        m_cScProject.m_cMechanicalSmokeGuardAgainstSys.lstUIRefugeLayer.Remove(cUIRefugeLayer);
                    }
                }
            }
            else if (sSys == m_sMechanicalDischarge) {
                // The mechanical-discharge branches follow the same find-then-remove pattern on
                // the mechanical-discharge holder's lists, one list per subcategory.
                if (sSubSys == m_sUndergroundGarage) {
                    UIUndergroundGarage cUIUndergroundGarage = null;
                    foreach (UIUndergroundGarage cUI in m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage) {
                        if (cUI.m_UG.m_sSysName == sName) {
                            cUIUndergroundGarage = cUI;
                        }
                    }
                    if (cUIUndergroundGarage != null) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIUndergroundGarage.Remove(cUIUndergroundGarage);
                    }
                }
                else if (sSubSys == m_sAtrium) {
                    UIAtrium cUIAtrium = null;
                    foreach (UIAtrium cUI in m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium) {
                        if (cUI.m_A.m_sSysName == sName) {
                            cUIAtrium = cUI;
                        }
                    }
                    if (cUIAtrium != null) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIAtrium.Remove(cUIAtrium);
                    }
                }
                else if (sSubSys == m_sClosedWalkway) {
                    UIClosedWalkway cUIClosedWalkway = null;
                    foreach (UIClosedWalkway cUI in m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway) {
                        if (cUI.m_CW.m_sSysName == sName) {
                            cUIClosedWalkway = cUI;
                        }
                    }
                    if (cUIClosedWalkway != null) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIClosedWalkway.Remove(cUIClosedWalkway);
                    }
                }
                else if (sSubSys == m_sAxisymmetricSmoke) {
                    // Both MechanicalDischarge and NaturalDischarge are imported by the using
                    // directives and each defines a UIAxisymmetricSmoke, so the namespace prefix
                    // is needed to name the type unambiguously; the same holds for the balcony,
                    // window, wall and corner types below.
                    MechanicalDischarge.UIAxisymmetricSmoke cUIAxisymmetricSmoke = null;
                    foreach (MechanicalDischarge.UIAxisymmetricSmoke cUI in m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke) {
                        if (cUI.m_AS.m_sSysName == sName) {
                            cUIAxisymmetricSmoke = cUI;
                        }
                    }
                    if (cUIAxisymmetricSmoke != null) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIAxisymmetricSmoke.Remove(cUIAxisymmetricSmoke);
                    }
                }
                else if (sSubSys == m_sBalconySmoke) {
                    MechanicalDischarge.UIBalconySmoke cUIBalconySmoke = null;
                    foreach (MechanicalDischarge.UIBalconySmoke cUI in m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke) {
                        if (cUI.m_BS.m_sSysName == sName) {
                            cUIBalconySmoke = cUI;
                        }
                    }
                    if (cUIBalconySmoke != null) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIBalconySmoke.Remove(cUIBalconySmoke);
                    }
                }
                else if (sSubSys == m_sWindowSmoke) {
                    MechanicalDischarge.UIWindowSmoke cUIWindowSmoke = null;
                    foreach (MechanicalDischarge.UIWindowSmoke cUI in m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke) {
                        if (cUI.m_WS.m_sSysName == sName) {
                            cUIWindowSmoke = cUI;
                        }
                    }
                    if (cUIWindowSmoke != null) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIWindowSmoke.Remove(cUIWindowSmoke);
                    }
                }
                else if (sSubSys == m_sWallSmoke) {
                    MechanicalDischarge.UIWallSmoke cUIWallSmoke = null;
                    foreach (MechanicalDischarge.UIWallSmoke cUI in m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke) {
                        if (cUI.m_WS.m_sSysName == sName) {
                            cUIWallSmoke = cUI;
                        }
                    }
                    if (cUIWallSmoke != null) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUIWallSmoke.Remove(cUIWallSmoke);
                    }
                }
                else if (sSubSys == m_sCornerSmoke) {
                    MechanicalDischarge.UICornerSmoke cUICornerSmoke = null;
                    foreach (MechanicalDischarge.UICornerSmoke cUI in m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke) {
                        if (cUI.m_CS.m_sSysName == sName) {
                            cUICornerSmoke = cUI;
                        }
                    }
                    if (cUICornerSmoke != null) {
                        m_cScProject.m_cMechanicalDischargeSys.lstUICornerSmoke.Remove(cUICornerSmoke);
                    }
                }
            }
            else if (sSys == m_sNaturalDischarge) {
                // The natural-discharge branches mirror the mechanical smoke-type ones but work on
                // the natural-discharge holder's lists and use the NaturalDischarge types.
                if (sSubSys == m_sAxisymmetricSmoke) {
                    NaturalDischarge.UIAxisymmetricSmoke cUIAxisymmetricSmoke = null;
                    foreach (NaturalDischarge.UIAxisymmetricSmoke cUI in m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke) {
                        if (cUI.m_AS.m_sSysName == sName) {
                            cUIAxisymmetricSmoke = cUI;
                        }
                    }
                    if (cUIAxisymmetricSmoke != null) {
                        m_cScProject.m_cNaturalDischargeSys.lstUIAxisymmetricSmoke.Remove(cUIAxisymmetricSmoke);
                    }
                }
                else if (sSubSys == m_sBalconySmoke) {
                    NaturalDischarge.UIBalconySmoke cUIBalconySmoke = null;
                    foreach (NaturalDischarge.UIBalconySmoke cUI in m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke) {
                        if (cUI.m_BS.m_sSysName == sName) {
                            cUIBalconySmoke = cUI;
                        }
                    }
                    if (cUIBalconySmoke != null) {
                        m_cScProject.m_cNaturalDischargeSys.lstUIBalconySmoke.Remove(cUIBalconySmoke);
                    }
                }
                else if (sSubSys == m_sWindowSmoke) {
                    NaturalDischarge.UIWindowSmoke cUIWindowSmoke = null;
                    foreach (NaturalDischarge.UIWindowSmoke cUI in m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke) {
                        if (cUI.m_WS.m_sSysName == sName) {
                            cUIWindowSmoke = cUI;
                        }
                    }
                    if (cUIWindowSmoke != null) {
                        m_cScProject.m_cNaturalDischargeSys.lstUIWindowSmoke.Remove(cUIWindowSmoke);
                    }
                }
                else if (sSubSys == m_sWallSmoke) {
                    NaturalDischarge.UIWallSmoke cUIWallSmoke = null;
                    foreach (NaturalDischarge.UIWallSmoke cUI in m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke) {
                        if (cUI.m_WS.m_sSysName == sName) {
                            cUIWallSmoke = cUI;
                        }
                    }
                    if (cUIWallSmoke != null) {
                        m_cScProject.m_cNaturalDischargeSys.lstUIWallSmoke.Remove(cUIWallSmoke);
                    }
                }
                else if (sSubSys == m_sCornerSmoke) {
                    NaturalDischarge.UICornerSmoke cUICornerSmoke = null;
                    foreach (NaturalDischarge.UICornerSmoke cUI in m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke) {
                        if (cUI.m_CS.m_sSysName == sName) {
                            cUICornerSmoke = cUI;
                        }
                    }
                    if (cUICornerSmoke != null) {
                        m_cScProject.m_cNaturalDischargeSys.lstUICornerSmoke.Remove(cUICornerSmoke);
                    }
                }
            }
        }

        /// <summary>视图右键菜单栏</summary>
        /// <param name="bAllOpen">菜单栏开闭状态，true开，false闭</param>
        private void RightClickState(bool bAllOpen) {
            // Items are addressed by position in menuStripTree, so reordering the context menu
            // changes which entries these lines switch.
            if (bAllOpen) {
                menuStripTree.Items[0].Enabled = true;
                menuStripTree.Items[1].Enabled = true;
                menuStripTree.Items[2].Enabled = true;
                menuStripTree.Items[3].Enabled = true;
            }
            else {
                // Item 0 stays enabled in both states; only items 1 to 3 follow bAllOpen, so
                // passing false leaves exactly one usable entry.
                menuStripTree.Items[0].Enabled = true;
                menuStripTree.Items[1].Enabled = false;
                menuStripTree.Items[2].Enabled = false;
                menuStripTree.Items[3].Enabled = false;
            }
        }
        /// <summary>菜单栏编辑</summary>
        /// <param name="bAllOpen">菜单栏开闭状态，true开，false闭</param>
        private void EditState(bool bAllOpen) {
            // Works the same way as RightClickState, on the first three drop-down entries of
            // 编辑ToolStripMenuItem, again by index.
            if (bAllOpen) {
                编辑ToolStripMenuItem.DropDownItems[0].Enabled = true;
                编辑ToolStripMenuItem.DropDownItems[1].Enabled = true;
                编辑ToolStripMenuItem.DropDownItems[2].Enabled = true;
            }
            else {
                // The first entry is enabled either way; false disables only the second and third.
                编辑ToolStripMenuItem.DropDownItems[0].Enabled = true;
                编辑ToolStripMenuItem.DropDownItems[1].Enabled = false;
                编辑ToolStripMenuItem.DropDownItems[2].Enabled = false;
            }
        }
    }
}
