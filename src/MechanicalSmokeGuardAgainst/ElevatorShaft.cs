using System;


namespace SmokeControl.MechanicalSmokeGuardAgainst
{
    /// <summary>
    /// 电梯井机械防烟 建规F.0.7 5.3
    /// </summary>
    [Serializable]
    public class ElevatorShaft : Host
    {

        /// <summary>
        /// 是否有前室 可以选择 有前室 无前室 默认无前室 特殊需求需要修改数据
        /// </summary>
        public bool m_bHaveAC;

        /// <summary>
        /// 门打开时 开启启动 双开单开
        /// </summary>
        public bool m_bOpenDoorMode;  

        /// <summary>
        /// 电梯门入户设有自动关闭双向开启的装置,默认true
        /// </summary>
        public bool m_bC1_ElevatorDoorDevice;

        /// <summary>
        /// 电梯井是否密闭,默认true
        /// </summary>
        public bool m_bC2_EnclosureWall;

        /// <summary>
        /// 电梯门口的高度 单位 m
        /// </summary>
        public double m_dElevatorDoorHeight;

        /// <summary>
        /// 电梯门口的宽度 单位 m
        /// </summary>
        public double m_dElevatorDoorWidth;

        /// <summary>
        /// 每米门缝隙的长度 (高度+宽度)*2 单开门请将结果加高度 单位 m
        /// </summary>
        public double m_df_EachElevatorDoorCreviceLength
        {
            get 
            {
                // When m_bOpenDoorMode is true, one extra door height is added to the perimeter.
                // With the defaults: (2.1 + 0.9) × 2 + 2.1 = 8.1 m.
                if (m_bOpenDoorMode)
                {
                    return (m_dElevatorDoorHeight + m_dElevatorDoorWidth) * 2+m_dElevatorDoorHeight;
                }
                else
                {
                    return (m_dElevatorDoorHeight + m_dElevatorDoorWidth) * 2;
                }
            }
        }

        /// <summary>
        /// 电梯井机械加P送风量系数 查建规表5.1.2（F-5）及表5.1.3（F-6）
        /// </summary>
        public double m_dF4_ElevatorShaftAirSupplyCoff;

        /// <summary>
        /// 开启的电梯门的总数
        /// </summary>
        public int m_nd4_OpenElevatorDoorTotal;

        /// <summary>
        /// 式中 电梯井总的门缝长度;    有前室m,无前室m
        /// 其中h为电梯门的高度,b为电梯门的宽度
        /// </summary>
        public double m_da4_ElevatorShaftEnclosureWallArea;
        /// <summary>
        /// 电梯井的送风量计算
        /// </summary>
        public double m_dElevatorShaftAirSupplyNumber
        {
            get
            {
                // Each coefficient is 0.5 when its flag is true, otherwise 1.
                double dRetC1 = 0;// C1的系数 电梯门入户设有自动关闭双向开启的装置 0.5 否则 1
                double dRetC2 = 0;// C2的系数 电梯井密闭 0.5 否则 1
                if(m_bC1_ElevatorDoorDevice)
                {
                    dRetC1 = 0.5;
                }
                else
                {
                    dRetC1 = 1;
                }
                if (m_bC2_EnclosureWall)
                {
                    dRetC2 = 0.5;
                }
                else
                {
                    dRetC2 = 1;
                }
                // With a lobby, the calculation uses C2, the enclosure wall area and A4. C1, crack
                // length and the open door count are ignored.
                if (m_bHaveAC)//有前室
                {
                    return Calculation.ElevatorShaftAirSupplyNumber(m_dF4_ElevatorShaftAirSupplyCoff, dRetC2 ,m_da4_ElevatorShaftEnclosureWallArea,m_dA4_ElevatorShaftACArea);
                }
                else //无前室
                {
                    // Without a lobby, A4 is not used. The door count is converted to double for
                    // the calculation.
                    return Calculation.ElevatorShaftAirSupplyNumber(m_dF4_ElevatorShaftAirSupplyCoff, dRetC1, m_df_EachElevatorDoorCreviceLength, (double)m_nd4_OpenElevatorDoorTotal , dRetC2 , m_da4_ElevatorShaftEnclosureWallArea);
                }
            }
        }

        /// <summary>
        /// 式中 简化计算面积,有前室无意义,无前室 m2，
        ///         取4.3h2+2.0bh或取按中分转轴时8.6h2+1.66bh并向 0.5bl2+0.3bh+0.5bl2 个选取的大值；
        /// 其中h为电梯门的高度,b为电梯门的宽度,l2为自动扶梯的宽度 
        /// </summary>
        public double m_dA4_ElevatorShaftACArea;

        /// <summary>
        /// 构造函数 默认值 m_bHaveAC false
        /// </summary>
        /// <param name="sSysName">楼梯间机械防烟前室送风量-室内前室外送风量</param>
        public ElevatorShaft(string sSysName)
        {
            m_sSysName = sSysName;// 楼梯间机械防烟前室送风量-室内前室外送风量
            // With no lobby by default, m_dA4_ElevatorShaftACArea = 0 has no effect until
            // m_bHaveAC is set.
            m_bHaveAC = false;
            m_bOpenDoorMode = true;
            m_bC1_ElevatorDoorDevice = true;
            m_bC2_EnclosureWall = true;
            m_dElevatorDoorHeight = 2.1;
            m_dElevatorDoorWidth = 0.9;
            m_dF4_ElevatorShaftAirSupplyCoff = 5.4;
            m_nd4_OpenElevatorDoorTotal = 29;
            m_da4_ElevatorShaftEnclosureWallArea = 756.9;
            m_dA4_ElevatorShaftACArea = 0;
        }
    }
}
