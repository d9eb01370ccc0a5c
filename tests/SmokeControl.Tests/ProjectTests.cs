/*
 * Covers copying in the mechanical smoke-guard system and edits on the project page. The copy test
 * checks how copies are named and that a copy shares no door or pressure data with its source. The
 * page test checks that edits go straight into the ScProject and that only a name change raises
 * SendEvent.
 */
using ScSystem;
using SmokeControl.MechanicalSmokeGuardAgainst;
using Xunit;

namespace SmokeControl.Tests
{
    /// <summary>
    /// The system containers and the project page.
    /// </summary>
    public class ProjectTests
    {
        [Fact]
        public void CopyIsIndependentUnderANewName()
        {
            MechanicalSmokeGuardAgainstSys sys = new MechanicalSmokeGuardAgainstSys();
            // The list stays null until the first SysAdd.
            Assert.Null(sys.lstUIAnteriorChamber);
            sys.SysAdd(MechanicalSmokeGuardAgainstContent.AnteriorChamber, "前室1", "屋顶", "1-28层");
            Assert.Equal("前室1-副本", sys.SysCopy(MechanicalSmokeGuardAgainstContent.AnteriorChamber, "前室1"));
            // A second copy of the same source gets a numbered suffix instead of a repeated "-副本".
            Assert.Equal("前室1-副本2", sys.SysCopy(MechanicalSmokeGuardAgainstContent.AnteriorChamber, "前室1"));
            AnteriorChamber original = sys.lstUIAnteriorChamber[0].m_AC;
            AnteriorChamber copy = sys.lstUIAnteriorChamber[1].m_AC;
            Assert.Equal("屋顶", copy.m_sFanPosition);
            // Editing the copy's first door and its pressure must leave the source at 1.6 and 25,
            // so the copy holds its own objects.
            copy.lstDoor[0].m_dDoorWidth = 3;
            copy.m_dPressureDifference = 50;
            Assert.Equal(1.6, original.lstDoor[0].m_dDoorWidth);
            Assert.Equal(25, original.m_dPressureDifference);
            Assert.Equal(3, sys.lstUIAnteriorChamber.Count);
        }

        [Fact]
        public void ProjectPageEditsReachTheProjectAndRenameIsSent()
        {
            ScProject pro = new ScProject { m_sProjectName = "工程1", m_sBuildingArea = "10000" };
            UIProject ui = new UIProject(pro);
            string sSent = null;
            ui.SendEvent += delegate (string str) { sSent = str; };
            Ui.Type(ui, "txtBuildingArea", "12000");
            Assert.Equal("12000", pro.m_sBuildingArea);
            // An area edit updates the project without raising SendEvent; only the name edit below
            // sends the new name.
            Assert.Null(sSent);
            Ui.Type(ui, "txtProjectName", "大楼");
            Assert.Equal("大楼", pro.m_sProjectName);
            Assert.Equal("大楼", sSent);
        }
    }
}
