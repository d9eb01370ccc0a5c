/*
 * Keeps a project's natural smoke-exhaust system pages, one list per plume kind, and adds or
 * copies systems by kind. SysAdd builds a page from the name, sFP and sSR and creates the kind's
 * list on first use, so a list stays null until its kind has a system. SysCopy chooses the kind's
 * list, a way to reach a page's model, a way to clone it and a way to wrap a model in a new page,
 * and hands them to Copy. Copy clones the named system, gives it a name not yet used in that list
 * and appends a page for the clone.
 */
using System;
using System.Collections.Generic;
using ScSystem;
using SmokeControl.NaturalDischarge;

namespace SmokeControl
{
    /// <summary>
    /// 自然排烟系统：每一种类的系统页面列表，该种类没有系统时为 null
    /// </summary>
    public class NaturalDischargeSys
    {
        public List<UIAxisymmetricSmoke> lstUIAxisymmetricSmoke;
        public List<UIBalconySmoke> lstUIBalconySmoke;
        public List<UIWindowSmoke> lstUIWindowSmoke;
        public List<UIWallSmoke> lstUIWallSmoke;
        public List<UICornerSmoke> lstUICornerSmoke;

        /// <summary>
        /// 新建系统：列表为 null 时先创建列表
        /// </summary>
        public void SysAdd(NaturalDischargeContent content, string sName, string sFP, string sSR)
        {
            // A value outside the five named kinds matches no case, so nothing is added and no
            // list is created.
            switch (content)
            {
                case NaturalDischargeContent.AxisymmetricSmoke:
                    if (lstUIAxisymmetricSmoke == null)
                        lstUIAxisymmetricSmoke = new List<UIAxisymmetricSmoke>();
                    lstUIAxisymmetricSmoke.Add(new UIAxisymmetricSmoke(sName, sFP, sSR));
                    break;
                case NaturalDischargeContent.BalconySmoke:
                    if (lstUIBalconySmoke == null)
                        lstUIBalconySmoke = new List<UIBalconySmoke>();
                    lstUIBalconySmoke.Add(new UIBalconySmoke(sName, sFP, sSR));
                    break;
                case NaturalDischargeContent.WindowSmoke:
                    if (lstUIWindowSmoke == null)
                        lstUIWindowSmoke = new List<UIWindowSmoke>();
                    lstUIWindowSmoke.Add(new UIWindowSmoke(sName, sFP, sSR));
                    break;
                case NaturalDischargeContent.WallSmoke:
                    if (lstUIWallSmoke == null)
                        lstUIWallSmoke = new List<UIWallSmoke>();
                    lstUIWallSmoke.Add(new UIWallSmoke(sName, sFP, sSR));
                    break;
                case NaturalDischargeContent.CornerSmoke:
                    if (lstUICornerSmoke == null)
                        lstUICornerSmoke = new List<UICornerSmoke>();
                    lstUICornerSmoke.Add(new UICornerSmoke(sName, sFP, sSR));
                    break;
            }
        }

        /// <summary>
        /// 复制系统：深复制名为 sName 的系统，以该种类中未用过的名称加入列表，返回新名称
        /// </summary>
        public string SysCopy(NaturalDischargeContent content, string sName)
        {
            // The default branch takes CornerSmoke and any other value, so an unknown kind is
            // copied from lstUICornerSmoke.
            switch (content)
            {
                case NaturalDischargeContent.AxisymmetricSmoke:
                    return Copy(lstUIAxisymmetricSmoke, sName, ui => ui.m_AS, ui => ui.Clone(ui.m_AS), m => new UIAxisymmetricSmoke(m));
                case NaturalDischargeContent.BalconySmoke:
                    return Copy(lstUIBalconySmoke, sName, ui => ui.m_BS, ui => ui.Clone(ui.m_BS), m => new UIBalconySmoke(m));
                case NaturalDischargeContent.WindowSmoke:
                    return Copy(lstUIWindowSmoke, sName, ui => ui.m_WS, ui => ui.Clone(ui.m_WS), m => new UIWindowSmoke(m));
                case NaturalDischargeContent.WallSmoke:
                    return Copy(lstUIWallSmoke, sName, ui => ui.m_WS, ui => ui.Clone(ui.m_WS), m => new UIWallSmoke(m));
                default:
                    return Copy(lstUICornerSmoke, sName, ui => ui.m_CS, ui => ui.Clone(ui.m_CS), m => new UICornerSmoke(m));
            }
        }

        /// <summary>
        /// The list must be non-null and hold a system named sName. A null list throws at Find, and
        /// a missing name hands the clone function a default page.
        /// </summary>
        private static string Copy<TUI, THost>(List<TUI> lst, string sName, Func<TUI, THost> model, Func<TUI, THost> clone, Func<THost, TUI> page) where THost : Host
        {
            // Find returns the first page whose model has this name, so with duplicate names only
            // the first is copied.
            THost copy = clone(lst.Find(ui => model(ui).m_sSysName == sName));
            copy.m_sSysName = sName + "-副本";
            // The clone is not in the list yet, so only existing systems can clash. Example:
            // copying "系统1" while "系统1-副本" exists tries "系统1-副本2", then "系统1-副本3" if that is taken
            // too. Numbering starts at 2, so there is never a "-副本1".
            for (int i = 2; lst.Exists(ui => model(ui).m_sSysName == copy.m_sSysName); i++)
            {
                copy.m_sSysName = sName + "-副本" + i;
            }
            // The new page wraps the clone rather than the found model, so edits on the copy's
            // page reach only the copy.
            lst.Add(page(copy));
            // The caller gets back the name actually given, which may carry a number.
            return copy.m_sSysName;
        }
    }
}
