using System;
using System.Collections.Generic;
using ScSystem;
using SmokeControl.MechanicalSmokeGuardAgainst;

namespace SmokeControl
{
    /// <summary>
    /// 机械防烟系统：每一种类的系统页面列表，该种类没有系统时为 null
    /// </summary>
    public class MechanicalSmokeGuardAgainstSys
    {
        public List<UIAnteriorChamber> lstUIAnteriorChamber;
        public List<UISmokeProofStaircase> lstUISmokeProofStaircase;
        public List<UIElevatorShaft> lstUIElevatorShaft;
        public List<UIRefugeLayer> lstUIRefugeLayer;

        /// <summary>
        /// 新建系统：列表为 null 时先创建列表
        /// </summary>
        public void SysAdd(MechanicalSmokeGuardAgainstContent content, string sName, string sFP, string sSR)
        {
            switch (content)
            {
                case MechanicalSmokeGuardAgainstContent.AnteriorChamber:
                    if (lstUIAnteriorChamber == null)
                        lstUIAnteriorChamber = new List<UIAnteriorChamber>();
                    lstUIAnteriorChamber.Add(new UIAnteriorChamber(sName, sFP, sSR));
                    break;
                case MechanicalSmokeGuardAgainstContent.SmokeProofStaircase:
                    if (lstUISmokeProofStaircase == null)
                        lstUISmokeProofStaircase = new List<UISmokeProofStaircase>();
                    lstUISmokeProofStaircase.Add(new UISmokeProofStaircase(sName, sFP, sSR));
                    break;
                case MechanicalSmokeGuardAgainstContent.ElevatorShaft:
                    if (lstUIElevatorShaft == null)
                        lstUIElevatorShaft = new List<UIElevatorShaft>();
                    lstUIElevatorShaft.Add(new UIElevatorShaft(sName, sFP, sSR));
                    break;
                case MechanicalSmokeGuardAgainstContent.RefugeLayer:
                    if (lstUIRefugeLayer == null)
                        lstUIRefugeLayer = new List<UIRefugeLayer>();
                    lstUIRefugeLayer.Add(new UIRefugeLayer(sName, sFP, sSR));
                    break;
            }
        }

        /// <summary>
        /// 复制系统：深复制名为 sName 的系统，以该种类中未用过的名称加入列表，返回新名称
        /// </summary>
        public string SysCopy(MechanicalSmokeGuardAgainstContent content, string sName)
        {
            switch (content)
            {
                case MechanicalSmokeGuardAgainstContent.AnteriorChamber:
                    return Copy(lstUIAnteriorChamber, sName, ui => ui.m_AC, ui => ui.Clone(ui.m_AC), m => new UIAnteriorChamber(m));
                case MechanicalSmokeGuardAgainstContent.SmokeProofStaircase:
                    return Copy(lstUISmokeProofStaircase, sName, ui => ui.m_SPS, ui => ui.Clone(ui.m_SPS), m => new UISmokeProofStaircase(m));
                case MechanicalSmokeGuardAgainstContent.ElevatorShaft:
                    return Copy(lstUIElevatorShaft, sName, ui => ui.m_ES, ui => ui.Clone(ui.m_ES), m => new UIElevatorShaft(m));
                default:
                    return Copy(lstUIRefugeLayer, sName, ui => ui.m_RL, ui => ui.Clone(ui.m_RL), m => new UIRefugeLayer(m));
            }
        }

        private static string Copy<TUI, THost>(List<TUI> lst, string sName, Func<TUI, THost> model, Func<TUI, THost> clone, Func<THost, TUI> page) where THost : Host
        {
            THost copy = clone(lst.Find(ui => model(ui).m_sSysName == sName));
            copy.m_sSysName = sName + "-副本";
            for (int i = 2; lst.Exists(ui => model(ui).m_sSysName == copy.m_sSysName); i++)
            {
                copy.m_sSysName = sName + "-副本" + i;
            }
            lst.Add(page(copy));
            return copy.m_sSysName;
        }
    }
}
