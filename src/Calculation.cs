using System;

namespace SmokeControl
{
    /// <summary>
    /// 防排烟计算公式（与计算书中打印的公式一致）
    /// </summary>
    public static class Calculation
    {
        #region 机械防烟 送风量
        /// <summary>
        /// 门的有效漏风面积 A = 缝隙长度*门缝宽度*数量；
        /// 双开门缝隙长度 = 2*W+3*H，单开门缝隙长度 = 2*W+2*H
        /// </summary>
        public static double VentilationLeakageArea(string sOpenDoorMode, double dDoorHeight, double dDoorWidth, double dDoorSeamWidth, int nNumber)
        {
            double dCreviceLength = (dDoorHeight + dDoorWidth) * 2;
            if (sOpenDoorMode == "双开")
            {
                dCreviceLength += dDoorHeight;
            }
            return dCreviceLength * dDoorSeamWidth * nNumber;
        }

        /// <summary>
        /// 保持固定加压值所需的送风量 L1 = 0.827*A*ΔP^(1/n) *1.25*N1*3600，m^3/h
        /// </summary>
        public static double L1MaintainPressureWindSupply(double dA, double dPressureDifference, double dn, int nN1)
        {
            return 0.827 * dA * Math.Pow(dPressureDifference, 1 / dn) * 1.25 * nN1 * 3600;
        }

        /// <summary>
        /// 保持门洞处风速所需风量 L2 = F*V*N2*3600，m^3/h
        /// </summary>
        public static double L2DoorwayWindSpeed(double dF, double dV, int nN2)
        {
            return dF * dV * nN2 * 3600;
        }

        /// <summary>
        /// 送风阀门总漏风风量 L3 = 0.083*N3*AF*3600，m^3/h
        /// </summary>
        public static double L3SupplyWindValve(int nN3, double dAF)
        {
            return 0.083 * nN3 * dAF * 3600;
        }

        /// <summary>
        /// 加压送风管截面积 FGMJ = L/FGFS/3600，m^2
        /// </summary>
        public static double CompressionSupplyDuctArea(double dL, double dDuctWindSpeed)
        {
            return dL / dDuctWindSpeed / 3600;
        }

        /// <summary>
        /// 加压送风口面积 FKMJ = L2/FKFS/FKXS/3600，m^2
        /// </summary>
        public static double CompressionSupplyTuyereArea(double dL2, double dTuyereWindSpeed, double dTuyereCoefficient)
        {
            return dL2 / dTuyereWindSpeed / dTuyereCoefficient / 3600;
        }

        /// <summary>
        /// 电梯井总送风量(有前室) L = 0.0014*F4*(C2*a4 + A4)*3600，m^3/h
        /// </summary>
        public static double ElevatorShaftAirSupplyNumber(double dF4, double dC2, double da4, double dA4)
        {
            return 0.0014 * dF4 * (dC2 * da4 + dA4) * 3600;
        }

        /// <summary>
        /// 电梯井总送风量(无前室) L = F4*(0.0038*C1*f*d4＋0.0014*C2*a4)*3600，m^3/h
        /// </summary>
        public static double ElevatorShaftAirSupplyNumber(double dF4, double dC1, double df, double dd4, double dC2, double da4)
        {
            return dF4 * (0.0038 * dC1 * df * dd4 + 0.0014 * dC2 * da4) * 3600;
        }
        #endregion

        #region 排烟 烟缕
        /// <summary>
        /// 火灾热释放量的对流部分 Qc = 0.7*Q（无喷头），Qc = 0.7*Q*0.6（有喷头）；Q 为 MW，Qc 为 kW
        /// </summary>
        public static double QcConvectivePartOfHeatRelease(bool bHaveNozzle, double dQ)
        {
            double dQc = 0.7 * dQ * 1000;
            if (bHaveNozzle)
            {
                dQc = dQc * 0.6;
            }
            return dQc;
        }

        /// <summary>
        /// 火焰的极限高度 Z1 = 0.166*Qc^(2/5)，m
        /// </summary>
        public static double Z1FlameLimitHeight(double dQc)
        {
            return 0.166 * Math.Pow(dQc, 2.0 / 5);
        }

        /// <summary>
        /// 最小清晰高度 Hq = H*0.1+1.6，m
        /// </summary>
        public static double HqMinClearHeight(double dBuildingHeight)
        {
            return dBuildingHeight * 0.1 + 1.6;
        }

        /// <summary>
        /// 烟气层平均温度与环境温度的差 ΔT = Qc / (Mρ*Cp)，K
        /// </summary>
        public static double SmokeTemperatureDifference(double dQc, double dMP, double dCp)
        {
            return dQc / (dMP * dCp);
        }

        /// <summary>
        /// 轴对称型烟缕的质量流量，kg/s：
        /// Z＞Z1 时 Mρ = 0.071*Qc^(1/3)*Z^(5/3)+0.0018*Qc；Z≤Z1 时 Mρ = 0.032*Qc^(3/5)*Z
        /// </summary>
        public static double AxisymmetricSmokeMPMassFlowOfTobacco(double dZ, double dZ1, double dQc)
        {
            if (dZ > dZ1)
            {
                return 0.071 * Math.Pow(dQc, 1.0 / 3) * Math.Pow(dZ, 5.0 / 3) + 0.0018 * dQc;
            }
            return 0.032 * Math.Pow(dQc, 3.0 / 5) * dZ;
        }

        /// <summary>
        /// 阳台型烟缕的质量流量 Mρ = 0.41*(Q*W^2)^(1/3)*(Zb+0.3*H1)*[1+0.063*(Zb+0.6*H1)/W]^(2/3)，kg/s；
        /// Q 为 kW（调用方已按喷头折算），W 已含开口至阳台边沿的距离 b
        /// </summary>
        public static double BalconySmokeMPMassFlowOfTobacco(double dQ, double dH1, double dZb, double dW, double db)
        {
            return 0.41 * Math.Pow(dQ * dW * dW, 1.0 / 3) * (dZb + 0.3 * dH1) * Math.Pow(1 + 0.063 * (dZb + 0.6 * dH1) / dW, 2.0 / 3);
        }

        /// <summary>
        /// 窗口烟缕型修正系数 αw = 2.4*Aw^(2/5)*Hw^(1/5)-2.1*Hw
        /// </summary>
        public static double awWindowSmokeCoff(double dAw, double dHw)
        {
            return 2.4 * Math.Pow(dAw, 2.0 / 5) * Math.Pow(dHw, 1.0 / 5) - 2.1 * dHw;
        }

        /// <summary>
        /// 窗口型烟缕的质量流量 Mρ = 0.68*[Aw*Hw^(1/2)]^(1/3)*(Zw+αw)^(5/3)+1.59*Aw*Hw^(1/2)，kg/s
        /// </summary>
        public static double WindowSmokeMPMassFlowOfTobacco(double dAw, double dHw, double dZw, double daw)
        {
            double dAwHw = dAw * Math.Sqrt(dHw);
            return 0.68 * Math.Pow(dAwHw, 1.0 / 3) * Math.Pow(dZw + daw, 5.0 / 3) + 1.59 * dAwHw;
        }

        /// <summary>
        /// 墙型烟缕的质量流量，kg/s：Z＞Z1 时 Mρ = 0.035*(2*Qc)^(1/3)*Z^(5/3)+0.0018*Qc；
        /// Z＜Z1 时 Mρ = 0.016*(2*Qc)^(3/5)*Z；Z=Z1 时 Mρ = 0.035*Qc
        /// </summary>
        public static double MWallSmokeMPMassFlowOfTobacco(double dQc, double dZ, double dZ1)
        {
            if (dZ > dZ1)
            {
                return 0.035 * Math.Pow(2 * dQc, 1.0 / 3) * Math.Pow(dZ, 5.0 / 3) + 0.0018 * dQc;
            }
            else if (dZ < dZ1)
            {
                return 0.016 * Math.Pow(2 * dQc, 3.0 / 5) * dZ;
            }
            return 0.035 * dQc;
        }

        /// <summary>
        /// 角型烟缕的质量流量，kg/s：Z＞Z1 时 Mρ = 0.01775*(4*Qc)^(1/3)*Z^(5/3)+0.0018*Qc；
        /// Z＜Z1 时 Mρ = 0.008*(4*Qc)^(3/5)*Z；Z=Z1 时 Mρ = 0.035*Qc
        /// </summary>
        public static double CornerSmokeMPMassFlowOfTobacco(double dQc, double dZ, double dZ1)
        {
            if (dZ > dZ1)
            {
                return 0.01775 * Math.Pow(4 * dQc, 1.0 / 3) * Math.Pow(dZ, 5.0 / 3) + 0.0018 * dQc;
            }
            else if (dZ < dZ1)
            {
                return 0.008 * Math.Pow(4 * dQc, 3.0 / 5) * dZ;
            }
            return 0.035 * dQc;
        }

        /// <summary>
        /// 临界排烟量 Vcrit = 0.00887*β*(db^(5/2))*(ΔT*T0)^(1/2)*3600，m^3/h；
        /// 计算书的公式中不含排烟口当量直径 D
        /// </summary>
        public static double NearSmokeEmission(double dP, double ddb, double dT0, double dTT, double dD)
        {
            return 0.00887 * dP * Math.Pow(ddb, 5.0 / 2) * Math.Sqrt(dTT * dT0) * 3600;
        }

        /// <summary>
        /// 自然排烟口的截面积，m^2：Av = {Mρ/ρ0*[(T^2 + [Av*Cv/(Ao*Co)]^2*T*T0)/(2*g*db*ΔT*T0)]^(1/2)}/Cv，
        /// Av 在等式两边，从 0 起试算1000次
        /// </summary>
        public static double AvExhaustPortSectionalArea(double dCv, double dMP, double dP0, double dT, double dAo, double dCo, double dT0, double dg, double ddb, double dTT)
        {
            double dAv = 0;
            for (int i = 0; i < 1000; i++)
            {
                double dRatio = dAv * dCv / (dAo * dCo);
                dAv = dMP / dP0 * Math.Sqrt((dT * dT + dRatio * dRatio * dT * dT0) / (2 * dg * ddb * dTT * dT0)) / dCv;
            }
            return dAv;
        }
        #endregion
    }
}
