/*
 * Sizes a natural smoke exhaust opening for smoke that spills from an opening and rises past a
 * balcony. Inputs are public fields seeded by the constructor, and outputs are getters recomputed
 * on each read through static Calculation routines. The path differs from the plume hosts. The
 * mass flow is built from the raw heat release, converted to kW and cut to 60% when sprinklers are
 * present, together with balcony heights and a spread width. It does not use the convective part
 * Qc. Qc enters only the temperature rise. The mass flow and temperatures then feed the exhaust
 * area as in the other hosts.
 */
using System;

namespace SmokeControl.NaturalDischarge
{
    /// <summary>
    /// 阳台型火灾烟气主机
    /// </summary>
    [Serializable]
    public class BalconySmoke : Host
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
        /// Height in m from the fuel to the balcony, passed to the mass-flow formula as its second
        /// argument.
        /// </summary>
        public double m_dH1_FuelToBalconyHeight; //4、火源到阳台的距离（即为可燃物表面到计算烟气层界面的高度）
        /// <summary>
        /// Height of the smoke layer above the balcony, in m, passed as the third mass-flow
        /// argument.
        /// </summary>
        public double m_dZb_AboveBalconyHeight;  //5、阳台以上烟气层高
        /// <summary>
        /// Width of the opening on the fire side; it is added to m_db_OpeningToBalconyDist to form
        /// the spread width.
        /// </summary>
        public double m_dw_FireSourceRegionOpeningWidth;      //6、火源所在侧的开口宽度
        /// <summary>
        /// Besides forming the spread width, this distance is also passed on its own as the last
        /// mass-flow argument.
        /// </summary>
        public double m_db_OpeningToBalconyDist;//【仅在选择浅阳台类型时需要输入】
        //——烟气层的热物理性质赋值（以下需变量一般不需输入, 输入为参考值）
        public double m_dCp_AirConstantPressure; //1、空气定压比热
        public double m_dP0_GasDensityAtAmbientTemperature;//浮力引起的压差Δp=(ρ0 – ρ)gH中ρ0的值，单位为kg/m³（可由用户根据实际情况输入）

        //但在无特殊情况下，建议不做改动
        /// <summary>
        /// 单位：K
        /// 环境平均绝对温度，防排烟工程中一般取T0 = 293K（20 ℃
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

        public BalconySmoke(string sSysName)
        {
            // The name is stored in the field inherited from Host and is not used by the
            // calculations.
            m_sSysName = sSysName;

            #region 默认值

            m_dBuildingHeight = 6.0;
            m_dQ_APlaceOfFire = 1.5;
            m_sQ = "1.5-设有喷淋的办公室、客房";
            m_bHaveNozzle = true;
            // Default geometry: 5 m to the balcony, 4 m of smoke above it, a 2.1 m opening and 0.5
            // m to the balcony.
            m_dH1_FuelToBalconyHeight = 5;
            m_dZb_AboveBalconyHeight = 4;
            m_dw_FireSourceRegionOpeningWidth = 2.1;
            m_db_OpeningToBalconyDist = 0.5;
            //浮力引起的压差Δp=(ρ0 – ρ)gH中ρ0的值，单位为kg/m³（可由用户根据实际情况输入）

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
                // Here Qc feeds only the temperature rise; the mass flow applies its own sprinkler
                // reduction.
                return Calculation.QcConvectivePartOfHeatRelease(m_bHaveNozzle, m_dQ_APlaceOfFire);
            }
        }

        //---------------开始计算烟气层的质量流量

        /// <summary>
        /// 火源出口宽度w，设置火源所在侧的开口宽度
        /// 阳台的宽度db；
        /// 火灾形态A2，阳台前侧不设空雨篷或导流板
        /// </summary>
        public double m_dW_SmokeSpreadWidth
        {
            // Example with the defaults: 2.1 + 0.5 = 2.6 m.
            get { return m_dw_FireSourceRegionOpeningWidth + m_db_OpeningToBalconyDist; }
        }

        /// <summary>
        /// 烟气平均温度和环境温度的差值，单位为K Tt 见章节公式1.4
        /// </summary>
        public double m_dTT_SmokeTemperatureDifference//烟气平均温度和环境温度的差值，单位为K
        {
            get
            {
                // Depends on the mass flow, so the mass flow must not read this value or the
                // absolute temperature.
                return Calculation.SmokeTemperatureDifference(m_dQc_ConvectivePartOfHeatRelease, m_dMP_MassFlowOfTobacco, m_dCp_AirConstantPressure);
            }
        }

        /// <summary>
        /// 烟气平均绝对温度 Tf 见章节公式1.5
        /// </summary>
        public double m_dT_AbsoluteTemperatureFlueGas//烟气平均绝对温度，单位为K
        {
            // Example: 293 K ambient plus a 150 K rise gives 443 K.
            get { return m_dT0_AbsoluteTemperatureEnvironment + m_dTT_SmokeTemperatureDifference; }
        }
        /// <summary>
        /// 烟气平均质量质量流量 见 公式3.1
        /// </summary>
        public double m_dMP_MassFlowOfTobacco//烟气平均质量质量流量
        {
            // The heat release is converted from MW to kW by ×1000. With sprinklers it is also
            // multiplied by 0.6, so the default 1.5 MW passes 1.5×1000×0.6 = 900.
            get
            {
                //设有自然喷淋时，火灾热释放速率按无自然喷淋时的60%考虑。
                if (m_bHaveNozzle) { return Calculation.BalconySmokeMPMassFlowOfTobacco(m_dQ_APlaceOfFire * 1000 * 0.6, m_dH1_FuelToBalconyHeight, m_dZb_AboveBalconyHeight, m_dW_SmokeSpreadWidth, m_db_OpeningToBalconyDist); }
                // Without sprinklers the full value passes, e.g. 1.5 MW becomes 1500.
                return Calculation.BalconySmokeMPMassFlowOfTobacco(m_dQ_APlaceOfFire * 1000, m_dH1_FuelToBalconyHeight, m_dZb_AboveBalconyHeight, m_dW_SmokeSpreadWidth, m_db_OpeningToBalconyDist);
            }
        }

        /// <summary>
        /// 公式1.7，排烟口的截面积
        /// </summary>
        public double m_dAv_ExhaustPortSectionalArea//排烟口的截面积，单位为㎡
        {
            // 9.8 is the gravitational acceleration g. The mass flow is evaluated here directly
            // and again inside both temperature terms.
            get { return Calculation.AvExhaustPortSectionalArea(m_dCv_FlowCoffExhaustPort, m_dMP_MassFlowOfTobacco, m_dP0_GasDensityAtAmbientTemperature, m_dT_AbsoluteTemperatureFlueGas, m_dAo_AllAirIntakeArea, m_dCo_FlowCoffAorIntake, m_dT0_AbsoluteTemperatureEnvironment, 9.8, m_ddb_FlueGasUnderSmokeExhaustPortThick, m_dTT_SmokeTemperatureDifference); }
        }
        #endregion
    }
}
