/*
 * Computes the mechanical smoke exhaust rate for smoke rising along a corner of a high-bay storage
 * atrium, then compares it with a near-end critical exhaust rate. Inputs are public fields preset
 * by the constructor. Each get-only property recomputes on every read, so field edits take effect
 * at once and nothing is cached. The convective heat release sets a flame height, and both feed
 * the mass flow. The mass flow then drives the temperature rise, smoke temperature, exhaust volume
 * and critical rate, and the chain ends in the comparison text.
 */
using System;

namespace SmokeControl.MechanicalDischarge
{
    /// <summary>
    /// 采用机械排烟的高架库房中庭角部烟气流动的排烟量
    /// </summary>
    [Serializable]
    public class CornerSmoke : Host
    {
        #region 基础数据
        /// <summary>
        /// (层)建筑高度
        /// </summary>
        public double m_dBuildingHeight;

        /// <summary>
        /// 火源处的对流部分的热释放速率
        /// </summary>
        public double m_dQ_APlaceOfFire;

        /// <summary>
        /// Q取值
        /// </summary>
        public string m_sQ;

        /// <summary>
        /// 火源处是否设有喷淋
        /// </summary>
        public bool m_bHaveNozzle;

        /// <summary>
        /// 火源底部到设置排烟口下缘高度
        /// </summary>
        public double m_dZ_FuelToSomkeHeight;

        /// <summary>
        /// 空气定压比热容
        /// </summary>
        public double m_dCp_AirConstantPressure;

        /// <summary>
        /// 环境温度下的气体密度
        /// </summary>
        public double m_dP0_GasDensityAtAmbientTemperature;

        /// <summary>
        /// 环境绝对温度,K
        /// </summary>
        public double m_dT0_AbsoluteTemperatureEnvironment;

        /// <summary>
        /// 无量纲系数 p
        /// </summary>
        public double m_dP_DimensionlessCoff;

        /// <summary>
        /// 排烟口或吸烟口下缘与火源区间烟气层厚度
        /// </summary>
        public double m_ddb_FlueGasUnderSmokeExhaustPortThick;

        /// <summary>
        /// 排烟口长度(边长)
        /// </summary>
        public double m_da_SmokeExhaustPortLength;

        /// <summary>
        /// 排烟口宽度(边长)
        /// </summary>
        public double m_db1_SmokeExhaustPortWidth;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sSysName">系统名</param>
        public CornerSmoke(string sSysName)
        {
            // m_sSysName is inherited from Host, since this class does not declare it.
            m_sSysName = sSysName;
            m_dBuildingHeight = 6;
            m_dQ_APlaceOfFire = 1.5;
            m_sQ = "1.5-设有喷淋的办公室、客房";
            m_bHaveNozzle = true;
            // Height from the fire base to the lower edge of the exhaust port; passed to the
            // mass-flow calculation together with the flame height.
            m_dZ_FuelToSomkeHeight = 2.1;
            m_dCp_AirConstantPressure = 1.02;
            m_dP0_GasDensityAtAmbientTemperature = 1.2;
            m_dT0_AbsoluteTemperatureEnvironment = 293;
            // These and the lines after match the other mechanical-discharge classes: coefficient
            // 2.0, layer thickness 2.2, and a square 1.1 by 1.1 port.
            m_dP_DimensionlessCoff = 2.0;
            m_ddb_FlueGasUnderSmokeExhaustPortThick = 2.2;
            m_da_SmokeExhaustPortLength = 1.1;
            m_db1_SmokeExhaustPortWidth = 1.1;
        }
        #endregion

        #region 计算项目
        /// <summary>
        /// 火源处的对流部分的热释放速率
        /// </summary>
        public double m_dQc_ConvectivePartOfHeatRelease
        {
            // The sprinkler flag reaches the mass flow, flame height and temperature rise only
            // through this value.
            get { return Calculation.QcConvectivePartOfHeatRelease(m_bHaveNozzle, m_dQ_APlaceOfFire); }
        }

        /// <summary>
        /// 火焰极限持续燃烧的高度Z1
        /// </summary>
        public double m_dZ1_FlameLimitHeight
        {
            // Flame height depends on Qc alone, so it moves with Q and the sprinkler flag.
            get { return Calculation.Z1FlameLimitHeight(m_dQc_ConvectivePartOfHeatRelease); }
        }

        /// <summary>
        /// 烟气层温度差,K
        /// </summary>
        public double m_dTT_SmokeTemperatureDifference
        {
            // Needs the mass flow, which is itself built from Qc, so one read evaluates Qc several
            // times.
            get { return Calculation.SmokeTemperatureDifference(m_dQc_ConvectivePartOfHeatRelease, m_dMP_MassFlowOfTobacco, m_dCp_AirConstantPressure); }
        }

        /// <summary>
        /// 烟气层绝对温度,K
        /// </summary>
        public double m_dT_AbsoluteTemperatureFlueGas
        {
            // Ambient plus rise; this gives the smoke temperature used in the expansion factor of
            // m_dV_SmokeEmission.
            get { return m_dT0_AbsoluteTemperatureEnvironment + m_dTT_SmokeTemperatureDifference; }
        }

        /// <summary>
        /// 质量流量
        /// </summary>
        public double m_dMP_MassFlowOfTobacco
        {
            // Mass flow from Qc, the fire-to-port height and the flame height; it reads no
            // temperature property, so there is no cycle with the temperature rise.
            get { return Calculation.CornerSmokeMPMassFlowOfTobacco(m_dQc_ConvectivePartOfHeatRelease, m_dZ_FuelToSomkeHeight, m_dZ1_FlameLimitHeight); }
        }

        /// <summary>
        /// 排烟量
        /// </summary>
        public double m_dV_SmokeEmission
        {
            // Mass flow over ambient density gives volume flow, scaled by T/T0 for expansion and
            // by 3600 seconds per hour; double arithmetic gives Infinity or NaN on a zero
            // denominator.
            get { return m_dMP_MassFlowOfTobacco * m_dT_AbsoluteTemperatureFlueGas / (m_dP0_GasDensityAtAmbientTemperature * m_dT0_AbsoluteTemperatureEnvironment) * 3600; }
        }

        /// <summary>
        /// 当量直径 De
        /// </summary>
        public double m_dD_SmokeExhaustPortDiameter
        {
            // 2ab/(a+b); the default 1.1 by 1.1 port gives 2 × 1.21 / 2.2 = 1.1.
            get { return 2 * m_da_SmokeExhaustPortLength * m_db1_SmokeExhaustPortWidth / (m_da_SmokeExhaustPortLength + m_db1_SmokeExhaustPortWidth); }
        }

        /// <summary>
        /// 近端排烟量
        /// </summary>
        public double m_dVcrit_NearSmokeEmission
        {
            // Because the temperature rise is an argument, changing Q or the sprinkler flag shifts
            // the critical rate as well as the exhaust rate.
            get { return Calculation.NearSmokeEmission(m_dP_DimensionlessCoff, m_ddb_FlueGasUnderSmokeExhaustPortThick, m_dT0_AbsoluteTemperatureEnvironment, m_dTT_SmokeTemperatureDifference, m_dD_SmokeExhaustPortDiameter); }
        }
        #endregion

        #region 计算结果校对
        /// <summary>
        /// 结果校对
        /// </summary>
        public string m_sProofreadingResults
        {
            get
            {
                // Strict comparison: equal values, or NaN on either side, report not exceeded.
                if (m_dV_SmokeEmission > m_dVcrit_NearSmokeEmission)
                {
                    return "超过临界排烟量";
                }
                return "未超过临界排烟量";
            }
        }
        #endregion

    }
}
