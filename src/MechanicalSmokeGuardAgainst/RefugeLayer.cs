using System;


namespace SmokeControl.MechanicalSmokeGuardAgainst
{
    /// <summary>
    /// 避难层 的机械防烟系统 建规F.0.9 F.0.10
    /// </summary>
    [Serializable]
    public class RefugeLayer:Host
    {

        /// <summary>
        /// 避难区总面积,m2
        /// </summary>
        public double m_dRefugeLayer;

        /// <summary>
        /// 每平米送风量,m3/(m2﹒h),该参数需要查《规范》 送风量在4千Pa压差计算 其他情况适用
        /// </summary>
        public double m_dPerSquareMeterAirSupply;

        /// <summary>
        /// 避难层的送风量
        /// </summary>
        public double m_dRefugeLayerAirSupplyNumber
        {
            // The supply is area × rate per m2. With the defaults: 108 × 40 = 4320 m3/h.
            get { return m_dRefugeLayer * m_dPerSquareMeterAirSupply;}
        }

        /// <summary>
        /// 构造函数 默认机械防烟避难层的送风量
        /// </summary>
        /// <param name="sSysName">机械防烟避难层的送风量</param>
        public RefugeLayer(string sSysName)
        {
            m_sSysName = sSysName;// 机械防烟避难层的送风量
            m_dRefugeLayer = 108 ;
            m_dPerSquareMeterAirSupply = 40 ;
        }
    }
}
