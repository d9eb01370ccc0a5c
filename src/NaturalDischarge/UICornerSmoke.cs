using ScSystem;

namespace SmokeControl.NaturalDischarge
{
    /// <summary>
    /// 自然排烟：角型烟缕页面。布局与 IUILimit 成员在 UIPlumeSmoke 中，本页只给出模型。
    /// </summary>
    public partial class UICornerSmoke : UIPlumeSmoke, IUILimit
    {
        public CornerSmoke m_CS;

        /// <summary>
        /// 初始化接口显示（读取工程文件时使用）
        /// </summary>
        public UICornerSmoke(CornerSmoke cs) : base(NaturalDischargeContent.CornerSmoke)
        {
            m_CS = cs;
            ParameterUpdata();
            ResultUpdata();
        }

        /// <summary>
        /// 初始化接口显示（新建系统时使用）
        /// </summary>
        /// <param name="str">系统名称</param>
        /// <param name="sFP">风机位置</param>
        /// <param name="sSR">服务区域</param>
        public UICornerSmoke(string str, string sFP, string sSR) : base(NaturalDischargeContent.CornerSmoke)
        {
            m_CS = new CornerSmoke(str);
            m_CS.m_sFanPosition = sFP;
            m_CS.m_sServiceRegion = sSR;
            ParameterUpdata();
            ResultUpdata();
        }

        /// <summary>
        /// 复制数据接口
        /// </summary>
        public CornerSmoke Clone(CornerSmoke RealObject)
        {
            return m_CS.Clone<CornerSmoke>(RealObject);
        }

        protected override dynamic m_cModel
        {
            get { return m_CS; }
        }
    }
}
