using ScSystem;

namespace SmokeControl.NaturalDischarge
{
    /// <summary>
    /// 自然排烟：轴对称型烟缕页面。布局与 IUILimit 成员在 UIPlumeSmoke 中，本页只给出模型。
    /// </summary>
    public partial class UIAxisymmetricSmoke : UIPlumeSmoke, IUILimit
    {
        public AxisymmetricSmoke m_AS;

        /// <summary>
        /// 初始化接口显示（读取工程文件时使用）
        /// </summary>
        public UIAxisymmetricSmoke(AxisymmetricSmoke ast) : base(NaturalDischargeContent.AxisymmetricSmoke)
        {
            m_AS = ast;
            ParameterUpdata();
            ResultUpdata();
        }

        /// <summary>
        /// 初始化接口显示（新建系统时使用）
        /// </summary>
        /// <param name="str">系统名称</param>
        /// <param name="sFP">风机位置</param>
        /// <param name="sSR">服务区域</param>
        public UIAxisymmetricSmoke(string str, string sFP, string sSR) : base(NaturalDischargeContent.AxisymmetricSmoke)
        {
            m_AS = new AxisymmetricSmoke(str);
            m_AS.m_sFanPosition = sFP;
            m_AS.m_sServiceRegion = sSR;
            ParameterUpdata();
            ResultUpdata();
        }

        /// <summary>
        /// 复制数据接口
        /// </summary>
        public AxisymmetricSmoke Clone(AxisymmetricSmoke RealObject)
        {
            return m_AS.Clone<AxisymmetricSmoke>(RealObject);
        }

        protected override dynamic m_cModel
        {
            get { return m_AS; }
        }
    }
}
