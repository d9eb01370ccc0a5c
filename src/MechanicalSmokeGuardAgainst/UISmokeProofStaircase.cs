using System;

namespace SmokeControl.MechanicalSmokeGuardAgainst
{
    /// <summary>
    /// 防烟楼梯间 机械加压送风量页面。布局与 IUILimit 成员在 UIDoorPressurization 中，本页只给出模型。
    /// </summary>
    public partial class UISmokeProofStaircase : UIDoorPressurization, IUILimit
    {
        public SmokeProofStaircase m_SPS;

        #region 构造函数
        public UISmokeProofStaircase(SmokeProofStaircase sps)
        {
            this.InitializeComponent();
            this.m_SPS = sps;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Builds a new model and sets fan position and service region before the first display.
        /// </summary>
        public UISmokeProofStaircase(string str, string sFP, string sSR)
        {
            this.InitializeComponent();
            this.m_SPS = new SmokeProofStaircase(str);
            this.m_SPS.m_sFanPosition = sFP;
            this.m_SPS.m_sServiceRegion = sSR;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        public SmokeProofStaircase Clone(SmokeProofStaircase RealObject)
        {
            return this.m_SPS.Clone<SmokeProofStaircase>(RealObject);
        }

        /// <summary>
        /// The base page reads and writes this model. Returning the field itself keeps the page
        /// on m_SPS even if the field is replaced.
        /// </summary>
        protected override dynamic m_cModel
        {
            get { return this.m_SPS; }
        }
        #endregion

        /// <summary>
        /// Controls, size and scaling come from UIDoorPressurization; setting the scaling here
        /// again would scale the inherited controls a second time.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UISmokeProofStaircase
            // 
            this.Name = "UISmokeProofStaircase";
            this.ResumeLayout(false);

        }
    }
}
