/*
 * Computes a boiler's heat load and the heat input, fuel use and gas flow needed to meet it. The
 * constructor stores the Steam, Water, InputData and Combustion objects and calls Run at once, so
 * every output is set when construction returns. Run picks a path by boiler type. Each path reads
 * enthalpies from S and W, grosses the water flow up for blowdown and divides the load by the
 * Combustion efficiencies. The steam path also writes ID.FGR back into the shared InputData
 * object.
 */
using System;

namespace PRINOTRA
{
	/// <summary>
	/// Summary description for HeatLoad.
	/// </summary>
	public class HeatLoad
	{
		public double Hsup;
		public double Hsat;
		public double Hsatwat;
		private Steam S;
		private Water W;
		private InputData ID;
		public Combustion Comb;
		//** Enthalpy Calculations
		public double HSuperStm;
		public double HSatStm;
		public double HSatWater;
		public double HWater,HWaterInlet,HWaterOutlet;
		public double SatTemp;
		//** Heat Load (Kcal/Hr);
		public double totalheatload;
		// output
		public double grossheatinput;
		public double netheatinput;
		public double fuelconsumption;
		public double gasflow;
		public double WaterFlow;
		public double airflow;
		public double SteamFlow;
		public HeatLoad(Steam S,Water W,InputData I,Combustion C)
		{
			this.S=S;
			this.W=W;
			this.ID=I;
			this.Comb=C;
			Run();		
		}
		public void Run()
		{
			Console.WriteLine("PRINOTRA.Output.HeatLoad: Started");
			Console.WriteLine("BoilerType:"+ID.BoilerType);
			// The type is trimmed and upper-cased, so a padded value takes the hot water path, and any
			// type other than HWG or SNOWMELTER takes the steam path.
			if(ID.BoilerType.ToUpper().Trim()==b.f.읧을())
			{
				InitializeHWG();
			}
			else if(ID.BoilerType.ToUpper().Trim()==b.f.읧읡())
			{
				InitializeSnowMelter();
			}
			else
			{
				Initialize();
			}
			Console.WriteLine("Steam Flow in Kg/Hr : "+ID.StmCapacity);
			Console.WriteLine("FuelConsumption : "+FuelConsumption);
			Console.WriteLine("GasFlow : "+GasFlow);
			Console.WriteLine("GrossHeatInput : "+GrossHeatInput);
			Console.WriteLine("NetHeatInput :"+NetHeatInput);
			Console.WriteLine("HSuperStm : "+HSuperStm);
		}
		public void InitializeSnowMelter()
		{
			Console.WriteLine("SnowMelter Heat Load Calculation : ");
			// W.Properties sets W.Enthalpy for the given temperature, so it must be read right
			// after each call; InitializeHWG reads it between its two calls.
			W.Properties(ID.WaterOutletTemp);
			HWaterOutlet=W.Enthalpy;
			// BlowDownLoss is a percentage added to the flow: 1000 with BlowDownLoss 5 gives 1050.
			WaterFlow=ID.WaterFlow*(1+(ID.BlowDownLoss/100));
			// The load is three terms per kilogram of grossed-up water: 0.5 times the rise from
			// the inlet temperature to 0, a flat 80, and the outlet enthalpy. With WaterFlow 1000,
			// inlet -10 and HWaterOutlet 10 this is 5000 + 80000 + 10000 = 95000.
			totalheatload = (WaterFlow*0.5*(0-ID.WaterInletTemp))+(WaterFlow*80)+(WaterFlow*(HWaterOutlet-0)); 
			System.Console.WriteLine(ID.WaterFlow.ToString()+"|"+HWaterOutlet.ToString()+"|"+HWaterInlet.ToString()+"|"+ID.BlowDownLoss.ToString());
			// Efficiencies are percentages, so a load of 1,000,000 at EfficiencyGCV 80 needs
			// 1,250,000 of gross input. Fuel use is that gross input divided by GCV.
			grossheatinput= ( totalheatload/Comb.EfficiencyGCV)*100;
			netheatinput= ( totalheatload/Comb.EfficiencyNCV)*100;
			fuelconsumption= grossheatinput/Comb.GCV;
			System.Console.WriteLine("Efficiency Burnt : "+Comb.EfficiencyBurnt.ToString());
			gasflow=(totalheatload/Comb.EfficiencyBurnt)*100/Comb.GCV*Comb.UnitWetGas;
			System.Console.WriteLine("totalheatload:"+totalheatload.ToString()+"|grossheatinput:"+grossheatinput.ToString()+"|netheatinput:"+netheatinput.ToString()+"|fuelconsumption"+fuelconsumption.ToString());
			S.Properties(ID.StmPressure);
			SatTemp = S.SatTemp;
		}
		public void InitializeHWG()
		{
			W.Properties(ID.WaterInletTemp);
			HWaterInlet=W.Enthalpy;
			W.Properties(ID.WaterOutletTemp);
			HWaterOutlet=W.Enthalpy;
			WaterFlow=ID.WaterFlow*(1+(ID.BlowDownLoss/100));
			totalheatload = WaterFlow*(HWaterOutlet-HWaterInlet);
			System.Console.WriteLine(ID.WaterFlow.ToString()+"|"+HWaterOutlet.ToString()+"|"+HWaterInlet.ToString()+"|"+ID.BlowDownLoss.ToString());
			grossheatinput= ( totalheatload/Comb.EfficiencyGCV)*100;
			netheatinput= ( totalheatload/Comb.EfficiencyNCV)*100;
			fuelconsumption= grossheatinput/Comb.GCV;
			System.Console.WriteLine("Efficiency Burnt : "+Comb.EfficiencyBurnt.ToString());
			gasflow=(totalheatload/Comb.EfficiencyBurnt)*100/Comb.GCV*Comb.UnitWetGas;
			System.Console.WriteLine("totalheatload:"+totalheatload.ToString()+"|grossheatinput:"+grossheatinput.ToString()+"|netheatinput:"+netheatinput.ToString()+"|fuelconsumption"+fuelconsumption.ToString());
			S.Properties(ID.StmPressure);
			SatTemp = S.SatTemp;
		}
		
		public void Initialize()
		{
			// The exact string "Sat." selects saturated steam. Any other text is parsed as a
			// temperature, and double.Parse throws if it is not a number.
			if(ID.StmTemp.Equals("Sat."))
			{
				S.Properties(ID.StmPressure);
			}
			else
			{
				S.Properties(ID.StmPressure,double.Parse(ID.StmTemp));
			}
			HSuperStm=S.SuperEnthalpy;
			HSatStm = S.SatEnthalpy;
			HSatWater = S.SatWaterEnthalpy;
			SatTemp = S.SatTemp;
			W.Properties(ID.WaterInletTemp);
			HWater = W.Enthalpy;
			
			System.Console.WriteLine("HSuperStm:"+HSuperStm.ToString()+"|HSatStm:"+HSatStm.ToString()+"|HSatWater:"+HSatWater.ToString());
			// For Kg/H, the load is the rise from saturated water to outlet steam, plus the rise
			// from feed to saturated water for the blowdown-grossed water. With capacity 1000,
			// enthalpies 660, 180 and 100, and BlowDownLoss 5, this gives 1000 × (480 + 1.05 × 80)
			// = 564,000. Otherwise the load is capacity × 540, and the water flow is derived from
			// it: 540,000 / 564 × 1.05 ≈ 1005.3.
			if(ID.StmCapType.Equals("Kg/H"))
			{
				WaterFlow = ID.StmCapacity*(1+(ID.BlowDownLoss/100));
				totalheatload = ID.StmCapacity*(HSuperStm-HSatWater+((1+(ID.BlowDownLoss/100))*(HSatWater-HWater))) ;
			}
			else
			{
				WaterFlow = ID.StmCapacity*540/(HSuperStm-HSatWater+((1+(ID.BlowDownLoss/100))*(HSatWater-HWater)))*(1+(ID.BlowDownLoss/100)) ;
				totalheatload = ID.StmCapacity*540;
			}
			Console.WriteLine("Total Heat Load");
			System.Console.WriteLine(WaterFlow.ToString()+"|"+ID.StmCapacity.ToString()+"|"+HSuperStm.ToString()+"|"+HSatWater.ToString()+"|"+ID.BlowDownLoss.ToString()+"|"+HSatWater.ToString()+"|"+HWater.ToString()+"|"+ID.BlowDownLoss.ToString());
			SteamFlow = WaterFlow/(1+(ID.BlowDownLoss/100));
			grossheatinput= ( totalheatload/Comb.EfficiencyGCV)*100;
			netheatinput= ( totalheatload/Comb.EfficiencyNCV)*100;
			fuelconsumption= grossheatinput/Comb.GCV;
			// This fuel flow divides by EfficiencyBurnt and by GCV plus the fuel's sensible heat,
			// unlike fuelconsumption above. Multiplying it by UnitWetGas gives the flue gas flow.
			double FuelGrossHeat=TotalHeatLoad/Comb.EfficiencyBurnt*100/(Comb.GCV+ID.FuelSensibleHeat);
			System.Console.WriteLine("totalheatload:"+totalheatload.ToString()+"|StmCapacity:"+ID.StmCapacity.ToString()+"|HSuperStm:"+HSuperStm.ToString()+"|HSatWater:"+HSatWater.ToString()+"|(HSatWater:"+HSatWater.ToString()+"|HWater:"+HWater.ToString());
			System.Console.WriteLine("Steam Flow:"+SteamFlow.ToString()+"|grossheatinput:"+grossheatinput.ToString()+"|netheatinput:"+netheatinput.ToString()+"|EfficiencyGCV:"+Comb.EfficiencyGCV.ToString()+"|EfficiencyNCV:"+Comb.EfficiencyNCV.ToString());
			System.Console.WriteLine("Efficiency Burnt : "+Comb.EfficiencyBurnt.ToString());
			gasflow = FuelGrossHeat*Comb.UnitWetGas;
			System.Console.WriteLine("totalheatload:"+totalheatload.ToString()+"|grossheatinput:"+grossheatinput.ToString()+"|netheatinput:"+netheatinput.ToString()+"|fuelconsumption"+fuelconsumption.ToString());
			ID.FGR = GasFlow*(ID.FGRPercent/100);
			// Air flow is taken from GasFlow before the recirculated gas is added, so it equals
			// FuelGrossHeat × UnitWetActAir. Placed after the next line, it would grow by the FGR
			// share.
			airflow = GasFlow*Comb.UnitWetActAir/Comb.UnitWetGas;
			gasflow = GasFlow + ID.FGR;
			// With FGR 1000, BET 200 and AmbientTemp 30, the recirculation heat is 1000 × 0.25 ×
			// 170 = 42,500, added to both heat inputs. fuelconsumption was set earlier and does
			// not include it.
			double FGRQ = ID.FGR*0.25*(ID.BET - ID.AmbientTemp);
			grossheatinput+= FGRQ;
			netheatinput+= FGRQ;
			System.Console.WriteLine("gasflow:"+gasflow.ToString()+"|ID.FGR"+ID.FGR.ToString()+"|airflow:"+airflow.ToString());			
		}
		/// <summary>
		/// These read-only views return the fields as Run last left them.
		/// </summary>
		public double TotalHeatLoad
		{
			get
			{
				return this.totalheatload;
			}
		}
		public double GrossHeatInput
		{
			get
			{
				return this.grossheatinput;
			}
		}
		public double NetHeatInput
		{
			get
			{
				return this.netheatinput;
			}
		}
		public double FuelConsumption
		{
			get
			{
				return this.fuelconsumption;
			}
		}
		public double GasFlow
		{
			get
			{
				return this.gasflow;
			}
		}
	}
}
