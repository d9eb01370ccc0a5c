/*
 * Computes the mechanical pressurization air supply for a smoke-proof staircase from inputs and
 * defaults. The constructor sets the defaults and a two-entry door list. The layer-number and
 * tuyere-type setters keep the three door and valve counts N1, N2 and N3 consistent. Derived
 * properties turn lstDoor into a leakage area and an opening area, feed them with the counts into
 * Calculation for L1, L2 and L3, and combine those by m_nCalculationFormula into the total that
 * sizes the duct and the outlet. Every property read recomputes from the current fields.
 */
using System;
using System.Collections.Generic;


namespace SmokeControl.MechanicalSmokeGuardAgainst
{
    /// <summary>
    ///六层以下含首层的防烟楼梯间及其前室、六层及以上的防烟楼梯间的前室，机械防烟系统的送风量
    /// </summary>
    [Serializable]
    public class SmokeProofStaircase : Host
    {
         
        /// <summary>
        /// Backing field; assign it through m_nBurdenLayerNumber so that the matching count is
        /// updated.
        /// </summary>
        private int m_nburdenLayerNumber;
        /// <summary>
        /// 前室的负担层数,需要通过计算获取
        /// </summary>
        public int m_nBurdenLayerNumber
        {
            get { return m_nburdenLayerNumber; }
            set
            {
                m_nburdenLayerNumber = value;
                // Only one count follows the layer number, chosen by the type flag as it stands
                // now. The other count keeps its old value until m_bTuyereType is written again.
                if (m_btuyereType)
                {
                    m_nN1_VentilationLeakageDoorNum = value;//总的有漏风量的门/总数
                }
                else
                {
                    m_nN3_VentilationLeakagValveNumber = value;//有漏风量的送风阀/总数
                }
            }
        }

        /// <summary>
        /// Backing field; it holds false until the constructor sets the property.
        /// </summary>
        private bool m_btuyereType;
        /// <summary>
        /// 送风机/送风口风机类型 ,true代表送风口风机类型,默认true
        /// </summary>
        public bool m_bTuyereType
        {
            get { return m_btuyereType; }
            set
            {
                m_btuyereType = value;
                // Overwrites N1, N2 and N3 at once, discarding any direct edits to those fields.
                // With 29 layers, true yields 29 / 3 / 0 and false yields 1 / 1 / 29.
                if (m_btuyereType)
                {
                    m_nN1_VentilationLeakageDoorNum = m_nBurdenLayerNumber;// 总的有漏风量的门/总数 等于负担层数
                    m_nN2_OperDoorNumber = 3;//开启门的总数 =应急疏散门1 + 常开双扇 2
                    m_nN3_VentilationLeakagValveNumber = 0;// 默认值就是0
                }
                else
                {
                    m_nN1_VentilationLeakageDoorNum = 1;// 总的有漏风量的门/总数 默认值为1
                    m_nN2_OperDoorNumber = 1;//开启门的总数 默认值为1
                    m_nN3_VentilationLeakagValveNumber = m_nBurdenLayerNumber;// 有漏风量的送风阀/总数 为负担层数
                }
            }
        }
  
        /// <summary>
        /// 疏散走道的门，具体数字可以查《规范》
        /// </summary>
        public List<Door>lstDoor;

        /// <summary>
        /// 前室和走道之间的压差,当前室采用机械加压送风方式时，应为40~50Pa。
        /// 当与楼梯间采用相同系统时，应为25Pa。不应小于《建规》表6.4.4的最低限值。
        /// </summary>
        public double m_dPressureDifference;

        /// <summary>
        /// 指数： 疏散门 疏散门的 1.5 防烟楼梯间的门 2 电梯门 3
        /// </summary>
        public double m_dn_Index;

        /// <summary>
        /// 总的有漏风量的门/总数,即:前室的负担层数,需要通过计算获取,同m_nBurdenLayerNumber
        /// </summary>
        public int m_nN1_VentilationLeakageDoorNum;

        /// <summary>
        /// 门的漏风总面积：各层加压送风的门漏风总面积之和，经计算并查表D.0.3后获得
        /// </summary>
        public double m_dA_AllVentilationLeakageArea
        {
            get
            {
                double dRet = 0;
                // A null lstDoor throws here, and an empty list gives 0. Each door's leakage-area
                // value is summed unchanged.
                foreach (Door door in lstDoor)
                {
                    dRet += door.m_dVentilationLeakageArea;
                }
                return dRet;
            }
        }
 
        /// <summary>
        /// 门洞的平均风速,m/s;通常采用0.7~1m/s，详见规范
        /// </summary>
        public double m_dV_DoorwayAvgWindSpeed;

        /// <summary>
        /// 开启门的总数 对机械送风口：一般为应急疏散门1扇和常开双扇疏散门1个两个，
        /// 共3扇 ；对机械送风机：一般为应急疏散门1扇。
        /// m_bTuyereType对应的即 送风机/送风口风机类型 ,true代表送风口风机类型
        /// </summary>
        public int m_nN2_OperDoorNumber;

        /// <summary>
        /// 每层开启门的总数 该参数表达的是每层的门的面积,这里需要循环输入该层所开的门,然后出该参数
        /// </summary>
        public double m_dF_EachLayerAllDoorArea
        {
            get
            {
                double dRet = 0;
                foreach (Door door in lstDoor)
                {
                    // A door with m_nNumber 0 adds nothing. The default list gives 2 × 1.6 × 1 =
                    // 3.2 m2.
                    dRet += door.m_dDoorHeight * door.m_dDoorWidth*door.m_nNumber ;
                }
                return dRet;
            }
        }


        /// <summary>
        /// 每层送风阀的面积,m2
        /// </summary>
        public double m_dAF_EachLayerWindSupplyValve;

        /// <summary>
        /// 有漏风量的送风阀数量/总数：当前室采用机械送风机送风方式和送风口风机送风方式时，
        /// 无送风阀，本参数按0计算；当前室采用全空气风道与排风系统风道共用时，无送风阀，本参数按0计算；
        /// m_bTuyereType对应的即 送风机/送风口风机类型 ,false代表送风机风机类型
        /// </summary>
        public int m_nN3_VentilationLeakagValveNumber;

        /// <summary>
        /// 压缩送风管道内平均风速，m/s；取值范围12～15
        /// </summary>
        public double m_dCompressionSupplyDuctWindSpeed;

        /// <summary>
        /// 压缩送风口风速，m/s 取值范围：7～10
        /// </summary>
        public double m_dCompressionSupplyTuyereWindSpeed;

        /// <summary>
        /// 压缩送风口流量系数，一般取0.6～0.8。阀式取0.65；百叶取0.75；
        /// </summary>
        public double m_dCompressionSupplyTuyereCoefficient;

        /// <summary>
        /// L的计算公式
        /// </summary>
        public int m_nCalculationFormula;


        /// <summary>
        /// L1维持前室正压, m3/h
        /// </summary>
        public double m_dL1_WindSupply
        {
            get {
                // L1 reflects the current leakage area, pressure difference, index and N1 on each
                // read.
                return Calculation.L1MaintainPressureWindSupply(m_dA_AllVentilationLeakageArea, m_dPressureDifference, m_dn_Index, m_nN1_VentilationLeakageDoorNum); 
            }
        }

        /// <summary>
        /// L2门洞风速, m3/h;经过计算可查表D.0.4
        /// </summary>
        public double m_dL2_DoorwayWindSpeed
        {
            get 
            { 
                // N2 is 3 or 1 depending on the type flag.
                return Calculation.L2DoorwayWindSpeed(m_dF_EachLayerAllDoorArea, m_dV_DoorwayAvgWindSpeed, m_nN2_OperDoorNumber); 
            }
        }

        /// <summary>
        /// L3有背压的风阀送风量，
        /// </summary>
        public double m_dL3_SupplyWindValve
        {
            get
            {
                // N3 is 0 for the air-outlet type and equals the layer number for the fan type.
                return Calculation.L3SupplyWindValve(m_nN3_VentilationLeakagValveNumber, m_dAF_EachLayerWindSupplyValve); 
            }
        }

        /// <summary>
        /// 所以前室总的外送风量 的计算
        /// </summary>
        public double m_dL_AntertiorChamberSupplyWind
        {
            get 
            {
                double dRet = 0;
                // Formula 0 sums L1, L2 and L3; formula 1 takes the larger of L1 and L2 plus L3;
                // any other value gives 0.
                if (m_nCalculationFormula == 0)
                {
                    dRet = m_dL1_WindSupply + m_dL2_DoorwayWindSpeed + m_dL3_SupplyWindValve;
                }
                else if(m_nCalculationFormula == 1)
                {
                    // When L1 equals L2 the else branch runs, with the same result.
                    if (m_dL1_WindSupply > m_dL2_DoorwayWindSpeed)
                    {
                        dRet = m_dL1_WindSupply  + m_dL3_SupplyWindValve;
                    }
                    else
                    {
                        dRet = m_dL2_DoorwayWindSpeed + m_dL3_SupplyWindValve;
                    }
                }
                return dRet;
            }
        }

        /// <summary>
        /// 前室的 压缩送风管道面积 m2
        /// </summary>
        public double m_dCompressionSupplyDuctArea
        {
            // Depends on the combined total, so changing the formula changes the duct area.
            get { return Calculation.CompressionSupplyDuctArea(m_dL_AntertiorChamberSupplyWind, m_dCompressionSupplyDuctWindSpeed); }
        }

        /// <summary>
        /// 用 压缩送风口快速排风系统-排风口面积 的计算公式表达不出来 这里单独计算
        /// </summary>
        public double m_dCompressionSupplyTuyereArea
        {
            // Based on L2 only, not on the combined total.
            get { return Calculation.CompressionSupplyTuyereArea( m_dL2_DoorwayWindSpeed , m_dCompressionSupplyTuyereWindSpeed , m_dCompressionSupplyTuyereCoefficient); }
        }

        /// <summary>
        /// 前室风量的最终结果
        /// </summary>
        public double m_dFinalResult
        {
            get {
                // The table value acts as a floor. With its default of 0, any positive computed
                // total is returned.
                if (m_dL_AntertiorChamberSupplyWind > m_dQueryTableValue)
                {
                    return m_dL_AntertiorChamberSupplyWind;
                }
                else
                {
                    return m_dQueryTableValue;
                }
            }
        }

        /// <summary>
        /// Defaults to 0, which leaves m_dFinalResult equal to the computed total whenever that
        /// total is positive.
        /// </summary>
        public double m_dQueryTableValue;//是从图集中查询的数值

        /// <summary>
        /// 构造函数 默认是送风口风机类型的默认值 手动输入除外
        /// </summary>
        /// <param name="sSysName">好像是入参是 楼梯间机械防烟前室送风量-室内前室外送风量</param>
        public SmokeProofStaircase(string sSysName)
        {
            m_sSysName = sSysName;// 楼梯间机械防烟前室送风量-室内前室外送风量
            // The type flag is still false at this point, so 29 lands in N3 first. The next line
            // then sets N1 to 29, N2 to 3 and N3 to 0.
            this.m_nBurdenLayerNumber = 29;//29
            this.m_bTuyereType = true;//送风机/送风口风机类型 ,true代表送风口风机类型
            lstDoor = new List<Door>();
            // Only the double evacuation door counts toward the opening area; the single door has
            // a count of 0.
            lstDoor.Add(new Door() { m_sDoorType = "疏散门", m_sOpenDoorMode = "双开", m_dDoorHeight = 2, m_dDoorWidth = 1.6, m_dDoorSeamWidth = 0.003, m_nNumber = 1 });
            lstDoor.Add(new Door() { m_sDoorType = "疏散门", m_sOpenDoorMode = "单开", m_dDoorHeight = 2, m_dDoorWidth = 0.8, m_dDoorSeamWidth = 0.003, m_nNumber = 0 });
            // Set to 50 Pa, the upper end of the 40–50 Pa range in the field comment.
            this.m_dPressureDifference = 50;
            this.m_dn_Index = 2;
            this.m_dV_DoorwayAvgWindSpeed = 0.7;
            this.m_dAF_EachLayerWindSupplyValve = 0.7;
            this.m_dCompressionSupplyDuctWindSpeed = 15;
            this.m_dCompressionSupplyTuyereCoefficient = 0.75;
            this.m_dCompressionSupplyTuyereWindSpeed = 7;
            // Formula 0 selects the plain sum L1 + L2 + L3.
            this.m_nCalculationFormula = 0;
            this.m_dQueryTableValue = 0;//是从图集中查询的数值
        }
    }
}
