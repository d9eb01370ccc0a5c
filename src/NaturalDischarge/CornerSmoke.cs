/*
 * Sizes a natural smoke exhaust opening for a fire in a room corner. Public fields carry the
 * inputs with constructor defaults, and each output property recomputes its value on every read
 * through static Calculation methods. The chain runs in order. The heat release and sprinkler flag
 * give the convective part Qc, and Qc gives the flame height Z1. The corner mass-flow formula
 * combines Qc, Z and Z1. The mass flow then yields the temperature rise and the absolute
 * temperature, and all of them size the exhaust port.
 */
using System;

namespace SmokeControl.NaturalDischarge
{
    /// <summary>
    /// 墙角型火灾烟气计算主机
    /// </summary>
    [Serializable]
    public class CornerSmoke : Host
    {
        #region 一、输入变量

        //★★★必填变量
        /// <summary>
        /// 单位：m
        /// </summary>
        public double m_dBuildingHeight; //1、建筑物高度（如果此高度小于6米，按6米考虑）

        /// <summary>
        /// 单位：MW
        /// </summary>
        public double m_dQ_APlaceOfFire; //2、火灾场景的火灾热释放速率

        /// <summary>
        /// 火灾场景名称
        /// </summary>
        public string m_sQ;//火灾场景名称

        /// <summary>
        /// true：设有自然喷淋，false：无自然喷淋
        /// </summary>
        public bool m_bHaveNozzle;//3、该建筑中是否设有自然喷淋
        /// <summary>
        /// Fuel-surface-to-smoke-interface height in m. It is passed with Z1 to the corner
        /// mass-flow formula, which is the only consumer here.
        /// </summary>
        public double m_dZ_FuelToSomkeHeight; //4、火羽流层表面起始高度（即为可燃物表面到计算烟气层界面的高度）

        //——烟气层的热物理性质赋值（以下需变量一般不需输入, 输入为参考值）
        public double m_dCp_AirConstantPressure;                  //1、空气定压比热
        public double m_dP0_GasDensityAtAmbientTemperature;//浮力引起的压差Δp=(ρ0 – ρ)gH中ρ0的值，单位为kg/m³（可由用户根据实际情况输入）

        //但在无特殊情况下，建议不做改动
        /// <summary>
        /// 单位：K
        /// 环境平均绝对温度，防排烟工程中一般取T0 = 293K（20 ℃）
        /// </summary>
        public double m_dT0_AbsoluteTemperatureEnvironment;

        //——以下为计算系数（可由用户根据实际情况输入）
        //但在无特殊情况下，建议不做改动
        //★★★进风口赋值
        /// <summary>
        /// 单位：㎡
        /// 防烟分区外配备的防火阀面积（可从建筑防火图中获得，也可根据火灾实验数据得到），单位为㎡
        /// </summary>
        public double m_dAo_AllAirIntakeArea = 20;

        //排烟口赋值*********************************
        /// <summary>
        /// 排烟口流量系数，10<Cv<12.8时，为层流状态；12.8<Cv<25时，为过渡状态；Cv>25时，为紊流状态。通常Cv取0.6
        /// </summary>
        public double m_dCv_FlowCoffExhaustPort;

        /// <summary>
        /// 进风口流量系数
        /// </summary>
        public double m_dCo_FlowCoffAorIntake;

        /// <summary>
        /// 单位：M
        /// 排烟口下方无烟气层的厚度，单位为米
        /// </summary>
        public double m_ddb_FlueGasUnderSmokeExhaustPortThick;

        //*********************************
        #endregion

        public CornerSmoke(string sSysName)
        {
            // Stores the name in the field inherited from Host; it is not read by any getter in
            // this class.
            m_sSysName = sSysName;

            #region 默认值

            // The defaults describe 1.5 MW with sprinklers, as the label in m_sQ states. The label
            // is text only and does not follow later changes to the heat release.
            m_dBuildingHeight = 6.0;
            m_sQ = "1.5-设有喷淋的办公室、客房";
            m_dQ_APlaceOfFire = 1.5;
            m_bHaveNozzle = true;
            // Default Z of 2.1 m; the freely rising plume host uses 2.3 m.
            m_dZ_FuelToSomkeHeight = 2.1;
            m_dCp_AirConstantPressure = 1.02;
            m_dP0_GasDensityAtAmbientTemperature = 1.2;
            m_dT0_AbsoluteTemperatureEnvironment = 293;

            m_dAo_AllAirIntakeArea = 20;
            m_dCv_FlowCoffExhaustPort = 0.6;
            m_dCo_FlowCoffAorIntake = 0.6;
            m_ddb_FlueGasUnderSmokeExhaustPortThick = 1.5;

            #endregion
        }




        #region 二、输出
        /// <summary>
        /// 见章节3.1.1
        /// </summary>
        public double m_dQc_ConvectivePartOfHeatRelease//火灾热释放速率的对流部分 Qc
        {
            get
            {
                // Every output reads this, directly or through Z1 and the mass flow.
                return Calculation.QcConvectivePartOfHeatRelease(m_bHaveNozzle, m_dQ_APlaceOfFire);
            }
        }
        /// <summary>
        /// 火焰极限高度 3.1.2
        /// </summary>
        public double m_dZ1_FlameLimitHeight
        {
            get
            {
                // Depends only on Qc, so changing the sprinkler flag also moves the flame height.
                return Calculation.Z1FlameLimitHeight(m_dQc_ConvectivePartOfHeatRelease);
            }
        }
        /// <summary>
        /// 烟气层的最小清晰高度 3.1.3
        /// </summary>
        public double m_dHq_MinClearHeight
        {
            get
            {
                // Passes the building height unchanged; any floor on that height is not applied in
                // this class.
                return Calculation.HqMinClearHeight(m_dBuildingHeight);
            }
        }

        //然后计算烟气层的高温赋值（公式1.4—1.6）与全部成果。

        /// <summary>
        /// 烟气平均温度和环境温度的差值 3.1.4
        /// </summary>
        public double m_dTT_SmokeTemperatureDifference//烟气平均温度和环境温度的差值，单位为K
        {
            get
            {
                // Reads the mass flow. The mass-flow getter must stay free of this property and of
                // the absolute temperature, or reads would recurse without end.
                return Calculation.SmokeTemperatureDifference(m_dQc_ConvectivePartOfHeatRelease, m_dMP_MassFlowOfTobacco, m_dCp_AirConstantPressure);
            }
        }
        /// <summary>
        /// 烟气平均绝对温度
        /// </summary>
        public double m_dT_AbsoluteTemperatureFlueGas//烟气平均绝对温度，单位为K
        {
            // Example: 293 K plus a 120 K rise gives 413 K.
            get { return m_dT0_AbsoluteTemperatureEnvironment + m_dTT_SmokeTemperatureDifference; }
        }
        /// <summary>
        /// 烟气平均质量质量流量
        /// </summary>
        public double m_dMP_MassFlowOfTobacco//烟气平均质量质量流量
        {
            get
            {
                // Argument order here is Qc, then Z, then Z1. It is not the order used by the
                // freely rising plume host, so keep the order when editing.
                return Calculation.CornerSmokeMPMassFlowOfTobacco(m_dQc_ConvectivePartOfHeatRelease, m_dZ_FuelToSomkeHeight, m_dZ1_FlameLimitHeight);
            }
        }
        /// <summary>
        /// 排烟口的截面积
        /// </summary>
        public double m_dAv_ExhaustPortSectionalArea//排烟口的截面积，单位为㎡
        {
            // 9.8 is g. A single read recomputes Qc, Z1 and the mass flow several times, once per
            // dependent term.
            get { return Calculation.AvExhaustPortSectionalArea(m_dCv_FlowCoffExhaustPort, m_dMP_MassFlowOfTobacco, m_dP0_GasDensityAtAmbientTemperature,m_dT_AbsoluteTemperatureFlueGas,m_dAo_AllAirIntakeArea,m_dCo_FlowCoffAorIntake,m_dT0_AbsoluteTemperatureEnvironment, 9.8,m_ddb_FlueGasUnderSmokeExhaustPortThick,m_dTT_SmokeTemperatureDifference); }
        }
        #endregion
    }
}
