/*
 * Defines serializable records for mechanical smoke exhaust systems: a base with a system name,
 * fan position and service region, plus four derived kinds that each fill their inputs with
 * default values in their constructor. Each derived kind exposes its exhaust airflow as a
 * read-only property that is recomputed from the current fields on every read, so nothing is
 * cached and editing a field changes the next result. In AxisymmetricSmoke the properties form a
 * chain: the convective heat release feeds the flame height and the mass flow, the mass flow feeds
 * the temperature rise, and these feed the airflow, which is then checked against a critical
 * value. Clone makes deep copies by a binary serialization round trip that resolves types through
 * MyBinder.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;//序列化的命名空间  
namespace SmokeControl.MechanicalDischarge
{
    /// <summary>
    /// BinaryFormatter needs this attribute on Host and on each derived class, or Serialize throws
    /// a SerializationException; every public field below is part of the serialized state.
    /// </summary>
    [Serializable]
    public class Host
    {
        /// <summary>
        /// The derived constructors set only m_sSysName, so the other two strings stay null until
        /// assigned.
        /// </summary>
        public string m_sSysName;
        public string m_sFanPosition;
        public string m_sServiceRegion;
        //N次序列化（深度拷贝）  
        public T Clone<T>(T RealObject)
        {
            // The stream is disposed when the using block ends, after the copy has been fully read
            // back.
            using (Stream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, RealObject);
                // Serialize leaves the position at the end of the stream, so it must be rewound or
                // Deserialize would find no data.
                stream.Seek(0, SeekOrigin.Begin);
                // The binder only affects deserialization, so setting it after Serialize is
                // enough; each type name read back is resolved by MyBinder.BindToType.
                formatter.Binder = new MyBinder();
                // The result is a new object graph built from the bytes. Clone does not use the
                // instance it is called on, so any Host can copy any serializable object.
                return (T)formatter.Deserialize(stream);
            }
        }
    }
    /// <summary>
    /// 仅为重新序列化能从文件中反序列化，添加的类
    /// </summary>
    [Serializable]
    public class UndergroundGarage : Host
    {
        public double m_dS_UndergroundGarageArea;
        public double m_dH_UndergroundGarageHeight;
        public int m_nn_AirChangeTimes;
        /// <summary>
        /// With the defaults the airflow is 1200 * 6 * 6 = 43200.
        /// </summary>
        public UndergroundGarage(string sSysName)
        {
            m_sSysName = sSysName;
            m_dS_UndergroundGarageArea = 1200;
            m_dH_UndergroundGarageHeight = 6;
            m_nn_AirChangeTimes = 6;
        }
        /// <summary>
        /// m_dV_SmokeEmission
        /// 7.3.3.2规定风量
        /// </summary>
        public double m_dV_SmokeEmission
        {
            get
            {
                // Area times height gives the volume, and multiplying by the air change count
                // gives the airflow.
                return m_dS_UndergroundGarageArea * m_dH_UndergroundGarageHeight * m_nn_AirChangeTimes;
            }
        }
    }
    /// <summary>
    /// 中庭的类，为了使重新序列化能从文件中反序列化
    /// </summary>
    [Serializable]
    public class Atrium : Host
    {
        public double m_dVo_AtriumVolume;
        public int m_nn_AirChangeTimes;
        /// <summary>
        /// With the defaults the airflow is 17000 * 6 = 102000.
        /// </summary>
        public Atrium(string sSysName)
        {
            m_sSysName = sSysName;
            m_dVo_AtriumVolume = 17000;
            m_nn_AirChangeTimes = 6;
        }
        /// <summary>
        /// m_dV_SmokeEmission
        /// 排烟量 V = Vo*n
        /// </summary>
        public double m_dV_SmokeEmission
        {
            get
            {
                return m_dVo_AtriumVolume * m_nn_AirChangeTimes;
            }
        }
    }
    /// <summary>
    /// close walkway的类，为了使重新序列化能从文件中反序列化
    /// </summary>
    [Serializable]
    public class ClosedWalkway : Host
    {
        /// <summary>
        /// This flag picks the rule in m_dV_SmokeEmission: true applies a floor of 7200, false
        /// applies a cap of 60000.
        /// </summary>
        public bool m_bSmokeControlZoneNumber;
        public double m_dVu_SmokeEmissionPerUnitArea;
        public double m_dS_MaxSmokeControlZoneArea;
        public ClosedWalkway(string sSysName)
        {
            m_sSysName = sSysName;
            m_bSmokeControlZoneNumber = false;
            m_dVu_SmokeEmissionPerUnitArea = 120;
            m_dS_MaxSmokeControlZoneArea = 120;
        }
        /// <summary>
        /// m_dV_SmokeEmission
        /// 规定排烟量
        /// </summary>
        public double m_dV_SmokeEmission
        {
            get
            {
                // With the defaults the product is 120 * 120 = 14400 and the flag is false; 14400
                // is under 60000, so 14400 is returned. If the flag were true and the product were
                // 50 * 100 = 5000, the floor would return 7200.
                if (m_bSmokeControlZoneNumber)
                //小于等于2个防烟分区
                {
                    if (m_dVu_SmokeEmissionPerUnitArea * m_dS_MaxSmokeControlZoneArea < 7200)
                        return 7200;
                    else
                        return m_dVu_SmokeEmissionPerUnitArea * m_dS_MaxSmokeControlZoneArea;
                }
                else//大于2个防烟分区
                    if (m_dVu_SmokeEmissionPerUnitArea * m_dS_MaxSmokeControlZoneArea > 60000)
                        return 60000;
                    else
                        return m_dVu_SmokeEmissionPerUnitArea * m_dS_MaxSmokeControlZoneArea;

            }

        }
    }
    /// <summary>
    /// AxisymmetricSmoke的类，为了使重新序列化能从文件中反序列化 
    /// </summary>
    [Serializable]
    public class AxisymmetricSmoke : Host
    {
        public double m_dBuildingHeight;//H=6;
        public double m_dQ_APlaceOfFire;//Q=1.5;
        public string m_sQ;//"设有喷淋的办公室、客房"
        public bool m_bHaveNozzle;//Qc=0.3Q
        public double m_dZ_FuelToSomkeHeight;//Z=2.3
        public double m_dCp_AirConstantPressure;//Cp=1.02
        public double m_dP0_GasDensityAtAmbientTemperature;//P0=1.2
        public double m_dT0_AbsoluteTemperatureEnvironment;//T0=293
        public double m_dP_DimensionlessCoff;//P=2
        public double m_ddb_FlueGasUnderSmokeExhaustPortThick;//db=2.2
        public double m_da_SmokeExhaustPortLength;//a=1.1
        public double m_db1_SmokeExhaustPortWidth;//1.1

        /// <summary>
        /// The constructor only stores fixed inputs; every derived value below is computed on
        /// demand from them.
        /// </summary>
        public AxisymmetricSmoke(string sSysName)
        {
            m_sSysName = sSysName;
            m_dBuildingHeight = 6;//H=6;
            m_dQ_APlaceOfFire = 1.5;//Q=1.5;
            m_sQ = "1.5-设有喷淋的办公室、客房";//"设有喷淋的办公室、客房"
            m_bHaveNozzle = true;//Qc=0.3Q
            m_dZ_FuelToSomkeHeight = 2.3;//Z=2.3
            m_dCp_AirConstantPressure = 1.02;//Cp=1.02
            m_dP0_GasDensityAtAmbientTemperature = 1.2;//P0=1.2
            m_dT0_AbsoluteTemperatureEnvironment = 293;//T0=293
            m_dP_DimensionlessCoff = 2;//P=2
            m_ddb_FlueGasUnderSmokeExhaustPortThick = 2.2;//db=2.2
            m_da_SmokeExhaustPortLength = 1.1;//a=1.1
            m_db1_SmokeExhaustPortWidth = 1.1;//1.1
        }

        /// <summary>
        /// m_dQc_ConvectivePartOfHeatRelease
        /// </summary>
        public double m_dQc_ConvectivePartOfHeatRelease
        {
            get
            {
                // Both the nozzle flag and the fire heat release go to Calculation, so flipping
                // m_bHaveNozzle changes every property further down the chain.
                return Calculation.QcConvectivePartOfHeatRelease(m_bHaveNozzle, m_dQ_APlaceOfFire);
            }
        }
        /// <summary>
        /// m_dZ1_FlameLimitHeight
        /// </summary>
        public double m_dZ1_FlameLimitHeight
        {
            get
            {
                return Calculation.Z1FlameLimitHeight(m_dQc_ConvectivePartOfHeatRelease);
            }
        }
        /// <summary>
        /// m_dHq_MinClearHeight
        /// </summary>
        public double m_dHq_MinClearHeight
        {
            get
            {
                return Calculation.HqMinClearHeight(m_dBuildingHeight);
            }
        }
        /// <summary>
        /// 计算烟气温升
        /// 烟气平均温升 = 传热量QC/（质量MP * 定压比热容CP）
        /// _TemperatureRise
        /// </summary>
        public double m_dTT_SmokeTemperatureDifference
        {
            get
            {
                // Each read recomputes the mass flow, which in turn recomputes the flame height
                // and Qc, so the whole chain runs again for every access.
                return Calculation.SmokeTemperatureDifference(m_dQc_ConvectivePartOfHeatRelease, m_dMP_MassFlowOfTobacco, m_dCp_AirConstantPressure);
            }
        }
        /// <summary>
        /// T
        /// 绝对温度
        /// </summary>
        public double m_dT_AbsoluteTemperatureFlueGas
        {
            get
            {
                // The smoke's absolute temperature is the ambient temperature plus the computed
                // rise.
                return m_dT0_AbsoluteTemperatureEnvironment + m_dTT_SmokeTemperatureDifference;
            }
        }
        /// <summary>
        /// m_dMP_MassFlowOfTobacco
        /// </summary>
        public double m_dMP_MassFlowOfTobacco
        {
            get
            {
                return Calculation.AxisymmetricSmokeMPMassFlowOfTobacco(m_dZ_FuelToSomkeHeight, m_dZ1_FlameLimitHeight, m_dQc_ConvectivePartOfHeatRelease);
            }
        }

        /// <summary>
        /// m_dV_SmokeEmission
        /// (P*T/(P0*T0))*3600
        /// P = MP
        /// 排烟量
        /// </summary>
        public double m_dV_SmokeEmission
        {
            get
            {
                // The result is MP * T / (P0 * T0) * 3600. For example, with MP = 1 and T equal to
                // T0 = 293, it is 1 * 293 / (1.2 * 293) * 3600 = 3000.
                return m_dMP_MassFlowOfTobacco * m_dT_AbsoluteTemperatureFlueGas / (m_dP0_GasDensityAtAmbientTemperature * m_dT0_AbsoluteTemperatureEnvironment) * 3600;
            }
        }
        /// <summary>
        /// m_dD_SmokeExhaustPortDiameter
        /// 排烟口等效直径
        /// </summary>
        public double m_dD_SmokeExhaustPortDiameter
        {
            get
            {
                // The equivalent diameter is 2ab / (a + b); with a = b = 1.1 it is 2 * 1.21 / 2.2
                // = 1.1, so a square opening gives its side length. Double division gives no
                // exception when a + b is zero.
                return (2 * m_da_SmokeExhaustPortLength * m_db1_SmokeExhaustPortWidth) / (m_da_SmokeExhaustPortLength + m_db1_SmokeExhaustPortWidth);
            }
        }
        /// <summary>
        /// m_dVcrit_NearSmokeEmission
        /// 下部临界风量
        /// </summary>
        public double m_dVcrit_NearSmokeEmission
        {
            get
            {
                // The layer thickness, ambient temperature, temperature rise and equivalent
                // diameter are all passed to Calculation along with the coefficient P.
                return Calculation.NearSmokeEmission(m_dP_DimensionlessCoff, m_ddb_FlueGasUnderSmokeExhaustPortThick, m_dT0_AbsoluteTemperatureEnvironment, m_dTT_SmokeTemperatureDifference, m_dD_SmokeExhaustPortDiameter);
            }
        }
        /// <summary>
        /// 校核结果
        /// 超过临界排烟量 / 未超过临界排烟量
        /// </summary>
        public string m_sProofreadingResults
        {
            get
            {
                // The comparison is strict, so an airflow exactly equal to the critical value
                // counts as not exceeding it.
                if (this.m_dV_SmokeEmission > this.m_dVcrit_NearSmokeEmission)
                    return "超过临界排烟量";
                else
                    return "未超过临界排烟量";
            }
        }
    }

}
