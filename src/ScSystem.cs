/*
 * Names the system kinds of each category: mechanical smoke prevention, mechanical exhaust and
 * natural exhaust.
 */
namespace ScSystem
{
    /// <summary>
    /// 机械防烟系统的种类
    /// </summary>
    public enum MechanicalSmokeGuardAgainstContent
    {
        AnteriorChamber,
        SmokeProofStaircase,
        ElevatorShaft,
        RefugeLayer
    }

    /// <summary>
    /// 机械排烟系统的种类
    /// </summary>
    public enum MechanicalDischargeContent
    {
        UndergroundGarage,
        Atrium,
        ClosedWalkway,
        /// <summary>
        /// The five plume names come here after the three room kinds. AxisymmetricSmoke is
        /// therefore 3 in this enum but 0 in NaturalDischargeContent, and a numeric cast between
        /// the two enums changes the kind.
        /// </summary>
        AxisymmetricSmoke,
        BalconySmoke,
        WindowSmoke,
        WallSmoke,
        CornerSmoke
    }

    /// <summary>
    /// 自然排烟系统的种类（烟缕模型）
    /// </summary>
    public enum NaturalDischargeContent
    {
        AxisymmetricSmoke,
        BalconySmoke,
        WindowSmoke,
        WallSmoke,
        CornerSmoke
    }
}
