/*
 * Works out a fuel's combustion mass balance, flue gas make-up, heating values and boiler losses,
 * and separately converts a measured waste-gas analysis between weight and volume percent. The
 * constructor picks the path: a nonzero GasFlowValue runs only the waste-gas conversion, otherwise
 * Run chains either ultimate-analysis steps or gas-component steps. Each step writes public fields
 * that later steps read. So ConvertVolToWt must fill the WtFuel fields before CombCalGas, CombCal
 * or CombCalGas must run before GasComposition, and a heating-value step must set GCVFPS and
 * NCVFPS before Efficiency. Intermediate values are echoed to the console as each step runs.
 */
using System;

namespace PRINOTRA
{
  /// <summary>
  /// Methods return nothing, so callers read every result from the public fields once the
  /// constructor has finished.
  /// </summary>
  public class Combustion
  {
    /// <summary>
    /// Analysis and operating conditions read by every step; Efficiency also writes MoistureInFuel
    /// back here when it is null.
    /// </summary>
    private InputData inp;
    /// <summary>
    /// Unit fields are masses per unit mass of fuel, found by dividing percentages by 100; for
    /// example, 80% carbon gives UnitCO2 = 80*44/12/100 = 2.933.
    /// </summary>
    public double UnitCO2;
    public double UnitH2O;
    public double UnitSO2;
    public double UnitActN2;
    public double UnitActO2;
    public double UnitDryGas;
    public double UnitH2OFuel;
    public double UnitH2OProduced;
    public double MoistureInFuelLoss;
    public double MoistureProducedLoss;
    public double UnitN2;
    public double UnitO2;
    public double UnitDryThAir;
    public double UnitDryExcessAir;
    public double UnitDryActAir;
    public double UnitMoistInAir;
    public double UnitWetActAir;
    public double UnitWetGas;
    /// <summary>
    /// Percent by weight of flue gas; SO3, H2 and CO are filled only by the waste-gas conversion,
    /// not by GasComposition.
    /// </summary>
    public double CO2ByWt;
    public double H2OByWt;
    public double SO2ByWt;
    public double N2ByWt;
    public double O2ByWt;
    public double SO3ByWt;
    public double H2ByWt;
    public double COByWt;
    /// <summary>
    /// Percent by volume, which is mole percent for these gases.
    /// </summary>
    public double CO2ByVol;
    public double H2OByVol;
    public double SO2ByVol;
    public double N2ByVol;
    public double O2ByVol;
    public double SO3ByVol;
    public double H2ByVol;
    public double COByVol;
    /// <summary>
    /// Moles per 100 mass units of wet flue gas, used only to turn weight percent into volume
    /// percent.
    /// </summary>
    public double CO2Moles;
    public double H2OMoles;
    public double SO2Moles;
    public double N2Moles;
    public double O2Moles;
    public double TotalMoles;
    /// <summary>
    /// The FPS values are the plain values times 1.8, the factor between kcal/kg and Btu/lb; all
    /// loss formulas use the FPS form.
    /// </summary>
    public double GCVFPS;
    public double NCVFPS;
    public double GCV;
    public double NCV;
    /// <summary>
    /// Each loss is a percentage of the heat input GCVFPS plus FuelSensibleHeatFPS.
    /// </summary>
    public double DryGasLoss;
    public double MoistLoss;
    public double MoistAirLoss;
    public double TotalLoss;
    public double EfficiencyFired;
    public double EfficiencyBurnt;
    public double EfficiencyNCVCal;
    public double EfficiencyNCV;
    public double EfficiencyGCV;
    /// <summary>
    /// Component weight percentages of a gas fuel, later turned into element totals WtFuelC, H, S,
    /// O and H2O; all are set by ConvertVolToWt.
    /// </summary>
    public double WtFuelCH4;
    public double WtFuelC2H4;
    public double WtFuelC2H6;
    public double WtFuelC3H6;
    public double WtFuelC3H8;
    public double WtFuelC4H10;
    public double WtFuelC5H12;
    public double WtFuelC6H6;
    public double WtFuelH2;
    public double WtFuelCO;
    public double WtFuelH2S;
    public double WtFuelH2OGAS;
    public double WtFuelSO2;
    public double WtFuelCO2;
    public double WtFuelN2;
    public double WtFuelO2;
    public double WtFuelTotal;
    public double WtFuelO;
    public double WtFuelH;
    public double WtFuelS;
    public double WtFuelC;
    public double WtFuelH2O;
    /// <summary>
    /// Only CalorificValuesGas sets this, so on the other path it keeps its earlier value, which is
    /// zero on a new object.
    /// </summary>
    public double FuelSensibleHeatFPS;

    /// <summary>
    /// All computation happens here, so a new instance is fully evaluated as soon as it is
    /// constructed.
    /// </summary>
    public Combustion(InputData Input)
    {
      this.inp = Input;
      Console.WriteLine(HeaderStrings.s_1());
      Console.WriteLine(HeaderStrings.s_2() + Input.GasFlow.ToString());
      // A nonzero waste-gas flow selects the analysis conversion alone, and none of the efficiency
      // fields are computed.
      if (Input.GasFlowValue != 0.0)
      {
        this.RunWG();
      }
      else
      {
        this.Run();
      }
    }

    public void RunWG() => this.GetGasComposition();

    public void Run()
    {
      Console.WriteLine(HeaderStrings.s_1());
      // Input whose FuelType differs from the marker is taken as an ultimate analysis in weight
      // percent; matching input is taken as a component analysis that needs converting first.
      if (this.inp.FuelType != HeaderStrings.s_45())
      {
        Console.WriteLine(HeaderStrings.s_3() + this.inp.FuelC.ToString() + HeaderStrings.s_4() + this.inp.FuelC.ToString() + HeaderStrings.s_4() + this.inp.FuelH.ToString() + HeaderStrings.s_4() + this.inp.FuelN.ToString() + HeaderStrings.s_4() + this.inp.FuelO.ToString() + HeaderStrings.s_4() + this.inp.GCV.ToString());
        Console.WriteLine(HeaderStrings.s_5() + this.inp.UnAccounted.ToString() + HeaderStrings.s_4() + this.inp.BET.ToString() + HeaderStrings.s_4() + this.inp.RadiationLoss.ToString() + HeaderStrings.s_4() + this.inp.UnBurnt.ToString() + HeaderStrings.s_4() + this.inp.AmbientTemp.ToString());
        // The order matters: CombCal feeds the Unit masses to GasComposition and Efficiency, and
        // CalorificValues supplies GCVFPS and NCVFPS to Efficiency.
        this.CombCal();
        this.GasComposition();
        this.CalorificValues();
        this.Efficiency();
      }
      else
      {
        // The gas path must first build the element totals that CombCalGas reads in place of
        // inp.FuelC and the other element fields.
        this.ConvertVolToWt();
        this.CombCalGas();
        this.GasComposition();
        this.CalorificValuesGas();
        this.Efficiency();
      }
      // Copies the two results into the fields callers read for the gross- and net-value
      // efficiencies.
      this.EfficiencyGCV = this.EfficiencyFired;
      this.EfficiencyNCV = this.EfficiencyNCVCal;
      Console.WriteLine(HeaderStrings.s_6() + this.EfficiencyGCV.ToString() + HeaderStrings.s_4() + this.EfficiencyNCV.ToString());
    }

    public void ConvertVolToWt()
    {
      // Volume percent times molar mass gives relative mass; for example, 90% CH4 and 10% N2 give
      // 1440 and 280, for a total of 1720.
      this.WtFuelCH4 = this.inp.FuelCH4 * 16.0;
      this.WtFuelC2H4 = this.inp.FuelC2H4 * 28.0;
      this.WtFuelC2H6 = this.inp.FuelC2H6 * 30.0;
      this.WtFuelC3H6 = this.inp.FuelC3H6 * 42.0;
      this.WtFuelC3H8 = this.inp.FuelC3H8 * 44.0;
      this.WtFuelC4H10 = this.inp.FuelC4H10 * 58.0;
      this.WtFuelC5H12 = this.inp.FuelC5H12 * 72.0;
      this.WtFuelC6H6 = this.inp.FuelC6H6 * 78.0;
      this.WtFuelH2 = this.inp.FuelH2 * 2.0;
      this.WtFuelCO = this.inp.FuelCO * 28.0;
      this.WtFuelH2S = this.inp.FuelH2S * 34.0;
      this.WtFuelH2OGAS = this.inp.FuelH2OGAS * 18.0;
      this.WtFuelSO2 = this.inp.FuelSO2 * 64.0;
      this.WtFuelCO2 = this.inp.FuelCO2 * 44.0;
      this.WtFuelN2 = this.inp.FuelN2 * 28.0;
      this.WtFuelO2 = this.inp.FuelO2 * 32.0;
      this.WtFuelTotal = this.WtFuelCH4 + this.WtFuelC2H4 + this.WtFuelC2H6 + this.WtFuelC3H6 + this.WtFuelC3H8 + this.WtFuelC4H10 + this.WtFuelC5H12 + this.WtFuelC6H6 + this.WtFuelH2 + this.WtFuelCO + this.WtFuelH2S + this.WtFuelH2OGAS + this.WtFuelSO2 + this.WtFuelCO2 + this.WtFuelN2 + this.WtFuelO2;
      Console.WriteLine(this.WtFuelCH4.ToString() + HeaderStrings.s_4() + this.WtFuelC2H4.ToString() + HeaderStrings.s_4() + this.WtFuelC2H6.ToString() + HeaderStrings.s_4() + this.WtFuelC3H6.ToString() + HeaderStrings.s_4() + this.WtFuelC3H8.ToString() + HeaderStrings.s_4() + this.WtFuelC4H10.ToString() + HeaderStrings.s_4() + this.WtFuelC5H12.ToString());
      Console.WriteLine(this.WtFuelC6H6.ToString() + HeaderStrings.s_4() + this.WtFuelH2.ToString() + HeaderStrings.s_4() + this.WtFuelCO.ToString() + HeaderStrings.s_4() + this.WtFuelH2S.ToString() + HeaderStrings.s_4() + this.WtFuelH2OGAS.ToString() + HeaderStrings.s_4() + this.WtFuelSO2.ToString() + HeaderStrings.s_4() + this.WtFuelCO2.ToString() + HeaderStrings.s_4() + this.WtFuelN2.ToString() + HeaderStrings.s_4() + this.WtFuelO2.ToString());
      Console.WriteLine(HeaderStrings.s_7() + this.WtFuelTotal.ToString());
      // Rescales to weight percent, so 1440/1720 gives 83.72% CH4 and 280/1720 gives 16.28% N2; an
      // all-zero analysis gives NaN everywhere, because double division by zero does not throw.
      this.WtFuelCH4 = this.WtFuelCH4 / this.WtFuelTotal * 100.0;
      this.WtFuelC2H4 = this.WtFuelC2H4 / this.WtFuelTotal * 100.0;
      this.WtFuelC2H6 = this.WtFuelC2H6 / this.WtFuelTotal * 100.0;
      this.WtFuelC3H6 = this.WtFuelC3H6 / this.WtFuelTotal * 100.0;
      this.WtFuelC3H8 = this.WtFuelC3H8 / this.WtFuelTotal * 100.0;
      this.WtFuelC4H10 = this.WtFuelC4H10 / this.WtFuelTotal * 100.0;
      this.WtFuelC5H12 = this.WtFuelC5H12 / this.WtFuelTotal * 100.0;
      this.WtFuelC6H6 = this.WtFuelC6H6 / this.WtFuelTotal * 100.0;
      this.WtFuelH2 = this.WtFuelH2 / this.WtFuelTotal * 100.0;
      this.WtFuelCO = this.WtFuelCO / this.WtFuelTotal * 100.0;
      this.WtFuelH2S = this.WtFuelH2S / this.WtFuelTotal * 100.0;
      this.WtFuelH2OGAS = this.WtFuelH2OGAS / this.WtFuelTotal * 100.0;
      this.WtFuelSO2 = this.WtFuelSO2 / this.WtFuelTotal * 100.0;
      this.WtFuelCO2 = this.WtFuelCO2 / this.WtFuelTotal * 100.0;
      this.WtFuelN2 = this.WtFuelN2 / this.WtFuelTotal * 100.0;
      this.WtFuelO2 = this.WtFuelO2 / this.WtFuelTotal * 100.0;
      Console.WriteLine(this.WtFuelCH4.ToString() + HeaderStrings.s_4() + this.WtFuelC2H4.ToString() + HeaderStrings.s_4() + this.WtFuelC2H6.ToString() + HeaderStrings.s_4() + this.WtFuelC3H6.ToString() + HeaderStrings.s_4() + this.WtFuelC3H8.ToString() + HeaderStrings.s_4() + this.WtFuelC4H10.ToString() + HeaderStrings.s_4() + this.WtFuelC5H12.ToString());
      Console.WriteLine(this.WtFuelC6H6.ToString() + HeaderStrings.s_4() + this.WtFuelH2.ToString() + HeaderStrings.s_4() + this.WtFuelCO.ToString() + HeaderStrings.s_4() + this.WtFuelH2S.ToString() + HeaderStrings.s_4() + this.WtFuelH2OGAS.ToString() + HeaderStrings.s_4() + this.WtFuelSO2.ToString() + HeaderStrings.s_4() + this.WtFuelCO2.ToString() + HeaderStrings.s_4() + this.WtFuelN2.ToString() + HeaderStrings.s_4() + this.WtFuelO2.ToString());
      // Each component adds its carbon mass share; for example, 83.72% CH4 adds 83.72*12/16 =
      // 62.79 to carbon.
      this.WtFuelC = this.WtFuelCH4 * 12.0 / 16.0 + this.WtFuelC2H4 * 24.0 / 28.0 + this.WtFuelC2H6 * 24.0 / 30.0 + this.WtFuelC3H6 * 36.0 / 42.0 + this.WtFuelC3H8 * 36.0 / 44.0 + this.WtFuelC4H10 * 48.0 / 58.0 + this.WtFuelC5H12 * 60.0 / 72.0 + this.WtFuelC6H6 * 72.0 / 78.0 + this.WtFuelCO * 12.0 / 28.0;
      // Hydrogen comes from each hydrocarbon's hydrogen share, free H2, and the 2/34 share of H2S;
      // the 83.72% CH4 in the example adds 20.93.
      this.WtFuelH = this.WtFuelCH4 * 4.0 / 16.0 + this.WtFuelC2H4 * 4.0 / 28.0 + this.WtFuelC2H6 * 6.0 / 30.0 + this.WtFuelC3H6 * 6.0 / 42.0 + this.WtFuelC3H8 * 8.0 / 44.0 + this.WtFuelC4H10 * 10.0 / 58.0 + this.WtFuelC5H12 * 12.0 / 72.0 + this.WtFuelC6H6 * 6.0 / 78.0 + this.WtFuelH2 + this.WtFuelH2S * 2.0 / 34.0;
      this.WtFuelS = this.WtFuelH2S * 32.0 / 34.0;
      // Only oxygen in CO and free O2 counts; oxygen already in CO2 and water vapour passes
      // through as those gases and does not reduce the air needed.
      this.WtFuelO = this.WtFuelCO * 16.0 / 28.0 + this.WtFuelO2;
      this.WtFuelH2O = this.WtFuelH2OGAS;
      this.WtFuelSO2 = this.WtFuelSO2;
      this.WtFuelCO2 = this.WtFuelCO2;
      this.WtFuelN2 = this.WtFuelN2;
      Console.WriteLine(HeaderStrings.s_8() + this.WtFuelC.ToString() + HeaderStrings.s_4() + this.WtFuelH.ToString() + HeaderStrings.s_4() + this.WtFuelS.ToString() + HeaderStrings.s_4() + this.WtFuelO.ToString());
    }

    public void CombCalGas()
    {
      // Carbon burns to CO2 at 44/12 and is added to the CO2 already in the fuel.
      this.UnitCO2 = (this.WtFuelC * 44.0 / 12.0 + this.WtFuelCO2) / 100.0;
      this.UnitH2O = (this.WtFuelH * 18.0 / 2.0 + this.WtFuelH2O) / 100.0;
      this.UnitH2OProduced = this.WtFuelH * 18.0 / 2.0 / 100.0;
      this.UnitH2OFuel = this.WtFuelH2O / 100.0;
      this.UnitSO2 = (this.WtFuelS * 64.0 / 32.0 + this.WtFuelSO2) / 100.0;
      this.UnitN2 = this.WtFuelN2 / 100.0;
      // Oxygen needed is 32/12 per unit of carbon, 8 per unit of hydrogen and 1 per unit of
      // sulphur, less the oxygen the fuel brings.
      this.UnitO2 = (this.WtFuelC * 32.0 / 12.0 + this.WtFuelH * 16.0 / 2.0 + this.WtFuelS * 32.0 / 32.0 - this.WtFuelO) / 100.0;
      // Dividing by 0.23, the oxygen mass fraction of air, gives theoretical dry air; 2.4633 units
      // of oxygen need 10.71 units of air.
      this.UnitDryThAir = this.UnitO2 / 0.23;
      this.UnitDryExcessAir = this.UnitDryThAir * this.inp.ExcessAir / 100.0;
      this.UnitDryActAir = this.UnitDryThAir + this.UnitDryExcessAir;
      // Air moisture is taken as a fixed 0.0132 per unit of dry air rather than drawn from
      // RelativeHumidity.
      this.UnitMoistInAir = 0.0132 * this.UnitDryActAir;
      this.UnitWetActAir = this.UnitDryActAir + this.UnitMoistInAir;
      // All nitrogen from the air, at 0.77 of its mass, goes into the flue gas along with the
      // fuel's own nitrogen.
      this.UnitActN2 = this.UnitN2 + this.UnitDryActAir * 0.77;
      // Only the excess air's oxygen remains in the flue gas, since the theoretical share is used
      // up in burning.
      this.UnitActO2 = this.UnitDryExcessAir * 0.23;
      // Mass balance: the flue gas is the wet air plus all fuel mass except ash, so 13.02 of air
      // with 10% ash gives 13.92.
      this.UnitWetGas = this.UnitWetActAir + (1.0 - this.inp.FuelAsh / 100.0);
      // Dry gas removes both the air moisture and all water from the fuel, whether formed in
      // burning or carried in the fuel.
      this.UnitDryGas = this.UnitWetGas - (this.UnitMoistInAir + this.UnitH2O);
      Console.WriteLine(HeaderStrings.s_9() + this.UnitWetActAir.ToString() + HeaderStrings.s_10() + this.UnitDryActAir.ToString() + HeaderStrings.s_4() + this.inp.FuelC.ToString());
      Console.WriteLine(HeaderStrings.s_11() + this.UnitWetGas.ToString() + HeaderStrings.s_10() + this.UnitDryGas.ToString());
      Console.WriteLine(HeaderStrings.s_12() + this.UnitCO2.ToString() + HeaderStrings.s_10() + this.UnitH2O.ToString() + HeaderStrings.s_10() + this.UnitSO2.ToString() + HeaderStrings.s_10() + this.UnitO2.ToString() + HeaderStrings.s_10() + this.UnitActN2.ToString() + HeaderStrings.s_10() + this.UnitActO2.ToString());
    }

    public void CalorificValuesGas()
    {
      // A zero input GCV means it is estimated as a weight-percent-weighted sum of per-component
      // values; the result is divided by 1.8 to give the same unit as a supplied GCV.
      if (this.inp.GCV == 0.0)
        this.GCV = (this.WtFuelCH4 * 23861.0 + this.WtFuelC2H4 * 21625.0 + this.WtFuelC2H6 * 22304.0 + this.WtFuelC3H6 * 21032.0 + this.WtFuelC3H8 * 21646.0 + this.WtFuelC4H10 * 21293.0 + this.WtFuelC5H12 * 21072.0 + this.WtFuelC6H6 * 18172.0 + this.WtFuelH2 * 60958.0 + this.WtFuelCO * 4363.0 + this.WtFuelH2S * 7480.0) / 1.8 / 100.0;
      else
        this.GCV = this.inp.GCV;
      this.GCVFPS = this.GCV * 1.8;
      // Subtracts 1030 for each unit of water, where 9 times hydrogen is the water formed (18/2)
      // plus the fuel's own water; 20.93% H with no water removes 1030*188.4/100 = 1940.
      this.NCVFPS = this.GCVFPS - 1030.0 * (9.0 * this.WtFuelH + this.WtFuelH2O) / 100.0;
      this.NCV = this.NCVFPS / 1.8;
      this.FuelSensibleHeatFPS = this.inp.FuelSensibleHeat * 1.8;
      Console.WriteLine(HeaderStrings.s_13() + this.inp.GCV.ToString());
      Console.WriteLine(HeaderStrings.s_14() + this.GCV.ToString() + HeaderStrings.s_4() + this.NCV.ToString());
    }

    public void CombCal()
    {
      // The same balance as CombCalGas, but read straight from the input's element percentages,
      // with no CO2 or SO2 in the fuel.
      this.UnitCO2 = this.inp.FuelC * 44.0 / 12.0 / 100.0;
      this.UnitH2O = (this.inp.FuelH * 18.0 / 2.0 + this.inp.FuelH2O) / 100.0;
      this.UnitH2OProduced = this.inp.FuelH * 18.0 / 2.0 / 100.0;
      this.UnitH2OFuel = this.inp.FuelH2O / 100.0;
      this.UnitSO2 = this.inp.FuelS * 64.0 / 32.0 / 100.0;
      this.UnitN2 = this.inp.FuelN / 100.0;
      // For example, C 80, H 5, S 1 and O 8 give (213.33 + 40 + 1 - 8)/100 = 2.4633 units of
      // oxygen; with 20% ExcessAir the actual dry air is 10.71 + 2.14 = 12.85.
      this.UnitO2 = (this.inp.FuelC * 32.0 / 12.0 + this.inp.FuelH * 16.0 / 2.0 + this.inp.FuelS * 32.0 / 32.0 - this.inp.FuelO) / 100.0;
      this.UnitDryThAir = this.UnitO2 / 0.23;
      this.UnitDryExcessAir = this.UnitDryThAir * this.inp.ExcessAir / 100.0;
      this.UnitDryActAir = this.UnitDryThAir + this.UnitDryExcessAir;
      this.UnitMoistInAir = 0.0132 * this.UnitDryActAir;
      this.UnitWetActAir = this.UnitDryActAir + this.UnitMoistInAir;
      this.UnitActN2 = this.UnitN2 + this.UnitDryActAir * 0.77;
      this.UnitActO2 = this.UnitDryExcessAir * 0.23;
      // Ash is removed from the fuel mass here because it stays behind as residue and does not
      // enter the gas.
      this.UnitWetGas = this.UnitWetActAir + (1.0 - this.inp.FuelAsh / 100.0);
      this.UnitDryGas = this.UnitWetGas - (this.UnitMoistInAir + this.UnitH2O);
      Console.WriteLine(HeaderStrings.s_9() + this.UnitWetActAir.ToString() + HeaderStrings.s_10() + this.UnitDryActAir.ToString() + HeaderStrings.s_4() + this.inp.FuelC.ToString());
      Console.WriteLine(HeaderStrings.s_11() + this.UnitWetGas.ToString() + HeaderStrings.s_10() + this.UnitDryGas.ToString());
      Console.WriteLine(HeaderStrings.s_12() + this.UnitCO2.ToString() + HeaderStrings.s_10() + this.UnitH2O.ToString() + HeaderStrings.s_10() + this.UnitSO2.ToString() + HeaderStrings.s_10() + this.UnitO2.ToString() + HeaderStrings.s_10() + this.UnitActN2.ToString() + HeaderStrings.s_10() + this.UnitActO2.ToString());
    }

    public void GasComposition()
    {
      // Weight percentages of wet flue gas; the H2O share adds air moisture to the fuel water, so
      // the five shares account for all of UnitWetGas only if no other species are present.
      this.CO2ByWt = this.UnitCO2 / this.UnitWetGas * 100.0;
      this.H2OByWt = (this.UnitH2O + this.UnitMoistInAir) / this.UnitWetGas * 100.0;
      this.SO2ByWt = this.UnitSO2 / this.UnitWetGas * 100.0;
      this.N2ByWt = this.UnitActN2 / this.UnitWetGas * 100.0;
      this.O2ByWt = this.UnitActO2 / this.UnitWetGas * 100.0;
      // Dividing by molar mass gives moles; volume percent is then each gas's share of the mole
      // total, so 15% CO2 by weight becomes 0.341 moles.
      this.CO2Moles = this.CO2ByWt / 44.0;
      this.H2OMoles = this.H2OByWt / 18.0;
      this.SO2Moles = this.SO2ByWt / 64.0;
      this.N2Moles = this.N2ByWt / 28.0;
      this.O2Moles = this.O2ByWt / 32.0;
      this.TotalMoles = this.CO2Moles + this.H2OMoles + this.SO2Moles + this.N2Moles + this.O2Moles;
      this.CO2ByVol = this.CO2Moles / this.TotalMoles * 100.0;
      this.H2OByVol = this.H2OMoles / this.TotalMoles * 100.0;
      this.SO2ByVol = this.SO2Moles / this.TotalMoles * 100.0;
      this.N2ByVol = this.N2Moles / this.TotalMoles * 100.0;
      this.O2ByVol = this.O2Moles / this.TotalMoles * 100.0;
      Console.WriteLine(HeaderStrings.s_15() + this.CO2ByWt.ToString());
      Console.WriteLine(HeaderStrings.s_16() + this.CO2Moles.ToString());
      Console.WriteLine(HeaderStrings.s_17() + this.CO2ByVol.ToString() + HeaderStrings.s_4() + this.H2OByVol.ToString() + HeaderStrings.s_4() + this.SO2ByVol.ToString() + HeaderStrings.s_4() + this.N2ByVol.ToString() + HeaderStrings.s_4() + this.O2ByVol.ToString());
    }

    public void Efficiency()
    {
      // Uses 0.24 times the rise from ambient to BET, with both converted from Celsius to
      // Fahrenheit so the +32 cancels; for example, 15 units of dry gas, a 180 °C rise (324 °F)
      // and 10000 heat input give 11.66%.
      this.DryGasLoss = this.UnitDryGas * 0.24 * (this.inp.BET * 1.8 + 32.0 - (this.inp.AmbientTemp * 1.8 + 32.0)) / (this.GCVFPS + this.FuelSensibleHeatFPS) * 100.0;
      Console.WriteLine(HeaderStrings.s_18() + this.FuelSensibleHeatFPS.ToString() + HeaderStrings.s_4() + this.inp.FuelSensibleHeat.ToString());
      Console.WriteLine(HeaderStrings.s_19());
      Console.WriteLine(this.UnitDryGas.ToString() + HeaderStrings.s_4() + this.inp.BET.ToString() + HeaderStrings.s_4() + this.inp.AmbientTemp.ToString() + HeaderStrings.s_4() + this.GCVFPS.ToString() + HeaderStrings.s_4() + this.FuelSensibleHeatFPS.ToString() + HeaderStrings.s_4() + this.DryGasLoss.ToString());
      Console.WriteLine(HeaderStrings.s_20() + this.inp.MoistureInFuel);
      // A null setting is replaced by the marker, so the ToUpper call has a string and fuel
      // moisture loss is counted by default.
      if (this.inp.MoistureInFuel == null)
        this.inp.MoistureInFuel = HeaderStrings.s_46();
      if (this.inp.MoistureInFuel.ToUpper().Trim() == HeaderStrings.s_46().ToUpper())
      {
        // Each unit of water is charged 1089, minus the ambient °F, plus 0.46 per °F of gas exit
        // temperature.
        this.MoistureInFuelLoss = this.UnitH2OFuel * (1089.0 - (this.inp.AmbientTemp * 1.8 + 32.0) + 0.46 * (this.inp.BET * 1.8 + 32.0)) / (this.GCVFPS + this.FuelSensibleHeatFPS) * 100.0;
        this.MoistureProducedLoss = this.UnitH2OProduced * (1089.0 - (this.inp.AmbientTemp * 1.8 + 32.0) + 0.46 * (this.inp.BET * 1.8 + 32.0)) / (this.GCVFPS + this.FuelSensibleHeatFPS) * 100.0;
      }
      else
      {
        // When the setting does not match the marker, the fuel's own water is not charged, but
        // water formed from hydrogen always is.
        this.MoistureInFuelLoss = 0.0;
        this.MoistureProducedLoss = this.UnitH2OProduced * (1089.0 - (this.inp.AmbientTemp * 1.8 + 32.0) + 0.46 * (this.inp.BET * 1.8 + 32.0)) / (this.GCVFPS + this.FuelSensibleHeatFPS) * 100.0;
      }
      this.MoistLoss = this.MoistureInFuelLoss + this.MoistureProducedLoss;
      // Scales the dry actual air by RelativeHumidity and charges 0.46 per °F of temperature rise.
      this.MoistAirLoss = this.inp.RelativeHumidity * this.UnitDryActAir * 0.46 * (this.inp.BET * 1.8 + 32.0 - (this.inp.AmbientTemp * 1.8 + 32.0)) / (this.GCVFPS + this.FuelSensibleHeatFPS) * 100.0;
      // Radiation, unburnt and unaccounted losses are taken directly from the input as percentages
      // and added to the computed losses.
      this.TotalLoss = this.DryGasLoss + this.MoistLoss + this.MoistAirLoss + this.inp.RadiationLoss + this.inp.UnBurnt + this.inp.UnAccounted;
      this.EfficiencyFired = 100.0 - this.TotalLoss;
      // Adds back two thirds of the unaccounted loss to the fired efficiency.
      this.EfficiencyBurnt = this.EfficiencyFired + 2.0 / 3.0 * this.inp.UnAccounted;
      // Rescales to net heating value; for example, 80% with GCVFPS 10000, NCVFPS 9500 and no
      // sensible heat gives 80*10000/9500 = 84.21%.
      this.EfficiencyNCVCal = this.EfficiencyFired * ((this.GCVFPS + this.FuelSensibleHeatFPS) / (this.NCVFPS + this.FuelSensibleHeatFPS));
      Console.WriteLine(HeaderStrings.s_21() + this.inp.UnAccounted.ToString() + HeaderStrings.s_4() + this.EfficiencyNCVCal.ToString() + HeaderStrings.s_4() + this.NCVFPS.ToString());
      Console.WriteLine(HeaderStrings.s_22() + this.GCVFPS.ToString() + HeaderStrings.s_4() + this.DryGasLoss.ToString() + HeaderStrings.s_4() + this.MoistLoss.ToString() + HeaderStrings.s_4() + this.MoistAirLoss.ToString());
      Console.WriteLine(HeaderStrings.s_23() + this.TotalLoss.ToString() + HeaderStrings.s_4() + this.EfficiencyFired.ToString() + HeaderStrings.s_4() + this.EfficiencyBurnt.ToString());
      Console.WriteLine(HeaderStrings.s_24() + this.MoistLoss.ToString() + HeaderStrings.s_4() + this.MoistureInFuelLoss.ToString() + HeaderStrings.s_4() + this.MoistureProducedLoss.ToString());
      Console.WriteLine(HeaderStrings.s_25() + this.UnitH2OFuel.ToString() + HeaderStrings.s_4() + this.UnitH2OProduced.ToString() + HeaderStrings.s_4() + this.UnitH2O.ToString());
    }

    public void CalorificValues()
    {
      // Dulong-style estimate in Btu/lb from weight percentages, where O/8 removes hydrogen
      // already bound to oxygen; dividing by 1.8 matches the unit of a supplied GCV.
      if (this.inp.GCV == 0.0)
        this.GCV = (14600.0 * this.inp.FuelC + 62000.0 * (this.inp.FuelH - this.inp.FuelO / 8.0) + 4050.0 * this.inp.FuelS) / 1.8 / 100.0;
      else
        this.GCV = this.inp.GCV;
      this.GCVFPS = this.GCV * 1.8;
      // The same latent-heat deduction as the gas path, using the input's hydrogen and water
      // percentages.
      this.NCVFPS = this.GCVFPS - 1030.0 * (9.0 * this.inp.FuelH + this.inp.FuelH2O) / 100.0;
      this.NCV = this.NCVFPS / 1.8;
      Console.WriteLine(HeaderStrings.s_13() + this.inp.GCV.ToString());
      Console.WriteLine(HeaderStrings.s_14() + this.GCV.ToString() + HeaderStrings.s_4() + this.NCV.ToString());
    }

    public void GetGasComposition()
    {
      // GasCompositionType must be non-null, because Trim is called on it; only the marker value
      // selects weight-to-volume conversion.
      if (this.inp.GasCompositionType.Trim() != HeaderStrings.s_44())
        this.GasCompositionVolToWt();
      else
        this.GasCompositionWtToVol();
    }

    public void GasCompositionVolToWt()
    {
      this.CO2ByVol = this.inp.WGCO2ByVol;
      this.H2OByVol = this.inp.WGH2OByVol;
      this.SO2ByVol = this.inp.WGSO2ByVol;
      this.N2ByVol = this.inp.WGN2ByVol;
      this.O2ByVol = this.inp.WGO2ByVol;
      this.SO3ByVol = this.inp.WGSO3ByVol;
      this.H2ByVol = this.inp.WGH2ByVol;
      this.COByVol = this.inp.WGCOByVol;
      // Volume percent times molar mass gives relative mass, so 10% CO2 and 90% N2 give 440 and
      // 2520; after rescaling, CO2 is 440/2960 = 14.86% by weight.
      this.CO2ByWt = this.CO2ByVol * 44.0;
      this.H2OByWt = this.H2OByVol * 18.0;
      this.SO2ByWt = this.SO2ByVol * 64.0;
      this.N2ByWt = this.N2ByVol * 28.0;
      this.O2ByWt = this.O2ByVol * 32.0;
      this.SO3ByWt = this.SO3ByVol * 80.0;
      this.H2ByWt = this.H2ByVol * 2.0;
      this.COByWt = this.COByVol * 28.0;
      // An all-zero analysis makes this total zero and every result NaN.
      double num = this.CO2ByWt + this.H2OByWt + this.SO2ByWt + this.N2ByWt + this.O2ByWt + this.SO3ByWt + this.H2ByWt + this.COByWt;
      this.CO2ByWt = this.CO2ByWt / num * 100.0;
      this.H2OByWt = this.H2OByWt / num * 100.0;
      this.SO2ByWt = this.SO2ByWt / num * 100.0;
      this.N2ByWt = this.N2ByWt / num * 100.0;
      this.O2ByWt = this.O2ByWt / num * 100.0;
      this.SO3ByWt = this.SO3ByWt / num * 100.0;
      this.H2ByWt = this.H2ByWt / num * 100.0;
      this.COByWt = this.COByWt / num * 100.0;
      Console.WriteLine(this.CO2ByWt.ToString() + HeaderStrings.s_4() + this.H2OByWt.ToString() + HeaderStrings.s_4() + this.SO2ByWt.ToString() + HeaderStrings.s_4() + this.N2ByWt.ToString() + HeaderStrings.s_4() + this.O2ByWt.ToString() + HeaderStrings.s_4() + this.SO3ByWt.ToString() + HeaderStrings.s_4() + this.H2ByWt.ToString() + HeaderStrings.s_4() + this.COByWt.ToString());
      Console.WriteLine(this.CO2ByVol.ToString() + HeaderStrings.s_4() + this.H2OByVol.ToString() + HeaderStrings.s_4() + this.SO2ByVol.ToString() + HeaderStrings.s_4() + this.N2ByVol.ToString() + HeaderStrings.s_4() + this.O2ByVol.ToString() + HeaderStrings.s_4() + this.SO3ByVol.ToString() + HeaderStrings.s_4() + this.H2ByVol.ToString() + HeaderStrings.s_4() + this.COByVol.ToString());
    }

    public void GasCompositionWtToVol()
    {
      this.CO2ByWt = this.inp.WGCO2ByWt;
      this.H2OByWt = this.inp.WGH2OByWt;
      this.SO2ByWt = this.inp.WGSO2ByWt;
      this.N2ByWt = this.inp.WGN2ByWt;
      this.O2ByWt = this.inp.WGO2ByWt;
      this.SO3ByWt = this.inp.WGSO3ByWt;
      this.H2ByWt = this.inp.WGH2ByWt;
      this.COByWt = this.inp.WGCOByWt;
      // Weight divided by molar mass gives moles, so 44% CO2 and 56% N2 give 1 and 2; after
      // rescaling, CO2 is 33.3% by volume.
      this.CO2ByVol = this.CO2ByWt / 44.0;
      this.H2OByVol = this.H2OByWt / 18.0;
      this.SO2ByVol = this.SO2ByWt / 64.0;
      this.N2ByVol = this.N2ByWt / 28.0;
      this.O2ByVol = this.O2ByWt / 32.0;
      this.SO3ByVol = this.SO3ByWt / 80.0;
      this.H2ByVol = this.H2ByWt / 2.0;
      this.COByVol = this.COByWt / 28.0;
      // Only the eight listed gases are included in the total, so the volume percentages always
      // sum to 100 whatever the weight inputs sum to.
      double num = this.CO2ByVol + this.H2OByVol + this.SO2ByVol + this.N2ByVol + this.O2ByVol + this.SO3ByVol + this.H2ByVol + this.COByVol;
      this.CO2ByVol = this.CO2ByVol / num * 100.0;
      this.H2OByVol = this.H2OByVol / num * 100.0;
      this.SO2ByVol = this.SO2ByVol / num * 100.0;
      this.N2ByVol = this.N2ByVol / num * 100.0;
      this.O2ByVol = this.O2ByVol / num * 100.0;
      this.SO3ByVol = this.SO3ByVol / num * 100.0;
      this.H2ByVol = this.H2ByVol / num * 100.0;
      this.COByVol = this.COByVol / num * 100.0;
      Console.WriteLine(this.CO2ByWt.ToString() + HeaderStrings.s_4() + this.H2OByWt.ToString() + HeaderStrings.s_4() + this.SO2ByWt.ToString() + HeaderStrings.s_4() + this.N2ByWt.ToString() + HeaderStrings.s_4() + this.O2ByWt.ToString() + HeaderStrings.s_4() + this.SO3ByWt.ToString() + HeaderStrings.s_4() + this.H2ByWt.ToString() + HeaderStrings.s_4() + this.COByWt.ToString());
      Console.WriteLine(this.CO2ByVol.ToString() + HeaderStrings.s_4() + this.H2OByVol.ToString() + HeaderStrings.s_4() + this.SO2ByVol.ToString() + HeaderStrings.s_4() + this.N2ByVol.ToString() + HeaderStrings.s_4() + this.O2ByVol.ToString() + HeaderStrings.s_4() + this.SO3ByVol.ToString() + HeaderStrings.s_4() + this.H2ByVol.ToString() + HeaderStrings.s_4() + this.COByVol.ToString());
    }
  }
}
