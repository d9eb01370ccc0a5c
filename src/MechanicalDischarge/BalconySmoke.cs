/*
 * Computes the smoke exhaust rate for an enclosed balcony fire and checks it against a near-end
 * critical exhaust rate. The public fields hold the inputs, and the constructor presets them.
 * Every get-only property recomputes from those fields on each read, so editing a field changes
 * every result at once and nothing is cached. Control runs from heat release and geometry to the
 * mass flow, then to the temperature rise and smoke temperature, then to the exhaust volume and
 * critical rate, and ends in the comparison text. Only fields are serialized, so derived values
 * are rebuilt after loading.
 */
using System;

namespace SmokeControl.MechanicalDischarge
{
    /// <summary>
    /// 封闭阳台排烟量计算
    /// </summary>
    [Serializable]
    public class BalconySmoke : Host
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
        /// 可燃物到阳台地板(烟控区域)的高度
        /// </summary>
        public double m_dH1_FuelToBalconyHeight;

        /// <summary>
        /// 阳台(烟控区域)距离上方楼板的高度
        /// </summary>
        public double m_dZb_AboveBalconyHeight;

        /// <summary>
        /// 可燃物所在区域开口宽度
        /// </summary>
        public double m_dw_FireSourceRegionOpeningWidth;

        /// <summary>
        /// 可燃料(开口)至阳台门(开口)的距离
        /// </summary>
        public double m_db_OpeningToBalconyDist;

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
        public BalconySmoke(string sSysName)
        {
            // m_sSysName is not declared in this class, so it is inherited from Host.
            m_sSysName = sSysName;
            m_dBuildingHeight = 6;
            m_dQ_APlaceOfFire = 1.5;
            // A text label whose leading 1.5 matches m_dQ_APlaceOfFire; the calculations below
            // read only the numeric field.
            m_sQ = "1.5-设有喷淋的办公室、客房";
            // With sprinklers on, the mass flow below is fed 60% of Q instead of the full value.
            m_bHaveNozzle = true;
            m_dH1_FuelToBalconyHeight = 5.0;
            m_dZb_AboveBalconyHeight = 4.0;
            m_dw_FireSourceRegionOpeningWidth = 2.1;
            m_db_OpeningToBalconyDist = 0.5;
            m_dCp_AirConstantPressure = 1.02;
            m_dP0_GasDensityAtAmbientTemperature = 1.2;
            // Ambient absolute temperature in K; it sets the base of the smoke temperature and
            // also divides the exhaust volume.
            m_dT0_AbsoluteTemperatureEnvironment = 293;
            m_dP_DimensionlessCoff = 2.0;
            m_ddb_FlueGasUnderSmokeExhaustPortThick = 2.2;
            // Together with the next line this gives a default square 1.1 by 1.1 exhaust port.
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
            // Built by Calculation from the sprinkler flag and Q; it feeds the temperature rise,
            // while the mass flow applies its own sprinkler factor.
            get { return Calculation.QcConvectivePartOfHeatRelease(m_bHaveNozzle, m_dQ_APlaceOfFire); }
        }

        /// <summary>
        /// 由火源排烟(阳台门)口发出的烟雾扩展的宽度b
        /// </summary>
        public double m_dW_SmokeSpreadWidth
        {
            // Spread width is the opening width plus the distance to the balcony opening; the
            // defaults give 2.1 + 0.5 = 2.6.
            get { return m_dw_FireSourceRegionOpeningWidth + m_db_OpeningToBalconyDist; }
        }

        /// <summary>
        /// 烟气层温度差,K
        /// </summary>
        public double m_dTT_SmokeTemperatureDifference
        {
            // Reads m_dMP_MassFlowOfTobacco, which never reads this property back, so the two do
            // not form a cycle.
            get { return Calculation.SmokeTemperatureDifference(m_dQc_ConvectivePartOfHeatRelease, m_dMP_MassFlowOfTobacco, m_dCp_AirConstantPressure); }
        }

        /// <summary>
        /// 烟气层绝对温度,K
        /// </summary>
        public double m_dT_AbsoluteTemperatureFlueGas
        {
            // Ambient temperature plus the rise; used by m_dV_SmokeEmission for the T/T0 expansion
            // factor.
            get { return m_dT0_AbsoluteTemperatureEnvironment + m_dTT_SmokeTemperatureDifference; }
        }

        /// <summary>
        /// 质量流量
        /// </summary>
        public double m_dMP_MassFlowOfTobacco
        {
            get
            {
                if(m_bHaveNozzle)
                {
                    // With sprinklers, 0.6 × Q × 1000 is passed, so the default gives 0.6 × 1.5 ×
                    // 1000 = 900. The balcony distance enters twice: directly, and inside the
                    // spread width.
                    return Calculation.BalconySmokeMPMassFlowOfTobacco(0.6 * m_dQ_APlaceOfFire * 1000, m_dH1_FuelToBalconyHeight, m_dZb_AboveBalconyHeight, m_dW_SmokeSpreadWidth, m_db_OpeningToBalconyDist);
                }
                else
                {
                    // Without sprinklers the full Q × 1000 is passed, so the default 1.5 becomes
                    // 1500.
                    return Calculation.BalconySmokeMPMassFlowOfTobacco(m_dQ_APlaceOfFire * 1000, m_dH1_FuelToBalconyHeight, m_dZb_AboveBalconyHeight, m_dW_SmokeSpreadWidth, m_db_OpeningToBalconyDist);
                }
                
            }
        }

        /// <summary>
        /// 排烟量
        /// </summary>
        public double m_dV_SmokeEmission
        {
            // Mass flow over ambient density gives a volume flow, which is scaled by T/T0 for the
            // hotter smoke and by 3600 seconds to give an hourly figure. The arithmetic is double,
            // so a zero density or T0 yields Infinity or NaN instead of throwing.
            get { return m_dMP_MassFlowOfTobacco * m_dT_AbsoluteTemperatureFlueGas / (m_dP0_GasDensityAtAmbientTemperature * m_dT0_AbsoluteTemperatureEnvironment) * 3600; }
        }

        /// <summary>
        /// 当量直径 De
        /// </summary>
        public double m_dD_SmokeExhaustPortDiameter
        {
            // Equivalent diameter 2ab/(a+b). For the default square port, 2 × 1.1 × 1.1 / 2.2 =
            // 1.1, equal to its side; if both sides are zero the result is NaN.
            get { return 2 * m_da_SmokeExhaustPortLength * m_db1_SmokeExhaustPortWidth / (m_da_SmokeExhaustPortLength + m_db1_SmokeExhaustPortWidth); }
        }


        /// <summary>
        /// 近端排烟量
        /// </summary>
        public double m_dVcrit_NearSmokeEmission
        {
            // The critical rate also takes the temperature rise, so changing fire or mass-flow
            // inputs shifts it too, not just the port size.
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
                // Strictly greater, so equal values report not exceeded. A NaN on either side also
                // falls through to not exceeded, because comparisons with NaN are false.
                if (m_dV_SmokeEmission > m_dVcrit_NearSmokeEmission)
                {
                    // Fixed text stating the exhaust rate exceeds the critical rate; the other
                    // branch states it does not.
                    return "超过临界排烟量";
                }
                return "未超过临界排烟量";
            }
        }
        #endregion

    }
}
