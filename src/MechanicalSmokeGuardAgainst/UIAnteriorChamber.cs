using System;

namespace SmokeControl.MechanicalSmokeGuardAgainst
{
    /// <summary>
    /// 前室 机械加压送风量页面。布局与 IUILimit 成员在 UIDoorPressurization 中，本页只给出模型。
    /// </summary>
    public partial class UIAnteriorChamber : UIDoorPressurization, IUILimit
    {
        public AnteriorChamber m_AC;

        #region 构造函数
        public UIAnteriorChamber(AnteriorChamber ac)
        {
            this.InitializeComponent();
            this.m_AC = ac;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        /// <summary>
        /// Builds a new model and sets fan position and service region before the first display.
        /// </summary>
        public UIAnteriorChamber(string str, string sFP, string sSR)
        {
            this.InitializeComponent();
            this.m_AC = new AnteriorChamber(str);
            this.m_AC.m_sFanPosition = sFP;
            this.m_AC.m_sServiceRegion = sSR;
            this.ParameterUpdata();
            this.ResultUpdata();
        }

        public AnteriorChamber Clone(AnteriorChamber RealObject)
        {
            return this.m_AC.Clone<AnteriorChamber>(RealObject);
        }

        /// <summary>
        /// The base page reads and writes this model. Returning the field itself keeps the page
        /// on m_AC even if the field is replaced.
        /// </summary>
        protected override dynamic m_cModel
        {
            get { return this.m_AC; }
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
            // UIAnteriorChamber
            // 
            this.Name = "UIAnteriorChamber";
            this.ResumeLayout(false);

        }
    }
}
