/*
 * Sizes one or more furnaces for a boiler from the heat load and fuel held by the supplied
 * HeatLoad and InputData, then estimates the furnace exit gas temperature. The constructor runs
 * Initialize, which fills the lookup tables and sets the furnace count, the heat input per
 * furnace, the diameter and the length. Run then may re-derive the diameter and size the reversal
 * chamber, and calls GetCodeMinFurnaceID, GetVRR and FEGT in that order. FEGT first calls
 * GetAdiabaticTemp and then repeats an energy balance five times. It shares gas property state
 * through the Gas object and results through the public fields.
 */
using System;
using System.Windows.Forms;

namespace PRINOTRA
{
    public class Furnace
    {
        /// <summary>
        /// The three collaborators are set only by the constructors and are read, never replaced,
        /// by every calculation.
        /// </summary>
        private HeatLoad objHl;
        private InputData objInput;
        private Gas objgas;
       
        private double tFlue;
        /// <summary>
        /// Scratch value written by the GrossArea getter on each read.
        /// </summary>
        private double refArea;
        private double length;
        private double diameter;
        /// <summary>
        /// Set to 1 or more by Initialize, and read wherever totals are split per furnace or
        /// per-furnace terms are multiplied back up.
        /// </summary>
        private int furnaceQty;
        private int rcQty;

        /// <summary>
        /// Filled by TableData in Initialize; F1_Ri is the x axis for both diameter columns.
        /// </summary>
        double[] F1_Ri;
        double[] F2_WL;
        double[] F3_WL;
        /// <summary>
        /// Null until FEGT calls RCTableData, so an interpolation on these tables only works from
        /// inside FEGT.
        /// </summary>
        double[] RCL;
        double[] RCD;

        /// <summary>
        /// Result fields. NetHeatInputPerFurnace is set by Initialize and reset by GetVRR, and the
        /// other fields are set by GetCodeMinFurnaceID, GetVRR, FEGT and GetAdiabaticTemp.
        /// </summary>
        public double NetHeatInputPerFurnace, CodeMinFurnaceID, TotalArea, VRR, ExitGasTemp, AdiabaticTemp; //Class scope variables, visible at class level
        /// <summary>
        /// Reversal chamber inner diameter and length in mm; both stay 0 unless
        /// GetReversalChamberDim runs with a BackEnd other than FG, which zeroes every chamber term
        /// in the area sums.
        /// </summary>
        private double Rcid = 0, Rcl = 0;
        /// <summary>
        /// Prepares geometry only; the caller must call Run afterwards to get the code minimum
        /// diameter, VRR and exit gas temperature.
        /// </summary>
        public Furnace(InputData I, HeatLoad Hl, Gas gas)
        {
            objInput = I;
            objHl = Hl;
            objgas = gas;
            Initialize();
        }

        /// <summary>
        /// Same as the other constructor, but calculates everything at once by passing obj1 to Run.
        /// </summary>
        public Furnace(InputData I, HeatLoad Hl, Gas gas, object obj1)
        {
            Console.WriteLine("Furnace parameterised constructor");
            objInput = I;
            objHl = Hl;
            objgas = gas;
            Initialize();
            Run(obj1);
        }
        /// <summary>
        /// Fills the result fields; Obj only chooses whether the diameter and reversal chamber are
        /// recomputed.
        /// </summary>
        public void Run(object Obj)
        {
            Console.WriteLine("Furnace Run()");
            Console.WriteLine("Furnace Run(), Obj type: " + Obj.GetType()?.ToString());
            Console.WriteLine("Furnace Run(), objHl.NetHeatInput: " + objHl.NetHeatInput.ToString() + ", " + NetHeatInputPerFurnace.ToString());
            // The runtime type name is compared upper-cased, so only an Obj whose type is
            // PRINOTRA.Furnace recomputes the diameter; any other object keeps the diameter left by
            // Initialize.
            if (Obj.GetType().ToString().ToUpper() == "PRINOTRA.FURNACE")
            {
                if (objInput.FuelType.ToUpper().Trim() != "W")
                {
                    // Non-W fuels take the diameter from the F2_WL column and W fuel from F3_WL.
                    Diameter = interpol(F1_Ri, F2_WL, NetHeatInputPerFurnace);
                }
                else
                {
                    Diameter = interpol(F1_Ri, F3_WL, NetHeatInputPerFurnace);
                }
                // Runs after the diameter is set because the chamber size depends on the furnace
                // cross-section.
                GetReversalChamberDim();
            }
            Console.WriteLine(ExitGasTemp);
            // Reads NetHeatInputPerFurnace as Initialize left it, and GetVRR then recomputes it
            // from Qty; FEGT comes last because it uses Diameter, Length and the chamber
            // dimensions.
            GetCodeMinFurnaceID();
            GetVRR();
            FEGT();
        }

        /// <summary>
        /// This module supports the design of the furnace in the Furnace routine.
        /// It sets various parameters, including the number of furnaces, the net heat input per furnace,
        /// the furnace diameter, and the length of the furnace based on the net heat input per furnace 
        /// and the fuel used.
        /// </summary>
        public void Initialize()
        {
            // Tables must exist before the first interpol call in this method.
            TableData();
            // Default of one furnace, raised only when the heat input exceeds the per-furnace
            // limit for the fuel.
            furnaceQty = 1;
            if (objInput.FuelType.Trim().ToUpper().Equals("W"))
            {
                if (objHl.NetHeatInput > 0.605E+7)
                {
                    // Truncation plus one; for example, 1.3E+7 / 6.05E+6 = 2.15 gives 3 furnaces
                    // of about 4.33E+6 each.
                    furnaceQty = (int)(objHl.NetHeatInput / 6.05E+6) + 1;
                    Console.WriteLine("Initialize(), Qty > 6.05E+6 :" + Qty.ToString() + ", " + NetHeatInputPerFurnace.ToString() + ", " + objInput.FuelType);
                }
                NetHeatInputPerFurnace = objHl.NetHeatInput / Qty;
                // Only the W branch sets a diameter here; for other fuels the diameter is left for
                // Run or for the override below.
                Diameter = interpol(F1_Ri, F3_WL, NetHeatInputPerFurnace);
            }
            else
            {
                if (objHl.NetHeatInput > 0.985E+7)
                {
                    furnaceQty = (int)(objHl.NetHeatInput / 9.85E+6) + 1;
                    Console.WriteLine("Initialize(), Qty > 9.85E+6 :" + Qty.ToString() + ", " + NetHeatInputPerFurnace.ToString() + ", " + objInput.FuelType);
                }
                NetHeatInputPerFurnace = objHl.NetHeatInput / Qty;
                Console.WriteLine("Initialize(), NetHeatInputPerFurnace1:" + NetHeatInputPerFurnace.ToString());
            }
            Console.WriteLine("Initialize(), Diameter :" + Diameter.ToString());
            // Length steps with heat input per furnace; for example, a furnace with 2.0E+6 falls
            // in the band below 2.6E+6 and gets 3900. Every value from 4.92E+6 upward gets 5100,
            // because the last two bands share that length.
            if (NetHeatInputPerFurnace < 650000d)
            {
                Length = 2500d;
            }
            else if (NetHeatInputPerFurnace < 1250000d)
            {
                Length = 3000d;
            }
            else if (NetHeatInputPerFurnace < 1900000d)
            {
                Length = 3400d;
            }
            else if (NetHeatInputPerFurnace < 2600000d)
            {
                Length = 3900d;
            }
            else if (NetHeatInputPerFurnace < 4920000d)
            {
                Length = 4600d;
            }
            else if (NetHeatInputPerFurnace < 7400000d)
            {
                Length = 5100d;
            }
            else if (NetHeatInputPerFurnace >= 7400000d)
            {
                Length = 5100d;
            }
            Console.WriteLine("Initialize(), Length :" + Length.ToString());

            // For boilers other than steam boilers at low load, the diameter and length come from fuel
            // consumption instead. For example, a consumption of 100 gives 0.135·4.64·1000·1.1 ≈
            // 689 for the diameter and 0.2·10·1000·1.3 = 2600 for the length.
            if (objInput.BoilerType.ToUpper().Trim() != b.f.윊() && NetHeatInputPerFurnace < 1.2E+6)
            {
                Diameter = 0.135d * Math.Pow(objHl.FuelConsumption, 0.3333) * 1000d * 1.1;
                Length = 0.2d * Math.Pow(objHl.FuelConsumption, 0.5) * 1000d * 1.3;
            }

        }

        /// <summary>
        /// To design the geometric shape of the reversal chamber and utilities with it
        /// </summary>
        public void GetReversalChamberDim()
        {
            // tempA is a gas flow term and tempB is the total furnace cross-section term from
            // Diameter² and Qty; their sum scales the chamber diameter.
            double tempA;
            double tempB;
            tempA = ((objHl.GasFlow / 11 / 3600.0d));
            tempB = ((0.7854*Diameter * Diameter * Qty));
            // With an FG back end no chamber is sized, so RCQty, RCID and RCLength keep their
            // previous values, which are zero unless set from outside.
            if (objInput.BackEnd != b.f.읰())
            {
                RCQty = 1;
                // The square root makes the chamber diameter grow with the square root of the
                // combined flow and area term, with a factor of 1.3 applied inside the root.
                Rcid = Math.Pow(2.6743075453677174 * (tempA + tempB) * 1.3, 0.5); 
                Rcl = 600;
            }
        }

        /// <summary>
        /// The function calculates the gross heat transfer area based on specified parameters, 
        /// taking into account the furnace geometry and additional heat transfer surfaces in the reversal chamber, 
        /// if specified, and distributing the results equally across the various furnaces
        /// </summary>
        public double GrossArea
        {
            get
            {
                // Furnace shell area in m², from mm dimensions divided by 1E6; the result is also
                // stored in refArea.
                refArea = Math.PI * Diameter * Length / 1000000.0d;
                Console.WriteLine("Gross Area : Diameter = " + Diameter.ToString() + ", " + Length.ToString());
                Console.WriteLine("Gross Area : objInput.BackEnd = " + objInput.BackEnd);
                
                // An FG back end counts only the furnace shell.
                if (objInput.BackEnd == b.f.읰())
                    return refArea;

                // Adds the chamber wall and one end, times the chamber count, and shares the total
                // equally over the Qty furnaces.
                refArea += (Math.PI * RCID * RCLength + 0.7854 * RCID * RCID) * RCQty / 1000000.0d / Qty;
                return refArea;
            }
        }
        public double Length
        {
            get { return length; }
            set { length = value; }
        }
        public int Qty
        {
            get { return furnaceQty; }
            set { furnaceQty = value; }
        }
        public int RCQty
        {
            get { return rcQty; }
            set { rcQty = value; }
        }
        public double Diameter
        {
            get { return diameter; }
            set { diameter = value; }
        }
        public double RCID
        {
            get { return Rcid; }
            set { Rcid = value; }
        }
        public double RCLength
        {
            get { return Rcl; }
            set { Rcl = value; }
        }
        public double FuelFactor
        {
            get
            {
                // Equals is exact and case-sensitive, so only the two oil values or the gas value exactly pick 38 or
                // 52.4; any other text, including those codes with spaces, gives 46.
                double fuelFactor;
                if (objInput.FuelType.Equals(b.f.웽()) || objInput.FuelType.Equals(b.f.윝()))
                {
                    fuelFactor = 38;
                }
                else if (objInput.FuelType.Equals(HeaderStrings.s_45()))
                {
                    fuelFactor = 52.4;
                }
                else
                {
                    fuelFactor = 46;
                }
                return fuelFactor;
            }
        }

        /// <summary>
        /// Creates the look-up tables of the load ratio and the corresponding factor
        /// used for the reversal chamber in the furnace calculations.
        /// </summary>
        void RCTableData()
        {
            // The x axis is the load ratio from 0.25 to 1; a ratio below 0.25 is extrapolated
            // along the first segment by interpol.
            RCL = new double[] { 0.25d, 0.5d, 0.75d, 1d };
            RCD = new double[] { 0.6d, 0.95d, 1.27d, 1.5d };
        }

        /// <summary>
        /// Creates the look-up tables used in the furnace design calculations.
        /// F1_Ri holds the net heat input per furnace, F2_WL and F3_WL the corresponding furnace diameters.
        /// </summary>
        void TableData()
        {
            // Both diameter columns are indexed by this heat input axis, F2_WL for non-W fuels and
            // F3_WL for W.
            F1_Ri = new double[] { 150000, 305000, 620000, 1230000, 1850000, 2500000, 3080000, 3700000, 4310000, 4920000, 5550000, 6200000, 7400000, 9220000, 9850000 };
            F2_WL = new double[] { 400, 450, 550, 660, 750, 825, 900, 950, 1000, 1040, 1100, 1150, 1250, 1370, 1420 };
            F3_WL = new double[] { 600, 650, 700, 800, 900, 1050, 1150, 1250, 1320, 1450, 1600, 1700 };
        }

        /// <summary>
        /// A utility method that performs one - dimensional linear interpolation in a
        /// look - up table. It returns the value corresponding to 'a' in the table whose data points are given by the arrays 'x' and 'y'.
        /// </summary>
        public double interpol(double[] x, double[] y, double a)
        {
            double X2, X1, Y2, Y1;
            double ans = 0.0d;
            // Count is cleared when a bracketing point is found, which stops the loop; J starts at
            // 1 so that x[J-1] always exists.
            int Count = 1;
            int J = 1;

            do
            {
                ans = y[J];
                // Scans upward for the first x greater than a. For example, a = 200000 on F1_Ri
                // and F2_WL stops at J = 1 and gives 400 + 50/155000·50000 ≈ 416.1.
                if (a < x[J])
                {
                    X2 = x[J];
                    X1 = x[J - 1];
                    Y2 = y[J];
                    Y1 = y[J - 1];

                    // Linear interpolation on the segment x[J-1]..x[J]; a value of a below x[0] is
                    // extrapolated along the first segment.
                    ans = (Y1) + ((Y2 - Y1) / (X2 - X1) * (a - X1));
                    Count = 0;
                }
                else if (a == x[J])
                {
                    ans = y[J];
                    Count = 0;
                }
                J++;
                Console.WriteLine("Interpol routine: J = " + J.ToString() + ", " + x.Length.ToString());
            } while ((Count != 0) && (J < x.Length));
            return ans;
        }
        /// <summary>
        /// This module calculates the Volumetric Heat Release Rate (VRR) based on the furnace dimensions and heat input per furnace.
        /// The VRR is calculated using the given heat input and the calculated furnace volume.
        /// </summary>
        private void GetVRR()
        {
            double V;
            // Volume in m³ from mm³; for example, D = 1000 and L = 4600 give 0.7854·1E6·4600/1E9 ≈
            // 3.61.
            V = 0.7854 * Diameter * Diameter * Length / 1000000000.0d;
            // Recomputed from the current Qty, so a furnace count changed after Initialize is
            // reflected in VRR.
            NetHeatInputPerFurnace = objHl.NetHeatInput / Qty;
            VRR = NetHeatInputPerFurnace / V;
            Console.WriteLine("GetVRR() : V = " + V.ToString() + ", " + NetHeatInputPerFurnace.ToString() + ", " + VRR.ToString());
        }
        /// <summary>
        /// This module calculates the Minimum Furnace ID based on the Heat Input.
        /// The module calculates the minimum furnace ID using polynomial regression and interpolation formulas
        /// depending on the fuel type and stores the result in CodeMinFurnaceID.
        /// </summary>
        private void GetCodeMinFurnaceID()
        {
            double GcalHr_HI = NetHeatInputPerFurnace * 4186d / 3.6E+9; // Convert heat input per furnace (kcal/h) to MW.
            double DM;

            //Polynomial Regression
            if (objInput.FuelType.Trim().ToUpper() == "W")
            {
                double b0 = 2.2E+2;
                double b1 = 1.1557917E+3;
                double b2 = -1.4611701E+3;
                double b3 = 1.0723507E+3;
                double b4 = -4.372526E+2;
                double b5 = 1.0334028E+2;
                double b6 = -1.4046875E+1;
                double b7 = 1.0173611;
                double b8 = -3.0381944E-2;
                // Eighth-order polynomial in the heat input in MW for W fuel; its coefficients
                // only make sense over the range they were fitted to.
                DM = b0 + b1 * GcalHr_HI + b2 * Math.Pow(GcalHr_HI, 2) + b3 * Math.Pow(GcalHr_HI, 3) + b4 * Math.Pow(GcalHr_HI, 4) + b5 * Math.Pow(GcalHr_HI, 5) + b6 * Math.Pow(GcalHr_HI, 6) + b7 * Math.Pow(GcalHr_HI, 7) + b8 * Math.Pow(GcalHr_HI, 8);
            }
            else // (Interpolation)
            {
                double a0 = 0.011612159;
                double a1 = -0.0095943806;
                double a2 = 0.051474317;
                // Reciprocal power law for other fuels. At 1 MW the power term is 1, so DM =
                // 1/(0.011612159 − 0.0095943806) ≈ 495.6.
                DM = 1 / (a0 + a1 * Math.Pow(GcalHr_HI, a2));
            }

            // Stored only; the code does not compare it with Diameter.
            CodeMinFurnaceID = DM; //Return Code Minimum Diameter
            Console.WriteLine("GetCodeMinFurnaceID() : NetHeatInput = " + GcalHr_HI.ToString() + ", " + CodeMinFurnaceID.ToString());


        }

        /// <summary>
        /// This module calculates the gross furnace area and exit gas temperature based on the heat flux of the combustion process,
        /// the temperature of the furnace and water, and the fuel type.
        /// It is a crucial calculation step for furnaces in which the heat generated by the combustion process is transferred to the water to produce steam. 
        /// </summary>
        public void FEGT()
        {
            //Definition of Local variables
            double Ts = 1000;          //Assumed furnace exit gas temperature
            double da, daK, A1, dg, a, Tb;
            double Qr = 0.9;
            double F, F1, F2, F3, E1, E2, PCO2;
            double G1, G3, G4, G6, WF, WP, Tflame;
            double Qg = 0;
            double G2 = 1000;
            double WD, DB, DS, DH, DG, HD, HE, I6, VGA;
            double ReM, KINVIS1, NUSCO1, KINVIS;
            double Thr_H = 0;
            double Thr_E = 0;
            double St = 0;
            double Asc, RD, ignoredRD, ReD, NUD, THRCO1;
            double HC, HD1;
            double VGW = 0;
            double Aw = 0;
            double WK = 0;
            double WA = 0;
            double WGWW1 = 1;
            int Iter = 0;

            // Must come first, because every pass below starts from AdiabaticTemp and the gas
            // state it leaves.
            GetAdiabaticTemp();

            // Always runs exactly five passes with no convergence test; ExitGasTemp holds the
            // value from the last pass.
            do
            {
                // Mean gas temperature from the fifth powers of the absolute adiabatic and exit
                // temperatures. It divides by AdiabaticTemp − Ts, so the two must differ.
                da = Math.Pow(((0.2 * (Math.Pow((AdiabaticTemp + 273), 5) - Math.Pow((Ts + 273), 5)) / (AdiabaticTemp - Ts))), 0.25) - 273;
                daK = da + 273;
                // Equals 3.6 times the volume over the surface of a cylinder closed at both ends,
                // converted from mm to m.
                A1 = 3.6 * Diameter * Length / (4.0 * Length + 2 * Diameter) / 1000;
                Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :0, da = " + da + ", " + A1);
                // The load ratio tables are created here, before the interpol calls below.
                RCTableData();
                // Volume fractions of CO2 and H2O, converted from percent.
                a = (objHl.Comb.CO2ByVol) / 100;
                Tb = (objHl.Comb.H2OByVol) / 100;
                // dg is the reference temperature on the water side and WD the water temperature
                // for the log mean. Water tube boilers use the mean of inlet and outlet plus 100,
                // bone type uses the outlet plus 100, and all others use saturation plus 50. WGWW1
                // scales with the load ratio.
                if (objInput.BoilerType.ToUpper().Trim() == b.f.읧을())
                {
                    dg = (objInput.WaterInletTemp + objInput.WaterOutletTemp) / 2 + 100;
                    WD = (objInput.WaterInletTemp + objInput.WaterOutletTemp) / 2;
                    WGWW1 = interpol(RCL, RCD, (objInput.WaterFlow / objInput.WaterFlowFullLoad));
                    Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :1, WaterFlow = " + objInput.WaterFlow + ", " + objInput.WaterFlowFullLoad + ", " + WGWW1);

                }
                else if (objInput.BoilerType.ToUpper().Trim() == b.f.읧읡())
                {
                    dg = objInput.WaterOutletTemp + 100;
                    WD = objInput.WaterOutletTemp;
                    WGWW1 = interpol(RCL, RCD, objInput.WaterFlow / objInput.WaterFlowFullLoad);
                }
                else
                {
                    dg = objHl.SatTemp + 50;
                    WGWW1 = interpol(RCL, RCD, objInput.StmCapacity / objInput.StmCapacityFullLoad);
                    WD = objHl.SatTemp;
                }
                //Convection Heat Transfer Coefficient of Combustion Gas by CO2
                F1 = 8.9 * Qr * 1.163 * Math.Pow((a * A1), 0.4); 
                // Difference between the gas and wall terms at exponent 3.2, with the wall term
                // weighted by daK^0.65; multiplied by F1 it gives PCO2.
                F2 = Math.Pow((daK / 100), 3.2) - Math.Pow((dg + 273) / 100, 3.2) * Math.Pow(daK / 100, 0.65);
                PCO2 = F1 * F2;
            
                //Convection Heat Transfer Coefficient of Combustion Gas by H2O
                F = Qr * 1.163 * (40.0 - 73.0 * (Tb) * A1) * Math.Pow(Tb * A1, 0.6);
                // The exponent grows with the H2O path term, and F3 adds to PCO2 in WA.
                E1 = 2.32 + 1.37 * Math.Pow(Tb * A1, 0.333); 
                E2 = Math.Pow(daK / 100, E1) - Math.Pow((dg + 273) / 100, E1);
                F3 = E2 * F;
                
                // Only the oil value, matched exactly, runs the flame estimate; Qg is logged only and
                // does not enter the balance.
                if (objInput.FuelType == b.f.웽())
                {
                    Tflame = 1.0E+3;
                    G1 = 0.85;
                    WF = 0.2 * Math.Pow(objHl.FuelConsumption, 0.5);
                    WP = 0.13 * Math.Pow(objHl.FuelConsumption, 0.3333);
                    G6 = WF / 2.0 * WP / 2.0 * 3.14;
                    G4 = objHl.GasFlow / 3600.0 / (5.67E-8 * G1 * Qr * G6);
                    G3 = 1000.0 * ((objHl.NetHeatInput / objHl.GasFlow) - objgas.gas_cp(Tflame / 2.0) * Tflame);
                    // When G3 ≤ 0 the loop is skipped and G2 keeps its previous value, 1000 on the
                    // first pass.
                    if (G3 > 0)
                    {
                        do //Iteration Start,When calculated Tg is lower than the previously assumed temperature, 
                        { //Repeat until the difference reaches within 10°C
                            // Each step averages the new estimate with the old one until they
                            // agree within 10.
                            G2 = Math.Pow(((G4 * G3) - Math.Pow((dg + 273),4)), 0.25);
                            Tflame = (G2 + Tflame) / 2.0;
                        }
                        while (Math.Abs(G2 - Tflame) > 10);
                    }
                    Qg = G1 * Qr * 0.00567 * G6 * 1000.0 * (Math.Pow((G2 + 273) / 100.0, 4.0) - Math.Pow((dg + 273) / 100.0, 4.0));
                    Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :3, G4  = " + G4 + ", " + G3 + ", " + G2 + ", " + Qg);
                    Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :4, WF = " + WF + ", " + WP + ", " + G6);
                }
                
                //Calculating logarithmic temperature difference in furnace
                DB = AdiabaticTemp - WD;
                DS = Ts - WD;
                // Log mean temperature difference. DB and DS must be positive and unequal, because
                // equal values give Log(1) = 0 in the denominator.
                DH = (DB - DS) / (Math.Log(DB / DS));
                // Mean gas temperature, which sets the gas properties read below through objgas.
                DG = WD + DH;

                //Combustion gas density
                objgas.Properties(DG);

                //Flue Gas Velocity
                HD = 0.7854 * Diameter * Diameter * Qty / 1000000;
                // Mass flux per second through the total furnace cross-section HD in m², where
                // GasFlow is per hour.
                HE = objHl.GasFlow / 3600 / HD;
                I6 = objHl.GasFlow / objgas.NormalDensity;
                //Combustion Gas Velocity
                VGA = objHl.GasFlow / (3600 * objgas.Density * HD);
                //Reynolds Number
                ReM = HE * (Diameter / 1000.0) / objgas.DynViscosity;
                // Prandtl-number form with a factor of 3600 that converts the hourly heat capacity
                // basis.
                KINVIS1 = (objgas.SpHeat * objgas.DynViscosity / objgas.Conductivity) * 3600;//Prandtl Number
                // D/L ratio used by the entry-length terms.
                NUSCO1 = (Diameter) / Length;

                ////Heat Transfer Coefficient
                if (ReM < 2300)
                {
                    // Laminar case. When D/L > 0.1 it is replaced by the larger of the two
                    // developing-flow values.
                    Thr_H = 3.65 + (0.19 * Math.Pow((ReM * KINVIS1 * NUSCO1), 0.8)) / (1.0 + 0.117 * Math.Pow((ReM * KINVIS1 * NUSCO1), 0.467));
                    if (NUSCO1 > 0.1)
                    {
                        Thr_H = 0.664 * Math.Pow(KINVIS1, 0.3333) * Math.Pow(ReM * NUSCO1, 0.5);
                        Thr_E = Math.Pow(Math.Pow(3.66, 3) + Math.Pow(1.61, 3) * ReM * KINVIS1 * NUSCO1, 0.3333);
                        Thr_H = Math.Max(Thr_H, Thr_E);
                    }
                }
                if (ReM >= 2300)
                {
                    // Turbulent friction-based term, with Prandtl and entry-length corrections at
                    // exponent 2/3.
                    St = Math.Pow((1.82 * Math.Log10(ReM) - 1.64), (-2.0)) / 8.0;
                    Thr_H = St * (ReM - 1000.0) * KINVIS1 / (1.0 + 12.7 * Math.Pow(St, 0.5) * (Math.Pow(KINVIS1, (2.0 / 3.0)) - 1)) * (1 + Math.Pow(NUSCO1, (2.0 / 3.0)));
                    // Between 2300 and 10000, with D/L strictly between 0.1 and 1, the
                    // laminar-style maximum replaces the turbulent value.
                    if (ReM >= 2300 && ReM < 10000)
                    {
                        if (NUSCO1 > 0.1 && NUSCO1 < 1.0)
                        {
                            Thr_H = 0.664 * Math.Pow(KINVIS1, 0.3333) * Math.Pow(ReM * NUSCO1, 0.5);
                            Thr_E = Math.Pow((Math.Pow(3.66, 3) + Math.Pow(1.61, 3) * ReM * KINVIS1 * NUSCO1), 0.3333);
                            Thr_H = Math.Max(Thr_H, Thr_E);
                        }
                    }
                }
                // Converts the Nusselt number to a film coefficient using the diameter in metres.
                KINVIS = Thr_H * objgas.Conductivity / (Diameter / 1000.0);    
                //Convection Heat Transfer Rate
                //Heat Loss from the endcap
                if (objInput.BackEnd != b.f.읰())
                {
                    // Chamber end area in m², and the matching equivalent diameter RD.
                    Asc = 0.785 * RCID * RCID * RCQty / 1000000;
                    RD = Math.Pow(Asc / 0.785, 0.5);
                    // The characteristic diameter is the furnace diameter scaled by the load
                    // factor WGWW1 and by the square root of the furnace count.
                    ignoredRD = Diameter * WGWW1 * Math.Pow(Qty, 0.5) / 1000;
                    Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :5, Asc = " + Asc + ", " + RD + ", " + ignoredRD);
                    ReD = HE * ignoredRD / objgas.DynViscosity;
                    NUD = 1.85 * Math.Pow(ReD, 0.695) * Math.Pow(KINVIS1, 0.333) * Math.Pow((ignoredRD / RD), 1.05);
                    THRCO1 = (NUD * objgas.Conductivity) / ignoredRD; //New Thermal conductivity by convection between furnace back and combustion gas
                    // End-cap convection; it stays 0 for an FG back end, since WK is never set
                    // then.
                    WK = THRCO1 * (0.785 * ignoredRD * ignoredRD) * (DG - dg);  //Convection Heat Transfer Rate, WK
                }

                // Wetted area in m²: all furnace shells, the chamber wall and a partial end term.
                // TotalArea adds the other chamber end.
                Aw = (3.14 * Diameter * Length * Qty + 3.14 * RCID * RCLength * RCQty + 0.25905 * RCID * RCID * RCQty) / 1000000;
                TotalArea = Aw + 0.785 * RCID * RCID * RCQty / 1000000;
                // Shell convection from the film coefficient and the mean gas-to-water temperature
                // difference, plus the end-cap term.
                VGW = KINVIS * Aw * (DG - dg);
                VGW = VGW + WK;
                // The two radiation-style terms are summed and applied over TotalArea with a
                // factor of 0.86.
                WA = (PCO2 + F3) * 0.86 * TotalArea;
                HC = WA + VGW;
                // Heat left in the gas after what the surfaces take up.
                HD1 = objHl.NetHeatInput - HC;
                // Properties is called at the old Ts and then at the first new Ts, so the second
                // result uses a specific heat closer to the new temperature.
                objgas.Properties(Ts);
                Ts = (HD1 / (objHl.GasFlow * objgas.SpHeat)) + 30;
                objgas.Properties(Ts);
                Ts = (HD1 / (objHl.GasFlow * objgas.SpHeat)) + 30;
                Console.WriteLine("Null SR GetFurnaceTotalAreaAndExitGasTemp() :6, HC = " + HC + ", " + HD1 + ", " + Ts);
                // Clamps Ts to at least 50 above the water outlet for water tube and bone type
                // boilers, or 50 above saturation for steam boilers. Other boiler types are not clamped.
                if (objInput.BoilerType.ToUpper().Trim() == b.f.읧을() && Ts < (objInput.WaterOutletTemp + 50.0))//Keep the exit gas temperature at least 50 degrees above the water outlet temperature
                {
                    Ts = objInput.WaterOutletTemp + 50.0;
                }
                else if (objInput.BoilerType.ToUpper().Trim() == b.f.읧읡() && Ts < (objInput.WaterOutletTemp + 50.0))
                {
                    Ts = objInput.WaterOutletTemp + 50.0;
                }
                else if (objInput.BoilerType.ToUpper().Trim() == b.f.윊() && Ts < (objHl.SatTemp + 50.0))
                {
                    Ts = objHl.SatTemp + 50.0;
                }
                // Written on every pass; the fifth pass sets the final result.
                ExitGasTemp = Ts; //Set HB2

                Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :7, F1 = " + F1 + ", " + F2 + ", " + PCO2);
                Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :8, F = " + F + ", " + E2 + ", " + F3 + ", " + E1);
                Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :9, VGW = " + VGW + ", " + WGWW1);
                Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :10, Aw = " + Aw + ", " + TotalArea + ", " + WK + ", " + WA + ", " + Qg);
                //Number of Iterations
                Iter = Iter + 1;

            } while (Iter < 5);
            // Logs the values from the last pass only.
            Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :12, Result WD = " + WD + ", " + DB + ", " + DS + ", " + DH + ", " + DG + ", " + HD + ", " + HE + ", " + I6);
            Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :13, Results VGA=" + VGA + ", " + ReM + ", " + KINVIS1 + ", " + NUSCO1 + ", " + Thr_H + ", " + Thr_E + ", " + St + ", " + KINVIS);

            Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :14, Result da = " + ExitGasTemp);
            Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :7, F1 = " + F1 + ", " + F2 + ", " + PCO2);
            Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :8, F = " + F + ", " + E2 + ", " + F3 + ", " + E1);
            Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :9, VGW = " + VGW + ", " + WGWW1);
            Console.WriteLine("GetFurnaceTotalAreaAndExitGasTemp() :10, Aw = " + Aw + ", " + TotalArea + ", " + WK + ", " + WA + ", " + Qg);

        }
        /// <summary>
        /// Fixed-point estimate of the adiabatic temperature. Each pass divides the heat input per
        /// unit of gas flow by the specific heat at half the previous estimate, and stops when two
        /// estimates differ by at most 20.
        /// </summary>
        public void GetAdiabaticTemp()
        {
            double adtemp = 1500;
            AdiabaticTemp = 1500;
            do
            {
                // Updates the shared gas state for the previous estimate before gas_cp is used.
                objgas.Properties(adtemp);
                adtemp = AdiabaticTemp;
                // For example, a ratio of 600 with gas_cp(750) = 0.4 gives 1500, equal to the
                // start value, so the loop ends after one pass.
                AdiabaticTemp = (objHl.NetHeatInput / objHl.GasFlow) / objgas.gas_cp(adtemp / 2);
                Console.WriteLine("GetAdiabaticTemp() : adTemp  = " + adtemp + ", " + AdiabaticTemp + ", " + objgas.gas_cp(adtemp / 2));
            } while (Math.Abs(AdiabaticTemp - adtemp) > 20);
        }
    }
}
