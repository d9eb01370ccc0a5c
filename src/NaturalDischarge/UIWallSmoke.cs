using ScSystem;

namespace SmokeControl.NaturalDischarge
{
    /// <summary>
    /// 自然排烟：墙型烟缕页面。布局与 IUILimit 成员在 UIPlumeSmoke 中，本页只给出模型。
    /// </summary>
    public partial class UIWallSmoke : UIPlumeSmoke, IUILimit
    {
        public WallSmoke m_WS;

        /// <summary>
        /// 初始化接口显示（读取工程文件时使用）
        /// </summary>
        public UIWallSmoke(WallSmoke ws) : base(NaturalDischargeContent.WallSmoke)
        {
            m_WS = ws;
            ParameterUpdata();
            ResultUpdata();
        }

        /// <summary>
        /// 初始化接口显示（新建系统时使用）
        /// </summary>
        /// <param name="str">系统名称</param>
        /// <param name="sFP">风机位置</param>
        /// <param name="sSR">服务区域</param>
        public UIWallSmoke(string str, string sFP, string sSR) : base(NaturalDischargeContent.WallSmoke)
        {
            m_WS = new WallSmoke(str);
            m_WS.m_sFanPosition = sFP;
            m_WS.m_sServiceRegion = sSR;
            ParameterUpdata();
            ResultUpdata();
        }

        /// <summary>
        /// 复制数据接口
        /// </summary>
        public WallSmoke Clone(WallSmoke RealObject)
        {
            return m_WS.Clone<WallSmoke>(RealObject);
        }

        protected override dynamic m_cModel
        {
            get { return m_WS; }
        }
    }
}
