/*
 * Computes the mechanical smoke exhaust rate for smoke leaving through a window opening and checks
 * it against a near-end critical exhaust rate. Public fields hold the inputs, with defaults from
 * the constructor, and every get-only property recomputes from them on each read. Here the mass
 * flow comes from window geometry alone. The heat release and sprinkler flag affect only the
 * temperature rise, smoke temperature, exhaust volume and critical rate. The chain ends in a text
 * result of the comparison.
 */
using System;

namespace SmokeControl.MechanicalDischarge
{
    /// <summary>
    /// 采用机械排烟的窗口排烟量计算
    /// </summary>
    [Serializable]
    public class WindowSmoke : Host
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
        /// 窗口开口面积
        /// </summary>
        public double m_dAw_WindowOpeningArea;

        /// <summary>
        /// 窗口开口高度
        /// </summary>
        public double m_dHw_WindowOpeningHeight;

        /// <summary>
        /// 窗口开口顶部至烟气层的高度
        /// </summary>
        public double m_dZw_OpeningTopToSmokeHeight;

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
        public WindowSmoke(string sSysName)
        {
            // m_sSysName comes from Host; this class only assigns it.
            m_sSysName = sSysName;
            m_dBuildingHeight = 6;
            m_dQ_APlaceOfFire = 1.5;
            m_sQ = "1.5-设有喷淋的办公室、客房";
            m_bHaveNozzle = true;
            // Default window: area 2.4, height 1.6, and 1.1 from the opening top to the smoke
            // layer; all three feed the mass flow.
            m_dAw_WindowOpeningArea = 2.4;
            m_dHw_WindowOpeningHeight = 1.6;
            m_dZw_OpeningTopToSmokeHeight = 1.1;
            m_dCp_AirConstantPressure = 1.02;
            m_dP0_GasDensityAtAmbientTemperature = 1.2;
            m_dT0_AbsoluteTemperatureEnvironment = 293;
            // Critical-rate defaults: coefficient 2.0, layer thickness 2.2, square 1.1 port.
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
            // Qc is used only in the temperature rise here, not in the mass flow.
            get { return Calculation.QcConvectivePartOfHeatRelease(m_bHaveNozzle, m_dQ_APlaceOfFire); }
        }


        /// <summary>
        /// 排烟系数
        /// </summary>
        public double m_daw_WindowSmokeCoff
        {
            // Coefficient derived from window area and height only, then passed into the mass
            // flow.
            get { return Calculation.awWindowSmokeCoff(m_dAw_WindowOpeningArea, m_dHw_WindowOpeningHeight); }
        }

        /// <summary>
        /// 烟气层温度差,K
        /// </summary>
        public double m_dTT_SmokeTemperatureDifference
        {
            // Computed inline as Qc / (mass flow × Cp) rather than through Calculation. Raising Q
            // or removing sprinklers raises the rise but leaves the mass flow unchanged. A zero
            // mass flow or Cp gives Infinity.
            get { return m_dQc_ConvectivePartOfHeatRelease / (m_dMP_MassFlowOfTobacco * m_dCp_AirConstantPressure); }
        }

        /// <summary>
        /// 烟气层绝对温度,K
        /// </summary>
        public double m_dT_AbsoluteTemperatureFlueGas
        {
            // Ambient plus rise; larger Qc therefore raises the smoke temperature and the exhaust
            // volume.
            get { return m_dT0_AbsoluteTemperatureEnvironment + m_dTT_SmokeTemperatureDifference; }
        }

        /// <summary>
        /// 质量流量
        /// </summary>
        public double m_dMP_MassFlowOfTobacco
        {
            // Mass flow from window area, height, top-to-layer height and the coefficient; no fire
            // input enters, and it reads no temperature property, so no cycle arises.
            get { return Calculation.WindowSmokeMPMassFlowOfTobacco(m_dAw_WindowOpeningArea, m_dHw_WindowOpeningHeight, m_dZw_OpeningTopToSmokeHeight, m_daw_WindowSmokeCoff); }
        }

        /// <summary>
        /// 排烟量
        /// </summary>
        public double m_dV_SmokeEmission
        {
            // Mass flow over ambient density, scaled by T/T0 and 3600 seconds, so Q changes the
            // volume only through T.
            get { return m_dMP_MassFlowOfTobacco * m_dT_AbsoluteTemperatureFlueGas / (m_dP0_GasDensityAtAmbientTemperature * m_dT0_AbsoluteTemperatureEnvironment) * 3600; }
        }

        /// <summary>
        /// 当量直径 De
        /// </summary>
        public double m_dD_SmokeExhaustPortDiameter
        {
            // 2ab/(a+b); the default 1.1 by 1.1 port gives 1.1.
            get { return 2 * m_da_SmokeExhaustPortLength * m_db1_SmokeExhaustPortWidth / (m_da_SmokeExhaustPortLength + m_db1_SmokeExhaustPortWidth); }
        }


        /// <summary>
        /// 近端排烟量
        /// </summary>
        public double m_dVcrit_NearSmokeEmission
        {
            // The temperature rise is an argument, so Q and the sprinkler flag shift the critical
            // rate too.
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
                // Strictly greater only; equal values or a NaN on either side report not exceeded.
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
