/*
 * Sizes a bank of flue-gas tubes, then finds the gas temperature leaving them by repeated
 * substitution. The constructor runs Initialize to pick tube diameter, wall, fouling and a tube
 * count from the gas flow at a target velocity, then Run cycles GasProperties, HTC and OutletTemp.
 * Each cycle evaluates the shared gas object at the mean of furnace exit and assumed outlet
 * temperature. It takes the overall coefficient and pressure drop from the shared heat transfer
 * object and computes a new outlet temperature by an exponential approach to the water-side
 * temperature. The result is also written back into the input data.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;    
namespace PRINOTRA
{
	public class SecondPass
	{
		/// <summary>
		/// Shared calculator; HTC fills its Uo, which OutletTemp reads afterwards.
		/// </summary>
		private HeatTransfer HT;
		/// <summary>
		/// Shared mutable gas model: each Properties call overwrites its property values for that
		/// temperature, so every read depends on the last call.
		/// </summary>
		private Gas gas;
		private Furnace furn;
		private HeatLoad HL;

		private InputData Input;

		public int nooftubes;
		public double ExitGasTemp;
		/// <summary>
		/// Starting guess from Initialize, replaced by the computed outlet each time Run repeats.
		/// </summary>
		public double AssumedExitGasTemp;
		public double AvgGasTemp;
        public double TubeConductivity;
		public double GasMassVelocity;
		/// <summary>
		/// Set only as a side effect of reading Area, so Area must be read before HTC uses it for
		/// the Reynolds number.
		/// </summary>
		public double TubeID;
		public double TubeCSArea;
		public double InsideFouling;
		public double OutsideFouling;
		public double GasNormalFlow;
		private double tubeOD;
		private double tubelength;
		private double tubethk;

		public double PressureDrop;
		public double SpHeat;

		/// <summary>
		/// Initialize must precede Run, because Run uses the tube count, wall and length it sets;
		/// the furnace and heat load objects must already hold exit temperature and gas flow.
		/// </summary>
		public SecondPass(Gas gas, HeatTransfer HT,Furnace Furn, HeatLoad HL, InputData Input)
		{
			this.gas = gas;
			this.HT = HT;
			this.furn = Furn;
			this.HL  = HL;
			this.Input = Input;
			
			Initialize();
			Run();

		}

		/// <summary>
		/// Recurses instead of looping: when guess and result differ by more than 50 degrees, the
		/// result becomes the new guess. Example: guess 450, computed 330 differ by 120, so it
		/// reruns with 330; a rerun giving 360 differs by 30 and stops.
		/// </summary>
		public void Run()
		{			
			Console.WriteLine("2nd Pass");
			// Reading Area also sets TubeID, so this must stay ahead of HTC.
			Console.WriteLine("Area - " + Area.ToString());
			Console.WriteLine("Furnace - " + furn.Diameter.ToString() + " " + furn.Length.ToString());
			GasProperties();
			HTC();
			OutletTemp();
			Console.WriteLine("Gas Temperature - " + AssumedExitGasTemp.ToString() + " " + ExitGasTemp.ToString());
			Console.WriteLine("Gas Diff - " + Math.Abs(AssumedExitGasTemp - ExitGasTemp).ToString());
			if (Math.Abs(AssumedExitGasTemp - ExitGasTemp) > 50)
			{
				AssumedExitGasTemp = ExitGasTemp;
				Run();
			}
		}

		public void Initialize()
		{
			// Assuming TubeOD
            double GasVel;

            // For any type other than W, tube size steps up with net heat input; W takes the
            // steam-based branch. Example: type F with 1,500,000 gives 63.5 mm OD and 3.25 mm
            // wall.
            if (Input.BoilerType.ToUpper().Trim() != b.f.윊() && HL.NetHeatInput < 1200000)
            {
                tubeOD = 50.8; // 2"
                tubethk = 3.25; // SWG 10
                AssumedExitGasTemp = 450;
                GasVel = 10;
            }
            else if (Input.BoilerType.ToUpper().Trim() != b.f.윊() && HL.NetHeatInput < 2000000)
            {
                tubeOD = 63.5;
                tubethk = 3.25; // SWG 10
                AssumedExitGasTemp = 450;
                GasVel = 10;
            }
            else if (Input.BoilerType.ToUpper().Trim() != b.f.윊() && HL.NetHeatInput >= 2000000)
            {
                tubeOD = 76.2;
                tubethk = 3.25; // SWG 10
                AssumedExitGasTemp = 450;
                GasVel = 10;
            }
            else
            {
                // Diameter follows steam capacity and wall thickness steps up with steam pressure;
                // the outlet guess here is 380 instead of 450.
                if (Input.StmCapacity < 4000)
                {
                    tubeOD = 50.8;
                }
                else
                {
                    tubeOD = 63.5;
                }
                if (Input.StmPressure < 18)
                {
                    tubethk = 3.66;
                }
                else if (Input.StmPressure < 25)
                {
                    tubethk = 4;
                }
                else if (Input.StmPressure < 40)
                {
                    tubethk = 4.5;
                }
                else
                {
                    tubethk = 5;
                }
                AssumedExitGasTemp = 380;
                GasVel = 10;
            }
			this.TubeConductivity = 38;

			// Fuel names are compared exactly after trimming, so case matters; any other fuel gets
			// the highest fouling pair.
			if ( Input.FuelType.Trim().Equals(b.f.웽()) )
			{
				InsideFouling = 0.001;
				OutsideFouling = 0.0002;
			}
			else if (Input.FuelType.Trim().Equals(b.f.윝()))
			{
				InsideFouling = 0.0002;
				OutsideFouling = 0.0002;
			}
			else
			{
				InsideFouling = 0.002;
				OutsideFouling = 0.0003;
			}

            // Bore area in m² from mm dimensions. Example: 63.5 OD and 3.25 wall give a 57 mm bore
            // and about 0.002552 m².
            TubeCSArea = 3.141592653589793 * Math.Pow(this.TubeOD - (2 * this.TubeThk), 2) / 4 / 1000000;
            // Tubes needed to carry the hourly flow at the chosen velocity, truncated. Example:
            // 9000 per hour is 2.5 per second; divided by 10 and 0.002552 that is about 97.97, so
            // 97 tubes. A flow below one tube's share gives zero.
            nooftubes = (int)(HL.GasFlow / 3600.0 / GasVel / TubeCSArea);
			this.tubelength = furn.Length;

		}
        
		public double Area
		{
			get
			{
				TubeID = tubeOD - 2 * this.tubethk;
				Console.WriteLine("2nd Pass : Area - " + NoOfTubes.ToString() + " " + TubeLength.ToString() + " " + NoOfTubes.ToString());
				// Outside surface of all tubes in m². Example: 97 tubes of 63.5 mm OD and 3000 mm
				// length give about 58.05 m².
				return (NoOfTubes * (3.141592653589793 * this.TubeOD * TubeLength) / 1000000);
			}
		}
		
		public void GasProperties ()
		{
			// Gas properties at the arithmetic mean of furnace exit and assumed outlet.
			AvgGasTemp = (AssumedExitGasTemp + furn.ExitGasTemp) / 2;
			gas.Properties (AvgGasTemp);
		}
		
		public void HTC()
		{
			double Re;
			double A;
			double gastubecsarea;
            double TubeSkinTemp = 150;

			TubeCSArea = 3.141592653589793 * Math.Pow(this.TubeOD - (2 * this.tubethk), 2) / 4 / 1000000;

			// A is specific heat times viscosity over conductivity, times 3600, the same group
			// OutletTempNew calls Pr.
			A = gas.SpHeat * gas.DynViscosity / gas.Conductivity * 3600;
			gastubecsarea = TubeCSArea * NoOfTubes;
			// Per-second gas flow over the combined bore area of all tubes; the Reynolds number
			// then uses the bore in metres.
			GasMassVelocity = HL.GasFlow/3600 / gastubecsarea;
            GasNormalFlow = HL.GasFlow / gas.NormalDensity;
			Re = GasMassVelocity * (TubeID / 1000) / gas.DynViscosity;
			Console.WriteLine("2nd Pass : " + GasMassVelocity.ToString() + " " + HL.GasFlow.ToString() + " " + TubeID.ToString() + " " + gas.DynViscosity .ToString());
            Console.WriteLine("2nd Pass - " + Re.ToString() + " " + A.ToString() + "->" + gas.SpHeat.ToString() + "->" + gas.DynViscosity.ToString() + "->" + gas.Conductivity.ToString() + "->" + gastubecsarea.ToString() + " " + gas.Density.ToString());
            Console.WriteLine("Tube - " + TubeThk.ToString () + " " + tubethk.ToString());
            // Skin temperature sits above the water-side temperature: the mean water temperature
            // plus 50 for F, water outlet plus 50 for W, saturation plus 25 otherwise.
            if (Input.BoilerType.ToUpper().Trim() == b.f.읧을())
            {
                TubeSkinTemp = (Input.WaterInletTemp + Input.WaterOutletTemp) / 2 + 50;
            }
            else if (Input.BoilerType.ToUpper().Trim() == b.f.읧읡())
            {
                TubeSkinTemp = Input.WaterOutletTemp + 50;
            }
            else
            {
                TubeSkinTemp = HL.SatTemp + 25;
            }
            // Fills HT.Uo for OutletTemp.
            HT.HTC(TubeOD,TubeThk, gas.Conductivity, TubeConductivity, Re, A, InsideFouling, OutsideFouling,
                Input.BoilerType, TubeLength,HL.Comb.CO2ByVol, HL.Comb.H2OByVol, AvgGasTemp, TubeSkinTemp, Input.TwistedTapeHTFactor2p);
            
            

            // Densities at inlet and outlet for the pressure drop; these calls leave the gas
            // object at the outlet temperature.
            gas.Properties(furn.ExitGasTemp);
            double D1 = gas.Density;
            gas.Properties(AssumedExitGasTemp);
            double D2 = gas.Density ;

            // gas.Density here still holds the outlet value, equal to D2.
            PressureDrop = HT.PressureDrop(furn.ExitGasTemp ,AssumedExitGasTemp, GasMassVelocity, TubeID, TubeLength, gas.Density,
                NoOfTubes, HL.GasFlow, D1, D2, Input.TwistedTapeDLFactor2p );
            // Restores mean-temperature properties so SpHeat and OutletTemp read the same state
            // the heat transfer step used.
            gas.Properties (AvgGasTemp);
            SpHeat = gas.SpHeat;
            Console.WriteLine("2nd Pass: " + PressureDrop.ToString());
            Console.WriteLine("2nd Pass - " + HT.Uo.ToString());
        }
		
		public void OutletTemp()
		{
            double Co;

			// Co is Uo times area over flow times specific heat. Example: with a water mean of 80,
			// a furnace exit of 1000 and Co of 1, the non-W outlet is 80 + 920 × 0.368 ≈ 418.
			Co = HT.Uo*Area/(HL.GasFlow*gas.SpHeat);
			// Non-W boilers approach the mean water temperature and are held at least 10 above
			// water outlet; W approaches saturation temperature with no floor.
			if (Input.BoilerType.ToUpper().Trim() != b.f.윊())
			{
                ExitGasTemp = (Input.WaterInletTemp + Input.WaterOutletTemp)/2 +
						((furn.ExitGasTemp  - (Input.WaterInletTemp + Input.WaterOutletTemp)/2) *Math.Exp(-Co));
				if (ExitGasTemp < Input.WaterOutletTemp + 10)
				{
					ExitGasTemp =  Input.WaterOutletTemp + 10;
				}
			}
			else
				ExitGasTemp = HL.SatTemp + (furn.ExitGasTemp - HL.SatTemp) * Math.Exp(-Co);

            // Shared input data receives the result, overwritten on every recursive pass.
            Input.GasOutletTemp = ExitGasTemp;
			Console.WriteLine("2nd Pass Co - " + AssumedExitGasTemp.ToString () + " " + ExitGasTemp.ToString ());
		}

        /// <summary>
        /// Estimates the pass with separate radiant and convective terms that stay in locals and go
        /// only to the console. It sets no fields but leaves the shared gas object at the log-mean
        /// temperature.
        /// </summary>
        public void OutletTempNew()
        {
            double h;
            double qr;
            double P;
            double V;
            double eps = 0.9;
            double csarea;
            
            double Tg2_Assumed =  furn.ExitGasTemp;
            
            double Tg2 = Math.Pow((0.2*(Math.Pow(Tg2_Assumed+273,5)-Math.Pow(723,5))/(Tg2_Assumed-450)),0.25)-273;
            double Tg3 = Tg2+273;
            // h_star is a length from bore and tube length, combined below with CO2 and H2O volume
            // fractions in the radiation terms.
            double h_star = 3.6 * TubeID * TubeLength / (4 * TubeLength + 2 * TubeID) / 1000;
            double TubeSkinTemp;
            double ph, pw, phs, phw, pwExp;
            double M, Tssss, Tm;
            double Pr, TubeClean;
            double Ql;
            double NuGas=0, Nu1=0, Re, Nuf=0;
            Console.WriteLine("2nd Pass New1 - " + Tg2.ToString() + " " + h_star.ToString());
            if (this.Input.BoilerType.ToUpper().Trim() == b.f.읧을())
            {
                TubeSkinTemp = (Input.WaterInletTemp + Input.WaterOutletTemp) / 2 + 50;
                Tm = (Input.WaterInletTemp + Input.WaterOutletTemp) / 2;
            }
            else if (Input.BoilerType.ToUpper().Trim() == b.f.읧읡())
            {
                TubeSkinTemp = Input.WaterOutletTemp + 50;
                Tm = Input.WaterOutletTemp;
            }
            else
            {
                TubeSkinTemp = HL.SatTemp + 25;
                Tm = HL.SatTemp;
            }
            // Heterogenous Gas 
            ph = 8.9 * eps * 1.163 * Math.Pow(HL.Comb.CO2ByVol / 100 * h_star, 0.4);
            phs = Math.Pow(Tg3/100,3.2) - Math.Pow((TubeSkinTemp+273)/100,3.2)*Math.Pow((Tg3/100),0.65);
            Ql = ph * phs;
            pw = eps * 1.163 * (40 - 73 * HL.Comb.H2OByVol / 100 * h_star) * Math.Pow(HL.Comb.H2OByVol / 100 * h_star, 0.6);
            pwExp = 2.32 + 1.37 * Math.Pow(HL.Comb.H2OByVol / 100 * h_star, 0.333);
            phw = Math.Pow(Tg3 / 100, pwExp) - Math.Pow((TubeSkinTemp + 273) / 100, pwExp);
            qr = pw * phw;
            Console.WriteLine("2nd Pass New2 - " + ph.ToString() + " " + phs.ToString () + " " + Ql.ToString ());
            
            Console.WriteLine("2nd Pass New3 - " + pw.ToString() + " " + phw.ToString() + " " + qr.ToString() + " " + pwExp.ToString());

            // Log-mean gas temperature from furnace exit to a fixed 450 relative to Tm. Example:
            // Tm 80 and exit 1000 give a1 920, a2 370, Tgm ≈ 80 + 550/0.911 ≈ 684.
            double a1 = Tg2_Assumed - Tm;
            double a2 = 450 - Tm;
            double Tgm = Tm + (a1 - a2) / Math.Log(a1 / a2);

            gas.Properties(Tgm);
             csarea = NoOfTubes * 0.7854 * TubeID * TubeID / 1000000.0;

             V = (HL.GasFlow / 3600.0) / csarea;
             M = (HL.GasFlow / 3600 / gas.Density) / csarea;
             Re = V * (TubeID / 1000) / gas.DynViscosity; 

            //Nusselt Number
             Pr = gas.SpHeat * gas.DynViscosity / gas.Conductivity * 3600;
             P = TubeID/ TubeLength;
            
            // is laminar
            if (Re < 2300)
            {
                // Laminar below Re 2300; when the bore-to-length ratio P exceeds 0.1, the larger
                // of two alternative correlations replaces it.
                NuGas = 3.65 + 0.19 * Math.Pow(Re*Pr*P,0.8)/(1+0.117*Math.Pow(Re*Pr*P,0.467));
                if (P > 0.1)
                {
                    NuGas =  0.664 * Math.Pow(Pr, 0.3333) * Math.Pow(Re * P, 0.5);
                    Nu1 = Math.Pow(Math.Pow(3.66, 3) + Math.Pow(1.61, 3) * Re * Pr * P, 0.3333);
                    NuGas = Math.Max(NuGas, Nu1);
                }
            }
            if (Re >= 2300)
            {
                // Turbulent branch; between Re 2300 and 10000 with P between 0.1 and 1, the
                // laminar-style pair overrides it.
                Nuf = Math.Pow((1.82 * Math.Log10(Re) - 1.64), -2) / 8;
                NuGas = Nuf * (Re - 1000) * Pr / (1 + 12.7 * Math.Pow(Nuf, 0.5) * (Math.Pow(Pr, 2.0 / 3.0) - 1)) * (1 + Math.Pow(P, 2.0 / 3.0));
                if (Re >= 2300 && Re < 10000)
                {
                    if (P > 0.1 && P < 1)
                    {
                        NuGas = 0.664 * Math.Pow(Pr, 0.3333) * Math.Pow(Re * P, 0.5);
                        Nu1 = Math.Pow(Math.Pow(3.66, 3) + Math.Pow(1.61, 3) * Re * Pr * P, 0.3333);
                        NuGas = Math.Max(NuGas, Nu1);
                    }
                }
            }
            // Film coefficient from the Nusselt number, with the bore in metres.
            h = NuGas * gas.Conductivity / (TubeID / 1000);
            
            double tss = 3.14 * TubeID * TubeLength * NoOfTubes / 1000000.0;
            
            double qc = h * tss * (Tgm - TubeSkinTemp);
            
            // Radiant flux from the CO2 and H2O terms over the same bore surface as the convective
            // flux.
            double qrad = (Ql + qr) * 0.86 * tss;
            
            TubeClean = qrad + qc;
            
            Tssss = qrad / (HL.GasFlow) / gas.SpHeat;
           Console.WriteLine("2nd Pass New4 - " + h.ToString() + " " + NuGas.ToString () + " " + Re.ToString () + " " + Pr.ToString () + " " + P.ToString () + " "  + 
               V.ToString() + " " + M.ToString() + " " + csarea.ToString());
           Console.WriteLine("2nd Pass New5 - " + tss.ToString() + " " + qc.ToString () + " " + qrad.ToString() + " " + TubeClean.ToString() + " " + Tssss.ToString());
            
            double tp = h_star;
            double pc = HL.Comb.CO2ByVol / 100;
            double pw1 = HL.Comb.H2OByVol / 100;
            double Ts = Tg2;
            double M1 = (0.8 + 1.6 * pw1) * (1 - 0.38 * (Ts + 273) / 1000) * (pw1 + pc) / Math.Pow((pw1 + pc) * tp, 0.5);

            double vareps = 0.9 * (1 - Math.Exp(-M1 * tp));
            
            // Celsius to Rankine, for the radiation coefficient below.
            double TsR = Ts * 1.8 + 32 + 460;
            double TskR = TubeSkinTemp * 1.8 + 32 + 460;
            double CR;
            // CR divides the fourth-power difference by the linear one; equal gas and skin
            // temperatures would make this zero over zero.
            CR = 1.557e-9 * vareps * (Math.Pow(TsR, 4) - Math.Pow(TskR, 4)) / (TsR - TskR);
            CR = CR * 4.882;
            Console.WriteLine("2nd Pass New6 - " + tp.ToString() + " " + M1.ToString() + " " + vareps.ToString() + " " + TsR.ToString() + " " + TskR.ToString () + " " + CR.ToString());
        }

        public double TubeLength
        {
            get
            {
                return tubelength;
            }
            set
            {
                tubelength = value;
            }
        }

        public double TubeOD
        {
            get
            {
                return this.tubeOD;
            }
            set
            {
                this.tubeOD = value;
            }
        }
        
        public int NoOfTubes
        {
            get
            {
                return this.nooftubes;
            }
            set
            {
                this.nooftubes = value;
            }
        }

        public double TubeThk
        {
            get
            {
                return this.tubethk;
            }
            set
            {
                this.tubethk = value;
            }
        }

       
	}
}
