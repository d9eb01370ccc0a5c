/*
 * Sizes a natural smoke exhaust opening for smoke that leaves a room through a window opening.
 * Inputs are public fields with constructor defaults, and outputs are getters recomputed on every
 * read. Here the mass flow comes only from the opening geometry: the area and height give the
 * window coefficient aw, which is combined with the height above the opening. The heat release
 * reaches the results only through Qc in the temperature rise. The rise and the mass flow then
 * give the absolute temperature and the exhaust area.
 */
using System;

namespace SmokeControl.NaturalDischarge
{
    /// <summary>
    /// 窗口型烟气计算主机
    /// </summary>
    [Serializable]
    public class WindowSmoke:Host
    {
        #region 一、1、输入变量

        /// <summary>
        /// Not read by any getter in this class.
        /// </summary>
        public double m_dBuildingHeight;   //1、建筑物高度（如果此高度小于6米，按6米考虑）
        /// <summary>
        /// Only reaches the outputs through Qc; the mass flow does not use it.
        /// </summary>
        public double m_dQ_APlaceOfFire;    //2、火灾场景的火灾热释放速率

        /// <summary>
        /// 火灾场景名称
        /// </summary>
        public string m_sQ;//火灾场景名称

        /// <summary>
        /// true：设有自然喷淋，false：无自然喷淋
        /// </summary>
        public bool m_bHaveNozzle; //3、该建筑中是否设有自然喷淋

        /// <summary>
        /// Opening area in ㎡, used for both the coefficient aw and the mass flow.
        /// </summary>
        public double m_dAw_WindowOpeningArea;//开口面积(㎡)
        public double m_dHw_WindowOpeningHeight; //开口的高度(m)
        /// <summary>
        /// Default geometry: a 2.4 ㎡, 1.6 m high opening with 1.1 m from its top to the smoke
        /// layer.
        /// </summary>
        public double m_dZw_OpeningTopToSmokeHeight; //开口的上缘至烟气层界面的高度(m)

        #endregion

        //烟气层的热物理性质赋值（以下需变量一般不需输入, 输入为参考值）
        public double m_dCp_AirConstantPressure; //1、空气定压比热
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

        public WindowSmoke(string sSysName)
        {
            // The name is held in the field inherited from Host and takes no part in the
            // calculations.
            m_sSysName = sSysName;

            #region 默认值

            m_dBuildingHeight = 6.0;
            m_sQ = "1.5-设有喷淋的办公室、客房";
            m_dQ_APlaceOfFire = 1.5;
            m_bHaveNozzle = true;
            // The defaults describe 1.5 MW with sprinklers, matching the label in m_sQ.
            m_dAw_WindowOpeningArea = 2.4;
            m_dHw_WindowOpeningHeight = 1.6;
            m_dZw_OpeningTopToSmokeHeight = 1.1;
            //浮力引起的压差Δp=(ρ0 – ρ)gH中ρ0的值，单位为kg/m³（可由用户根据实际情况输入）

            m_dCp_AirConstantPressure = 1.02;
            m_dP0_GasDensityAtAmbientTemperature = 1.2;
            m_dT0_AbsoluteTemperatureEnvironment = 293;

            m_dAo_AllAirIntakeArea = 20;
            m_dCv_FlowCoffExhaustPort = 0.6;
            m_dCo_FlowCoffAorIntake=0.6;
            m_ddb_FlueGasUnderSmokeExhaustPortThick = 1.5;

            #endregion
        }





        #region 四、输出
        /// <summary>
        /// 见章节3.2.1
        /// </summary>
        public double m_dQc_ConvectivePartOfHeatRelease//火灾热释放速率的对流部分 Qc
        {
            get
            {
                // Feeds only the temperature rise below, since the window mass flow ignores heat
                // release.
                return Calculation.QcConvectivePartOfHeatRelease(m_bHaveNozzle, m_dQ_APlaceOfFire);
            }
        }

        /// <summary>
        /// 见章节3.2.2
        /// </summary>
        public double m_daw_WindowSmokeCoff//窗口型烟气系数 aw
        {
            // Depends only on area and height, so it changes when either changes.
            get{return Calculation.awWindowSmokeCoff(m_dAw_WindowOpeningArea,m_dHw_WindowOpeningHeight);}
        }

        //然后计算烟气层的高温赋值（公式1.4—1.6）与全部成果。
        /// <summary>
        /// 烟气平均温度和环境温度的差值，单位为K Tt 见章节公式1.4
        /// </summary>
        public double m_dTT_SmokeTemperatureDifference//烟气平均温度和环境温度的差值，单位为K
        {
            get
            {
                // Computed inline as Qc/(mass flow × Cp) rather than through Calculation. In
                // double arithmetic a zero mass flow or Cp gives infinity or NaN, not an
                // exception.
                return m_dQc_ConvectivePartOfHeatRelease/ (m_dMP_MassFlowOfTobacco * m_dCp_AirConstantPressure);
            }
        }

        /// <summary>
        /// 烟气平均绝对温度 Tf 见章节公式1.5
        /// </summary>
        public double m_dT_AbsoluteTemperatureFlueGas//烟气平均绝对温度，单位为K
        {
            // Example: 293 K plus a 200 K rise gives 493 K.
            get { return m_dT0_AbsoluteTemperatureEnvironment + m_dTT_SmokeTemperatureDifference; }
        }
        /// <summary>
        /// 烟气平均质量质量流量 见 公式3.9
        /// </summary>
        public double m_dMP_MassFlowOfTobacco//烟气平均质量质量流量
        {
            get
            {
                // Does not read the temperature properties, which keeps the getters from
                // recursing.
                return Calculation.WindowSmokeMPMassFlowOfTobacco(m_dAw_WindowOpeningArea, m_dHw_WindowOpeningHeight, m_dZw_OpeningTopToSmokeHeight, m_daw_WindowSmokeCoff);
            }
        }

        /// <summary>
        /// 公式1.7，排烟口的截面积
        /// </summary>
        public double m_dAv_ExhaustPortSectionalArea//排烟口的截面积，单位为㎡
        {
            // 9.8 is g. The mass flow is evaluated directly and again in both temperature terms.
            get { return Calculation.AvExhaustPortSectionalArea(m_dCv_FlowCoffExhaustPort, m_dMP_MassFlowOfTobacco, m_dP0_GasDensityAtAmbientTemperature,m_dT_AbsoluteTemperatureFlueGas,m_dAo_AllAirIntakeArea,m_dCo_FlowCoffAorIntake,m_dT0_AbsoluteTemperatureEnvironment, 9.8,m_ddb_FlueGasUnderSmokeExhaustPortThick,m_dTT_SmokeTemperatureDifference); }
        }
        #endregion
    }
}
