/*
 * Sizes the third gas pass of a boiler and finds its gas exit temperature by iteration. The
 * constructor takes the shared Gas, HeatTransfer, SecondPass, HeatLoad and InputData objects and
 * runs Initialize then Run. Initialize picks tube diameter, wall thickness, tube length, fouling,
 * a starting exit-temperature guess and the tube count from the heat load and input choices. Run
 * evaluates gas properties at the mean of the second-pass exit and the assumed exit, computes heat
 * transfer and pressure drop in HTC, then gets the exit temperature from the exponential approach
 * in OutletTemp. It repeats until the assumed and computed exits agree within 50, and writes the
 * result back into InputData.
 */
using System;

namespace PRINOTRA
{
    public class ThirdPass
    {

        /// <summary>
        /// Gas is shared: every Gas.Properties call overwrites its properties. Readers of
        /// Gas.SpHeat or Gas.Density therefore depend on which temperature was set last.
        /// </summary>
        HeatTransfer HT;
        Gas Gas;
        SecondPass SecPass;
        HeatLoad HeatLoad;
        InputData Input;

        public int nooftubes;
        public double ExitGasTemp;
        /// <summary>
        /// Set to a fixed guess by Initialize and replaced by ExitGasTemp each time Run repeats.
        /// </summary>
        public double AssumedExitGasTemp;
        public double AvgGasTemp;
        public double TubeConductivity;
        public double GasMassVelocity;
        /// <summary>
        /// Assigned only inside the Area getter. HTC reads it for the Reynolds number, so Area must
        /// be read before HTC; Run does this in its first log line.
        /// </summary>
        public double TubeID;
        public double TubeCSArea;
        public double InsideFouling;
        public double OutsideFouling;

        double tube_od;
        double tube_l;
        double tube_thk;
        public double PressureDrop;
        public double SpHeat;

        public ThirdPass() { }

        public ThirdPass(Gas gas, HeatTransfer HT, SecondPass SecPass, HeatLoad HL, InputData Input)
        {
            this.Gas = gas;
            this.HT = HT;
            this.SecPass = SecPass;
            this.HeatLoad = HL;
            this.Input = Input;
            Initialize();
            Run();
        }

        /// <summary>
        /// Each pass uses the current AssumedExitGasTemp. When the computed exit differs by more
        /// than 50, Run adopts the computed exit and calls itself, so the loop ends only once two
        /// successive estimates agree within 50. For example, an assumed 450 against a computed 300
        /// triggers another pass starting from 300.
        /// </summary>
        public void Run()
        {
            Console.WriteLine(b.f.읝윃());
            Console.WriteLine(b.f.읧윬() + Area);
            GasProperties();            
            HTC();
            OutletTemp();
            Console.WriteLine(b.f.읧읟() + AssumedExitGasTemp + b.f.읠() + ExitGasTemp);
            Console.WriteLine(b.f.읧읞() + Math.Abs(AssumedExitGasTemp - ExitGasTemp));

            if (Math.Abs(AssumedExitGasTemp - ExitGasTemp) > 50)
            {
                AssumedExitGasTemp = ExitGasTemp;
                Run();
            }
            Console.WriteLine(b.f.읝윹());
        }

        public void Initialize()
        {
            double GasVelocity;

            // For boiler types other than the compared string, tube OD is chosen by net heat
            // input: below 1,200,000 it is 2 inches (×25.4 = 50.8 mm), below 2,000,000 it is 2.5
            // inches, and at or above 2,000,000 it is 3 inches.
            if (Input.BoilerType.ToUpper().Trim() != b.f.윊() && HeatLoad.NetHeatInput < 1200000)
            {
                TubeOD = 2.0 * 25.4;
                TubeThk = 3.25;
                AssumedExitGasTemp = 450.0;
                GasVelocity = 12;
            }
            else if (Input.BoilerType.ToUpper().Trim() != b.f.윊() && HeatLoad.NetHeatInput < 2000000)
            {
                TubeOD = 2.5 * 25.4;
                TubeThk = 3.25;
                AssumedExitGasTemp = 450.0;
                GasVelocity = 12;
            }
            else if (Input.BoilerType.ToUpper().Trim() != b.f.윊() && HeatLoad.NetHeatInput >= 2000000)
            {
                TubeOD = 3.0 * 25.4;
                TubeThk = 3.25;
                AssumedExitGasTemp = 450.0;
                GasVelocity = 12;
            }
            else
            {
                // In the last branch, OD depends on steam capacity and wall thickness is copied
                // from the second pass. The starting exit guess is 240 and the gas velocity 11.
                if (Input.StmCapacity < 4000)
                {
                    TubeOD = 2.0 * 25.4;
                }
                else
                {
                    TubeOD = 2.5 * 25.4;
                }
                TubeThk = SecPass.TubeThk;
                AssumedExitGasTemp = 240;
                GasVelocity = 11;
            }

            TubeConductivity = 38.0;

            // Inside and outside fouling resistances are picked by fuel type. Any fuel matching
            // neither compared string gets the largest pair.
            if (Input.FuelType.Trim().Equals(b.f.웽()))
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

            TubeCSArea = Math.PI * Math.Pow((TubeOD - 2 * TubeThk), 2) / 4 / 1000000;
            // The tube count is the number of tubes whose bore area carries the gas flow at the
            // chosen velocity, truncated. For example, OD 50.8 and wall 3.25 give bore 44.3 mm and
            // area ≈ 0.0015413 m². A GasFlow of 36000 then gives 36000/3600/12/0.0015413 ≈ 540.7,
            // so 540 tubes.
            NoOfTubes = (int)(HeatLoad.GasFlow / 3600 / GasVelocity / TubeCSArea);

            // When BackEnd matches the compared string, the length is copied from the second pass.
            // Otherwise it steps up with net heat input from 3400 to 5900, with 5900 at both
            // 4,920,000 and above.
            if (Input.BackEnd == b.f.읰())
            {
                TubeLength = SecPass.TubeLength;
            }
            else
            {
                if (HeatLoad.NetHeatInput < 650000)
                {
                    TubeLength = 3400;
                }
                else if (HeatLoad.NetHeatInput < 1250000)
                {
                    TubeLength = 3900;
                }
                else if (HeatLoad.NetHeatInput < 1900000)
                {
                    TubeLength = 4300;
                }
                else if (HeatLoad.NetHeatInput < 2600000)
                {
                    TubeLength = 4900;
                }
                else if (HeatLoad.NetHeatInput < 4920000)
                {
                    TubeLength = 5400;
                }
                else if (HeatLoad.NetHeatInput < 7400000)
                {
                    TubeLength = 5900;
                }
                else if (HeatLoad.NetHeatInput >= 7400000)
                {
                    TubeLength = 5900;
                }
            }

            // For the smallest non-matching boiler types this overrides the band length. It uses
            // the second-pass length, plus 700 unless BackEnd matches.
            if (Input.BoilerType.ToUpper().Trim() != b.f.윊() && HeatLoad.NetHeatInput < 1200000)
            {
                if (Input.BackEnd == b.f.읰())
                {
                    TubeLength = SecPass.TubeLength;
                }
                else
                {
                    TubeLength = SecPass.TubeLength + 0.7 * 1000;
                }
            }
        }

        public double TubeLength
        {
            get { return tube_l; }
            set { tube_l = value; }
        }

        public double TubeOD
        {
            get { return tube_od; }
            set { tube_od = value; }
        }

        public int NoOfTubes
        {
            get { return nooftubes; }
            set { nooftubes = value; }
        }

        public double TubeThk
        {
            get { return tube_thk; }
            set { tube_thk = value; }
        }

        /// <summary>
        /// Reading Area also sets TubeID and TubeCSArea as a side effect. The returned value is the
        /// outer surface N·π·OD·L, divided by 10^6 to turn mm² into m².
        /// </summary>
        public double Area
        {
            get
            {
                TubeID = this.TubeOD - 2 * this.TubeThk;
                TubeCSArea = Math.PI * Math.Pow(TubeID, 2) / 4 / 1000000;
                Console.WriteLine(b.f.읧읶() + NoOfTubes + b.f.읠() + TubeLength);
                return NoOfTubes * (Math.PI * TubeOD * TubeLength) / 1000000;
            }
        }

        public void GasProperties()
        {
            // Gas properties are taken at the arithmetic mean of the pass inlet (the second-pass
            // exit) and the assumed exit.
            AvgGasTemp = (AssumedExitGasTemp + SecPass.ExitGasTemp) / 2;
            Gas.Properties(AvgGasTemp);
        }

        public void HTC()
        {
            double Pr;
            double rho;
            double TubeSideArea;

            TubeCSArea = Math.PI * Math.Pow(TubeOD - 2 * TubeThk, 2) / 4 / 1000000;
            // The Prandtl number is formed from Gas properties at the mean temperature. The 3600
            // factor is applied to the quotient.
            Pr = Gas.SpHeat * Gas.DynViscosity / Gas.Conductivity * 3600;
            TubeSideArea = TubeCSArea * NoOfTubes;
            // Mass velocity is the hourly flow per second spread over the combined bore area of
            // all tubes.
            GasMassVelocity = HeatLoad.GasFlow / 3600 / TubeSideArea;

            double Re = GasMassVelocity * (TubeID / 1000) / Gas.DynViscosity;

            Console.WriteLine(b.f.읧읍() + GasMassVelocity + b.f.읠() + HeatLoad.GasFlow + b.f.읠() + TubeID + b.f.읠() + Gas.DynViscosity);

            Console.WriteLine(b.f.읧웿() + Re + b.f.읠() + Pr  + b.f.읧윁() + Gas.SpHeat + b.f.읧윁() + Gas.DynViscosity + b.f.읧윁() +
                                      Gas.Conductivity + b.f.읧윁() +  TubeSideArea);

            double WallTemp;

            // Wall temperature, which is passed to HT.HTC, is estimated by boiler type. It is the
            // mean water temperature + 50, the water outlet + 50, or the saturation temperature +
            // 25.
            if (Input.BoilerType.ToUpper().Trim() == b.f.읧을())
            {
                WallTemp = (Input.WaterInletTemp + Input.WaterOutletTemp) / 2 + 50;
            }
            else if (Input.BoilerType.ToUpper().Trim() == b.f.읧읡())
            {
                WallTemp = Input.WaterOutletTemp + 50;
            }
            else
            {
                WallTemp = HeatLoad.SatTemp + 25;
            }

            HT.HTC(TubeOD, TubeThk, Gas.Conductivity, TubeConductivity, Re, Pr, InsideFouling, OutsideFouling, 
                Input.BoilerType, TubeLength, HeatLoad.Comb.CO2ByVol, HeatLoad.Comb.H2OByVol, AvgGasTemp, WallTemp,
                Input.TwistedTapeHTFactor3p);

            Gas.Properties(SecPass.ExitGasTemp);
            rho = Gas.Density;
            Gas.Properties(AssumedExitGasTemp);
            double rho2 = Gas.Density;

            PressureDrop = HT.PressureDrop(SecPass.ExitGasTemp, AssumedExitGasTemp, GasMassVelocity, TubeID, TubeLength, Gas.Density,
                           NoOfTubes, HeatLoad.GasFlow, rho, rho2, Input.TwistedTapeDLFactor3p);
                               
            Gas.Properties(AvgGasTemp);
            SpHeat = Gas.SpHeat;
            
            Console.WriteLine(b.f.읧윯() + PressureDrop);
            Console.WriteLine(b.f.읧윝() + HT.Uo);
        }

        public void OutletTemp()
        {
            double TR;

            // TR is U·A/(flow·cp), the number of transfer units that sets how far the gas
            // approaches the water-side temperature.
            TR = HT.Uo * Area / (HeatLoad.GasFlow * Gas.SpHeat);

            if (Input.BoilerType.ToUpper().Trim() != b.f.윊())
            {
                // The gas decays exponentially toward the mean water temperature and is then
                // floored at 5 above the water outlet. For example, with water at 70/90 (mean 80),
                // an inlet of 600 and TR = 1: 80 + 520 × 0.3679 ≈ 271.3.
                ExitGasTemp = (Input.WaterInletTemp + Input.WaterOutletTemp) / 2 + 
                ( SecPass.ExitGasTemp - (Input.WaterInletTemp + Input.WaterOutletTemp) / 2) * Math.Exp(- TR);
                if (ExitGasTemp < Input.WaterOutletTemp + 5)
                {
                    ExitGasTemp = Input.WaterOutletTemp + 5;
                }
            }
            else
            {
                // Here the sink is the saturation temperature, and 6 is taken off the inlet. For
                // example, with sat 180, inlet 900 and TR = 2: 180 + 714 × 0.1353 ≈ 276.6.
                ExitGasTemp = HeatLoad.SatTemp + 
                              (SecPass.ExitGasTemp - 6 - HeatLoad.SatTemp) * Math.Exp(-TR);
            }
            Console.WriteLine(b.f.읧윃() + AssumedExitGasTemp + b.f.읠() + ExitGasTemp);
            // Writing into the shared InputData makes the pass result visible to later
            // calculations that read Input.GasOutletTemp.
            Input.GasOutletTemp = ExitGasTemp;
       }
    }
}
