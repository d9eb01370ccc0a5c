/*
 * Checks each smoke model's computed fields on its constructor defaults, then changes one input at
 * a time to show which outputs follow it. A changed input shows up in the outputs as soon as it is
 * set, with no separate calculate call. Assert.Equal with a precision argument compares values
 * after rounding them to that many decimal places.
 */
using SmokeControl.MechanicalSmokeGuardAgainst;
using Xunit;
using MD = SmokeControl.MechanicalDischarge;
using ND = SmokeControl.NaturalDischarge;

namespace SmokeControl.Tests
{
    /// <summary>
    /// Each kind's model on its defaults; expected values worked out by hand from the report's
    /// formula texts (Q in MW, Qc in kW).
    /// </summary>
    public class ModelTests
    {
        // Qc = 0.7*1.5*1000*0.6 = 630 kW, Z1 = 0.166*630^(2/5) = 2.18698 m.

        [Fact]
        public void LobbyDefaultsSumL1L2L3()
        {
            // The default lobby counts N1 = 29 leaking doors and N2 = 3 open doors, and the
            // expected values below are built on these counts.
            AnteriorChamber ac = new AnteriorChamber("前室1");
            // A = (2*1.6+3*2)*0.003*1; L1 = 0.827*A*25^(1/2)*1.25*29*3600; L2 = 3.2*0.7*3*3600.
            Assert.Equal(0.0276, ac.m_dA_AllVentilationLeakageArea, 6);
            // Worked: 0.827*0.0276 = 0.0228252; multiplying by √25 = 5, then 1.25, 29 and 3600
            // gives 14893.443.
            Assert.Equal(14893.443, ac.m_dL1_WindSupply, 2);
            Assert.Equal(24192, ac.m_dL2_DoorwayWindSpeed, 2);
            Assert.Equal(0, ac.m_dL3_SupplyWindValve, 6);
            // With no valve leakage, the default final result is the plain sum 14893.443 + 24192 +
            // 0.
            Assert.Equal(39085.443, ac.m_dFinalResult, 2);
            Assert.Equal(0.723804, ac.m_dCompressionSupplyDuctArea, 5);
            Assert.Equal(1.28, ac.m_dCompressionSupplyTuyereArea, 5);
        }

        [Fact]
        public void LobbyFormulaOneAndTableValue()
        {
            AnteriorChamber ac = new AnteriorChamber("前室1");
            // Formula 1 uses the doorway-velocity result L2 alone, so L comes out as 24192.
            ac.m_nCalculationFormula = 1;
            Assert.Equal(24192, ac.m_dL_AntertiorChamberSupplyWind, 2);
            // With formula 1 the final result equals the table value of 30000 set here. Returning
            // to formula 0 gives the L1+L2+L3 sum again, even though the table value is still set.
            ac.m_dQueryTableValue = 30000;
            Assert.Equal(30000, ac.m_dFinalResult, 6);
            ac.m_nCalculationFormula = 0;
            Assert.Equal(39085.443, ac.m_dFinalResult, 2);
        }

        [Fact]
        public void OutletTypeMovesN1N2N3()
        {
            AnteriorChamber ac = new AnteriorChamber("前室1");
            ac.m_bTuyereType = false;
            // Switching to the fan outlet drops N1 and N2 to 1 and moves the 29 layers to N3.
            Assert.Equal(new[] { 1, 1, 29 }, new[] { ac.m_nN1_VentilationLeakageDoorNum, ac.m_nN2_OperDoorNumber, ac.m_nN3_VentilationLeakagValveNumber });
            // L3 = 0.083*29*0.7*3600; L1 with N1 = 1; L2 = 3.2*0.7*1*3600.
            Assert.Equal(6065.64, ac.m_dL3_SupplyWindValve, 2);
            // L1 scales from 29 doors to 1, giving 14893.443/29 = 513.567. With L2 = 8064 and L3 =
            // 6065.64, the sum is 14643.207.
            Assert.Equal(14643.207, ac.m_dFinalResult, 2);
            // Under the fan outlet, the layer count feeds only N3, and N1 stays at 1.
            ac.m_nBurdenLayerNumber = 10;
            Assert.Equal(10, ac.m_nN3_VentilationLeakagValveNumber);
            Assert.Equal(1, ac.m_nN1_VentilationLeakageDoorNum);
            // Back on the tuyere outlet, N1 follows the 10 layers, N2 returns to 3 and N3 is zero.
            ac.m_bTuyereType = true;
            Assert.Equal(new[] { 10, 3, 0 }, new[] { ac.m_nN1_VentilationLeakageDoorNum, ac.m_nN2_OperDoorNumber, ac.m_nN3_VentilationLeakagValveNumber });
        }

        [Fact]
        public void SingleLeafDoorLeaksOnFourSides()
        {
            SmokeProofStaircase sps = new SmokeProofStaircase("楼梯间1");
            // Zeroing the first door entry leaves only the second entry's two doors in the leakage
            // area.
            sps.lstDoor[0].m_nNumber = 0;
            sps.lstDoor[1].m_nNumber = 2;
            // (2*2+2*0.8)*0.003*2
            Assert.Equal(0.0336, sps.m_dA_AllVentilationLeakageArea, 6);
        }

        [Fact]
        public void StaircaseDefaults()
        {
            SmokeProofStaircase sps = new SmokeProofStaircase("楼梯间1");
            // L1 = 0.827*0.0276*50^(1/2)*1.25*29*3600, L2 = 24192.
            Assert.Equal(21062.509, sps.m_dL1_WindSupply, 2);
            Assert.Equal(45254.509, sps.m_dFinalResult, 2);
        }

        [Fact]
        public void ElevatorShaftWithAndWithoutLobby()
        {
            ElevatorShaft es = new ElevatorShaft("电梯井1");
            // f = 2*0.9+3*2.1; L = 5.4*(0.0038*0.5*8.1*29+0.0014*0.5*756.9)*3600.
            Assert.Equal(8.1, es.m_df_EachElevatorDoorCreviceLength, 6);
            Assert.Equal(18976.1616, es.m_dElevatorShaftAirSupplyNumber, 3);
            // With a lobby, the formula changes form: the door crevice term drops out and A4 = 10
            // is added to 0.5*756.9.
            es.m_bHaveAC = true;
            es.m_dA4_ElevatorShaftACArea = 10;
            // L = 0.0014*5.4*(0.5*756.9+10)*3600
            Assert.Equal(10572.0552, es.m_dElevatorShaftAirSupplyNumber, 3);
        }

        [Fact]
        public void RefugeLayerDefaults()
        {
            Assert.Equal(4320, new RefugeLayer("避难层1").m_dRefugeLayerAirSupplyNumber, 6);
        }

        [Fact]
        public void GarageAtriumAndCorridorVolumes()
        {
            Assert.Equal(43200, new MD.UndergroundGarage("车库1").m_dV_SmokeEmission, 6);
            Assert.Equal(102000, new MD.Atrium("中庭1").m_dV_SmokeEmission, 6);
            MD.ClosedWalkway cw = new MD.ClosedWalkway("走道1");
            Assert.Equal(14400, cw.m_dV_SmokeEmission, 6);
            cw.m_dS_MaxSmokeControlZoneArea = 600;
            Assert.Equal(60000, cw.m_dV_SmokeEmission, 6);
            // In one-zone mode a small area of 30 gives the 7200 floor, the same floor the page
            // test reaches from 6000.
            cw.m_bSmokeControlZoneNumber = true;
            cw.m_dS_MaxSmokeControlZoneArea = 30;
            Assert.Equal(7200, cw.m_dV_SmokeEmission, 6);
        }

        [Fact]
        public void MechanicalAxisymmetricDefaults()
        {
            MD.AxisymmetricSmoke m = new MD.AxisymmetricSmoke("轴1");
            Assert.Equal(630, m.m_dQc_ConvectivePartOfHeatRelease, 6);
            Assert.Equal(2.186977, m.m_dZ1_FlameLimitHeight, 5);
            Assert.Equal(2.2, m.m_dHq_MinClearHeight, 6);
            // Z > Z1: M = 0.071*630^(1/3)*2.3^(5/3)+0.0018*630
            Assert.Equal(3.573223, m.m_dMP_MassFlowOfTobacco, 5);
            // V is about a sixth of Vcrit here, which is why the result is the not-exceeded text.
            Assert.Equal(17043.70, m.m_dV_SmokeEmission, 1);
            Assert.Equal(103177.91, m.m_dVcrit_NearSmokeEmission, 1);
            Assert.Equal("未超过临界排烟量", m.m_sProofreadingResults);
        }

        [Fact]
        public void MechanicalBalconyDefaultsExceedCriticalRate()
        {
            MD.BalconySmoke m = new MD.BalconySmoke("阳台1");
            // M = 0.41*(900*2.6^2)^(1/3)*(4+0.3*5)*[1+0.063*(4+0.6*5)/2.6]^(2/3)
            Assert.Equal(45.698821, m.m_dMP_MassFlowOfTobacco, 5);
            // V is about five times Vcrit here (143420 against 28851), so the result flips to the
            // exceeding text.
            Assert.Equal(143420.49, m.m_dV_SmokeEmission, 1);
            Assert.Equal(28851.23, m.m_dVcrit_NearSmokeEmission, 1);
            Assert.Equal("超过临界排烟量", m.m_sProofreadingResults);
        }

        [Fact]
        public void MechanicalWindowDefaults()
        {
            MD.WindowSmoke m = new MD.WindowSmoke("窗口1");
            Assert.Equal(0.382137, m.m_daw_WindowSmokeCoff, 5);
            Assert.Equal(6.723957, m.m_dMP_MassFlowOfTobacco, 5);
            Assert.Equal(26495.90, m.m_dV_SmokeEmission, 1);
            Assert.Equal(75214.98, m.m_dVcrit_NearSmokeEmission, 1);
            Assert.Equal("未超过临界排烟量", m.m_sProofreadingResults);
        }

        [Fact]
        public void MechanicalWallAndCornerDefaults()
        {
            MD.WallSmoke w = new MD.WallSmoke("墙1");
            // Z = 2.1 < Z1: M = 0.016*(2*630)^(3/5)*2.1
            Assert.Equal(2.435351, w.m_dMP_MassFlowOfTobacco, 5);
            Assert.Equal(13630.09, w.m_dV_SmokeEmission, 1);
            Assert.Equal(124978.70, w.m_dVcrit_NearSmokeEmission, 1);
            // The corner uses four times Qc with 0.008, half the wall's 0.016 coefficient, so its
            // mass flow at the same Z is below the wall's.
            MD.CornerSmoke c = new MD.CornerSmoke("角1");
            // M = 0.008*(4*630)^(3/5)*2.1
            Assert.Equal(1.845651, c.m_dMP_MassFlowOfTobacco, 5);
            Assert.Equal(11860.98, c.m_dV_SmokeEmission, 1);
            Assert.Equal(143562.83, c.m_dVcrit_NearSmokeEmission, 1);
            Assert.Equal("未超过临界排烟量", c.m_sProofreadingResults);
        }

        [Fact]
        public void PlumeMassFlowBranchesOnZAgainstZ1()
        {
            // Z = 1 lies below Z1 ≈ 2.187, so this exercises the near-field branch, the opposite
            // of the default Z of 2.3.
            MD.AxisymmetricSmoke a = new MD.AxisymmetricSmoke("轴1") { m_dZ_FuelToSomkeHeight = 1 };
            Assert.Equal(1.530222, a.m_dMP_MassFlowOfTobacco, 5);
            MD.WallSmoke w = new MD.WallSmoke("墙1") { m_dZ_FuelToSomkeHeight = 3 };
            // Z > Z1: 0.035*(1260)^(1/3)*3^(5/3)+0.0018*630
            Assert.Equal(0.035 * 10.80060 * 6.240251 + 1.134, w.m_dMP_MassFlowOfTobacco, 3);
            // Writing Z1 back into Z tests the boundary value itself, and both wall and corner
            // must give 22.05 there.
            w.m_dZ_FuelToSomkeHeight = w.m_dZ1_FlameLimitHeight;
            Assert.Equal(22.05, w.m_dMP_MassFlowOfTobacco, 6);
            MD.CornerSmoke c = new MD.CornerSmoke("角1") { m_dZ_FuelToSomkeHeight = 3 };
            // Z > Z1: 0.01775*(2520)^(1/3)*3^(5/3)+0.0018*630
            Assert.Equal(0.01775 * 13.60790 * 6.240251 + 1.134, c.m_dMP_MassFlowOfTobacco, 3);
            c.m_dZ_FuelToSomkeHeight = c.m_dZ1_FlameLimitHeight;
            Assert.Equal(22.05, c.m_dMP_MassFlowOfTobacco, 6);
        }

        [Fact]
        public void WithoutSprinklersQcIsSeventyPercent()
        {
            // Z1 = 0.166*1050^(2/5) = 2.683 m, higher than the 2.187 m with sprinklers because Qc
            // is larger.
            ND.AxisymmetricSmoke n = new ND.AxisymmetricSmoke("轴1") { m_bHaveNozzle = false };
            Assert.Equal(1050, n.m_dQc_ConvectivePartOfHeatRelease, 6);
            Assert.Equal(2.682772, n.m_dZ1_FlameLimitHeight, 5);
            // Without sprinklers the balcony mass flow takes the full Q: Q = 1500 kW.
            MD.BalconySmoke b = new MD.BalconySmoke("阳台1") { m_bHaveNozzle = false };
            // The balcony mass flow goes as the cube root of Q. Moving from 900 kW (1500*0.6) to
            // 1500 kW therefore scales the default 45.698821 by (1500/900)^(1/3).
            Assert.Equal(45.698821 * System.Math.Pow(1500.0 / 900, 1.0 / 3), b.m_dMP_MassFlowOfTobacco, 4);
        }

        [Fact]
        public void NaturalPlumeAreasByTrial()
        {
            // These natural-exhaust models find the exhaust opening area by trial, and on their
            // defaults each settles on a finite area.
            Assert.Equal(1.900025, new ND.AxisymmetricSmoke("轴1").m_dAv_ExhaustPortSectionalArea, 4);
            Assert.Equal(4.104701, new ND.WindowSmoke("窗口1").m_dAv_ExhaustPortSectionalArea, 4);
            Assert.Equal(1.252193, new ND.WallSmoke("墙1").m_dAv_ExhaustPortSectionalArea, 4);
            Assert.Equal(0.948112, new ND.CornerSmoke("角1").m_dAv_ExhaustPortSectionalArea, 4);
            ND.BalconySmoke b = new ND.BalconySmoke("阳台1");
            // With 20 m^2 of inlets the balcony's 45.7 kg/s has no finite opening: the trial runs off.
            Assert.True(double.IsPositiveInfinity(b.m_dAv_ExhaustPortSectionalArea));
            // Raising the total inlet area to 100 m² lets the trial settle on a finite opening of
            // about 68.68 m².
            b.m_dAo_AllAirIntakeArea = 100;
            Assert.Equal(68.677167, b.m_dAv_ExhaustPortSectionalArea, 4);
        }
    }
}
