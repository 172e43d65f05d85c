/*
 * Sizes and rates the fourth gas pass from the third pass's exit gas. The full constructor picks a
 * starting tube size, assumed exit temperature and fouling, and derives a tube count from gas
 * flow, a velocity figure of 12 and the tube bore area; it then calls Run. Run takes gas
 * properties at the mean of the third-pass exit and the assumed exit temperature and gets the
 * overall coefficient and pressure drop from HeatTransfer. It then computes the exit temperature
 * as an exponential approach to a water or saturation temperature, repeating until the assumption
 * and the result lie within 50 degrees. The result goes to Input.GasOutletTemp for the caller's
 * back-end loop.
 */
using System;


namespace PRINOTRA
{
    public class FourthPass
    {
        /// <summary>
        /// The NoOfTubes property reads and writes this same field.
        /// </summary>
        public int nooftubes;
        public double ExitGasTemp;
        public double AssumedExitGasTemp;
        public double AvgGasTemp;
        public double TubeConductivity;
        public double GasMassVelocity;
        public double TubeID;
        public double TubeCSArea;
        public double InsideFouling, OutsideFouling;
        public double GasNormalFlow;

        double tubeod;
        double tubethk;
        double tubelen;

        HeatTransfer HT;

        Gas Gas;
        ThirdPass ThirdPass;
        HeatLoad HLoss;
        InputData Input;

        public double PressureDrop;
        public double SpHeat;

        /// <summary>
        /// Leaves Gas, HT, ThirdPass, HLoss and Input unset, so only the geometry properties and
        /// plain fields are usable on an object built this way.
        /// </summary>
        public FourthPass()
        {

        }

        /// <summary>
        /// The constructor ends by running the calculation, so ThirdPass must already hold its exit
        /// gas temperature and tube data when this is called.
        /// </summary>
        public FourthPass(Gas gas, HeatTransfer HT, ThirdPass Third, HeatLoad HL, InputData Input)
        {
            Gas = gas;
            this.HT = HT;
            ThirdPass = Third;
            HLoss = HL;
            this.Input = Input;
            Initialize();
            Run();
        }
        /// <summary>
        /// Each call whose result differs from AssumedExitGasTemp by more than 50 adopts the result
        /// as the new assumption and calls itself again. For example, assumed 450 and computed 300
        /// leads to a rerun with 300; if that run computes 290, it stops.
        /// </summary>
        public void Run()
        {
            System.Console.WriteLine("Fourth Pass Calculations");
            // Reading Area also sets TubeID, which HTC uses for the Reynolds number, so this read
            // must stay before HTC.
            System.Console.WriteLine("Area =" + Area.ToString());
            GasProperties();
            HTC();
            OutletTemp();
            System.Console.WriteLine("Assumed Gas Exit Temp: " + AssumedExitGasTemp.ToString() + " Temperature Estimated : " + ExitGasTemp.ToString());
            System.Console.WriteLine("Difference in Temperature " + Math.Abs(AssumedExitGasTemp - ExitGasTemp).ToString());
            if (Math.Abs(AssumedExitGasTemp - ExitGasTemp) > 50)
            {
                AssumedExitGasTemp = ExitGasTemp;
                Run();
            }
        }

        /// <summary>
        /// Starting tube size grows with net heat input on non-V boilers; for example, a heat input
        /// of 1.5e6 gives 63.5 OD tubes and an assumed exit of 450. The V branch picks the OD by
        /// steam capacity, reuses the third pass's thickness and assumes 240.
        /// </summary>
        public void Initialize()
        {
            double gas_vel;
            if (Input.BoilerType.ToUpper().Trim() != ConstVars.VBoilerType && HLoss.NetHeatInput < 1.2e+6)
            {
                tubeod = 50.8;
                tubethk = 3.25;
                AssumedExitGasTemp = 450;
                gas_vel = 12;
            }
            else if (Input.BoilerType.ToUpper().Trim() != ConstVars.VBoilerType && HLoss.NetHeatInput < 2.0e+6)
            {
                tubeod = 63.5;
                tubethk = 3.25;
                AssumedExitGasTemp = 450;
                gas_vel = 12;
            }
            else if (Input.BoilerType.ToUpper().Trim() != ConstVars.VBoilerType && HLoss.NetHeatInput >= 2.0e+6)
            {
                tubeod = 76.2;
                tubethk = 3.25;
                AssumedExitGasTemp = 450;
                gas_vel = 12;
            }
            else
            {
                if (Input.StmCapacity < 4000)
                {
                    tubeod = 50.8;
                }
                else
                {
                    tubeod = 63.5;
                }
                tubethk = ThirdPass.TubeThk;
                AssumedExitGasTemp = 240;
                gas_vel = 12;
            }

            TubeConductivity = 38.0;

            // Gaseous fuel gets half the inside fouling of solid and other fuels; the outside
            // value is the same for every fuel.
            if (Input.FuelType.Trim().Equals(ConstVars.SolidFuel))
            {
                InsideFouling = 0.002;
                OutsideFouling = 0.0003;

            }
            else
            {
                if (Input.FuelType.Trim().Equals(ConstVars.GaseousFuel))
                {
                    InsideFouling = 0.001;
                    OutsideFouling = 0.0003;
                }
                else
                {
                    InsideFouling = 0.002;
                    OutsideFouling = 0.0003;
                }
            }

            // The bore area is converted from mm² by dividing by 1e6. For example, 50.8 OD and
            // 3.25 thick give a 44.3 bore and an area of about 0.0015413; a gas flow of 7200 gives
            // 2 / 12 / 0.0015413 ≈ 108.1, truncated to 108 tubes.
            TubeCSArea = (Math.PI * Math.Pow(tubeod - 2 * tubethk, 2) / 4) / (1E+6);
            nooftubes = (int)(HLoss.GasFlow / 3600d / (gas_vel) / TubeCSArea);
            // Tube length is taken from the third pass.
            tubelen = ThirdPass.TubeLength;
        }

        /// <summary>
        /// The getter also refreshes TubeID and TubeCSArea, which HTC reads, then returns the
        /// outside surface NoOfTubes × π × OD × length, scaled by 1e6 like the bore area.
        /// </summary>
        public double Area
        {
            get
            {
                TubeID = tubeod - 2 * tubethk;
                TubeCSArea = (Math.PI * TubeID * TubeID / 4) / (1E+6);
                System.Console.WriteLine("DoFourthPassArea " + NoOfTubes.ToString() + "x" + TubeLength.ToString());
                double etheta = NoOfTubes * Math.PI * tubeod * tubelen / 1E+6;
                return etheta;
            }
        }

        public void GasProperties()
        {
            /* Fourth Pass Gas Properties*/
            AvgGasTemp = (AssumedExitGasTemp + ThirdPass.ExitGasTemp) / 2;
            Gas.Properties(AvgGasTemp);
        }

        public void HTC()
        {
            double pran, reyn;
            double area;

            double twtempdiff;

            // The value passed to HT.HTC as the wall temperature estimate. V boilers use the mean
            // water temperature plus 50 (water 60 in and 90 out gives 125), LV boilers use the
            // water outlet plus 50, and others use saturation plus 25.
            twtempdiff = 150;

            TubeCSArea = (Math.PI * Math.Pow(tubeod - 2 * tubethk, 2) / 4) / (1E+6);
            pran = Gas.SpHeat * Gas.DynViscosity / Gas.Conductivity * 3600;
            area = TubeCSArea * NoOfTubes;
            GasMassVelocity = HLoss.GasFlow / 3600.0d / area;
            GasNormalFlow = HLoss.GasFlow / Gas.NormalDensity;
            reyn = GasMassVelocity * (TubeID / 1000.0d) / Gas.DynViscosity;
            System.Console.WriteLine("GasMassVelocity " + GasMassVelocity.ToString() + " Gas Flow " + HLoss.GasFlow.ToString() + " TubeID " + TubeID.ToString() + " DynVisc " + Gas.DynViscosity.ToString());

            System.Console.WriteLine("Reynolds = " + reyn.ToString() + " Pr = " + pran.ToString() + " spheat " + Gas.SpHeat.ToString() + " DynVisc " + Gas.DynViscosity.ToString() + " Thermal Cond " + Gas.Conductivity.ToString() + " TotArea " + area.ToString());

            if (Input.BoilerType.ToUpper().Trim() == b.f.읧을())
            {
                twtempdiff = (Input.WaterInletTemp + Input.WaterOutletTemp) / 2 + 50;
            }
            else if (Input.BoilerType.ToUpper().Trim() == ConstVars.LVBoilerType)
            {
                twtempdiff = Input.WaterOutletTemp + 50;
            }
            else
            {
                twtempdiff = HLoss.SatTemp + 25;
            }

            HT.HTC(tubeod, tubethk, Gas.Conductivity, TubeConductivity, reyn, pran, InsideFouling, OutsideFouling, Input.BoilerType, TubeLength, HLoss.Comb.CO2ByVol, HLoss.Comb.H2OByVol, AvgGasTemp, twtempdiff, Input.TwistedTapeHTFactor4p);

            // Properties are evaluated at the inlet and at the assumed exit to get the two
            // densities for the pressure drop. They are then restored at the mean temperature, so
            // SpHeat and OutletTemp use mean-temperature values.
            Gas.Properties(ThirdPass.ExitGasTemp);
            double d1 = Gas.Density;

            Gas.Properties(AssumedExitGasTemp);
            double d2 = Gas.Density;


            PressureDrop = HT.PressureDrop(ThirdPass.ExitGasTemp, AssumedExitGasTemp, GasMassVelocity, TubeID, TubeLength, Gas.Density, NoOfTubes, HLoss.GasFlow, d1, d2, Input.TwistedTapeDLFactor4p);

            Gas.Properties(AvgGasTemp);
            SpHeat = Gas.SpHeat;
            System.Console.WriteLine("Pressure Drop " + PressureDrop.ToString());
            System.Console.WriteLine("Overall Heat Transfer Coefficient = " + HT.Uo.ToString());

        }

        public void OutletTemp()
        {

            // exptr is Uo × Area / (flow × specific heat), and the exit is sink + (inlet − sink) ×
            // e^(−exptr). For example, a sink of 75, an inlet of 300 and an exptr of 1 give 75 +
            // 225 × 0.368 ≈ 157.8.
            double exptr = HT.Uo * Area / (HLoss.GasFlow * Gas.SpHeat);

            // Non-V boilers use the mean water temperature as the sink and floor the result at the
            // water outlet plus 5; V boilers use the saturation temperature with no floor.
            if (Input.BoilerType.ToUpper().Trim() != ConstVars.VBoilerType)
            {
                ExitGasTemp = ((Input.WaterInletTemp + Input.WaterOutletTemp) / 2) + ((ThirdPass.ExitGasTemp - (Input.WaterInletTemp + Input.WaterOutletTemp) / 2)) * Math.Exp(-exptr);
                if (ExitGasTemp < (Input.WaterOutletTemp + 5))
                    ExitGasTemp = Input.WaterOutletTemp + 5;
            }
            else
            {
                ExitGasTemp = HLoss.SatTemp + ((ThirdPass.ExitGasTemp - HLoss.SatTemp)) * Math.Exp(-exptr);
            }

            System.Console.WriteLine(" Out " + AssumedExitGasTemp.ToString() + "    " + ExitGasTemp.ToString());
            // Writing to the shared Input is how the caller's back-end temperature loop sees this
            // pass's result.
            Input.GasOutletTemp = ExitGasTemp;

        }

        /// <summary>
        /// These setters let the saved geometry replace the sizes chosen in Initialize before the
        /// next Run.
        /// </summary>
        public double TubeLength
        {
            set { tubelen = value; }
            get { return tubelen; }
        }

        public double TubeOD
        {
            set { tubeod = value; }
            get { return tubeod; }
        }

        public int NoOfTubes
        {
            set { nooftubes = value; }
            get { return nooftubes; }
        }
        public double TubeThk
        {
            set { tubethk = value; }
            get { return tubethk; }
        }


    }
}
