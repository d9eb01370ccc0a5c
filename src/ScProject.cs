namespace SmokeControl
{
    /// <summary>
    /// 工程：工程信息及三类系统
    /// </summary>
    public class ScProject
    {
        /// <summary>
        /// 工程文件路径
        /// </summary>
        public string m_sPath;
        public string m_sProjectName;
        public string m_sProjectNumber;
        public string m_sProjectPlace;
        /// <summary>
        /// 建筑面积(m^2)
        /// </summary>
        public string m_sBuildingArea;
        /// <summary>
        /// 建筑层数
        /// </summary>
        public string m_sBuildingNumber;
        /// <summary>
        /// 地上层数
        /// </summary>
        public string m_sTopNumber;
        /// <summary>
        /// 地下层数
        /// </summary>
        public string m_sBottomNumber;
        /// <summary>
        /// 建设单位
        /// </summary>
        public string m_sArchitectureCompany;
        /// <summary>
        /// 设计单位
        /// </summary>
        public string m_sDesignCompany;

        public MechanicalSmokeGuardAgainstSys m_cMechanicalSmokeGuardAgainstSys;
        public MechanicalDischargeSys m_cMechanicalDischargeSys;
        public NaturalDischargeSys m_cNaturalDischargeSys;
    }
}
